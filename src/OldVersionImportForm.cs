/*
 * Moves payee records between the xbft_payee_Corporation table and delimited text or .xls files,
 * importing or exporting according to the flag given to the constructor. buttonPath_Click fills
 * textBoxPath and the hidden format radio buttons. buttonOK_Click reads them and picks one of four
 * importers or exporters, by file format and by the personal or corporation edition button. Each
 * importer maps file texts to short stored codes, then updates a single matching payee or inserts
 * one with an ID from GetIDMaxNum, inside a transaction on Global.GlobalInfo.dbOper. Exports run
 * twice, writing a same-bank (本行) file and an other-bank (他行) file.
 */
using Microsoft.Win32;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Crownwood.DotNetMagic.Controls;
using Crownwood.DotNetMagic.Docking;
using Crownwood.DotNetMagic.Forms;
using Crownwood.DotNetMagic.Common;

namespace BatchFileGenerationTools
{
	/// <summary>
	/// OldVersionImportForm 的摘要说明。
	/// </summary>
	public class OldVersionImportForm : DotNetMagicForm
	{
		//导入文件类型过滤器
		private string strFilter = "All files (*.*)|*.*|Txt files (*.txt)|*.txt|Excel files(*.xls)|*.xls";
		//是否为导入数据模式
		private bool bIsImport = true;

		#region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
		public OldVersionImportForm( bool b )
		{

            InitializeComponent();

            // The flag is read by the Load handler and by both button handlers, so it fixes the
            // mode for the form's whole life: true imports, false exports.
            bIsImport = b;
		}

		#endregion

		/// <summary>
		/// InitializeComponent never assigns this field, so it stays null and Dispose skips it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// Both format buttons are hidden in InitializeComponent, so they hold state rather than
		/// take input. buttonPath_Click and the import branch of buttonOK_Click set them from the
		/// file extension. radioButtonTxt.Checked then picks text or Excel handling.
		/// </summary>
		private System.Windows.Forms.RadioButton radioButtonTxt;
		private System.Windows.Forms.RadioButton radioButtonExcel;
		private System.Windows.Forms.Label labelFile;
		/// <summary>
		/// This box is the only place the chosen path is kept. The dialog writes it, the user may
		/// type over it, and each importer and exporter reads Text again on its own.
		/// </summary>
		private System.Windows.Forms.TextBox textBoxPath;
		private System.Windows.Forms.Button buttonPath;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;
		/// <summary>
		/// AutoCheck is off for both edition buttons, so their Click handlers set Checked by hand.
		/// As set up here, radioBtnCorporation is disabled and radioBtnPersonal starts checked, so
		/// the personal importers and exporters are the ones that run.
		/// </summary>
		private System.Windows.Forms.RadioButton radioBtnCorporation;
		private System.Windows.Forms.RadioButton radioBtnPersonal;
		private System.Windows.Forms.Label label2;

		private void OldVersionImportForm_Load(object sender, System.EventArgs e)
		{
            // Text is the default format. In export mode it stays in force unless a name ending in
            // .xls is picked in the save dialog.
            radioButtonTxt.Checked = true;

			// Both branches set the same caption, so the title does not show the mode.
			if ( bIsImport )
			{
				this.Text = "旧版本客户端收款方信息";
            }
			else
			{
				this.Text = "旧版本客户端收款方信息";
			}
		}

		/// <summary>
		/// Lets the user pick the path: an open dialog when importing, a save dialog when
		/// exporting. A confirmed name always ends up in textBoxPath, with a warning first when its
		/// extension is neither .txt nor .xls.
		/// </summary>
		private void buttonPath_Click(object sender, System.EventArgs e)
		{
			try
			{             
                if ( bIsImport )
                {
                    //打开文件
                    OpenFileDialog openFileDialog = new OpenFileDialog();
                    openFileDialog.Filter = strFilter;
                    openFileDialog.FilterIndex = 0;
                    openFileDialog.Multiselect = false;
                    openFileDialog.RestoreDirectory = true;

                    if( openFileDialog.ShowDialog() == DialogResult.OK )
                    {
                        String strName = openFileDialog.FileName;
                        // EndsWith here is case-sensitive, so a name like DATA.TXT gets the
                        // warning and leaves the format buttons as they were.
                        if (strName.EndsWith(".txt") || strName.EndsWith(".xls"))
                        {
                            if (strName.EndsWith(".txt"))
                            {
                                radioButtonTxt.Checked = true;
                                radioButtonExcel.Checked = false;
                            }
                            else if (strName.EndsWith(".xls"))
                            {
                                radioButtonTxt.Checked = false;
                                radioButtonExcel.Checked = true;
                            }
                        }
                        else
                        {
                            MessageBox.Show("文件类型错误，请选择TXT格式文件或是EXCEL格式文件！");
                        }
                        // The name is stored even after the warning. In import mode buttonOK_Click
                        // checks the extension again and refuses the path there.
                        textBoxPath.Text = strName;
                    }
                    else
                    {
                        // A cancelled dialog leaves the previous path in the box.
                        return;
                    }
                }
                else
                {
                    //保存文件
                    SaveFileDialog saveFileDialog = new SaveFileDialog();
                    saveFileDialog.Filter = "All files (*.*)|*.*|Txt files (*.txt)|*.txt|Excel files(*.xls)|*.xls";
                    // The dialog appends no extension, so the extension the user types decides the
                    // format set below.
                    saveFileDialog.AddExtension = false;
                    saveFileDialog.RestoreDirectory = true;
                    saveFileDialog.Title = "请选择一个路径并输入文件名称";
                    // No overwrite prompt is shown. The chosen name is only a base: the exporters
                    // write to it plus 本行 or 他行, e.g. payees本行.txt.
                    saveFileDialog.OverwritePrompt = false;
                    saveFileDialog.InitialDirectory = Environment.GetFolderPath(System.Environment.SpecialFolder.DesktopDirectory);

                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        String strName = saveFileDialog.FileName;
                        if (strName.EndsWith(".txt") || strName.EndsWith(".xls"))
                        {                            
                            if (strName.EndsWith(".txt"))
                            {
                                radioButtonTxt.Checked = true;
                                radioButtonExcel.Checked = false;
                            }
                            else if (strName.EndsWith(".xls"))
                            {
                                radioButtonTxt.Checked = false;
                                radioButtonExcel.Checked = true;
                            }
                            // The four-character extension is cut off, so C:\out\payees.xls leaves
                            // C:\out\payees in the box. The export branch of buttonOK_Click then
                            // has no extension to read and relies on the format buttons set just
                            // above.
                            strName = strName.Substring(0, strName.Length - 4);
                        }
                        else
                        {
                            MessageBox.Show("文件类型错误，请选择TXT格式文件或是EXCEL格式文件！");
                        }
                        // With any other extension the name is kept whole and the format buttons
                        // keep their earlier state, text by default. The exporters then append the
                        // suffix to the whole name: data.csv becomes data.csv本行.txt.
                        textBoxPath.Text = strName;
                    }
                }
			}
			catch (Exception ex)
			{
				// Errors from the dialogs are shown and swallowed, and the form stays open.
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Both hidden format buttons send their CheckedChanged events here, and the body is empty.
		/// A format change therefore has no effect until buttonOK_Click reads Checked.
		/// </summary>
		private void radioButtonTxt_CheckedChanged(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Runs the selected import or export. buttonOK carries DialogResult.OK, so the form closes
		/// after this handler unless a failure path resets DialogResult to None, which keeps the
		/// dialog open for another try. The finally block runs on every path, including successes
		/// and early returns.
		/// </summary>
		private void buttonOK_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				if ( bIsImport )
				{
                    // The trimmed copy only decides the format. The importers read
                    // textBoxPath.Text again themselves.
                    string sPath = textBoxPath.Text.Trim();

                    // Import mode takes the format from the extension alone and overrides the
                    // hidden buttons, so a typed path is handled like a picked one. An unknown
                    // extension stops here before any database work.
                    if (sPath.EndsWith(".txt"))
                    {
                        radioButtonTxt.Checked = true;
                        radioButtonExcel.Checked = false;
                    }
                    else if (sPath.EndsWith(".xls"))
                    {
                        radioButtonTxt.Checked = false;
                        radioButtonExcel.Checked = true;
                    }
                    else
                    {
                        MessageBox.Show("文件类型错误，请选择TXT格式文件或是EXCEL格式文件！");
                        return;
                    }

                    // Picks the importer by format, then by edition: personal text, corporation
                    // text, personal Excel or corporation Excel. An importer may show its own
                    // message first, and this handler then adds the generic failure text.
                    if (radioButtonTxt.Checked)
                    {
                        if (radioBtnPersonal.Checked)
                        {
                            if (!ImportTxtFile())
                            {
                                // None cancels the close that buttonOK's DialogResult.OK would
                                // otherwise cause.
                                DialogResult = DialogResult.None;
                                MessageBox.Show("导入文本文件(.txt)失败！");
                                return;
                            }
                        }
                        else if (radioBtnCorporation.Checked)
                        {
                            if (!ImportTxtFile_Corporation())
                            {
                                DialogResult = DialogResult.None;
                                MessageBox.Show("导入文本文件(.txt)失败！");
                                return;
                            }
                        }
                    }
                    else
                    {
                        if (radioBtnPersonal.Checked)
                        {
                            if (!ImportExcelFile())
                            {
                                DialogResult = DialogResult.None;
                                MessageBox.Show("导入Excel文件(.xls)失败！");
                                return;
                            }
                        }
                        else if (radioBtnCorporation.Checked)
                        {
                            if (!ImportExcelFile_Corporation())
                            {
                                DialogResult = DialogResult.None;
                                MessageBox.Show("导入Excel文件(.xls)失败！");
                                return;
                            }
                        }
                    }
                    this.Cursor = Cursors.Arrow;
                    // This message follows the importer's own commit, so the payee rows are
                    // already saved before the option update below runs.
                    MessageBox.Show("导入文件成功！");
                    //不再需要显示欢迎界面
                    string sSql = string.Format("UPDATE xbft_option SET value = '0' WHERE options = 'bshowwelcomedlg'");

                    // The welcome dialog option is cleared only after a successful import. A
                    // result of -1 from ExecuteNonQuery is the failure value checked here and
                    // after the importers' inserts.
                    int iRtn = Global.GlobalInfo.dbOper.ExecuteNonQuery(sSql);
                    if (iRtn == -1)
                    {
                        Global.GlobalInfo.dbOper.RollbackTransaction();
                        return;
                    }
                }
				else
				{
                    // Export writes two files per run: first CYTANO (payee_type 'c', 本行), then
                    // Other ('o', 他行). If the first call fails, the second is not made, and any
                    // file the first call already wrote stays on disk.
                    if (radioButtonTxt.Checked)
                    {
                        if (radioBtnPersonal.Checked)
                        {
                            if (!ExportTxtFile(Global.GlobalInfo.DevType.CYTANO))
                            {
                                DialogResult = DialogResult.None;
                                MessageBox.Show("导出文本文件(.txt)失败！");
                                return;
                            }
                            if (!ExportTxtFile(Global.GlobalInfo.DevType.Other))
                            {
                                DialogResult = DialogResult.None;
                                MessageBox.Show("导出文本文件(.txt)失败！");
                                return;
                            }
                        }
                        else if (radioBtnCorporation.Checked)
                        {
                            if (!ExportTxtFile_Corporation(Global.GlobalInfo.DevType.CYTANO))
                            {
                                DialogResult = DialogResult.None;
                                MessageBox.Show("导出文本文件(.txt)失败！");
                                return;
                            }
                            if (!ExportTxtFile_Corporation(Global.GlobalInfo.DevType.Other))
                            {
                                DialogResult = DialogResult.None;
                                MessageBox.Show("导出文本文件(.txt)失败！");
                                return;
                            }
                        }
                    }
                    else
                    {
                        if (radioBtnPersonal.Checked)
                        {
                            if (!ExportExcelFile(Global.GlobalInfo.DevType.CYTANO))
                            {
                                DialogResult = DialogResult.None;
                                MessageBox.Show("导出Excel文件(.xls)失败！");
                                return;
                            }
                            if (!ExportExcelFile(Global.GlobalInfo.DevType.Other))
                            {
                                DialogResult = DialogResult.None;
                                MessageBox.Show("导出Excel文件(.xls)失败！");
                                return;
                            }
                        }
                        else if (radioBtnCorporation.Checked)
                        {
                            if (!ExportExcelFile_Corporation(Global.GlobalInfo.DevType.CYTANO))
                            {
                                DialogResult = DialogResult.None;
                                MessageBox.Show("导出Excel文件(.xls)失败！");
                                return;
                            }
                            if (!ExportExcelFile_Corporation(Global.GlobalInfo.DevType.Other))
                            {
                                DialogResult = DialogResult.None;
                                MessageBox.Show("导出Excel文件(.xls)失败！");
                                return;
                            }
                        }
                    }
                    this.Cursor = Cursors.Arrow;
                    // Set explicitly so the form closes with OK once this handler returns.
                    DialogResult = DialogResult.OK;
					
                    if( bIsImport )
                        MessageBox.Show("导入文件成功！");
                    else
                        MessageBox.Show("导出文件成功！");
				}
			}
			catch(Exception)
			{
                // Any exception from an importer or exporter keeps the dialog open.
                DialogResult = DialogResult.None;
				if( bIsImport )
					MessageBox.Show("导入文件失败！");
				else
					MessageBox.Show("导出文件失败！");
			}
			finally
			{
				// An import that stopped part-way returns with its transaction still open; its rows are dropped.
				Global.GlobalInfo.dbOper.RollbackTransaction();
			}
		}

