using System;
using System.Collections;
using System.Windows.Forms;
using Global;

namespace BatchFileGenerationTools
{
    /// <summary>
    /// 逐笔制单生成文件：把各类逐笔转账列表（行内/跨行转账、总公司主动收款、总公司拨款、以授权公司名义付款、
    /// 单笔费用报销）合成一个批量文件，并存入历史数据（xbft_hdata 类型 pPublicOneByOne 及
    /// xbft_hd_TransRecord_OneByOne 明细），供历史数据维护重新打开。
    /// 文件内容由 CorporationFileForm.GetDataList_Corporation_Batch 生成，每行再填入本类的交易类型。
    /// </summary>
    public class FileForm_OneByOne : Form
    {
        public GlobalInfo.UseType useType;

        private ArrayList m_lists;
        private decimal amount;
        private int ntype;
        private int m_nBatch;
        private GlobalInfo.FileType fileType = GlobalInfo.FileType.txt;

        private System.ComponentModel.IContainer components = null;
        private Label label1;
        private TextBox textBoxNote;
        private Label label2;
        private RadioButton radioButtonTxt;
        private RadioButton radioButtonExcel;
        private Label label3;
        private TextBox textBoxFileName;
        private Label label4;
        private TextBox textBoxPath;
        private Button buttonPath;
        private Label label5;
        private Button buttonOK;
        private Button buttonCancel;

        public FileForm_OneByOne(ArrayList lists, decimal a, int t, int nBatch)
        {
            InitializeComponent();

            m_lists = lists;
            amount = a;
            ntype = t;
            m_nBatch = nBatch;
        }

        private void FileForm_OneByOne_Load(object sender, EventArgs e)
        {
            textBoxNote.Text = "对公逐笔转账";
            textBoxFileName.Text = textBoxNote.Text + "制单文件";
            textBoxPath.Text = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory) + "\\";
        }

        private void radioButtonTxt_CheckedChanged(object sender, EventArgs e)
        {
            fileType = radioButtonTxt.Checked ? GlobalInfo.FileType.txt : GlobalInfo.FileType.excel;
        }

