/*
 * A dialog that either loads payer rows from a text or Excel file into the corporate payer table,
 * or writes that table out as two files, depending on the constructor flag. The OK handler picks
 * the file type from the extension, then calls ImportFile, or ExportFile twice, once for unsigned
 * and once for signed accounts. Failure sets DialogResult to None so the dialog stays open. The
 * index-aligned saTitle and saColumn arrays fix the column order in both directions.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Global;

namespace BatchFileGenerationTools
{
	/// <summary>
	/// 导入/导出付款方信息（xbft_paymentinfor_Corporation）。导出写两个文件：付款账号（本行授权不为“是”，
	/// 模板 付款账号模板.xls）与签约账户（本行授权为“是”，模板 签约账户模板.xls），文件名为所选名称加
	/// “付款账号”/“签约账户”，例如 D:\a\p.txt 得到 D:\a\p付款账号.txt 和 D:\a\p签约账户.txt；导入读入其中任一文件。
	/// 账号与户名都相同的付款方更新，其余新增。
	/// </summary>
	public class PaymentImportForm : Form
	{
		//导入文件类型过滤器
		private string strFilter = "All files (*.*)|*.*|Txt files (*.txt)|*.txt|Excel files(*.xls)|*.xls";
		//是否为导入数据模式
		private bool bIsImport = true;

		// 文件的列名与对应的字段，列序同付款方维护列表
		private static readonly string[] saTitle = {"付款账号", "付款账户名称", "货币代码", "汇钞标志", "账户类型", "状态",
			"活期出款控制标志", "代发工资账户", "授权", "企业财务室账户"};
		private static readonly string[] saColumn = {"payment_account", "payment_name", "payment_currency", "payment_HuiChaoFlag",
			"payment_AccountType", "payment_state", "payment_HuoqichukuanFlag", "payment_WhetherProxy", "payment_WhetherAuthorize",
			"payment_WhetherQiYeCaiWuShi"};

		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label labelFile;
		private System.Windows.Forms.TextBox textBoxPath;
		private System.Windows.Forms.Button buttonPath;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="b">true 导入，false 导出</param>
		public PaymentImportForm(bool b)
		{
			InitializeComponent();
			// The title is set from this flag in PaymentImportForm_Load, which runs after the
			// constructor.
			bIsImport = b;
		}

		private void PaymentImportForm_Load(object sender, EventArgs e)
		{
			if (bIsImport)
			{
				this.Text = "导入付款方信息";
			}
			else
			{
				this.Text = "导出付款方信息";
			}
		}

		private void buttonPath_Click(object sender, EventArgs e)
		{
			FileDialog fileDialog;
			if (bIsImport)
			{
				//打开文件
				fileDialog = new OpenFileDialog();
			}
			else
			{
				//保存文件
				fileDialog = new SaveFileDialog();
				// Only the save dialog gets a title and starts on the desktop; the open dialog
				// keeps its defaults.
				fileDialog.Title = "请选择一个路径并输入文件名称";
				fileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
			}
			fileDialog.Filter = strFilter;
			fileDialog.RestoreDirectory = true;

			if (fileDialog.ShowDialog() == DialogResult.OK)
			{
				// A cancelled dialog leaves whatever path was already typed.
				textBoxPath.Text = fileDialog.FileName;
			}
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			// 文件类型由扩展名决定
			string sPath = textBoxPath.Text.Trim();
			// EndsWith here is case-sensitive, so a name such as "a.TXT" is rejected.
			if (!sPath.EndsWith(".txt") && !sPath.EndsWith(".xls"))
			{
				// buttonOK carries DialogResult.OK, which would close the modal form; resetting it
				// to None keeps the form open so the user can correct the path.
				DialogResult = DialogResult.None;
				MessageBox.Show("文件类型错误，请选择TXT格式文件或是EXCEL格式文件！");
				return;
			}
			GlobalInfo.FileType fileType = sPath.EndsWith(".txt") ? GlobalInfo.FileType.txt : GlobalInfo.FileType.excel;

			this.Cursor = Cursors.WaitCursor;
			bool bSuccess;
			if (bIsImport)
			{
				bSuccess = ImportFile(sPath, fileType);
			}
			else
			{
				// 两个文件各自导出：前一个失败，后一个照样导出
				bSuccess = ExportFile(sPath, fileType, false);
				// ExportFile is placed before && so the signed export always runs; bSuccess ends
				// true only if both exports succeed.
				bSuccess = ExportFile(sPath, fileType, true) && bSuccess;
			}
			this.Cursor = Cursors.Arrow;

			if (!bSuccess)
			{
				DialogResult = DialogResult.None;
				MessageBox.Show(bIsImport ? "导入文件失败！" : "导出文件失败！");
				return;
			}
			DialogResult = DialogResult.OK;
			MessageBox.Show(bIsImport ? "导入文件成功！" : "导出文件成功！");
		}

		/// <summary>
		/// 导出付款方信息
		/// </summary>
		/// <param name="sPath">所选文件名（.txt 或 .xls）</param>
		/// <param name="fileType">文本或Excel</param>
		/// <param name="bSigned">true 签约账户（本行授权为“是”），false 其余付款账号</param>
		private bool ExportFile(string sPath, GlobalInfo.FileType fileType, bool bSigned)
		{
			try
			{
				// For example, "D:\a\.txt" has an empty name and is refused.
				if (Path.GetFileNameWithoutExtension(sPath) == "")
				{
					MessageBox.Show("请正确输入文件名称及路径！");
					return false;
				}
				if (!Directory.Exists(Path.GetDirectoryName(Path.GetFullPath(sPath))))
				{
					MessageBox.Show("没有找到指定路径！");
					return false;
				}
				// Inserts the suffix before the last four characters, relying on the ".txt" or
				// ".xls" extension checked in buttonOK_Click.
				string sFileName = sPath.Substring(0, sPath.Length - 4) + (bSigned ? "签约账户" : "付款账号") + sPath.Substring(sPath.Length - 4);

				// 查询数据
				DataSet dataSet = GlobalInfo.dbOper.ExecuteDataSet("SELECT * FROM xbft_paymentinfor_Corporation WHERE (ifnull(payment_WhetherAuthorize, '') = '是') = @0 ORDER BY payment_id",
					bSigned ? 1 : 0);
				// The query compares a boolean expression with @0, and it is passed 1 or 0. Any
				// result other than exactly one table counts as failure.
				if (dataSet.Tables.Count != 1)
				{
					MessageBox.Show("数据库错误！");
					return false;
				}

				// GenFile 的文本格式每行是一个 ArrayList（逗号分隔，首行列名），Excel 格式每行是 string[]（列名在模板里）
				ArrayList al = new ArrayList();
				if (fileType == GlobalInfo.FileType.txt)
				{
					al.Add(new ArrayList(saTitle));
				}
				foreach (DataRow dr in dataSet.Tables[0].Rows)
				{
					string[] saRow = new string[saColumn.Length];
					for (int i = 0; i < saColumn.Length; i++)
					{
						// A database null converts to an empty string here.
						saRow[i] = dr[saColumn[i]].ToString();
					}
					if (fileType == GlobalInfo.FileType.txt)
					{
						al.Add(new ArrayList(saRow));
					}
					else
					{
						al.Add(saRow);
					}
				}

				// The template constant depends on bSigned; GenFile's result is returned as this
				// export's success.
				return GlobalInfo.GenFile(al, sFileName, fileType, bSigned ? GlobalInfo.PAYMENTGRP_MNG_CORPORATION : GlobalInfo.PAYMENTGRP_MNG_IMAGE);
			}
			catch (Exception e)
			{
				// Any exception, including one from the query, is shown and turned into a false
				// result.
				MessageBox.Show(e.Message);
				return false;
			}
		}

		/// <summary>
		/// 导入付款方信息：数据从列名行（首列为“付款账号”）的下一行开始，空账号的行跳过
		/// </summary>
		private bool ImportFile(string sPath, GlobalInfo.FileType fileType)
		{
			if (!File.Exists(sPath))
			{
				MessageBox.Show("没有找到指定文件！");
				return false;
			}

			// 读取文件
			ArrayList alRows = new ArrayList();
			if (fileType == GlobalInfo.FileType.txt)
			{
				// Lines are decoded as GB2312 and split on every comma with no quoting, so field
				// values must not contain commas.
				foreach (string sLine in File.ReadAllLines(sPath, Encoding.GetEncoding("gb2312")))
				{
					alRows.Add(sLine.Split(','));
				}
			}
			else
			{
				DataSet ds = GlobalInfo.LoadDataFromExcel(sPath);
				if (ds == null)
				{
					return false;
				}
				foreach (DataRow dr in ds.Tables[0].Rows)
				{
					// Excel cells are converted to strings and trimmed; text-file fields are left
					// untrimmed.
					alRows.Add(Array.ConvertAll(dr.ItemArray, o => o.ToString().Trim()));
				}
			}

			int nStart = 0;
			// Skips every row until the first one whose first field is "付款账号"; that row is the
			// header.
			while (nStart < alRows.Count && ((string[])alRows[nStart])[0] != saTitle[0])
			{
				nStart++;
			}
			// The header must exist and have at least 10 fields; fields beyond the tenth are
			// ignored.
			if (nStart == alRows.Count || ((string[])alRows[nStart]).Length < saColumn.Length)
			{
				MessageBox.Show("文件格式不正确！");
				return false;
			}

			// One transaction covers all rows, so a bad row or failed statement undoes everything
			// imported so far.
			GlobalInfo.dbOper.BeginTransaction();
			for (int i = nStart + 1; i < alRows.Count; i++)
			{
				string[] saField = (string[])alRows[i];
				if (saField[0] == "")
				{
					continue;
				}
				if (saField.Length < saColumn.Length)
				{
					GlobalInfo.dbOper.RollbackTransaction();
					MessageBox.Show(string.Format("文件第{0:d}行格式不正确！", i + 1));
					return false;
				}

				// 参数 @0-@9 依次为各列，@10 为付款方ID
				object[] args = new object[saColumn.Length + 1];
				// The first 10 fields fill @0 to @9; @10 is set below to the existing or new
				// payment_id.
				Array.Copy(saField, args, saColumn.Length);
				string strSql;
				DataSet dsTemp = GlobalInfo.dbOper.ExecuteDataSet("SELECT payment_id FROM xbft_paymentinfor_Corporation WHERE payment_account = @0 AND payment_name = @1",
					saField[0], saField[1]);
				// A payer matches only when both account and name are equal; with several matches
				// the first payment_id is updated.
				if (dsTemp.Tables.Count == 1 && dsTemp.Tables[0].Rows.Count > 0)
				{
					args[saColumn.Length] = dsTemp.Tables[0].Rows[0]["payment_id"].ToString();
					strSql = "UPDATE xbft_paymentinfor_Corporation SET payment_account = @0, payment_name = @1, payment_currency = @2, payment_HuiChaoFlag = @3, payment_AccountType = @4, payment_state = @5, payment_HuoqichukuanFlag = @6, payment_WhetherProxy = @7, payment_WhetherAuthorize = @8, payment_WhetherQiYeCaiWuShi = @9 WHERE payment_id = @10";
				}
				else
				{
					args[saColumn.Length] = GlobalInfo.GetIDMaxNum(GlobalInfo.PAYMENT_IMAGE);
					strSql = "INSERT INTO xbft_paymentinfor_Corporation (payment_account, payment_name, payment_currency, payment_HuiChaoFlag, payment_AccountType, payment_state, payment_HuoqichukuanFlag, payment_WhetherProxy, payment_WhetherAuthorize, payment_WhetherQiYeCaiWuShi, payment_id) VALUES (@0, @1, @2, @3, @4, @5, @6, @7, @8, @9, @10)";
				}
				// A return of -1 is treated as failure and rolls back the whole import.
				if (GlobalInfo.dbOper.ExecuteNonQuery(strSql, args) == -1)
				{
					GlobalInfo.dbOper.RollbackTransaction();
					return false;
				}
			}
			GlobalInfo.dbOper.CommitTransaction();
			return true;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.labelFile = new System.Windows.Forms.Label();
			this.textBoxPath = new System.Windows.Forms.TextBox();
			this.buttonPath = new System.Windows.Forms.Button();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labelFile
			// 
			this.labelFile.AutoSize = true;
			this.labelFile.Location = new System.Drawing.Point(12, 33);
			this.labelFile.Name = "labelFile";
			this.labelFile.Size = new System.Drawing.Size(101, 12);
			this.labelFile.TabIndex = 0;
			this.labelFile.Text = "文件名称及路径：";
			// 
			// textBoxPath
			// 
			this.textBoxPath.Location = new System.Drawing.Point(119, 30);
			this.textBoxPath.Name = "textBoxPath";
			this.textBoxPath.Size = new System.Drawing.Size(220, 21);
			this.textBoxPath.TabIndex = 1;
			// 
			// buttonPath
			// 
			this.buttonPath.Location = new System.Drawing.Point(345, 28);
			this.buttonPath.Name = "buttonPath";
			this.buttonPath.Size = new System.Drawing.Size(31, 23);
			this.buttonPath.TabIndex = 2;
			this.buttonPath.Text = "...";
			this.buttonPath.UseVisualStyleBackColor = true;
			this.buttonPath.Click += new System.EventHandler(this.buttonPath_Click);
			// 
			// buttonOK
			// 
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.Location = new System.Drawing.Point(93, 70);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 23);
			this.buttonOK.TabIndex = 3;
			this.buttonOK.Text = "确定";
			this.buttonOK.UseVisualStyleBackColor = true;
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(221, 70);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 4;
			this.buttonCancel.Text = "取消";
			this.buttonCancel.UseVisualStyleBackColor = true;
			// 
			// PaymentImportForm
			// 
			this.AcceptButton = this.buttonOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(388, 105);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.buttonPath);
			this.Controls.Add(this.textBoxPath);
			this.Controls.Add(this.labelFile);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "PaymentImportForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "导入付款方信息";
			this.Load += new System.EventHandler(this.PaymentImportForm_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