        /// <summary>
        /// 导出Excel文件 企业版
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        private bool ExportExcelFile_Corporation(Global.GlobalInfo.DevType type)
        {
            // Writes every corporation payee of one kind, same-bank or other-bank, to an .xls
            // built from the PAYEEGRP_MNG_CORPORATION template. On the way it converts stored
            // codes into the template's digit codes and currency codes.
            try
            {
                // One template serves both kinds; only the table filter and the file suffix change
                // with type.
                int nTemplateType = Global.GlobalInfo.PAYEEGRP_MNG_CORPORATION; // Excel模板

                string sTableSuffix = "c"; // 收款方类型，本行为c，他行为o
                string sBank = "本行";

                if (type == Global.GlobalInfo.DevType.Other)
                {
                    sTableSuffix = "o";
                    sBank = "他行";
                }

                // Path example: C:\out\payees.xls loses its extension to give C:\out\payees. The
                // last backslash splits folder C:\out\ from name payees, and the file written is
                // C:\out\payees本行.xls or C:\out\payees他行.xls.
                string sFileName = textBoxPath.Text;
                if (sFileName.EndsWith(".txt") || sFileName.EndsWith(".xls"))
                {
                    sFileName = sFileName.Substring(0, sFileName.Length - 4);
                }

                int iLastStrPos = sFileName.LastIndexOf("\\");        //找出最后一“\\”

                // Only a backslash counts as a separator, so a bare file name without a folder is
                // refused.
                if (iLastStrPos == -1)
                {
                    MessageBox.Show("请正确输入文件名称及路径！");
                    return false;
                }

                string sNameTemp = sFileName.Substring(iLastStrPos + 1, sFileName.Length - iLastStrPos - 1);

                // A path ending in a backslash leaves an empty name and is refused.
                if (sNameTemp == "")
                {
                    MessageBox.Show("请正确输入文件名称及路径！");
                    return false;
                }

                string sERPPath = sFileName.Substring(0, iLastStrPos + 1);
                sFileName = sFileName + sBank + ".xls";

                // Only the folder is checked here; the file itself is created by GenFile.
                if (!Directory.Exists(sERPPath))
                {
                    MessageBox.Show("没有找到指定路径！");
                    return false;
                }

                ArrayList al = new ArrayList();

                // 查询数据

                string strQuery = string.Format("SELECT * FROM xbft_payee_Corporation WHERE payee_type = '{0}'",
                    sTableSuffix);
                DataSet dataSet = Global.GlobalInfo.dbOper.ExecuteDataSet(strQuery);
                // Anything but exactly one result table counts as a database error. An empty table
                // passes, and GenFile receives an empty list.
                if (dataSet.Tables.Count != 1)
                {
                    MessageBox.Show("数据库错误！");
                    return false;
                }

                string sClientNo = "";  // 客户号
                string sAccountType = ""; // 账户类型
                string sPayeeType = ""; // 系统分内外
                string sWhetherCorporation = "";// 企业个人类型
                string sMoneyType = "";// 货币代码
                string sPayeeName = ""; // 账户名称
                string sAccountCode = ""; // 账号
                string sBankName = ""; //开户机构名称
                string sTransWay = "";  // 汇路
                string sRegionalCode = "";//开户机构
                string sPhone = "";//手机号
                string sEmail = "";// Email
                string sBankCode = "";

                string[] saBankInfo;

                // Every variable is reassigned from the row on each pass, so no value leaks from
                // one row into the next.
                foreach (DataRow dr in dataSet.Tables[0].Rows)
                {
                    sClientNo = dr["payee_ClientNO"].ToString();
                    sAccountType = dr["payee_cytano_type"].ToString();
                    // Account type codes become the template's numbers: c→1, a→2, cc→3, p→empty.
                    // Any other value is written unchanged.
                    if (sAccountType == "c")
                    {
                        sAccountType = "1";
                    }
                    else if (sAccountType == "a")
                    {
                        sAccountType = "2";
                    }
                    else if (sAccountType == "p")
                    {
                        sAccountType = "";
                    }
                    else if (sAccountType == "cc")
                    {
                        sAccountType = "3";
                    }

                    sWhetherCorporation = dr["WhetherCorporation"].ToString();
                    // Only the exact text 企业 gives 0; every other value, empty included, gives 1.
                    if (sWhetherCorporation == "企业")
                    {
                        sWhetherCorporation = "0";
                    }
                    else 
                    {
                        sWhetherCorporation = "1";
                    }
                    
                    sPayeeType = dr["payee_type"].ToString();
                    sPayeeName = dr["payee_name"].ToString();
                    sAccountCode = dr["payee_count"].ToString();
                    sBankName = dr["payee_bankname"].ToString();
                    // Splitting on '/' gives at least one element even for an empty value, so
                    // saBankInfo[0] below is always present.
                    saBankInfo = sBankName.Split('/');

                    // payee_bankname holds "name/code". Without a '/', the whole value is used as
                    // the first part and the code is left empty.
                    if (saBankInfo.Length == 2)
                    {
                        sRegionalCode = saBankInfo[0];
                        sBankCode = saBankInfo[1];
                    }
                    else
                    {
                        sRegionalCode = saBankInfo[0];
                        sBankCode = "";
                    }
                    sPhone = dr["payee_phone"].ToString();
                    sEmail = dr["payee_Email"].ToString();
                    sTransWay = dr["TransWay"].ToString();
                    // Route names become the template's digit codes. An unlisted route, like 行内,
                    // becomes empty.
                    sTransWay = TransforBankRoutCode(sTransWay);                  
                    sMoneyType = dr["payee_MoneyType"].ToString();
                    // Currency names become three-letter codes, with CNY for anything unlisted.
                    sMoneyType = TransforCurrecyCode(sMoneyType);                  

                    //后处理
                    if (sPayeeType == "c")
                    {
                        // Same-bank rows clear the regional and bank codes and always use route I,
                        // whatever TransWay held. The query filters on payee_type, so every row of
                        // one call takes the same branch.
                        sPayeeType = "1";
                        sRegionalCode = "";
                        sBankCode = "";
                        sTransWay = "I";
                    }
                    else
                    {
                        // Other-bank rows keep the split bank fields and the converted route.
                        sPayeeType = "0";
                    }

                    // There are 11 values per row, written into the 收款单位导出模版.xls template
                    // that nTemplateType picks in GenFile.
                    al.Add(new string[] {sAccountCode,  sPayeeName, sMoneyType, sPhone,
                                             sEmail, sPayeeType, sRegionalCode, sTransWay,sBankCode,sWhetherCorporation,sAccountType});
                }

                // No message is shown here when GenFile fails; buttonOK_Click shows the generic
                // Excel failure.
                if (!Global.GlobalInfo.GenFile(al, sFileName, Global.GlobalInfo.FileType.excel, nTemplateType))
                {
                    return false;
                }

            }
            catch (Exception e)
            {
                // Any exception ends the export with its message and restores the normal cursor.
                MessageBox.Show(e.Message);
                this.Cursor = Cursors.Arrow;
                return false;
            }

            return true;
        }
		