        private void buttonPath_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dlg = new FolderBrowserDialog();
            dlg.Description = "请选择文件路径";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                textBoxPath.Text = dlg.SelectedPath.EndsWith("\\") ? dlg.SelectedPath : dlg.SelectedPath + "\\";
            }
        }

        /// <summary>
        /// 生成文件并保存历史数据。出错时 DialogResult.None 使对话框保持打开。
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            try
            {
                if (textBoxPath.Text.Trim() == "")
                {
                    GlobalInfo.ShowToolTip("错误", "请正确输入文件路径！", textBoxPath, 2000);
                    DialogResult = DialogResult.None;
                    return;
                }
                string strFileName = textBoxFileName.Text.Trim();
                if (strFileName.EndsWith(".txt") || strFileName.EndsWith(".xls"))
                {
                    strFileName = strFileName.Substring(0, strFileName.Length - 4);
                }
                if (strFileName == "" || strFileName.Length > 12)
                {
                    GlobalInfo.ShowToolTip("错误", "文件名称不能为空，且不能大于12个字符或汉字！", textBoxFileName, 3000);
                    DialogResult = DialogResult.None;
                    return;
                }
                string strPath = textBoxPath.Text.Trim();
                if (!strPath.EndsWith("\\")) strPath += "\\";
                if (!System.IO.Directory.Exists(strPath))
                {
                    MessageBox.Show("路径不存在！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    DialogResult = DialogResult.None;
                    return;
                }
                string strFileFormat = fileType == GlobalInfo.FileType.txt ? ".txt" : ".xls";

                //各列表的行按行内/跨行转账列表的列序合成一个列表，交易类型及中间账户另记
                CustomListView.ListViewEx listAll = new CustomListView.ListViewEx();
                ArrayList rows = new ArrayList();
                foreach (ListView listView in m_lists)
                {
                    foreach (ListViewItem item in listView.Items)
                    {
                        string[] row = GetRecord(listView.Name, item);
                        rows.Add(row);
                        ListViewItem itemAll = new ListViewItem((listAll.Items.Count + 1).ToString());
                        itemAll.SubItems.AddRange(new string[] {
                            row[1], row[4], row[5], "", row[16] == "行内" ? "本行" : "他行", row[7], row[8],
                            row[16] == "行内" ? "welvinix" : row[9], row[6], row[16], row[10], row[11], row[12], row[13], row[14], row[15]});
                        listAll.Items.Add(itemAll);
                    }
                }

                CorporationFileForm corporationFileForm = new CorporationFileForm(listAll, amount, ntype, m_nBatch);
                ArrayList list = corporationFileForm.GetDataList_Corporation_Batch(strFileFormat);
                if (list == null)
                {
                    MessageBox.Show("生成文件失败！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    DialogResult = DialogResult.None;
                    return;
                }
                //文件头之后每行一笔：填入交易类型(ordertype)及中间账户(midcustid, midacct, midname)
                int nFirst = list.Count - rows.Count;
                for (int i = 0; i < rows.Count; i++)
                {
                    string[] row = (string[])rows[i];
                    string[] fields = strFileFormat == ".xls" ? (string[])list[nFirst + i] : ((string)list[nFirst + i]).Split('|');
                    if (row[0] != "1&2")
                    {
                        fields[0] = row[0];
                    }
                    if (row[0] == "5")
                    {
                        string[] mid = row[3].Split('/');
                        fields[28] = row[2];
                        fields[29] = mid[0];
                        fields[30] = mid.Length > 1 ? mid[1] : "";
                    }
                    list[nFirst + i] = strFileFormat == ".xls" ? (object)fields : string.Join("|", fields);
                }

                string strBatchNum = GlobalInfo.GetIDMaxNum(GlobalInfo.HDATA_IMAGE);
                string strTime = DateTime.Now.ToString("yyyyMMdd-HHmmss");
                string strFiles = strFileName + "_" + strBatchNum + strFileFormat;
                if (!GlobalInfo.GenFile(list, strPath + strFiles, fileType, GlobalInfo.PAYMENT_CORPORATION))
                {
                    MessageBox.Show("生成文件失败！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    DialogResult = DialogResult.None;
                    return;
                }

                //保存历史数据
                if (GlobalInfo.dbOper.ExecuteNonQuery("INSERT INTO xbft_hdata (batch_num, hdata_time, hdata_type, hdata_count, hdata_amount, hdata_note, hdata_files) VALUES(@0, @1, 'pPublicOneByOne', @2, @3, @4, @5)",
                    strBatchNum, strTime, rows.Count, amount.ToString(), textBoxNote.Text, strFiles) == -1)
                {
                    MessageBox.Show("数据库错误！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                int iNumber = Convert.ToInt32(GlobalInfo.dbOper.ExecuteScalar("SELECT count(*) FROM xbft_hd_TransRecord_OneByOne"));
                foreach (string[] row in rows)
                {
                    iNumber++;
                    if (GlobalInfo.dbOper.ExecuteNonQuery("INSERT INTO xbft_hd_TransRecord_OneByOne (Record_id, ordertype, PaymentAC, midcustid, midacct, PayeeName, PayeeAC, PayeeType, Amount, use, BankName, WhetherReserve, ClientNO, Evouchno, Whetherinfoinputacctflag, Phone, Email, TransWay, filetime_batchnum) VALUES(@0, @1, @2, @3, @4, @5, @6, @7, @8, @9, @10, @11, @12, @13, @14, @15, @16, @17, @18)",
                        iNumber, row[0], row[1], row[2], row[3], row[4], row[5], row[6], row[7], row[8], row[9], row[10], row[11], row[12], row[13], row[14], row[15], row[16], strTime + "_" + strBatchNum) == -1)
                    {
                        MessageBox.Show("数据库错误！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    }
                }

                StructFileInfo info = corporationFileForm.m_FileInfo;
                MessageBox.Show(string.Format("您的“{0}”批量文件生成成功!\n总笔数：{1}笔\n总金额：{2}\n金额大写：{3}\n文件格式：{4}",
                    strFileName, info.m_strTotalCount, info.m_strAmount, info.m_strCapitalAmount, strFileFormat));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                DialogResult = DialogResult.None;
            }
        }

        /// <summary>
        /// 一行的历史数据，按列表取值：交易类型, 付款账户, 中间账户客户号, 中间账户, 收款户名, 收款账号,
        /// 账户类型, 金额, 用途, 开户行, 是否加急, 客户号, 凭证号, 是否通知收款人, 手机号, E-Mail, 汇路。
        /// 交易类型与 initListView 读回时相同：1&amp;2 行内/跨行转账, 3 总公司主动收款, 4 总公司拨款,
        /// 5 以授权公司名义付款, 6 单笔费用报销。
        /// </summary>
        private static string[] GetRecord(string strListName, ListViewItem item)
        {
            string[] s = new string[item.SubItems.Count];
            for (int i = 0; i < s.Length; i++)
            {
                s[i] = item.SubItems[i].Text;
            }
            switch (strListName)
            {
                case "listViewExDev_PanelAuthrize_ShouKuan":
                case "listViewExDev_PanelAuthrize_BoKuan":
                    return new string[] { strListName.EndsWith("ShouKuan") ? "3" : "4", s[1], "", "", s[2], s[3], s[9], s[6], s[7], s[8], s[11], s[16], s[13], s[12], s[14], s[15], s[10] };
                case "listViewExDev_panelTransbySubCor":
                    return new string[] { "5", s[1], s[2], s[3], s[4], s[5], s[11], s[8], s[9], s[10], s[13], s[14], s[15], s[16], s[17], s[18], s[12] };
                case "listViewExDev_FeiYongBaoXiao":
                    return new string[] { "6", s[1] + "/" + s[2], "", "", s[4], s[3], s[5], s[6], s[7], "", "否", s[12], s[9], s[8], s[10], s[11], "行内" };
                default:
                    return new string[] { "1&2", s[1], "", "", s[2], s[3], s[9], s[6], s[7], s[8], s[11], s[12], s[13], s[14], s[15], s[16], s[10] };
            }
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
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxNote = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.radioButtonTxt = new System.Windows.Forms.RadioButton();
            this.radioButtonExcel = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxFileName = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxPath = new System.Windows.Forms.TextBox();
            this.buttonPath = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(20, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 12);
            this.label1.Text = "添加备注：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBoxNote
            // 
            this.textBoxNote.Location = new System.Drawing.Point(100, 14);
            this.textBoxNote.MaxLength = 100;
            this.textBoxNote.Multiline = true;
            this.textBoxNote.Name = "textBoxNote";
            this.textBoxNote.Size = new System.Drawing.Size(315, 42);
            this.textBoxNote.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(20, 68);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 12);
            this.label2.Text = "文件类型：";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // radioButtonTxt
            // 
            this.radioButtonTxt.AutoSize = true;
            this.radioButtonTxt.Checked = true;
            this.radioButtonTxt.Location = new System.Drawing.Point(100, 66);
            this.radioButtonTxt.Name = "radioButtonTxt";
            this.radioButtonTxt.Size = new System.Drawing.Size(107, 16);
            this.radioButtonTxt.TabIndex = 1;
            this.radioButtonTxt.TabStop = true;
            this.radioButtonTxt.Text = "文本文件(.txt)";
            this.radioButtonTxt.UseVisualStyleBackColor = true;
            this.radioButtonTxt.CheckedChanged += new System.EventHandler(this.radioButtonTxt_CheckedChanged);
            // 
            // radioButtonExcel
            // 
            this.radioButtonExcel.AutoSize = true;
            this.radioButtonExcel.Location = new System.Drawing.Point(250, 66);
            this.radioButtonExcel.Name = "radioButtonExcel";
            this.radioButtonExcel.Size = new System.Drawing.Size(113, 16);
            this.radioButtonExcel.TabIndex = 2;
            this.radioButtonExcel.Text = "Excel文件(.xls)";
            this.radioButtonExcel.UseVisualStyleBackColor = true;
            this.radioButtonExcel.CheckedChanged += new System.EventHandler(this.radioButtonTxt_CheckedChanged);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(20, 97);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(75, 12);
            this.label3.Text = "文件名称：";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBoxFileName
            // 
            this.textBoxFileName.Location = new System.Drawing.Point(100, 93);
            this.textBoxFileName.MaxLength = 30;
            this.textBoxFileName.Name = "textBoxFileName";
            this.textBoxFileName.Size = new System.Drawing.Size(315, 21);
            this.textBoxFileName.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(20, 126);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(75, 12);
            this.label4.Text = "文件路径：";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBoxPath
            // 
            this.textBoxPath.Location = new System.Drawing.Point(100, 122);
            this.textBoxPath.Name = "textBoxPath";
            this.textBoxPath.Size = new System.Drawing.Size(280, 21);
            this.textBoxPath.TabIndex = 4;
            // 
            // buttonPath
            // 
            this.buttonPath.Location = new System.Drawing.Point(385, 121);
            this.buttonPath.Name = "buttonPath";
            this.buttonPath.Size = new System.Drawing.Size(30, 23);
            this.buttonPath.TabIndex = 5;
            this.buttonPath.Text = "...";
            this.buttonPath.UseVisualStyleBackColor = true;
            this.buttonPath.Click += new System.EventHandler(this.buttonPath_Click);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(20, 152);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(400, 12);
            this.label5.Text = "（最后生成文件名为：名称＋批号， 例如：批量文件_000180.txt）";
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(100, 176);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 6;
            this.buttonOK.Text = "确定";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(260, 176);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 7;
            this.buttonCancel.Text = "取消";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // FileForm_OneByOne
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(440, 215);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBoxNote);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.radioButtonTxt);
            this.Controls.Add(this.radioButtonExcel);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBoxFileName);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBoxPath);
            this.Controls.Add(this.buttonPath);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FileForm_OneByOne";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "生成文件";
            this.Load += new System.EventHandler(this.FileForm_OneByOne_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