        /// <summary>
        /// 导出Excel文件 小微版
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        private bool ExportExcelFile(Global.GlobalInfo.DevType type)					
		{
			try
			{
				// The same-bank and other-bank sheets are written into their own templates (本行.xls,
				// 他行.xls); each row array holds 6 values.
				int nTemplateType = Global.GlobalInfo.PAYEE_CYTANO_IMAGE; // Excel模板

                string sTableSuffix = "c"; // 收款方类型，本行为c，他行为o
				string sBank = "本行";

				// The type switches three things together: the template, the payee_type filter and
				// the file suffix.
				if (type == Global.GlobalInfo.DevType.Other)
				{
					nTemplateType = Global.GlobalInfo.PAYEE_OTHER_IMAGE; 
					sTableSuffix = "o";
					sBank = "他行";
                }

				// The same path rules as ExportExcelFile_Corporation apply: extension stripped,
				// backslash required, non-empty name, existing folder, and 本行 or 他行 appended
				// before .xls.
				string sFileName = textBoxPath.Text;
				if (sFileName.EndsWith(".txt") || sFileName.EndsWith(".xls"))
				{
					sFileName = sFileName.Substring(0, sFileName.Length - 4);
				}

				int iLastStrPos = sFileName.LastIndexOf("\\");		//找出最后一“\\”

				if (iLastStrPos == -1)
				{
					MessageBox.Show("请正确输入文件名称及路径！");
					return false;
				}

				string sNameTemp = sFileName.Substring(iLastStrPos + 1, sFileName.Length - iLastStrPos - 1);
				
				if (sNameTemp == "")
				{
                    MessageBox.Show("请正确输入文件名称及路径！");
					return false;
				}
				
				string sERPPath = sFileName.Substring(0, iLastStrPos + 1);
				sFileName = sFileName + sBank + ".xls";

				if (!Directory.Exists(sERPPath))
				{
					MessageBox.Show("没有找到指定路径！");
					return false;
				}

				ArrayList al = new ArrayList();

				// 查询数据

				string strQuery = string.Format("SELECT * FROM xbft_payee_Corporation WHERE payee_type = '{0}'", 
										sTableSuffix);
				// Personal payees are read from the same xbft_payee_Corporation table as the
				// corporation edition, filtered only by payee_type.
				DataSet dataSet = Global.GlobalInfo.dbOper.ExecuteDataSet(strQuery);
				if (dataSet.Tables.Count != 1)
				{
					MessageBox.Show("数据库错误！");
					return false;
				}

                string sName, sAccountName, sAccountCode, sPhone, sPayeeType, sEmail;

                string sBankName, sPayType;
								
				foreach(DataRow dr in dataSet.Tables[0].Rows)
				{
                    // type decides the row shape. Same-bank rows carry account type, phone and
                    // email; other-bank rows carry bank name, remittance way and phone.
                    if (type == Global.GlobalInfo.DevType.CYTANO)
                    {
                        
                        sName = dr["payee_name"].ToString();
                        sAccountName = dr["payee_othername"].ToString();
                        sAccountCode = dr["payee_count"].ToString();
                        sPhone = dr["payee_phone"].ToString();
                        sPayeeType = dr["payee_cytano_type"].ToString();
                        sEmail = dr["payee_Email"].ToString();
                        // Stored codes become display texts: c→借记卡, a→活一本, p→企业, cc→信用卡. Anything
                        // else is written as stored.
                        if (sPayeeType == "c")
                        {
                            sPayeeType = "借记卡";
                        }
                        else if (sPayeeType == "a")
                        {
                            sPayeeType = "活一本";
                        }
                        else if (sPayeeType == "p")
                        {
                            sPayeeType = "企业";

                        }
                        else if (sPayeeType == "cc") //信用卡
                        {
                            sPayeeType = "信用卡";
                        }

                        al.Add(new string[] { sName, sAccountName, sAccountCode, sPayeeType, sPhone, sEmail });
                    }
                    else
                    {
                       
                        sName = dr["payee_name"].ToString();
                        sAccountName = dr["payee_othername"].ToString();
                        sAccountCode = dr["payee_count"].ToString();
                        sPhone = dr["payee_phone"].ToString();
                        sBankName = dr["payee_bankname"].ToString();
                        // Only the text before the first '/' is kept, so 'X支行/001' gives 'X支行',
                        // and a value without '/' is kept whole.
                        string[] saBankInfo = sBankName.Split('/');//开户行名称
                        sBankName = saBankInfo[0];
                        // TransWay is copied as stored, unlike the corporation export, which
                        // converts it to a digit code.
                        sPayType = dr["TransWay"].ToString();//汇款方式
                        al.Add(new string[] { sName, sAccountName, sAccountCode, sBankName, sPayType, sPhone });
                    }

				}

				// The six-value arrays go to GenFile in the order built above.
				if (!Global.GlobalInfo.GenFile(al, sFileName, Global.GlobalInfo.FileType.excel, nTemplateType))
				{
					return false;
				}

			}
			catch (Exception e)
			{
				MessageBox.Show( e.Message );
				this.Cursor = Cursors.Arrow;
				return false;
			}

			return true;
		}
		/// <summary>
		/// 导出(Csv)格式文件 企业版
		/// </summary>
		/// <param name="devType">本行或他行</param>
		/// <returns></returns>
		private bool ExportTxtFile_Corporation(Global.GlobalInfo.DevType devType)					
		{
			// Writes one '|'-separated gb2312 text file of corporation payees of one kind, in the
			// 13-part layout that ImportTxtFile_Corporation reads back.
			try
			{
				// Same path checks as the Excel exporters, but the suffix appended below ends in
				// .txt.
				string strFile = textBoxPath.Text;
				if (strFile.EndsWith(".txt")||strFile.EndsWith(".xls"))
				{
					strFile=strFile.Substring(0, strFile.Length - 4);
				}
				int iLastStrPos = strFile.LastIndexOf("\\");		//找出最后一“\\”

				if (iLastStrPos == -1)
				{
					MessageBox.Show("请正确输入文件名称及路径！");
					return false;
				}

				string sNameTemp = strFile.Substring(iLastStrPos + 1, strFile.Length - iLastStrPos - 1);
				
				if (sNameTemp == "")
				{
					MessageBox.Show("请正确输入文件名称及路径！");
					return false;
				}
				
				string sERPPath = strFile.Substring(0, iLastStrPos + 1);
				
				if (!Directory.Exists(sERPPath))
				{
					MessageBox.Show("没有找到指定路径！");
					return false;
				}

				string sType, sTitle, sBank, strQuery;
				// Both kinds use the same header; only the filter and the file suffix differ.
				if(devType == Global.GlobalInfo.DevType.CYTANO)
				{
					sType = "c";
					// The header has 12 names, each followed by '|', so Split('|') yields 13 parts
					// with the last one empty. The data lines below have the same shape, which is
					// the count ImportTxtFile_Corporation checks. The importer skips this first
					// line whatever it says.
					sTitle = "客户号|账号|账户类型|账号企业个人类型|本行系统分内外|账户名称|货币代码|开户机构名称|联行号|汇路|手机号|Email|";
					sBank = "本行";
                }
				else
				{
					sType = "o";
                    sTitle = "客户号|账号|账户类型|账号企业个人类型|本行系统分内外|账户名称|货币代码|开户机构名称|联行号|汇路|手机号|Email|";
					sBank = "他行";
                }

				strFile = strFile + sBank + ".txt";
				
				// 查询数据
				strQuery = string.Format("SELECT * FROM xbft_payee_Corporation WHERE payee_type = '{0}'", sType);
				DataSet dataSet = Global.GlobalInfo.dbOper.ExecuteDataSet(strQuery);
			
				//判断是否有记录
				if (dataSet.Tables.Count > 0)
				{
					//生成记录
					StreamWriter Data_File = new StreamWriter(strFile, false, Encoding.GetEncoding("gb2312"));
					// The writer above replaces any existing file and uses gb2312, the encoding
					// both text importers read with. The header line is written first.
					Data_File.WriteLine(sTitle);

                    string sClientNo = "";  // 客户号
                    string sAccountType = ""; // 账户类型
                    string sWhetherCorporation = "";// 企业个人类型
                    string sPayeeType = "";// 系统分内外
                    string sPayeeName = ""; // 账户名称
                    string sAccountCode = ""; // 账号
                    string sBankName = ""; //开户机构名称
                    string sMoneyType = "";  // 货币代码
                    string sRegionalCode = "";//开户机构名称
                    string sBankRout = "";//汇路
                    string sPhone = "";//手机号
                    string sEmail = "";// Email
                    string sBankCode = "";
                    string[] saBankInfo;
					foreach(DataRow dr in dataSet.Tables[0].Rows)
					{
                        // The client number goes first, matching the importer's field 0.
                        sClientNo = dr["payee_ClientNO"].ToString();
                        sAccountType = dr["payee_cytano_type"].ToString();
                        // Account type codes are written as the texts ImportTxtFile_Corporation reads
                        // back: c→卡, a→折, cc→信用卡, p→empty.
                        if (sAccountType == "c")
                        {
                            sAccountType = "卡";
                        }
                        else if (sAccountType == "a")
                        {
                            sAccountType = "折";
                        }
                        else if (sAccountType == "p")
                        {
                            sAccountType = "";
                        }
                        else if (sAccountType == "cc")
                        {
                            sAccountType = "信用卡";
                        }
                        // WhetherCorporation and payee_type are written as stored. The importer
                        // maps 行内/行外 to c/o but passes any other value through, so stored c and o
                        // survive a round trip.
                        sWhetherCorporation = dr["WhetherCorporation"].ToString();
                        sPayeeType = dr["payee_type"].ToString();
                        sPayeeName = dr["payee_name"].ToString();
                        sAccountCode = dr["payee_count"].ToString();
                        sBankName = dr["payee_bankname"].ToString();
                        saBankInfo = sBankName.Split('/');
						// Same name/code split as the Excel export. The importer joins the two
						// parts again with '/'.
						if (saBankInfo.Length==2)
						{
							sRegionalCode=saBankInfo[0];
							sBankCode=saBankInfo[1];
						} 
						else
						{
							sRegionalCode=saBankInfo[0];
							sBankCode="";
						}
                        sPhone = dr["payee_phone"].ToString();
                        sEmail = dr["payee_Email"].ToString();
                        // Currency and route are written as stored, not converted as in
                        // ExportExcelFile_Corporation.
                        sMoneyType = dr["payee_MoneyType"].ToString();
                        sBankRout = dr["TransWay"].ToString();
					    #region 直接复制录入
						// A '|' inside any value would add a part, and the importer would then
						// reject the line for its field count.
						Data_File.WriteLine(sClientNo+"|"+
							sAccountCode+"|"+
							sAccountType+"|"+
							sWhetherCorporation+"|"+
							sPayeeType+"|"+
							sPayeeName+"|"+
							sMoneyType+"|"+
							sRegionalCode+"|"+
						    sBankCode+"|"+
							sBankRout+"|"+
							sPhone+"|"+
							sEmail+"|"
							);
                        
					    #endregion
             

					}

					//关闭文件
					Data_File.Close();
				}
			}
			catch(Exception e)
			{
				// An exception ends the export with its message, and buttonOK_Click then stops
				// before the second file.
				MessageBox.Show(e.Message);
				return false;
			}	

			return true;
		}
		/// <summary>
		/// 导出文本(.txt)格式文件 小微版
		/// </summary>
		/// <param name="devType">本行或他行</param>
		/// <returns></returns>		
        private bool ExportTxtFile(Global.GlobalInfo.DevType devType)
		{
			try
			{
				// Same path rules as ExportTxtFile_Corporation.
				string strFile = textBoxPath.Text;
				if (strFile.EndsWith(".txt")||strFile.EndsWith(".xls"))
				{
					strFile=strFile.Substring(0, strFile.Length - 4);
				}
				int iLastStrPos = strFile.LastIndexOf("\\");		//找出最后一“\\”

				if (iLastStrPos == -1)
				{
					MessageBox.Show("请正确输入文件名称及路径！");
					return false;
				}

				string sNameTemp = strFile.Substring(iLastStrPos + 1, strFile.Length - iLastStrPos - 1);
				
				if (sNameTemp == "")
				{
					MessageBox.Show("请正确输入文件名称及路径！");
					return false;
				}
				
				string sERPPath = strFile.Substring(0, iLastStrPos + 1);
				
				if (!Directory.Exists(sERPPath))
				{
					MessageBox.Show("没有找到指定路径！");
					return false;
				}

                string sType, sTitle, sBank, strQuery;
				if(devType == Global.GlobalInfo.DevType.CYTANO)
				{
					sType = "c";
                    // Personal text files are comma-separated, with different columns per kind,
                    // unlike the single '|' layout of the corporation text file.
                    sTitle = "账户名称,账户别名,收款账号,账户类型,手机号码,邮箱,所属群组";
					sBank = "本行";
                }
				else
				{
					sType = "o";
                    sTitle = "账户名称,账户别名,收款账号,开户行名称,汇款方式,手机号码,所属群组";
					sBank = "他行";
                }

				strFile = strFile + sBank + ".txt";
				
				// 查询数据
				strQuery = string.Format("SELECT * FROM xbft_payee_Corporation WHERE payee_type = '{0}'", sType);
				DataSet dataSet = Global.GlobalInfo.dbOper.ExecuteDataSet(strQuery);
			
				//判断是否有记录
				if (dataSet.Tables.Count > 0)
				{
					//生成记录
					StreamWriter Data_File = new StreamWriter(strFile, false, Encoding.GetEncoding("gb2312"));
					Data_File.WriteLine(sTitle);

                    string sName, sAccountName, sAccountCode, sPhone, sPayeeType, sEmail;
                    string sBankName, sPayType;
					foreach(DataRow dr in dataSet.Tables[0].Rows)
					{
                        // Row shape follows devType, as in ExportExcelFile. The query filter makes
                        // it the same for every row of one call.
                        if (devType == Global.GlobalInfo.DevType.CYTANO)
                        {
                            sName = dr["payee_name"].ToString();
                            sAccountName = dr["payee_othername"].ToString();
                            sAccountCode = dr["payee_count"].ToString();
                            sPhone = dr["payee_phone"].ToString();
                            sPayeeType = dr["payee_cytano_type"].ToString();
                            sEmail = dr["payee_Email"].ToString();
                            if (sPayeeType == "c")
                            {
                                sPayeeType = "借记卡";
                            }
                            else if (sPayeeType == "a")
                            {
                                sPayeeType = "活一本";
                            }
                            else if (sPayeeType == "p")
                            {
                                sPayeeType = "企业";

                            }
                            else if (sPayeeType == "cc") //信用卡
                            {
                                sPayeeType = "信用卡";
                            }
					    #region 直接复制录入
						
						// Every value, the last included, is followed by a comma.
						Data_File.WriteLine(sName +
							","+sAccountName+","+
							sAccountCode+","+
							sPayeeType+","+
							sPhone+","+
                            sEmail+","
							);
					    #endregion
             
                        }
                        else
                        {
                            sName = dr["payee_name"].ToString();
                            sAccountName = dr["payee_othername"].ToString();
                            sAccountCode = dr["payee_count"].ToString();
                            sPhone = dr["payee_phone"].ToString();
                            sBankName = dr["payee_bankname"].ToString();
                            string[] saBankInfo = sBankName.Split('/');//开户行名称
                            // The bank name is cut at the first '/', which drops the stored code.
                            sBankName = saBankInfo[0];
                            sPayType = dr["TransWay"].ToString();//汇款方式
                            #region 直接复制录入

                            Data_File.WriteLine(sName +
                                "," + sAccountName + "," +
                                sAccountCode + "," +
                                sBankName + "," +
                                sPayType + "," +
                                sPhone + ","
                                );
                            #endregion

                        }
					}

					//关闭文件
					Data_File.Close();
				}
			}
			catch(Exception e)
			{
				MessageBox.Show(e.Message);
				return false;
			}	

			return true;
		}

		/// <summary>
        /// 导入文本(.txt)格式文件 企业版
		/// </summary>
		/// <returns></returns>
		private bool ImportTxtFile_Corporation()
		{
			// The path is used untrimmed here; buttonOK_Click checked only a trimmed copy for the
			// extension.
			if (!File.Exists(textBoxPath.Text))
			{
				MessageBox.Show("没有找到指定文件！");
				return false;
			}


            string strQuery = "";
            string[] saFiled;   // 列表数据
			
			string sPayeeID   = "";	// 收款方ID

            string sClientNo = "";  // 客户号
            string sAccountCode = ""; // 账号
            string sAccountType = ""; // 账户类型
            string sWhetherCorporation = "";// 企业个人类型
            string sPayeeType = "";// 系统分内外
            string sPayeeName = ""; // 账户名称
            string sMoneyType = "";// 货币代码
            string sBankName = ""; //开户机构名称
            string sBankCode = "";  // 联行号
            string sTransWay = "";//汇路
            string sPhone = "";//手机号
            string sEmail = "";// Email
	
            // 获取开关变量

			Global.GlobalInfo.DevType devType    = Global.GlobalInfo.DevType.CYTANO;

            // 读取文件

			FileStream   fileStream   = File.OpenRead(textBoxPath.Text); 
			// gb2312 matches the encoding ExportTxtFile_Corporation writes.
			StreamReader streamReader = new StreamReader(fileStream, Encoding.GetEncoding("gb2312"));

            string lineString = "";
            // The first line is skipped unread as the header.
            bool isTitle = true;

			try
			{
                //开始事务
                Global.GlobalInfo.dbOper.BeginTransaction();

				// Reading stops at end of file or at the first empty line, so anything after a
				// blank line is ignored.
				while (!string.IsNullOrEmpty(lineString = streamReader.ReadLine()))
				{
                    if (isTitle)
                    {
                        isTitle = false;
                        continue;
                    }

                    saFiled = lineString.Split('|');

                    // Thirteen parts means 12 values each ending in '|', which is the export's
                    // layout. Any other count aborts the file without committing.
                    if (saFiled.Length != 13)
                    {
                        MessageBox.Show("文件格式不正确");
                        streamReader.Close();
                        fileStream.Close();
                        return false;
                    }

					//初始化字段为空
					sPayeeID = "";

					//读取各列
                    sClientNo = saFiled[0];
                    // Field order mirrors the export; the empty 13th part is ignored.
                    sAccountCode = saFiled[1];
                    sAccountType = saFiled[2];
                    sWhetherCorporation = saFiled[3];
                    sPayeeType = saFiled[4];
                    sPayeeName = saFiled[5];
                    sMoneyType = saFiled[6];
                    sBankName = saFiled[7];
                    sBankCode = saFiled[8];
                    sTransWay = saFiled[9];
                    sPhone = saFiled[10];
                    sEmail = saFiled[11];


					//类型转换，转换成文件格式

                    if (sPayeeType == "行内")
                    {
                        // 行内 and 行外 become c and o. Any other text, including c or o from an
                        // export, is stored as read.
                        sPayeeType = "c";
                    }
                    else if (sPayeeType == "行外")
                    {
                        sPayeeType = "o";
                    }

                    if (sAccountType == "卡")
                    {
                        // This reverses the export's mapping: 卡→c, 折→a, 信用卡→cc, empty→p. For
                        // example, a stored p exports as an empty field and comes back as p.
                        sAccountType = "c";
                    }
                    else if (sAccountType == "折")
                    {
                        sAccountType = "a";
                    }
                    else if (sAccountType == "信用卡")
                    {
                        sAccountType = "cc";
                    }
                    else if (sAccountType == "")
                    {
                        sAccountType = "p";
                    }
                    #region 

                    // 解决再次导入可能记录重复的问题
                    // 若存在客户号和账号相同的数据，则更新记录,否则新插入一条记录

					strQuery = string.Format("SELECT payee_id FROM xbft_payee_Corporation WHERE payee_name = '{0}' AND payee_count = '{1}' AND payee_ClientNO = '{2}'",
                                                EscapeSql(sPayeeName), EscapeSql(sAccountCode), EscapeSql(sClientNo));
					DataSet dsTemp = Global.GlobalInfo.dbOper.ExecuteDataSet(strQuery);
					// Exactly one match updates the payee. No match, or more than one, inserts a
					// new row.
					if (dsTemp.Tables.Count == 1 && dsTemp.Tables[0].Rows.Count == 1)
					{
					    // The UPDATE's WHERE uses name and account only, without the client number
					    // the lookup used, and client number is not among the updated columns. The
					    // bank is stored as 'name/code', and note is cleared.
					    strQuery = string.Format("UPDATE xbft_payee_Corporation SET payee_phone = '{0}',payee_Email = '{3}',WhetherCorporation = '{4}',payee_type = '{5}',payee_cytano_type = '{6}',payee_MoneyType = '{7}',payee_bankname = '{8}', TransWay = '{9}',note = '{10}' WHERE payee_name = '{1}' AND payee_count = '{2}'", 
                                                EscapeSql(sPhone), EscapeSql(sPayeeName), EscapeSql(sAccountCode), EscapeSql(sEmail), EscapeSql(sWhetherCorporation), EscapeSql(sPayeeType), EscapeSql(sAccountType), EscapeSql(sMoneyType), EscapeSql(sBankName + "/" + sBankCode), EscapeSql(sTransWay), "");

                        Global.GlobalInfo.dbOper.ExecuteNonQuery(strQuery);
					}
					else
					{
                        // 产生收款方编号

                        sPayeeID = Global.GlobalInfo.GetIDMaxNum(Global.GlobalInfo.xbft_payee);                       
                        
                        // A new payee gets its ID from GetIDMaxNum for xbft_payee. The bank is
                        // stored as 'name/code': name X支行 with no code becomes 'X支行/', which the
                        // exporters split back into 'X支行' and an empty code.
                        strQuery = string.Format("INSERT INTO xbft_payee_Corporation (payee_id,payee_ClientNO,WhetherCorporation,payee_name,payee_type,payee_cytano_type,payee_count,payee_MoneyType,payee_bankname,TransWay,payee_phone,payee_Email) VALUES('{0}', '{1}', '{2}', '{3}', '{4}', '{5}','{6}','{7}','{8}','{9}','{10}','{11}')",
                                    sPayeeID, EscapeSql(sClientNo), EscapeSql(sWhetherCorporation), EscapeSql(sPayeeName), EscapeSql(sPayeeType), EscapeSql(sAccountType), EscapeSql(sAccountCode), EscapeSql(sMoneyType), EscapeSql(sBankName + "/" + sBankCode), EscapeSql(sTransWay), EscapeSql(sPhone), EscapeSql(sEmail));


						// A result of -1 from ExecuteNonQuery marks a failed insert.
						if (Global.GlobalInfo.dbOper.ExecuteNonQuery(strQuery) != -1)
						{
                            if (devType == Global.GlobalInfo.DevType.Other)
                            {
                                strQuery = string.Format("INSERT INTO xbft_payee_bankrout (payee_id, bank_rout, bank_code) VALUES('{0}', '{1}', '{2}')",
                                       sPayeeID, EscapeSql(sTransWay), EscapeSql(sBankName));
                                Global.GlobalInfo.dbOper.ExecuteNonQuery(strQuery);
                            }
						}

					}

                    #endregion
				}

                // 提交事务
                Global.GlobalInfo.dbOper.CommitTransaction();

				// The reader and the stream are closed after the commit. On failure, the early
				// return above or the catch block below closes them.
				streamReader.Close();
				fileStream.Close();	
				// Success is returned only after the commit.
				return true;
			}
			catch (Exception ex)
			{
				// Any exception, including one from the commit, shows its message, closes the file
				// and returns false.
				MessageBox.Show( ex.Message );
				if ( streamReader != null )
				{
					streamReader.Close();
				}
				if (fileStream != null)
				{
					fileStream.Close();
				}
				return false;
			}

		}
		/// <summary>
		/// 导入文本(.txt)格式文件
		/// </summary>
		/// <returns></returns>
		private bool ImportTxtFile()
		{
			if (!File.Exists(textBoxPath.Text))
			{
				MessageBox.Show("没有找到指定文件！");
				return false;
			}


            string strQuery = "";
            string[] saFiled;   // 列表数据

			string sName      = "";	// 收款方名称
			string sPayeeType = "";	// 收款方类型
			string sAccountType = "";	// 账户类型
			string sAccCode   = "";	// 账户代码
			string sPhone     = "";	// 手机号码
			string sMail      = "";	// 电子邮箱
			string sOtherName = "";	// 他行户名

			string sPayeeID   = "";	// 收款方ID

			string sBank	  = "";		// 银行
            string sWhetherCorporation = "个人";// 企业个人标志
			
	
            // 获取开关变量

			Global.GlobalInfo.DevType devType    = Global.GlobalInfo.DevType.CYTANO;

            // 读取文件

			FileStream   fileStream   = File.OpenRead(textBoxPath.Text); 
			StreamReader streamReader = new StreamReader(fileStream, Encoding.GetEncoding("gb2312"));

            string lineString = "";
            int iLineNum = 0;

			try
			{
                //开始事务
                Global.GlobalInfo.dbOper.BeginTransaction();

                while (!string.IsNullOrEmpty(lineString = streamReader.ReadLine()))
				{
                    iLineNum++;

                    if (iLineNum == 1)
                    {
                        // The header's first character is dropped before splitting, and the first
                        // part picks the layout: 账户类型 for same-bank rows, 账户名称 for other-bank
                        // rows. Any other header returns false with no message of its own. A
                        // one-character header leaves an empty part and fails the same way.
                        string[] saHeadr = lineString.Substring(1, lineString.Length - 1).Split('|');
                        
                        if (saHeadr[0] == "账户类型")
						{
							devType = Global.GlobalInfo.DevType.CYTANO;
						}
						else if (saHeadr[0] == "账户名称")
						{
							devType = Global.GlobalInfo.DevType.Other;
						}
						else
						{
							streamReader.Close();
							fileStream.Close();
							return false;
						}
                    }
                    else
                    {
                        saFiled = lineString.Split('|');

                        if (devType == Global.GlobalInfo.DevType.CYTANO)
                        {
                            // Same-bank lines need exactly 5 '|' parts: account type, name,
                            // account, phone, and a fifth that is not read.
                            if (saFiled.Length != 5)
                            {
                                MessageBox.Show("文件格式不正确.");
                                streamReader.Close();
                                fileStream.Close();
                                return false;
                            }

                            // Reset for each row, since only the 对公账户 type sets 企业.
                            sWhetherCorporation = "个人";

                            sName = saFiled[1];
							sOtherName = ""; //他行
                            sAccCode = saFiled[2];
                            sPayeeType = "c";
                            // Same-bank payees get payee_type c. Column 0 holds the account type
                            // text that is mapped below.
                            sAccountType = saFiled[0];
                            sPhone = saFiled[3];
							sMail = "";
                            sBank = "示例银行";

                            #region 转换不规则数据
                            //类型转换，转换成文件格式
                            
                            if (sAccountType == "民生卡")
                            {
                                // Four account type texts map to c, a, cc and p, and the last also
                                // marks the payee 企业. An unlisted text is stored as read.
                                sAccountType = "c";
                            }
                            else if (sAccountType == "活期一本通")
                            {
                                sAccountType = "a";
                            }
                            else if (sAccountType == "信用卡")
                            {
                                sAccountType = "cc";
                            }
                            else if (sAccountType == "对公账户")
                            {
                                sAccountType = "p";
                                sWhetherCorporation = "企业";
                            }

                            #endregion

                            // 解决再次导入可能记录重复的问题
                            // 若存在户名和账户相同的数据，则更新记录,否则新插入一条记录

                            strQuery = string.Format("SELECT payee_id FROM xbft_payee_Corporation WHERE payee_name = '{0}' AND payee_count = '{1}'",
                                                        EscapeSql(sName), EscapeSql(sAccCode));

                            DataSet dsTemp = Global.GlobalInfo.dbOper.ExecuteDataSet(strQuery);
                            // As in the other importers, one match updates and anything else
                            // inserts.
                            if (dsTemp.Tables.Count == 1 && dsTemp.Tables[0].Rows.Count == 1)
                            {
                                // The update sets route 行内 and clears alias and email. It leaves
                                // payee_type and WhetherCorporation unchanged.
                                strQuery = string.Format("UPDATE xbft_payee_Corporation SET payee_cytano_type = '{0}', payee_phone = '{1}',payee_othername = '{4}',payee_Email = '{5}',TransWay = '行内' WHERE payee_name = '{2}' AND payee_count = '{3}'", EscapeSql(sAccountType),
                                                            EscapeSql(sPhone), EscapeSql(sName), EscapeSql(sAccCode), EscapeSql(sOtherName), EscapeSql(sMail));
                                Global.GlobalInfo.dbOper.ExecuteNonQuery(strQuery);
                            }
                            else
                            {
                                sPayeeID = Global.GlobalInfo.GetIDMaxNum(Global.GlobalInfo.xbft_payee);

                                // New same-bank payees go into group 00000 with route 行内.
                                strQuery = string.Format("INSERT INTO xbft_payee_Corporation (payee_id, payee_name, payee_type, payee_cytano_type, payee_count, note, grp_id, payee_phone,payee_othername,WhetherCorporation,TransWay) VALUES('{0}', '{1}', '{2}', '{3}', '{4}', '{5}', '00000', '{6}','{7}','{8}','行内')",
                                                            sPayeeID, EscapeSql(sName), sPayeeType, EscapeSql(sAccountType), EscapeSql(sAccCode), "", EscapeSql(sPhone), EscapeSql(sOtherName), sWhetherCorporation);
                                Global.GlobalInfo.dbOper.ExecuteNonQuery(strQuery);
                            }
                        }
                        else if (devType == Global.GlobalInfo.DevType.Other)
                        {
                            // Other-bank lines need exactly 6 parts: name, account, bank, route
                            // code, phone, and a sixth that is not read.
                            if (saFiled.Length != 6)
                            {
                                MessageBox.Show("文件格式不正确.");
                                streamReader.Close();
                                fileStream.Close();
                                return false;
                            }

                            sName = saFiled[0];
                            sOtherName = "";
                            sAccCode = saFiled[1];
                            string strCLBank = saFiled[2];
                            string[] saCLBank = strCLBank.Split('/');
                            // The bank field is reversed around its first '/': 'A/B' is stored as
                            // 'B/A', and 'A/B/C' also gives 'B/A'. A field without '/' makes
                            // saCLBank[1] throw, and the catch below then ends the whole import.
                            sBank = saCLBank[1] + "/" + saCLBank[0];
                            string sHuiway = saFiled[3];
                            sPhone = saFiled[4];
                            // 无 stands for no phone and is stored as empty.
                            if (sPhone == "无")
                            {
                                sPhone = "";
                            }
                            sPayeeType = "o";

                            //类型转换，转换成文件格式

                            if (sHuiway == "11")
                            {
                                // Route codes 11 and 12 become their names; any other text is
                                // stored as read.
                                sHuiway = "网银互联";
                            }
                            else if (sHuiway == "12")
                            {
                                sHuiway = "大额实时支付";
                            }

                            // 解决再次导入可能记录重复的问题
                            // 若存在户名和账户相同的数据，则更新记录,否则新插入一条记录

                            strQuery = string.Format("SELECT * FROM xbft_payee_Corporation WHERE payee_name = '{0}' AND payee_count = '{1}'", EscapeSql(sName), EscapeSql(sAccCode));
                            DataSet dsTemp = Global.GlobalInfo.dbOper.ExecuteDataSet(strQuery);

                            if (dsTemp.Tables.Count == 1 && dsTemp.Tables[0].Rows.Count == 1)
                            {
                                // The update sets payee_type to o, so a payee stored as same-bank
                                // is moved to other-bank.
                                strQuery = string.Format("UPDATE xbft_payee_Corporation SET payee_phone = '{0}',payee_bankname = '{3}',payee_othername = '{4}',payee_type = 'o',TransWay = '{5}' WHERE payee_name = '{1}' AND payee_count = '{2}'",
                                                        EscapeSql(sPhone), EscapeSql(sName), EscapeSql(sAccCode), EscapeSql(sBank), EscapeSql(sOtherName), EscapeSql(sHuiway));
                                Global.GlobalInfo.dbOper.ExecuteNonQuery(strQuery);
                            }
                            else
                            {
                                sPayeeID = Global.GlobalInfo.GetIDMaxNum(Global.GlobalInfo.xbft_payee);

                                // New other-bank payees are inserted with grp_id '00000'.
                                // payee_cytano_type keeps whatever value sAccountType last held,
                                // which is empty unless an earlier same-bank line set it.
                                strQuery = string.Format("INSERT INTO xbft_payee_Corporation (payee_id, payee_name, payee_type, payee_cytano_type, payee_count, note, grp_id, payee_phone,TransWay,payee_bankname) VALUES('{0}', '{1}', '{2}', '{3}', '{4}', '{5}', '00000', '{6}','{7}','{8}')",
                                                        sPayeeID, EscapeSql(sName), sPayeeType, EscapeSql(sAccountType), EscapeSql(sAccCode), "", EscapeSql(sPhone), EscapeSql(sHuiway), EscapeSql(sBank));
                                Global.GlobalInfo.dbOper.ExecuteNonQuery(strQuery);
                            }

                        }
                    }
				}

                // 提交事务
                Global.GlobalInfo.dbOper.CommitTransaction();

                // The reader and stream are closed here only after the commit succeeds; the
                // failure paths close them on their own.
                streamReader.Close();
				fileStream.Close();	
				return true;
			}
			catch (Exception ex)
			{
				// Any exception, including one from the bank split above, shows its message and
				// returns false.
				MessageBox.Show( ex.Message );
                if (streamReader != null)
				{
					streamReader.Close();
				}
				if (fileStream != null)
				{
					fileStream.Close();
                }
				return false;
			}

		}

		/// <summary>
		/// 从Excel文件导入数据 企业版
		/// </summary>
		/// <returns></returns>
		private bool ImportExcelFile_Corporation()
		{
			// Checks the raw path. This method has no try, so exceptions from loading or from
			// reading cells reach buttonOK_Click's catch, which shows a generic failure.
			if (!File.Exists(textBoxPath.Text))
			{
				MessageBox.Show("没有找到指定文件！");
				return false;
			}


            string strQuery = "";

            string sPayeeID   = "";	// 收款方ID

            string sClientNo = "";  // 客户号
            string sAccountCode = ""; // 账号
            string sAccountType = ""; // 账户类型
            string sWhetherCorporation = "";// 企业个人类型
            string sPayeeType = "";// 系统分内外
            string sPayeeName = ""; // 账户名称
            string sMoneyType = "";// 货币代码
            string sBankName = ""; //开户机构名称
            string sBankCode = "";  // 联行号
            string sTransWay = "";//汇路
            string sPhone = "";//手机号
            string sEmail = "";// Email
			
	
            // 获取开关变量

			Global.GlobalInfo.DevType devType    = Global.GlobalInfo.DevType.CYTANO;

            // 读取文件

            DataSet dataSet = Global.GlobalInfo.LoadDataFromExcel(textBoxPath.Text);
			// More than 16 columns is refused. Fewer than 15 is not checked here; reading column
			// 14 below then throws.
			if (dataSet.Tables[0].Columns.Count > 16)
			{
				MessageBox.Show("文件格式不正确！");
				return false;
			}
			
            // The transaction starts only after the file has loaded, so a load failure writes
            // nothing.
            Global.GlobalInfo.dbOper.BeginTransaction();

            // 导入记录

			for (int i = 2; i < dataSet.Tables[0].Rows.Count; i++)
			{
                // Table rows 0 and 1 are skipped, and data starts at index 2. Column 10 is not
                // read. Name and currency are each joined from two adjacent columns, e.g. 'AB' in
                // column 5 and '' in column 6 give the name 'AB'.
                sClientNo = dataSet.Tables[0].Rows[i].ItemArray[0].ToString();
                sAccountCode = dataSet.Tables[0].Rows[i].ItemArray[1].ToString();
                sAccountType = dataSet.Tables[0].Rows[i].ItemArray[2].ToString();
                sWhetherCorporation = dataSet.Tables[0].Rows[i].ItemArray[3].ToString();
                sPayeeType = dataSet.Tables[0].Rows[i].ItemArray[4].ToString();
                sPayeeName = dataSet.Tables[0].Rows[i].ItemArray[5].ToString();
                sPayeeName += dataSet.Tables[0].Rows[i].ItemArray[6].ToString();
                sMoneyType = dataSet.Tables[0].Rows[i].ItemArray[7].ToString();
                sMoneyType += dataSet.Tables[0].Rows[i].ItemArray[8].ToString();
                sBankName = dataSet.Tables[0].Rows[i].ItemArray[9].ToString();
                sBankCode = dataSet.Tables[0].Rows[i].ItemArray[11].ToString();
                sTransWay = dataSet.Tables[0].Rows[i].ItemArray[12].ToString();

                sPhone = dataSet.Tables[0].Rows[i].ItemArray[13].ToString();
                sEmail = dataSet.Tables[0].Rows[i].ItemArray[14].ToString();


                // 联行号为空的时候，查询联行号
                if (sBankCode == "")
                {
                    // A missing bank code is looked up by bank name through QueryBankNo.
                    sBankCode = QueryBankNo(sBankName);
                }

                // 联行号为空
                if (sBankCode == "")
                {
                    // {0} is the table index i. With two header rows skipped, the first data row
                    // is reported as row 2.
                    string strMsg = string.Format("文件第{0:d}行记录联行号为空,当前数据库中没有与\r\n此开户机构的联行号,请更新联行号或手工补入联行号", i);

                    MessageBox.Show(strMsg);
                    // Rows handled before this one are committed, so they stay saved even though
                    // the import returns false.
                    Global.GlobalInfo.dbOper.CommitTransaction();
                    return false;
                }

                //类型转换.把WEB的内容转换成文件的格式

                if (sPayeeType == "行内")
                {
                    // Same text-to-code mappings as ImportTxtFile_Corporation: 行内/行外 to c/o, and
                    // the account type texts below to c, a, cc or p.
                    sPayeeType = "c";
                }
                else if (sPayeeType == "行外")
                {
                    sPayeeType = "o";
                }

                if (sAccountType == "卡")
                {
                    sAccountType = "c";
                }
                else if (sAccountType == "折")
                {
                    sAccountType = "a";
                }
                else if (sAccountType == "信用卡")
                {
                    sAccountType = "cc";
                }
                else if (sAccountType == "")
                {
                    sAccountType = "p";
                }

                // 解决再次导入可能记录重复的问题
                // 若存在[户名、账号、客户号]数据，则更新记录,否则新插入一条记录

                strQuery = string.Format("SELECT payee_id FROM xbft_payee_Corporation WHERE payee_name = '{0}' AND payee_count = '{1}' AND payee_ClientNO = '{2}'",
                                                EscapeSql(sPayeeName), EscapeSql(sAccountCode), EscapeSql(sClientNo));
                DataSet dsTemp = Global.GlobalInfo.dbOper.ExecuteDataSet(strQuery);
                
                // The lookup uses name, account and client number. One match updates; otherwise a
                // new row is inserted.
                if (dsTemp.Tables.Count == 1 && dsTemp.Tables[0].Rows.Count == 1)
                {
                    // Same update as the corporation text import, keyed on name and account only.
                    strQuery = string.Format("UPDATE xbft_payee_Corporation SET payee_phone = '{0}',payee_Email = '{3}',WhetherCorporation = '{4}',payee_type = '{5}',payee_cytano_type = '{6}',payee_MoneyType = '{7}',payee_bankname = '{8}', TransWay = '{9}',note = '{10}' WHERE payee_name = '{1}' AND payee_count = '{2}'", 
                                                                EscapeSql(sPhone), EscapeSql(sPayeeName), EscapeSql(sAccountCode), EscapeSql(sEmail), EscapeSql(sWhetherCorporation), EscapeSql(sPayeeType), EscapeSql(sAccountType), EscapeSql(sMoneyType), EscapeSql(sBankName + "/" + sBankCode), EscapeSql(sTransWay), "");
                    Global.GlobalInfo.dbOper.ExecuteNonQuery(strQuery);
                }
                else
                {
                    // 产生收款方编号

                    sPayeeID = Global.GlobalInfo.GetIDMaxNum(Global.GlobalInfo.xbft_payee);                         

                    // Same insert as the corporation text import, with the bank stored as
                    // 'name/code'.
                    strQuery = string.Format("INSERT INTO xbft_payee_Corporation (payee_id,payee_ClientNO,WhetherCorporation,payee_name,payee_type,payee_cytano_type,payee_count,payee_MoneyType,payee_bankname,TransWay,payee_phone,payee_Email) VALUES('{0}', '{1}', '{2}', '{3}', '{4}', '{5}','{6}','{7}','{8}','{9}','{10}','{11}')",
                                        sPayeeID, EscapeSql(sClientNo), EscapeSql(sWhetherCorporation), EscapeSql(sPayeeName), EscapeSql(sPayeeType), EscapeSql(sAccountType), EscapeSql(sAccountCode), EscapeSql(sMoneyType), EscapeSql(sBankName + "/" + sBankCode), EscapeSql(sTransWay), EscapeSql(sPhone), EscapeSql(sEmail));


                    if (Global.GlobalInfo.dbOper.ExecuteNonQuery(strQuery) != -1)
                    {
                        if (devType == Global.GlobalInfo.DevType.Other)
                        {
                            strQuery = string.Format("INSERT INTO xbft_payee_bankrout (payee_id, bank_rout, bank_code) VALUES('{0}', '{1}', '{2}')",
                                   sPayeeID, EscapeSql(sTransWay), EscapeSql(sBankName));
                            Global.GlobalInfo.dbOper.ExecuteNonQuery(strQuery);
                        }
                    }

                }

			}


            // Reached only when every row was written without an exception or a missing bank code.
            Global.GlobalInfo.dbOper.CommitTransaction();
			return true;
		}

        /// <summary>
        /// 从Excel文件导入数据
        /// </summary>
        /// <returns></returns>
        private bool ImportExcelFile()
        {
            // Existence is checked on the trimmed path, but LoadDataFromExcel receives the
            // untrimmed text.
            if (!File.Exists(textBoxPath.Text.Trim()))
            {
                MessageBox.Show("没有找到指定文件！");
                return false;
            }


            string strQuery = "";

            string sName      = "";	// 收款方名称
			string sPayeeType = "";	// 收款方类型
			string sAccountType = "";	// 账户类型
			string sAccCode   = "";	// 账户代码
			string sPhone     = "";	// 手机号码
			string sOtherName = "";	// 他行户名

			string sPayeeID   = "";	// 收款方ID

			string sBank	  = "";		// 银行
			string sWhetherCorporation = "个人";// 企业个人标志
            // 获取开关变量

			Global.GlobalInfo.DevType devType    = Global.GlobalInfo.DevType.CYTANO;

            // 读取文件

            DataSet dataSet = Global.GlobalInfo.LoadDataFromExcel(textBoxPath.Text);
			
			// Cell [0,0] picks the layout. An empty sheet table has no row 0 and throws, and the
			// exception reaches buttonOK_Click's catch because this method has none.
			string cellString = dataSet.Tables[0].Rows[0].ItemArray[0].ToString();
			
			if (cellString == "账户类型")
			{
				devType = Global.GlobalInfo.DevType.CYTANO;
			}
			else if (cellString == "账户名称")
			{
				devType = Global.GlobalInfo.DevType.Other;
			}

            // 导入记录

			Global.GlobalInfo.dbOper.BeginTransaction();

			// If the header matched neither name, devType stays CYTANO and the rows are read with
			// the same-bank column layout.
			for (int i = 1; i < dataSet.Tables[0].Rows.Count; i++)
			{
				if (devType == Global.GlobalInfo.DevType.CYTANO)
				{
					// The same-bank layout reads column 0 as account type, 1 as name, 2 as account
					// and 3 as phone. Reset each row, since only 对公账户 sets 企业.
					sWhetherCorporation = "个人";

					//收款方名称
					sName    = dataSet.Tables[0].Rows[i].ItemArray[1].ToString();
					sOtherName = "";

					//账户类型
					sAccountType = dataSet.Tables[0].Rows[i].ItemArray[0].ToString();
					sPayeeType = "c";
					//开户行
					sBank    = "示例银行";
					//账户代码
					sAccCode  = dataSet.Tables[0].Rows[i].ItemArray[2].ToString();
					//手机号码
					sPhone = dataSet.Tables[0].Rows[i].ItemArray[3].ToString();
					// Same four account type texts as ImportTxtFile; unlisted ones are stored as
					// read.
					if (sAccountType =="民生卡" )
					{
						sAccountType = "c";
					}
					else if (sAccountType=="活期一本通")
					{
						sAccountType = "a";
					}
					else if (sAccountType =="对公账户")
					{
						sAccountType = "p";
                        sWhetherCorporation = "企业";
					}
					else if (sAccountType =="信用卡") //信用卡
					{
						sAccountType = "cc";
					}
					// 无 means no phone and is stored empty.
					if (sPhone == "无")
					{
						sPhone = "";
					}

					// 从数据库中找找有没有同名并且账号相同的收款人，
					// 如果有这更新本条收款人的电话号码，
					// 如果没有就记录。
					strQuery = string.Format("SELECT payee_id FROM xbft_payee_Corporation WHERE payee_name = '{0}' AND payee_count = '{1}'",
													EscapeSql(sName),EscapeSql(sAccCode));
					DataSet dsTemp = Global.GlobalInfo.dbOper.ExecuteDataSet(strQuery);
					// One match updates; none or several inserts a new row.
					if (dsTemp.Tables.Count == 1 && dsTemp.Tables[0].Rows.Count == 1)
					{
						// Unlike ImportTxtFile's update, this one also rewrites
						// WhetherCorporation.
						strQuery = string.Format("UPDATE xbft_payee_Corporation SET payee_cytano_type = '{0}', payee_phone = '{1}',payee_othername = '{4}',WhetherCorporation = '{5}',TransWay = '行内' WHERE payee_name = '{2}' AND payee_count = '{3}'", EscapeSql(sAccountType),
							EscapeSql(sPhone), EscapeSql(sName), EscapeSql(sAccCode),EscapeSql(sOtherName), sWhetherCorporation);
						Global.GlobalInfo.dbOper.ExecuteNonQuery(strQuery);
					}
					else
					{
						// 生成收款人信息(payee_id)
						sPayeeID = Global.GlobalInfo.GetIDMaxNum(Global.GlobalInfo.xbft_payee);
                        // New same-bank payees go into group 00000 with route 行内.
                        strQuery = string.Format("INSERT INTO xbft_payee_Corporation (payee_id, payee_name, payee_type, payee_cytano_type, payee_count, note, grp_id, payee_phone,payee_othername,WhetherCorporation,TransWay) VALUES('{0}', '{1}', '{2}', '{3}', '{4}', '{5}', '00000', '{6}','{7}','{8}','行内')",
							sPayeeID, EscapeSql(sName), sPayeeType, EscapeSql(sAccountType), EscapeSql(sAccCode), "", EscapeSql(sPhone), EscapeSql(sOtherName),sWhetherCorporation);
						Global.GlobalInfo.dbOper.ExecuteNonQuery(strQuery);
					}
				}
				else if (devType == Global.GlobalInfo.DevType.Other)
				{
					// Other-bank cells are cast straight to string. A numeric or empty cell throws
					// InvalidCastException, which ends the import through buttonOK_Click's catch.
					sName     = (string)dataSet.Tables[0].Rows[i].ItemArray[0];
					//账户代码
					sAccCode  = (string)dataSet.Tables[0].Rows[i].ItemArray[1];
					sOtherName = "";
					string strCLBank = (string)dataSet.Tables[0].Rows[i].ItemArray[2];//开户行名称
					string[] saCLBank = strCLBank.Split('/');
					// The bank text is reversed around '/', e.g. 'A/B' is stored as 'B/A'. Without
					// a '/', indexing [1] throws.
					sBank = saCLBank[1]+"/"+saCLBank[0];
					// Other-bank payees are stored with an empty account type.
					sAccountType = "";
					string sHuiway = (string)dataSet.Tables[0].Rows[i].ItemArray[3];//汇款方式
					sPhone     = (string)dataSet.Tables[0].Rows[i].ItemArray[4];//电话
					sPayeeType = "o";

					// Route codes 11 and 12 become names; other text is stored as read.
					if (sHuiway == "11")
					{
						sHuiway = "网银互联";
					}
					else if (sHuiway == "12")
					{
						sHuiway = "大额实时支付";
					}
	
					// 从数据库中找找有没有同名并且账号相同的收款人，
					// 如果有这更新本条收款人的电话号码，
					// 如果没有就记录。
					strQuery = string.Format("SELECT * FROM xbft_payee_Corporation WHERE payee_name = '{0}' AND payee_count = '{1}'",
													EscapeSql(sName),EscapeSql(sAccCode));
					DataSet dsTemp = Global.GlobalInfo.dbOper.ExecuteDataSet(strQuery);
					if (dsTemp.Tables.Count == 1 && dsTemp.Tables[0].Rows.Count == 1)
					{
						// The update also moves an existing payee to type o.
						strQuery = string.Format("UPDATE xbft_payee_Corporation SET payee_phone = '{0}',payee_bankname = '{3}',payee_othername = '{4}',payee_type = 'o',TransWay = '{5}' WHERE payee_name = '{1}' AND payee_count = '{2}'", 
												EscapeSql(sPhone), EscapeSql(sName), EscapeSql(sAccCode), EscapeSql(sBank),EscapeSql(sOtherName),EscapeSql(sHuiway));
						Global.GlobalInfo.dbOper.ExecuteNonQuery(strQuery);
					}
					else
					{
						// 生成收款人信息(payee_id)
						sPayeeID = Global.GlobalInfo.GetIDMaxNum(Global.GlobalInfo.xbft_payee);
						strQuery = string.Format("INSERT INTO xbft_payee_Corporation (payee_id, payee_name, payee_type, payee_cytano_type, payee_count, note, grp_id, payee_phone,TransWay,payee_bankname) VALUES('{0}', '{1}', '{2}', '{3}', '{4}', '{5}', '00000', '{6}','{7}','{8}')",
												sPayeeID, EscapeSql(sName), sPayeeType, EscapeSql(sAccountType), EscapeSql(sAccCode), "", EscapeSql(sPhone), EscapeSql(sHuiway),EscapeSql(sBank));
						Global.GlobalInfo.dbOper.ExecuteNonQuery(strQuery);
					}
				}
			}


			// A single commit covers all rows.
			Global.GlobalInfo.dbOper.CommitTransaction();
			return true;
		}
		
		#region radioButtonCorporation_checkChange和radioButtonPerson_checkChange

        /// <summary>
        /// 处理 radioBtnCorporation_CheckedChanged
        /// </summary>
		private void radioBtnCorporation_CheckedChanged(object sender, System.EventArgs e)
		{

		}
		/// <summary>
		/// 单击企业版RadioButton的点击事件
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void radioBtnCorporation_Click(object sender, System.EventArgs e)
		{
			// AutoCheck is off, so the two edition buttons are kept mutually exclusive by hand.
			radioBtnCorporation.Checked = true;
			radioBtnPersonal.Checked    = false;
		}
		/// <summary>
		/// 单击个人版/小微版RadioButton的事件
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void radioBtnPersonal_Click(object sender, System.EventArgs e)
		{
			// Mirror of radioBtnCorporation_Click, selecting the personal edition.
			radioBtnCorporation.Checked = false;
			radioBtnPersonal.Checked    = true;
		}
		#endregion

        /// <summary>
        /// 将Web端导出的汇路样式转换成excel文件的格式
        /// </summary>
        /// <param name="strBankRout"></param>
        /// <returns></returns>
        private string TransforBankRoutCode(string strBankRout   )
        {
            // Maps a route name to its digit code. Unlisted names, and 行内, give an empty string.
            string sTemp = "";
            // Matching uses exact strings: 网银互联 gives "2", while the same name with a trailing
            // space falls through to empty.
            switch(strBankRout){
                case "大额实时支付":
                    sTemp = "0";
                    break;
                case "小额实时支付":
                    sTemp = "1";
                    break;
                case "网银互联":
                    sTemp = "2";
                    break;
                case "同城票交":
                    sTemp = "3";
                    break;
                case "上海同城实时支付":
                    sTemp = "4";
                    break;
                case "深圳同城票交":
                    sTemp = "5";
                    break;
                case "苏州实时支付":
                    sTemp = "6";
                    break;
                case "重庆人行通":
                    sTemp = "7";
                    break;
                case "行内":
                    sTemp = "";
                    break;
            }
            return sTemp;
       }



        /// <summary>
        /// 将币种名称转换成币种代码，未知币种按人民币处理
        /// </summary>
        /// <param name="strCur"></param>
        /// <returns></returns>
        private string TransforCurrecyCode(string strCur)
        {
            // Returns a three-letter code for each listed name, e.g. 美元 gives USD.
            string sTemp = "";
            switch (strCur)
            {
                case "人民币":
                    sTemp = "CNY";
                    break;
                case "奥地利先令":
                    sTemp = "ATS";
                    break;
                case "澳大利亚元":
                    sTemp = "AUD";
                    break;
                case "比利时法郎":
                    sTemp = "BEF";
                    break;
                case "加拿大元":
                    sTemp = "CAD";
                    break;
                case "瑞士法郎":
                    sTemp = "CHF";
                    break;
                case "德国马克":
                    sTemp = "DEM";
                    break;
                case "丹麦克郎":
                    sTemp = "DKK";
                    break;
                case "欧元":
                    sTemp = "EUR";
                    break;
                case "芬兰马克":
                    sTemp = "FIM";
                    break;
                case "英镑":
                    sTemp = "GBP";
                    break;
                case "黄金克":
                    sTemp = "GMG";
                    break;
                case "港币":
                    sTemp = "HKD";
                    break;
                case "日元":
                    sTemp = "JPY";
                    break;
                case "荷兰盾":
                    sTemp = "NLG";
                    break;
                case "挪威克郎":
                    sTemp = "NOK";
                    break;
                case "新西兰元":
                    sTemp = "NZD";
                    break;
                case "盎司黄金":
                    sTemp = "OCG";
                    break;
                case "盎司白银":
                    sTemp = "OCS";
                    break;
                case "瑞典克郎":
                    sTemp = "SEK";
                    break;
                case "新加坡元":
                    sTemp = "SGD";
                    break;
                case "美元":
                    sTemp = "USD";
                    break;
                // Empty input also lands here and gives CNY.
                default:
                    sTemp = "CNY";
                    break;
            }
            return sTemp;
        }


        /// <summary>
        /// 通过汇路表查询联行号
        /// </summary>
        /// <param name="strBankName"></param>
        /// <returns></returns>
        private string QueryBankNo(string strBankName)
        {
			//查找联行号

            string strQuery = string.Format("SELECT distinct code FROM xbft_bank_mng WHERE name = '{0}' and bank_rout = '12'",
                                       EscapeSql(strBankName));
            // Tries three lookups in order and returns the first that yields exactly one code. An
            // empty result tells ImportExcelFile_Corporation to stop.
            string sCode = "";

            DataSet dsTemp = Global.GlobalInfo.dbOper.ExecuteDataSet(strQuery);
            // Several distinct codes count as no match, and the next lookup is tried.
            if (dsTemp.Tables.Count == 1 && dsTemp.Tables[0].Rows.Count == 1)
            {
                sCode = dsTemp.Tables[0].Rows[0]["code"].ToString();
                return sCode;
            }


            // The second lookup matches the bank column, not name, with route 11.
            strQuery = string.Format("SELECT distinct code FROM xbft_bank_mng WHERE bank = '{0}' and bank_rout = '11'",
                                      EscapeSql(strBankName));
            sCode = "";
            dsTemp = Global.GlobalInfo.dbOper.ExecuteDataSet(strQuery);
            if (dsTemp.Tables.Count == 1 && dsTemp.Tables[0].Rows.Count == 1)
            {
                sCode = dsTemp.Tables[0].Rows[0]["code"].ToString();
                return sCode;
            }

            // The last lookup reads BANKID by BANKNAME from ESUZHOUTCBANK and ESZTCBANK.
            strQuery = string.Format("SELECT distinct BANKID FROM ESUZHOUTCBANK,ESZTCBANK WHERE BANKNAME = '{0}'",
                                   EscapeSql(strBankName));
            dsTemp = Global.GlobalInfo.dbOper.ExecuteDataSet(strQuery);
            if (dsTemp.Tables.Count == 1 && dsTemp.Tables[0].Rows.Count == 1)
            {
                sCode = dsTemp.Tables[0].Rows[0]["BANKID"].ToString();
                return sCode;
            }


            return "";

        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="strValue"></param>
        /// <returns></returns>
        private static string EscapeSql(string strValue)
        {
            // Null passes through as null.
            if (strValue == null)
            {
                return strValue;
            }
            // Doubling single quotes keeps a value inside the '...' literal the queries build: a'b
            // becomes a''b. The import queries pass their file values through here.
            return strValue.Replace("'", "''");
        }

		#region InitializeComponent

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// components is never created in InitializeComponent, so only the base form is
				// disposed.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}		


		/// <summary>
		/// Builds and lays out the controls. Both hidden format buttons send CheckedChanged to the
		/// empty radioButtonTxt_CheckedChanged, and both edition buttons send theirs to
		/// radioBtnCorporation_CheckedChanged. buttonOK and buttonCancel carry DialogResult OK and
		/// Cancel, which close the dialog unless a handler resets the form's DialogResult.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager (typeof (OldVersionImportForm));
			this.label1 = new System.Windows.Forms.Label ();
			this.radioButtonTxt = new System.Windows.Forms.RadioButton ();
			this.radioButtonExcel = new System.Windows.Forms.RadioButton ();
			this.labelFile = new System.Windows.Forms.Label ();
			this.textBoxPath = new System.Windows.Forms.TextBox ();
			this.buttonPath = new System.Windows.Forms.Button ();
			this.buttonOK = new System.Windows.Forms.Button ();
			this.buttonCancel = new System.Windows.Forms.Button ();
			this.radioBtnCorporation = new System.Windows.Forms.RadioButton ();
            this.radioBtnPersonal = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label ();
			this.SuspendLayout ();

			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point (48, 21);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size (65, 12);
			this.label1.TabIndex = 0;
            this.label1.Text = "文件类型：";
            this.label1.Visible = false;
			// 
			// radioButtonTxt
			// 
			this.radioButtonTxt.AutoSize = true;
			this.radioButtonTxt.Location = new System.Drawing.Point (119, 19);
			this.radioButtonTxt.Name = "radioButtonTxt";
			this.radioButtonTxt.Size = new System.Drawing.Size (107, 16);
			this.radioButtonTxt.TabIndex = 1;
			this.radioButtonTxt.TabStop = true;
			this.radioButtonTxt.Text = "文本文件(.txt)";
			this.radioButtonTxt.UseVisualStyleBackColor = true;
            this.radioButtonTxt.Visible = false;
            this.radioButtonTxt.CheckedChanged += new System.EventHandler(this.radioButtonTxt_CheckedChanged);
			// 
			// radioButtonExcel
			// 
			this.radioButtonExcel.AutoSize = true;
			this.radioButtonExcel.Location = new System.Drawing.Point (232, 19);
			this.radioButtonExcel.Name = "radioButtonExcel";
			this.radioButtonExcel.Size = new System.Drawing.Size (113, 16);
			this.radioButtonExcel.TabIndex = 2;
			this.radioButtonExcel.TabStop = true;
			this.radioButtonExcel.Text = "Excel文件(.xls)";
			this.radioButtonExcel.UseVisualStyleBackColor = true;
            this.radioButtonExcel.Visible = false;
            this.radioButtonExcel.CheckedChanged += new System.EventHandler(this.radioButtonTxt_CheckedChanged);
			// 
			// labelFile
			// 
			this.labelFile.AutoSize = true;
			this.labelFile.Location = new System.Drawing.Point (12, 53);
			this.labelFile.Name = "labelFile";
			this.labelFile.Size = new System.Drawing.Size (101, 12);
			this.labelFile.TabIndex = 3;
			this.labelFile.Text = "文件名称及路径：";
			// 
			// textBoxPath
			// 
			this.textBoxPath.Location = new System.Drawing.Point (119, 50);
			this.textBoxPath.Name = "textBoxPath";
			this.textBoxPath.Size = new System.Drawing.Size (220, 21);
			this.textBoxPath.TabIndex = 4;
			// 
			// buttonPath
			// 
			this.buttonPath.Location = new System.Drawing.Point (345, 48);
			this.buttonPath.Name = "buttonPath";
			this.buttonPath.Size = new System.Drawing.Size (31, 23);
			this.buttonPath.TabIndex = 5;
			this.buttonPath.Text = "...";
			this.buttonPath.UseVisualStyleBackColor = true;
			this.buttonPath.Click += new System.EventHandler (this.buttonPath_Click);
			// 
			// buttonOK
			// 
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.Location = new System.Drawing.Point (93, 86);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size (75, 23);
			this.buttonOK.TabIndex = 8;
			this.buttonOK.Text = "确定";
			this.buttonOK.UseVisualStyleBackColor = true;
			this.buttonOK.Click += new System.EventHandler (this.buttonOK_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point (221, 86);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size (75, 23);
			this.buttonCancel.TabIndex = 9;
			this.buttonCancel.Text = "取消";
			this.buttonCancel.UseVisualStyleBackColor = true;
			// 
			// radioBtnCorporation
			// 
			this.radioBtnCorporation.AutoCheck = false;
			this.radioBtnCorporation.AutoSize = true;
			this.radioBtnCorporation.Enabled = false;
			this.radioBtnCorporation.Location = new System.Drawing.Point(119, 20);
			this.radioBtnCorporation.Name = "radioBtnCorporation";
			this.radioBtnCorporation.Size = new System.Drawing.Size(59, 16);
			this.radioBtnCorporation.TabIndex = 10;
			this.radioBtnCorporation.TabStop = true;
			this.radioBtnCorporation.Text = "企业版";
			this.radioBtnCorporation.UseVisualStyleBackColor = true;
			this.radioBtnCorporation.Click += new System.EventHandler(this.radioBtnCorporation_Click);
			this.radioBtnCorporation.CheckedChanged += new System.EventHandler(this.radioBtnCorporation_CheckedChanged);
			// 
			// radioBtnPersonal
			// 
			this.radioBtnPersonal.AutoCheck = false;
			this.radioBtnPersonal.AutoSize = true;
			this.radioBtnPersonal.Checked = true;
            this.radioBtnPersonal.Location = new System.Drawing.Point(232, 20);
			this.radioBtnPersonal.Name = "radioBtnPersonal";
			this.radioBtnPersonal.Size = new System.Drawing.Size(89, 16);
			this.radioBtnPersonal.TabIndex = 10;
			this.radioBtnPersonal.TabStop = true;
			this.radioBtnPersonal.Text = "个人/小微版";
			this.radioBtnPersonal.UseVisualStyleBackColor = true;
			this.radioBtnPersonal.Click += new System.EventHandler(this.radioBtnPersonal_Click);
			this.radioBtnPersonal.CheckedChanged += new System.EventHandler(this.radioBtnCorporation_CheckedChanged);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(48, 21);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(65, 12);
			this.label2.TabIndex = 11;
			this.label2.Text = "版本类型：";
			// 
			// OldVersionImportForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF (6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
			this.ClientSize = new System.Drawing.Size (388, 121);
			this.Controls.Add (this.label2);
			this.Controls.Add (this.radioBtnPersonal);
			this.Controls.Add (this.radioBtnCorporation);
			this.Controls.Add (this.buttonCancel);
			this.Controls.Add (this.buttonOK);
			this.Controls.Add (this.buttonPath);
			this.Controls.Add (this.textBoxPath);
			this.Controls.Add (this.labelFile);
			this.Controls.Add (this.radioButtonExcel);
			this.Controls.Add (this.radioButtonTxt);
			this.Controls.Add (this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon) (resources.GetObject ("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "OldVersionImportForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "旧版本客户端收款方信息";
			this.Load += new System.EventHandler (this.OldVersionImportForm_Load);
			this.ResumeLayout (false);
			this.PerformLayout ();

        }

        #endregion
    }
}
