/*
 * Turns the rows of a caller-supplied list view into a batch payment file (text or Excel) and
 * records the batch in the database. The caller builds the form with the list view, an amount and
 * a pay type, optionally sets the public fields and properties, and shows it as a dialog. Load and
 * Shown set defaults and the compact personal layout, and the two account-type radio buttons swap
 * between the compact and corporate layouts. On OK the form checks its inputs, picks one of
 * several list builders by pay type, use type, batch mode and format, and passes the list to
 * GlobalInfo.GenFile. It then copies the file into a data folder and inserts one master row and
 * one detail row per item. The builders read fixed sub-item positions of the list view, and the
 * payer text has the form "account/name" built by the payer combo box.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Crownwood.DotNetMagic.Forms;
using Global;

namespace BatchFileGenerationTools
{
    public partial class CorporationFileForm : DotNetMagicForm
    {
        /// <summary>
        /// Source rows for every builder and for SaveFileContent; each method reads its cells by
        /// fixed sub-item or column positions, so the caller's column layout must match those
        /// positions.
        /// </summary>
        private CustomListView.ListViewEx listViewExDev;
        /// <summary>
        /// Pay type as an int, compared with converted GlobalInfo.PayType values; buttonOK_Click
        /// rewrites it for expense claims, so after that it no longer holds the constructor value.
        /// </summary>
        private int ntype;
        /// <summary>
        /// Stored unchanged as hdata_amount in the master row; the totals shown to the user are
        /// recomputed from the list view by the builders instead.
        /// </summary>
        private decimal amount;
        /// <summary>
        /// Set only by radioButtonTxt_CheckedChanged; it decides the file extension and is passed
        /// to GlobalInfo.GenFile.
        /// </summary>
        private GlobalInfo.FileType fileType;
        /// <summary>
        /// Public so the caller can set it before the dialog loads; Load picks the note text from
        /// it, and buttonOK_Click uses it for the kind code and the hdata_type value.
        /// </summary>
        public GlobalInfo.UseType useType;
        /// <summary>
        /// Batch-mode switch read only for 转账: 0 and most other values use GetDataList(null), 1
        /// uses the corporate batch layout. The first constructor leaves it at 0.
        /// </summary>
        private int m_nBatch;
        /// <summary>
        /// Filled piece by piece: buttonOK_Click sets the file name and format, and the
        /// one-argument builders set amount, capital amount and count, which the success message
        /// reads back.
        /// </summary>
        public StructFileInfo m_FileInfo;

        /// <summary>
        /// Payer text in the form "account/name"; empty means no payer, and the builders then write
        /// empty MIAC and CUNM entries.
        /// </summary>
        private string m_strPaymentCount = "";
        /// <summary>
        /// Chooses which payer records are loaded and which payment type the inquiry form is opened
        /// with.
        /// </summary>
        private bool m_IsCorporation = true;

        /// <summary>
        /// Set by buttonOK_Click from the combo box, or to "" for the personal version, before any
        /// builder runs, since every builder reads the backing field.
        /// </summary>
        public string PAYMENTCOUNT
        {
            get
            {
                return m_strPaymentCount;
            }
            set
            {
                m_strPaymentCount = value;
            }
        }

        /**
         * 增加是企业版还是小微个人版
         */
        public Boolean ISCORPORATION
        {
            // Read by buttonQuery_Click and initcomboBoxPaymentAcName_Corparation to choose
            // between corporate and proxy payer records.
            get
            {
                return m_IsCorporation;
            }
            set
            {
                m_IsCorporation = value;
            }
        }

        /// <summary>
        /// Becomes hdata_type for finance-office batches; SaveFileContent only writes detail rows
        /// for the value "q" among its handled kinds, so a caller that sets another value gets a
        /// master row with no detail rows.
        /// </summary>
        private String m_strQYCWSTYPE = "q";

        /**
         * 企业财务室类型暂存入库
         */

        public String QYCWSTYPE
        {

            get {
                return m_strQYCWSTYPE;
            }
            set {
                m_strQYCWSTYPE = value;
            }
        }

        /// <summary>
        /// Leaves m_nBatch at 0, so 转账 batches in single-file mode use GetDataList(null).
        /// </summary>
        public CorporationFileForm(CustomListView.ListViewEx listView, decimal a, int t)
        {
            InitializeComponent();

            listViewExDev = listView;
            ntype = t;
            amount = a;
        }

        /// <summary>
        /// Same as the three-argument constructor but also fixes m_nBatch, which chooses the 转账
        /// layout in buttonOK_Click.
        /// </summary>
        public CorporationFileForm(CustomListView.ListViewEx listView, decimal a, int t,int nBatch)
        {
            InitializeComponent();

            listViewExDev = listView;
            ntype = t;
            amount = a;
            m_nBatch = nBatch;
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, for example
        /// a'b becomes a''b; null becomes an empty string. Every text value put into the INSERT and
        /// SELECT statements in this class passes through it.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Runs before Shown, so the defaults set here (text format, one-file mode, note, path and
        /// file name) are in place when Shown switches to the personal layout.
        /// </summary>
        private void CorporationFileForm_Load(object sender, EventArgs e)
        {
            // Setting the text radio raises radioButtonTxt_CheckedChanged, which sets fileType to
            // txt; without it fileType would keep its default until the user touches a format
            // button.
            radioButtonTxt.Checked = true;
            radioButtonAll.Checked = true;

            // Payroll, expense claims and finance-office batches (below) disable the one-file/split
            // choice, so radioButtonAll stays checked and a single file is produced.
            if (ntype == Convert.ToInt32(GlobalInfo.PayType.代发工资))
            {
                groupBox1.Enabled = false;
                richTextBoxNote.Text = "代发工资";
            }
            else if (ntype == Convert.ToInt32(GlobalInfo.PayType.转账))
            {
                // useType must already be set by the caller; if it matches none of the three
                // values the note stays empty and the default file name is just "制单文件".
                if (useType == GlobalInfo.UseType.对公)
                {
                    richTextBoxNote.Text = "对公批量转账";
                }
                else if (useType == GlobalInfo.UseType.对私)
                {
                    richTextBoxNote.Text = "个人批量转账";
                }
                else if (useType == GlobalInfo.UseType.费用报销)
                {
                    groupBox1.Enabled = false;
                    richTextBoxNote.Text = "企业财务室";
                }
            }
            else if (ntype == Convert.ToInt32(GlobalInfo.PayType.企业财务室))
            {
                richTextBoxNote.Text = "企业财务室";
            }

            // The desktop path ends with a backslash so buttonOK_Click can append the file name
            // directly.
            textBoxPath.Text = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory) + "\\";          

            // The default name is the note plus four characters, for example "对公批量转账" gives
            // "对公批量转账制单文件" of 10 characters, which passes the 12-character check in
            // buttonOK_Click.
            textBoxFileName.Text = richTextBoxNote.Text + "制单文件";

            // The finance-office case is handled again here so the one-file choice is forced and
            // the split button cleared after the note and name are set.
            if (ntype == Convert.ToInt32(GlobalInfo.PayType.企业财务室))
            {
                groupBox1.Enabled = false;
                radioButtonSplit.Checked = false;
            }
        }

        /// <summary>
        /// Validates the inputs, builds the file list, writes and copies the file, then records the
        /// master row and detail rows. Each failure before the file is written sets DialogResult to
        /// None, which stops the OK button's designer-assigned DialogResult.OK from closing the
        /// dialog, so the user can correct the input and press OK again.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            try
            {
                // The corporate version needs a chosen payer because its text ("account/name")
                // feeds the MIAC and CUNM entries of the file; the personal version clears the
                // payer so the builders write empty entries.
                if (radioButtonCorVersion.Checked)
                {
                    if (comboBoxPaymentAcName.SelectedIndex == -1)
                    {
                        MessageBox.Show("请选择付款方信息");
                        DialogResult = DialogResult.None;
                        return;
                    }
                    // Stored before any builder runs, because the builders read m_strPaymentCount
                    // and not the combo box.
                    PAYMENTCOUNT = comboBoxPaymentAcName.Text;
                }
                else
                {
                    PAYMENTCOUNT = "";
                }

                if (textBoxPath.Text.Trim() == "")
                {
                    Global.GlobalInfo.ShowToolTip("错误", "请正确输入文件路径！", textBoxPath, 2000);
                    DialogResult = DialogResult.None;
                    textBoxPath.Focus();
                    return;
                }

                if (textBoxFileName.Text.Trim() == "")
                {
                    Global.GlobalInfo.ShowToolTip("错误", "请正确输入文件名称！", textBoxFileName, 2000);
                    DialogResult = DialogResult.None;
                    textBoxFileName.Focus();
                    return;
                }
                string strFileName = textBoxFileName.Text.Trim();
                string strPath = textBoxPath.Text.Trim();
                // Strips a typed extension so it is not doubled later, for example "批量.txt"
                // becomes "批量"; the test is case-sensitive, so ".TXT" stays part of the name.
                if (strFileName.EndsWith(".txt") || strFileName.EndsWith(".xls"))
                {
                    strFileName = strFileName.Substring(0, strFileName.Length - 4);
                }
                // Guarantees the separator so the later concatenation yields a full path, for
                // example "D:\out" becomes "D:\out\".
                if (!strPath.EndsWith("\\")) strPath += "\\";
                // The check counts characters after the extension is stripped, so "批量文件.txt"
                // counts 4 and passes while a 13-character name is rejected.
                if (strFileName.Length > 12)
                {
                    Global.GlobalInfo.ShowToolTip("错误", "文件名称不能大于12个字符或汉字！", textBoxPath, 3000);
                    DialogResult = DialogResult.None;
                    textBoxPath.Focus();
                    return;
                }

                // Every fileType other than txt yields ".xls"; the same string also chooses
                // between the Excel and text builders further down.
                string strFileFormat = ".xls";
                if (fileType == GlobalInfo.FileType.txt)
                {
                    strFileFormat = ".txt";
                }

                //保存批量文件内容
                m_FileInfo.m_strFileFormat = strFileFormat;

                // Copies of each generated file go into a data folder under the program's start
                // folder, created on first use.
                string appPath = Application.StartupPath + "\\data\\";
                if (!System.IO.Directory.Exists(appPath))
                {
                    System.IO.Directory.CreateDirectory(appPath);
                }

                // One batch number serves the file names, the copies, the master row's batch_num
                // and the link value written into each detail row.
                string strBatchNum = GlobalInfo.GetIDMaxNum(GlobalInfo.HDATA_IMAGE);
                // Path plus bare name, without batch number or extension; those are appended per
                // mode below.
                string strFullFileName = strPath + strFileName;
                //批量文件内容
                m_FileInfo.m_strFilename = strFileName;

                string strFileAllName = strFileName;

                //主记录信息
                string strTime = "";
                string strType = "";
                string strCount = "";
                string strFiles = "";
                // Timestamp of the form year-month-day, a dash, then hours-minutes-seconds; joined
                // with the batch number it becomes the filetime_batchnum link stored in every
                // detail row.
                strTime = DateTime.Now.ToString("yyyyMMdd-HHmmss");
                strType = "";
                strCount = "";
                strFiles = "";

                strCount = listViewExDev.Items.Count.ToString();

                //判断文件路径是否存在，不存在则提示
                string strPathExist = strFullFileName.Substring(0, (strFullFileName.Length - strFileName.Length));
                if (!System.IO.Directory.Exists(strPathExist))
                {
                    MessageBox.Show("路径不存在！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    DialogResult = DialogResult.None;
                    textBoxPath.Focus();
                    return;
                }
                
                // strFiles first holds a one-character kind code: 0 for 对公, 1 for 对私, 2 for
                // expense claims, 3 for any pay type other than 转账; it is later replaced by the
                // recorded file names.
                if (ntype == Convert.ToInt32(GlobalInfo.PayType.转账))
                {
                    if (useType == GlobalInfo.UseType.对公) strFiles = "0";
                    else if (useType == GlobalInfo.UseType.对私) strFiles = "1";
                    else if (useType == GlobalInfo.UseType.费用报销)
                    {
                        strFiles = "2";
                        // Expense claims are turned into a finance-office batch here, so the
                        // builder choice and the hdata_type below both take the finance-office
                        // branch.
                        ntype = Convert.ToInt32(GlobalInfo.PayType.企业财务室);
                    } 

                }
                else
                {
                    strFiles = "3";
                }

                ArrayList list;
                // Single-file mode; the builder is chosen by pay type, then by m_nBatch or format,
                // and any builder may return null when a payer or bank text lacks a '/'.
                if (radioButtonAll.Checked)//生成一个文件
                {
                    list = new ArrayList();
                    if (Convert.ToInt32(GlobalInfo.PayType.转账) == ntype)
                    {
                        // m_nBatch 0 gives all rows in the GetDataList layout, 1 gives the
                        // corporate batch layout in the chosen format, 2 leaves the empty list,
                        // and any other value falls back to GetDataList(null).
                        if (m_nBatch == 0)
                        {
                            list = GetDataList(null);
                        }
                        else if (m_nBatch == 1)
                        {
                            list = GetDataList_Corporation_Batch(strFileFormat);
                        }
                        else if (m_nBatch != 2)
                        {
                            list = GetDataList(null);
                        }
                    }
                    else if (Convert.ToInt32(GlobalInfo.PayType.企业财务室) == ntype)
                    {
                        // Finance-office batches, including expense claims redirected above, use
                        // their own header and read amounts from a different column than the other
                        // builders.
                        if (strFileFormat == ".xls")
                        {
                            list = GetDataListCorfinancial_Excel();
                        }
                        else
                        {
                            list = GetDataListCorfinancial_Txt();
                        }
                    }
                    else
                    {
                        // Remaining pay types, such as payroll, use the plain payroll layout.
                        if (strFileFormat == ".xls")
                        {
                            list = GetDataList_Excel();
                        }
                        else
                        {
                            list = GetDataList();
                        }
                    }

                    // The folder file gets only batch number and extension, for example
                    // "D:\out\批量_000180.txt".
                    strFullFileName += "_" + strBatchNum + strFileFormat;

                    // When generation fails, the message is shown and DialogResult.None keeps the
                    // dialog open; nothing is recorded.
                    if (!GlobalInfo.GenFile(list, strFullFileName, fileType, GlobalInfo.PAYMENT_CORPORATION))//生成文件函数
                    {
                        MessageBox.Show("生成文件失败！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        DialogResult = DialogResult.None;
                        return;
                    }

                    // The recorded name carries the kind code after the batch number, for example
                    // "工资_B3.txt", while the file in the chosen folder has no code; the copy in the
                    // data folder has the recorded name, as in split mode.
                    strFiles = strFileAllName + "_" + strBatchNum + strFiles + strFileFormat;
                    System.IO.File.Copy(strFullFileName, appPath + strFiles, true);
                }
                else
                {
                    // Split mode writes up to two files, each named with "_本行" or "_他行", the batch
                    // number and the kind code, for example "D:\out\批量_本行0001800.txt" for 对公.
                    string strBankTypeBenHangFileName = strFullFileName + "_本行" + strBatchNum + strFiles + strFileFormat;
                    string strBankTypeBenHangFullFileName = "";
                    // GetTypeCount counts rows whose bank-type cell is exactly "本行"; with zero
                    // such rows no file is written and nothing is copied.
                    int nBankTypeBenHangCount = GetTypeCount("本行");
                    if (nBankTypeBenHangCount > 0)
                    {
                        // The two-argument builder keeps only matching rows, so each file's TOAM
                        // and COUT cover just its own rows.
                        if (!GlobalInfo.GenFile(GetDataList_Corporation_Batch(strFileFormat, "本行"), strBankTypeBenHangFileName,fileType, GlobalInfo.PAYMENT_CORPORATION))
                        {
                            MessageBox.Show("生成文件失败！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            DialogResult = DialogResult.None;
                            return;
                        }
                        strBankTypeBenHangFullFileName = appPath + strFileAllName + "_本行" + strBatchNum + strFiles + strFileFormat;
                        System.IO.File.Copy(strBankTypeBenHangFileName, strBankTypeBenHangFullFileName, true);
                    }

                    // The other-bank file follows the same rule: it is written and copied only
                    // when at least one row has "他行".
                    int nBankTypeTaHangCount = GetTypeCount("他行");
                    if (nBankTypeTaHangCount > 0)
                    {
                        string strBankTypeTaHangFileName = strFullFileName + "_他行" + strBatchNum + strFiles + strFileFormat;
                        if (!GlobalInfo.GenFile(GetDataList_Corporation_Batch(strFileFormat, "他行"), strBankTypeTaHangFileName,fileType, GlobalInfo.PAYMENT_CORPORATION))
                        {
                            MessageBox.Show("生成文件失败！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            DialogResult = DialogResult.None;
                            return;
                        }
                        strBankTypeBenHangFullFileName = appPath + strFileAllName + "_他行" + strBatchNum + strFiles + strFileFormat;
                        System.IO.File.Copy(strBankTypeTaHangFileName, strBankTypeBenHangFullFileName, true);
                    }
                    // Both names are recorded joined by '|', even when one of the files was not
                    // written, for example "批量_本行0001800.txt|批量_他行0001800.txt".
                    strFiles = strFileAllName + "_本行" + strBatchNum + strFiles + strFileFormat + '|'
                        + strFileAllName + "_他行" + strBatchNum + strFiles + strFileFormat;
                }

                // hdata_type: "s" for payroll, m_strQYCWSTYPE for finance-office (and redirected
                // expense) batches, "pPublic" or "pPrivate" by use type, otherwise "p".
                // SaveFileContent chooses its detail table from this value.
                strType = "p";
                if (ntype == Convert.ToInt32(GlobalInfo.PayType.代发工资))
                {
                    strType = "s";
                }
                else if (ntype == Convert.ToInt32(GlobalInfo.PayType.企业财务室))
                {
                    strType = m_strQYCWSTYPE;
                }
                else if (useType == GlobalInfo.UseType.对公)
                {
                    strType = "pPublic";
                }
                else if (useType == GlobalInfo.UseType.对私)
                {
                    strType = "pPrivate";
                }

                // The note is hidden but still filled by Load, so it carries the batch description
                // into hdata_note.
                string strNote = richTextBoxNote.Text;

                string strMainInfo = "INSERT INTO xbft_hdata (batch_num, hdata_time, hdata_type, hdata_count, hdata_amount, hdata_note, hdata_files)";
                strMainInfo += "VALUES('{0}', '{1}', '{2}', {3}, {4}, '{5}', '{6}')";
                // Count and amount go in unquoted as numbers; type, note and file names are
                // escaped text inside quotes.
                string strExecMainInfo = string.Format(strMainInfo, strBatchNum, strTime, EscapeSql(strType), strCount, amount, EscapeSql(strNote), EscapeSql(strFiles));

                // A -1 result only shows an error; the method still goes on to save the detail
                // rows and show the success message.
                if (GlobalInfo.dbOper.ExecuteNonQuery(strExecMainInfo) == -1)
                {
                    MessageBox.Show("数据库错误！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                // Detail rows are linked to the master row by the timestamp and batch number; a
                // failure shows an error but the success message still follows.
                if (!SaveFileContent(strType,strTime,strBatchNum))//保存批量文件明细内容
                {
                    MessageBox.Show("数据库错误！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                // The totals come from m_FileInfo, which only the one-argument builders fill, so
                // in split mode the amount, capital amount and count are whatever those fields
                // held before.
                string strShowMsg = "您的“{0}”批量文件生成成功!\n总笔数：{1}笔\n总金额：{2}\n金额大写：{3}\n文件格式：{4}";
                string strSuccessMsg = string.Format(strShowMsg, m_FileInfo.m_strFilename, m_FileInfo.m_strTotalCount, m_FileInfo.m_strAmount, m_FileInfo.m_strCapitalAmount, m_FileInfo.m_strFileFormat);
                MessageBox.Show(strSuccessMsg);

            }
            catch (Exception ex)
            {
                // Any exception, such as an amount cell that is not a number or a payer text
                // without '/', is shown and keeps the dialog open.
                MessageBox.Show(ex.Message);
                DialogResult = DialogResult.None;
            }
        }

        /// <summary>
        /// Counts rows whose sixth cell equals the given text exactly, for example 3 rows with "本行"
        /// and 2 with "他行" give 3 for "本行"; it drives both the split decision and the COUT value of
        /// split files.
        /// </summary>
        private int GetTypeCount(string strCount)
        {
            int nCount = 0;
            foreach (ListViewItem item in listViewExDev.Items)
            {
                if (item.SubItems[5].Text == strCount)
                {
                    nCount++;
                }
            }

            return nCount;
        }

        /// <summary>
        /// Writes one detail row per list-view item into the table matching strDatatype, with ids
        /// continuing from the table's current row count: with 5 rows present and 3 items the ids
        /// are 6, 7 and 8. Types other than "pPrivate", "pPublic", "s" and "q" write nothing and
        /// return true. An exception stops the loop and returns false with the earlier rows kept; a
        /// -1 result only shows a message and the loop continues.
        /// </summary>
        public bool SaveFileContent(string strDatatype,string strTime,string strBatchNum)
        {
            string strGetCount = "select count(*) from ";
            if (strDatatype == "pPrivate" || strDatatype == "pPublic")
            {
                strGetCount += " xbft_hd_TransRecord ";
                int iNumber = Convert.ToInt32(GlobalInfo.dbOper.ExecuteScalar(strGetCount));
                foreach (ListViewItem item in listViewExDev.Items)
                {
                    iNumber++;
                    string strInsert = " INSERT INTO  ";
                    ArrayList m_sparr = new ArrayList();
               
                    // The values start at column 1, so m_sparr[k] holds column k+1; the format
                    // below needs indexes up to 12, so the list view must have at least 14
                    // columns.
                    for (int i = 1; i < listViewExDev.Columns.Count; i++)
                    {
                        m_sparr.Add(EscapeSql(item.SubItems[listViewExDev.Columns[i].Index].Text));
                    }
                    // Thirteen values are written by position, in the order the table's columns
                    // expect, with the timestamp_batch link in the eleventh slot; the escaped
                    // values are taken out of their column order, for example m_sparr[8] before
                    // m_sparr[5].
                    strInsert += string.Format("xbft_hd_TransRecord Values({0},'{1}','{2}','{3}'," +
                        "'{4}','{5}','{6}','{7}','{8}','{9}','{10}','{11}','{12}')",
                        iNumber,
                        m_sparr[0],
                        m_sparr[1],
                        m_sparr[2],
                        m_sparr[8],
                        m_sparr[5],
                        m_sparr[6],
                        m_sparr[7],
                        m_sparr[9],
                        m_sparr[12],
                        strTime + '_' + strBatchNum,
                        m_sparr[10],
                        m_sparr[11]);

                    try
                    {
                        if (GlobalInfo.dbOper.ExecuteNonQuery(strInsert) == -1)
                        {
                            MessageBox.Show("数据库错误！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show(e.Message);
                        return false;
                    }
                }
            }
            else if (strDatatype == "s")
            {
                strGetCount += " xbft_hd_salaryrecord ";
                int iNumber = Convert.ToInt32(GlobalInfo.dbOper.ExecuteScalar(strGetCount));
                foreach (ListViewItem item in listViewExDev.Items)
                {
                    iNumber++;
                    string strInsert = " INSERT INTO  ";
                    ArrayList m_sparr = new ArrayList();
                    // Salary rows start at column 2, so m_sparr[0..3] are columns 2 to 5; the
                    // payer text comes first after the id and the link value last.
                    for (int i = 2; i < listViewExDev.Columns.Count; i++)
                    {
                        m_sparr.Add(EscapeSql(item.SubItems[listViewExDev.Columns[i].Index].Text));
                    }
                    strInsert += string.Format("xbft_hd_salaryrecord Values({0},'{1}','{2}','{3}'," +
                        "'{4}','{5}','{6}')", iNumber, EscapeSql(m_strPaymentCount.Trim()),
                        m_sparr[0], m_sparr[1], m_sparr[2], m_sparr[3], 
                        strTime + '_' + strBatchNum);
                    try
                    {
                        if (GlobalInfo.dbOper.ExecuteNonQuery(strInsert) == -1)
                        {
                            MessageBox.Show("数据库错误！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show(e.Message);
                        return false;
                    }
                }
            }
            else if (strDatatype == "q")//企业财务室使用员工记录表
            {
                strGetCount += " xbft_hd_CorporationFinancialaffairsrecord ";
                int iNumber = Convert.ToInt32(GlobalInfo.dbOper.ExecuteScalar(strGetCount));
                foreach (ListViewItem item in listViewExDev.Items)
                {
                    iNumber++;
                    string strInsert = " INSERT INTO  ";
                    ArrayList m_sparr = new ArrayList();
                    // Finance-office rows start at column 1: m_sparr[2] (column 3) goes to
                    // employee_name, m_sparr[1] (column 2) to employee_account and m_sparr[3]
                    // (column 4) to employee_salary; employee_UseType is a single space.
                    for (int i = 1; i < listViewExDev.Columns.Count; i++)
                    {
                        m_sparr.Add(EscapeSql(item.SubItems[listViewExDev.Columns[i].Index].Text));
                    }
                    strInsert += string.Format("xbft_hd_CorporationFinancialaffairsrecord (" +
                        "Record_id,PaymentAC,employee_name,employee_account,employee_salary,"
                        + "employee_UseType,filetime_batchnum)"
                        + " Values({0},'{1}','{2}','{3}','{4}','{5}',"
                        + "'{6}')", 
                        iNumber, EscapeSql(m_strPaymentCount),
                        m_sparr[2], m_sparr[1], m_sparr[3], " ",
                        strTime + '_' + strBatchNum);

                    try
                    {
                        if (GlobalInfo.dbOper.ExecuteNonQuery(strInsert) == -1)
                        {
                            MessageBox.Show("数据库错误！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show(e.Message);
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Builds the plain text layout: header lines, payer name and account, day, total, count, a
        /// dashed separator, then one "account|amount|name| |" line per item. It returns null when
        /// the payer text has no '/' and fills m_FileInfo's amount, capital amount and count as a
        /// side effect.
        /// </summary>
        public ArrayList GetDataList() //XBFT1.0 直接封存生成批量制单文件
        {
            ArrayList list = new ArrayList();
            list.Add("ATNU:0019999");
            list.Add("MICN:0");

            //付款方账户
            string strPaymentCount = m_strPaymentCount.Trim();
            string strpaymentaccount;
            string strpaymentACName;
            // With no payer the two header lines stay as bare "CUNM:" and "MIAC:"; the name line
            // always comes before the account line.
            if (strPaymentCount == "")
            {
                strpaymentaccount = string.Format("MIAC:");
                strpaymentACName = string.Format("CUNM:");
                list.Add(strpaymentACName);
                list.Add(strpaymentaccount);
            }
            else
            {
                // The payer text "account/name" is split so part 0 becomes MIAC and part 1 CUNM,
                // for example "123/甲公司" gives "MIAC:123" and "CUNM:甲公司".
                string[] strcountinfo1 = strPaymentCount.Split('/');//付款账户
                if (strcountinfo1.Length < 2)
                {
                    return null;
                }

                strpaymentaccount = string.Format("MIAC:" + "{0}", strcountinfo1[0]);
                strpaymentACName = string.Format("CUNM:" + "{0}", strcountinfo1[1]);
                list.Add(strpaymentACName);
                list.Add(strpaymentaccount);
            }
            //发薪日
            string strday = string.Format("EYMD:1");
            list.Add(strday);
            double dmoney = 0.00;
            foreach (ListViewItem item in listViewExDev.Items)
            {
                // The total sums the sixth cell of every item as double; an empty or non-numeric
                // cell throws and buttonOK_Click reports it.
                dmoney += Convert.ToDouble(item.SubItems[5].Text);
            }
            //发薪总金额
            string strmoney = string.Format("TOAM:{0:F}", dmoney);
            list.Add(strmoney);
            // The formatted total is parsed back so the capital amount is made from the same
            // rounded value the file shows.
            m_FileInfo.m_strAmount = string.Format("{0:F}", dmoney);
            //中文大写额
            Money m = new Money(decimal.Parse(m_FileInfo.m_strAmount));
            m_FileInfo.m_strCapitalAmount = m.ToString();

            //发薪人数
            string strpeople = string.Format("COUT:{0:D}", listViewExDev.Items.Count);
            m_FileInfo.m_strTotalCount = string.Format("{0:D}", listViewExDev.Items.Count);

            list.Add(strpeople);
            list.Add("----------");
          

            foreach (ListViewItem item in listViewExDev.Items)
            {
                // Row cells are read through the columns' Index values, while the total above
                // reads a fixed sub-item position; both must point at the same amount cell.
                string stracc = item.SubItems[this.listViewExDev.Columns[4].Index].Text;
                string strinfo = stracc + "|" + item.SubItems[this.listViewExDev.Columns[5].Index].Text + "|" + item.SubItems[this.listViewExDev.Columns[3].Index].Text +
                    "| |";

                list.Add(strinfo);
            }

            return list;
        }

        /// <summary>
        /// Finance-office Excel layout: two-cell header rows, a column-title row, then one account,
        /// amount, name row per item. The amount is read from the fifth cell (index 4), not the
        /// sixth as in the payroll builders, and m_FileInfo's totals are filled as a side effect.
        /// </summary>
        public ArrayList GetDataListCorfinancial_Excel()//企业财务室Excel
        {
            ArrayList list = new ArrayList();
            list.Add(new string[] { "ATNU", "0334503" });
            list.Add(new string[] { "MICN", "0" });

            //付款方账户
            string strPaymentCount = m_strPaymentCount.Trim();
            string strpaymentaccount = "";
            string strpaymentACName = "";
            if (strPaymentCount == "")
            {
                list.Add(new String[] { "CUNM", "" });
                list.Add(new String[] { "MIAC", "" });
            }
            else
            {
                // The trimmed payer text is tested for emptiness but the untrimmed text is split,
                // so spaces around the '/' stay in the account and name.
                string[] strcountinfo1 = m_strPaymentCount.Split('/');//付款账户
                if (strcountinfo1.Length < 2)
                {
                    return null;
                }

                strpaymentaccount = string.Format("" + "{0}", strcountinfo1[0]);
                strpaymentACName = string.Format("" + "{0}", strcountinfo1[1]);
                list.Add(new String[] { "CUNM", strpaymentACName });
                list.Add(new String[] { "MIAC", strpaymentaccount });
            }

            //发薪日
            list.Add(new String[] { "EYMD", "1" });
            double dmoney = 0.00;
            foreach (ListViewItem item in listViewExDev.Items)
            {
                dmoney += Convert.ToDouble(item.SubItems[4].Text);
            }
            //发薪总金额
            string strmoney = string.Format("{0:F}", dmoney);
            list.Add(new String[] { "TOAM", strmoney });
            m_FileInfo.m_strAmount = string.Format("{0:F}", dmoney);
            //中文大写额
            Money m = new Money(decimal.Parse(m_FileInfo.m_strAmount));
            m_FileInfo.m_strCapitalAmount = m.ToString();

            //发薪人数
            string strpeople = string.Format("{0:D}", listViewExDev.Items.Count);
            m_FileInfo.m_strTotalCount = string.Format("{0:D}", listViewExDev.Items.Count);
            list.Add(new String[] { "COUT", strpeople });

            list.Add(new String[] { "个人账号", "金额", "姓名" });

            foreach (ListViewItem item in listViewExDev.Items)
            {
                // Column 2 supplies the account and column 4 the amount, matching the cell summed
                // above.
                string stracc = item.SubItems[this.listViewExDev.Columns[2].Index].Text;
                list.Add(new String[] { stracc, item.SubItems[this.listViewExDev.Columns[4].Index].Text, item.SubItems[this.listViewExDev.Columns[3].Index].Text });
            }

            return list;
        }

        /// <summary>
        /// Payroll Excel layout, the two-cell twin of GetDataList(): same header keys, same amount
        /// cell, then an account, amount, name row per item. It returns null when the payer text
        /// has no '/' and fills m_FileInfo's totals.
        /// </summary>
        public ArrayList GetDataList_Excel()//excel表格生成
        {
            ArrayList list = new ArrayList();
            list.Add(new string[] { "ATNU", "0019999" });
            list.Add(new string[] { "MICN", "0" });

            //付款方账户
            string strPaymentCount = m_strPaymentCount.Trim();
            string strpaymentaccount = "";
            string strpaymentACName = "";
            if (strPaymentCount == "")
            {
                list.Add(new String[] { "CUNM", "" });
                list.Add(new String[] { "MIAC", "" });
            }
            else
            {
                string[] strcountinfo1 = m_strPaymentCount.Split('/');//付款账户
                if (strcountinfo1.Length < 2)
                {
                    return null;
                }

                strpaymentaccount = string.Format("" + "{0}", strcountinfo1[0]);
                strpaymentACName = string.Format("" + "{0}", strcountinfo1[1]);
                list.Add(new String[] { "CUNM", strpaymentACName });
                list.Add(new String[] { "MIAC", strpaymentaccount });
            }

            //发薪日
            list.Add(new String[] { "EYMD", "1" });
            double dmoney = 0.00;
            foreach (ListViewItem item in listViewExDev.Items)
            {
                dmoney += Convert.ToDouble(item.SubItems[5].Text);
            }
            //发薪总金额
            string strmoney = string.Format("{0:F}", dmoney);
            list.Add(new String[] { "TOAM", strmoney });
            m_FileInfo.m_strAmount = string.Format("{0:F}", dmoney);
            //中文大写额
            Money m = new Money(decimal.Parse(m_FileInfo.m_strAmount));
            m_FileInfo.m_strCapitalAmount = m.ToString();

            //发薪人数
            string strpeople = string.Format("{0:D}", listViewExDev.Items.Count);
            m_FileInfo.m_strTotalCount = string.Format("{0:D}", listViewExDev.Items.Count);
            list.Add(new String[] { "COUT", strpeople });

            list.Add(new String[] { "个人账号", "金额", "姓名" });

            foreach (ListViewItem item in listViewExDev.Items)
            {
                string stracc = item.SubItems[this.listViewExDev.Columns[4].Index].Text;
                list.Add(new String[] { stracc, item.SubItems[this.listViewExDev.Columns[5].Index].Text, item.SubItems[this.listViewExDev.Columns[3].Index].Text });
            }

            return list;
        }

        /// <summary>
        /// Finance-office text layout, the text twin of GetDataListCorfinancial_Excel: same header
        /// order, a dashed separator, then "account|amount|name| |" lines with the account from
        /// column 2 and the amount from column 4. It returns null for a payer text without '/'.
        /// </summary>
        public ArrayList GetDataListCorfinancial_Txt()
        {
            ArrayList list = new ArrayList();
            list.Add("ATNU:0334503");
            list.Add("MICN:0");

            //付款方账户
            string strPaymentCount = m_strPaymentCount.Trim();
            string strpaymentaccount="";
            string strpaymentACName="";
            if (strPaymentCount == "")
            {
                strpaymentaccount = string.Format("MIAC:");
                strpaymentACName = string.Format("CUNM:");
            }
            else
            {
                string[] strcountinfo1 = strPaymentCount.Split('/');//付款账户
                if (strcountinfo1.Length < 2)
                {
                    return null;
                }
               
                strpaymentaccount = string.Format("MIAC:" + "{0}", strcountinfo1[0]);
                strpaymentACName = string.Format("CUNM:" + "{0}", strcountinfo1[1]);
            }            
            // Both branches fall through to here, so the name line precedes the account line
            // whether the payer is empty or not.
            list.Add(strpaymentACName);
            list.Add(strpaymentaccount);
            //发薪日
            string strday = string.Format("EYMD:1");
            list.Add(strday);

            double dmoney = 0.00;
            foreach (ListViewItem item in listViewExDev.Items)
            {
                dmoney += Convert.ToDouble(item.SubItems[4].Text);
            }
            //发薪总金额
            string strmoney = string.Format("TOAM:{0:F}", dmoney);
            list.Add(strmoney);
            m_FileInfo.m_strAmount = string.Format("{0:F}", dmoney);
            //中文大写额
            Money m = new Money(decimal.Parse(m_FileInfo.m_strAmount));
            m_FileInfo.m_strCapitalAmount = m.ToString();

            //发薪人数
            string strpeople = string.Format("COUT:{0:D}", listViewExDev.Items.Count);
            list.Add(strpeople);
            list.Add("----------");
            m_FileInfo.m_strTotalCount = string.Format("{0:D}", listViewExDev.Items.Count);


            foreach (ListViewItem item in listViewExDev.Items)
            {
                string stracc = item.SubItems[this.listViewExDev.Columns[2].Index].Text;
                string strinfo = stracc + "|" + item.SubItems[this.listViewExDev.Columns[4].Index].Text + "|" + item.SubItems[this.listViewExDev.Columns[3].Index].Text +
                    "| |";
                list.Add(strinfo);
            }

            return list;
        }

        /// <summary>
        /// Builds one string array per item for the transfer layout; a null strType keeps every
        /// row, any other text keeps only rows whose bank-type cell matches it. Own-bank rows carry
        /// a fixed "0" path and "00000" bank code, other-bank rows carry a path code and the bank
        /// code from the bank cell. A phone cell is appended only when the list view has a column
        /// keyed "columnPhoneNum".
        /// </summary>
        public ArrayList GetDataList(string strType)
        {
            ArrayList list = new ArrayList();
            int nPayerIndex = listViewExDev.Columns[1].Index;
            int nAccountIndex = listViewExDev.Columns[3].Index;
            int nAccountTypeIndex = listViewExDev.Columns[9].Index;
            int nNameIndex = listViewExDev.Columns[2].Index;
            int nAmountIndex = listViewExDev.Columns[6].Index;
            int nUseIndex = listViewExDev.Columns[7].Index;
            int nBankIndex = listViewExDev.Columns[8].Index;
            int nBankTypeIndex = listViewExDev.Columns[5].Index;
            int nPathIndex = listViewExDev.Columns[10].Index;
            string strPhone = "";
            string strPathType = "";

            foreach (ListViewItem item in listViewExDev.Items)
            {
                if (strType == item.SubItems[nBankTypeIndex].Text || strType == null)
                {
                    // The amount is parsed as decimal and rewritten with two decimals, for example
                    // "20" becomes "20.00"; a cell that is not a number throws.
                    string strAmount = decimal.Parse(item.SubItems[nAmountIndex].Text).ToString("0.00");

                    if (item.SubItems[nBankTypeIndex].Text == "本行")
                    {
                        if (listViewExDev.Columns.ContainsKey("columnPhoneNum"))
                        {
                            // Own-bank rows read the phone from column 10, the same column
                            // other-bank rows use for the path text.
                            strPhone = item.SubItems[listViewExDev.Columns[10].Index].Text;
                            list.Add(new string[] {
                                item.SubItems[nPayerIndex].Text,
                                item.SubItems[nAccountIndex].Text,
                                item.SubItems[nAccountTypeIndex].Text,
                                item.SubItems[nNameIndex].Text,
                                strAmount,
                                item.SubItems[nUseIndex].Text,
                                "0",
                                "00000",
                                strPhone });
                        }
                        else
                        {
                            list.Add(new string[] {
                                item.SubItems[nPayerIndex].Text,
                                item.SubItems[nAccountIndex].Text,
                                item.SubItems[nAccountTypeIndex].Text,
                                item.SubItems[nNameIndex].Text,
                                strAmount,
                                item.SubItems[nUseIndex].Text,
                                "0",
                                "00000" });
                        }
                    }
                    else
                    {
                        string strBankCode = "";
                        try
                        {
                            // The bank cell must be "a/b" and the second part becomes the bank
                            // code; a cell without '/' ends the whole build with null, not just
                            // this row.
                            string[] bankinfo = item.SubItems[nBankIndex].Text.Split('/');
                            if (bankinfo.Length < 2)
                            {
                                return null;
                            }
                            strBankCode = bankinfo[1];
                        }
                        catch
                        {
                            strBankCode = item.SubItems[nBankIndex].Text;
                        }

                        // An empty path cell becomes "0", "网银互联" becomes "11" and "大小额实时支付"
                        // becomes "12"; any other text is passed through unchanged.
                        strPathType = item.SubItems[nPathIndex].Text;
                        if (strPathType == "")
                        {
                            strPathType = "0";
                        }
                        else if (strPathType == "网银互联")
                        {
                            strPathType = "11";
                        }
                        else if (strPathType == "大小额实时支付")
                        {
                            strPathType = "12";
                        }

                        if (listViewExDev.Columns.ContainsKey("columnPhoneNum"))
                        {
                            strPhone = item.SubItems[listViewExDev.Columns[11].Index].Text;
                            // Other-bank rows replace the account-type cell with the literal "他行"
                            // and read the phone from column 11.
                            list.Add(new string[] {
                                item.SubItems[nPayerIndex].Text,
                                item.SubItems[nAccountIndex].Text,
                                "他行",
                                item.SubItems[nNameIndex].Text,
                                strAmount,
                                item.SubItems[nUseIndex].Text,
                                strPathType,
                                strBankCode,
                                strPhone });
                        }
                        else
                        {
                            list.Add(new string[] {
                                item.SubItems[nPayerIndex].Text,
                                item.SubItems[nAccountIndex].Text,
                                "他行",
                                item.SubItems[nNameIndex].Text,
                                strAmount,
                                item.SubItems[nUseIndex].Text,
                                strPathType,
                                strBankCode });
                        }
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Corporate batch layout over all items; strType is the file extension, ".xls" giving
        /// string-array rows and anything else giving '|'-joined lines. Each row has 67 values
        /// under the 67 header names. Besides the list, it fills m_FileInfo's amount, capital
        /// amount and count, which the success message shows.
        /// </summary>
        public ArrayList GetDataList_Corporation_Batch(string strType)
        {
            ArrayList list = new ArrayList();

            if (strType == ".xls")//excel数据生成
            {
                list.Add(new string[] { "FILETYPE", "1" });
                double dmoney = 0.00;
                foreach (ListViewItem item in listViewExDev.Items)
                {
                    // The total sums the seventh cell (index 6), the same cell written as payeramt
                    // in every row.
                    dmoney += Convert.ToDouble(item.SubItems[6].Text);
                }
                string strmoney = string.Format("{0:F}", dmoney);
                list.Add(new string[] { "TOAM", strmoney });
                // Stored already formatted, so the parse below and the file's TOAM use the same
                // two-decimal text.
                m_FileInfo.m_strAmount = strmoney;
                Money m = new Money(decimal.Parse(m_FileInfo.m_strAmount));
                m_FileInfo.m_strCapitalAmount = m.ToString();

                string strpeople = string.Format("{0:D}", listViewExDev.Items.Count);
                list.Add(new string[] { "COUT", strpeople });
                m_FileInfo.m_strTotalCount = string.Format("{0:D}", listViewExDev.Items.Count);
                //转账
                list.Add(new string[] { "ordertype", "txserno", "compresstxserno", "evouchno", "custid", "busitype", "busscode", "batchflag", "txdate", "txtime", "bookflag", "booktsfdate", "booktsftime", "userid", "username", "payeracct", "payername", "payerbranchname", "payercurr", "payercurrname", "payeramt", "payeeacct", "payeename", "payeeaccttype", "payeebranchname", "payeecurr", "payeecurrname", "payeeamt", "midcustid", "midacct", "midname", "midbranchname", "midcurr", "midcurrname", "remark", "txstascode", "draweename", "idname", "idno", "depttype", "deptname", "term", "totalpaynum", "wagefilename", "retmsg", "hostfile", "trustid", "pathcode", "pathname", "duedate", "currdate", "authmode", "currauthmode", "authoperlist", "authopernamelist", "delayflag", "kerntimes", "svcfee", "svcfee1", "corpid", "corpname", "billno", "recseq", "infoinputacctflag", "movtelno", "emailaddr", "bnkcode" });

                string strExpressurgent = "0";
                StringCollection scjsaccount = new StringCollection();
                int i = -1;
                string strOtherBank = "";
                string strbanksql = "";

                foreach (ListViewItem item in listViewExDev.Items)
                {
                    // bookflag is 1 only for a row that says "是" in column 11, 0 for the others.
                    if (item.SubItems[11].Text == "是")
                    {
                        strExpressurgent = "1";
                    }
                    else
                    {
                        strExpressurgent = "0";
                    }
                    scjsaccount.Clear();
                    // The payer cell must be "account/name"; part 0 becomes payeracct and part 1
                    // payername, for example "123/甲公司". Without a '/' the second index throws and
                    // buttonOK_Click reports the exception.
                    scjsaccount.AddRange(item.SubItems[1].Text.Split('/'));
                    string strfkinfo1 = scjsaccount[0];
                    string strfkinfo2 = scjsaccount[1];

                    string straccounttype = "";
                    // Column 10 maps to pathcode: "小额实时支付" 6, "大额实时支付" 7, "上海同城实时支付" 10, "网银互联"
                    // 11, anything else empty.
                    switch (item.SubItems[10].Text)
                    {
                        case "小额实时支付":
                            straccounttype = "6";
                            break;
                        case "大额实时支付":
                            straccounttype = "7";
                            break;
                        case "上海同城实时支付":
                            straccounttype = "10";
                            break;
                        case "网银互联":
                            straccounttype = "11";
                            break;
                        default:
                            straccounttype = "";
                            break;
                    }

                    // bnkcode is built from column 8. "a/b" becomes "b&a". The text "welvinix"
                    // becomes empty. Any other text is looked up by name in xbft_bank_mng and
                    // becomes "code&name". A lookup with no rows throws at Rows[0].
                    string strid = item.SubItems[8].Text;
                    string strcn = "";
                    string strqxbank = "";
                 
                    i = strid.IndexOf('/');
                    if (i >= 0)//有账户类型
                    {
                        // For "a/b" part a goes to payeebranchname and part b leads bnkcode, for
                        // example "甲行/001" gives branch "甲行" and bnkcode "001&甲行".
                        string[] acoounttype = strid.Split('/');
                        if (acoounttype.Length < 2)
                        {
                            return null;
                        }
                        strqxbank = acoounttype[0];
                        strcn = acoounttype[1];
                        strid = strcn + "&" + strqxbank;
                    }
                    else if (strid == "welvinix")
                    {
                        strcn = "";
                        strqxbank = "";
                        strid = "";
                    }
                    else
                    {
                        strbanksql = string.Format("SELECT code FROM xbft_bank_mng WHERE name = '{0}'", EscapeSql(strid));
                        DataSet dsbank = GlobalInfo.dbOper.ExecuteDataSet(strbanksql);
                        if (dsbank.Tables.Count != 1)
                        {
                            return null;
                        }
                        strcn = dsbank.Tables[0].Rows[0]["code"].ToString();
                        // Looked-up rows keep the bank name after the code, for example code "001"
                        // for name "甲行" gives "001&甲行", and payeebranchname stays empty.
                        strid = strcn + "&" + strid;
                    }

                    // ordertype is "2" only for the exact text "他行"; any other bank-type text,
                    // including "本行", gives "1".
                    if (item.SubItems[5].Text == "他行")
                    {
                        strOtherBank = "2";
                    }
                    else
                    {
                        strOtherBank = "1";
                    }
                    // Positions in the header: 3 evouchno from cell 13, 4 custid from cell 12, 10
                    // bookflag, 15 and 16 payer account and name, 20 payeramt from cell 6, 21
                    // payeeacct from cell 3, 22 payeename from cell 2, 24 payeebranchname, 25
                    // currency "01", 47 pathcode, 63 a fixed "0", 66 bnkcode; all others are
                    // empty.
                    list.Add(new string[]{
                        strOtherBank, "", "", item.SubItems[13].Text, item.SubItems[12].Text, "", "", "", "", "",
                        strExpressurgent, "", "", "", "", strfkinfo1, strfkinfo2, "", "", "",
                        item.SubItems[6].Text, item.SubItems[3].Text, item.SubItems[2].Text, "", strqxbank, "01", "", "", "", "",
                        "", "", "", "", "", "", "", "", "", "",
                        "", "", "", "", "", "", "", straccounttype, "", "",
                        "", "", "", "", "", "", "", "", "", "",
                        "", "", "", "0", "", "", strid});
                }
            }
            else
            {
                // Text form of the same layout: FILETYPE, TOAM and COUT lines with a colon, a
                // dashed separator, the '|'-joined header ending in '|', then one '|'-joined line
                // per item.
                list.Add("FILETYPE:1");
                double dmoney = 0.00;
                foreach (ListViewItem item in listViewExDev.Items)
                {
                    dmoney += Convert.ToDouble(item.SubItems[6].Text);
                }
                string strmoney = string.Format("TOAM:{0:F}", dmoney);
                list.Add(strmoney);
                m_FileInfo.m_strAmount = string.Format("{0:F}", dmoney);
                Money m = new Money(decimal.Parse(m_FileInfo.m_strAmount));
                m_FileInfo.m_strCapitalAmount = m.ToString();

                string strpeople = string.Format("COUT:{0:D}", listViewExDev.Items.Count);
                m_FileInfo.m_strTotalCount = string.Format("{0:D}", listViewExDev.Items.Count);
                list.Add(strpeople);
                list.Add("--------------------------------------------------------");
                list.Add("ordertype|txserno|compresstxserno|evouchno|custid|busitype|busscode|batchflag|txdate|txtime|bookflag|booktsfdate|booktsftime|userid|username|payeracct|payername|payerbranchname|payercurr|payercurrname|payeramt|payeeacct|payeename|payeeaccttype|payeebranchname|payeecurr|payeecurrname|payeeamt|midcustid|midacct|midname|midbranchname|midcurr|midcurrname|remark|txstascode|draweename|idname|idno|depttype|deptname|term|totalpaynum|wagefilename|retmsg|hostfile|trustid|pathcode|pathname|duedate|currdate|authmode|currauthmode|authoperlist|authopernamelist|delayflag|kerntimes|svcfee|svcfee1|corpid|corpname|billno|recseq|infoinputacctflag|movtelno|emailaddr|bnkcode|");

                string strExpressurgent = "0";
                StringCollection scjsaccount = new StringCollection();
                int i = -1;
                string strOtherBank = "";

                string strbanksql = "";
                foreach (ListViewItem item in listViewExDev.Items)
                {
                    // As in the Excel branch, the flag is reset for every row, so one "是" row does
                    // not carry over to later rows.
                    if (item.SubItems[11].Text == "是")
                    {
                        strExpressurgent = "1";
                    }
                    else
                    {
                        strExpressurgent = "0";
                    }
                    scjsaccount.Clear();
                    scjsaccount.AddRange(item.SubItems[1].Text.Split('/'));
                    string strfkinfo1 = scjsaccount[0];
                    string strfkinfo2 = scjsaccount[1];

                    string straccounttype = "";
                    switch (item.SubItems[10].Text)
                    {
                        case "小额实时支付":
                            straccounttype = "6";
                            break;
                        case "大额实时支付":
                            straccounttype = "7";
                            break;
                        case "上海同城实时支付":
                            straccounttype = "10";
                            break;
                        case "网银互联":
                            straccounttype = "11";
                            break;
                        default:
                            straccounttype = "";
                            break;
                    }

                    string strid = item.SubItems[8].Text;
                    string strcn = "";
                    string strqxbank = "";
                    
                    // A bank cell with '/' always splits into at least two parts here, so both
                    // parts can be read without a length check.
                    i = strid.IndexOf('/');
                    if (i >= 0)//有账户类型
                    {
                        string[] acoounttype = strid.Split('/');
                        strqxbank = acoounttype[0];
                        strcn = acoounttype[1];
                        strid = strcn + "&" + strqxbank;
                    }
                    else if (strid == "welvinix")
                    {
                        strcn = "";
                        strqxbank = "";
                        strid = "";
                    }
                    else
                    {
                        strbanksql = string.Format("SELECT code FROM xbft_bank_mng WHERE name = '{0}'", EscapeSql(strid));
                        DataSet dsbank = GlobalInfo.dbOper.ExecuteDataSet(strbanksql);
                        if (dsbank.Tables.Count != 1)
                        {
                            return null;
                        }
                        strcn = dsbank.Tables[0].Rows[0]["code"].ToString();
                        strid = strcn + "&" + strid;
                    }

                    if (item.SubItems[5].Text == "他行")
                    {
                        strOtherBank = "2";
                    }
                    else
                    {
                        strOtherBank = "1";
                    }
                    // Each line ends with '|' like the header line, and the fields follow the same
                    // order as the Excel row above.
                    list.Add(strOtherBank
                        + "|"
                        + "|"
                        + "|"
                        + item.SubItems[13].Text
                        + "|"
                        + item.SubItems[12].Text
                        + "|"
                        + "|"
                        + "|"
                        + "|"
                        + "|"
                        + "|"
                        + strExpressurgent
                        + "|"
                        + "|"
                        + "|"
                        + "|"
                        + "|"
                        + strfkinfo1
                        + "|"
                        + strfkinfo2
                        + "||||"
                        + item.SubItems[6].Text
                        + "|"
                        + item.SubItems[3].Text
                        + "|"
                        + item.SubItems[2].Text
                        + "||"
                        +  strqxbank
                        + "|01||||||||||||||||||||||"
                        + straccounttype
                        + "||||||||||||||||0|||"
                        + strid
                        + "|");
                }
            }

            return list;
        }

        /// <summary>
        /// Same layout as the one-argument version, but it keeps only rows whose bank-type text
        /// equals strBankType, for the split files. TOAM and COUT cover only those rows, and
        /// m_FileInfo is not updated.
        /// </summary>
        public ArrayList GetDataList_Corporation_Batch(string strType,string strBankType)
        {
            // The filter is applied separately in the total loop and the row loop, and COUT comes
            // from GetTypeCount, so all three use the same exact-match rule on the sixth cell.
            ArrayList list = new ArrayList();

            if (strType == ".xls")//excel数据生成
            {
                list.Add(new string[] { "FILETYPE", "1" });
                double dmoney = 0.00;
                foreach (ListViewItem item in listViewExDev.Items)
                {
                    if (item.SubItems[5].Text != strBankType) continue;
                    dmoney += Convert.ToDouble(item.SubItems[6].Text);
                }
                string strmoney = string.Format("{0:F}", dmoney);
                list.Add(new string[] { "TOAM", strmoney });
       
                // COUT counts only matching rows, for example 3 for "本行" out of 5 items.
                string strpeople = string.Format("{0:D}", GetTypeCount(strBankType));
                list.Add(new string[] { "COUT", strpeople });
          
                //转账
                list.Add(new string[] { "ordertype", "txserno", "compresstxserno", "evouchno", "custid", "busitype", "busscode", "batchflag", "txdate", "txtime", "bookflag", "booktsfdate", "booktsftime", "userid", "username", "payeracct", "payername", "payerbranchname", "payercurr", "payercurrname", "payeramt", "payeeacct", "payeename", "payeeaccttype", "payeebranchname", "payeecurr", "payeecurrname", "payeeamt", "midcustid", "midacct", "midname", "midbranchname", "midcurr", "midcurrname", "remark", "txstascode", "draweename", "idname", "idno", "depttype", "deptname", "term", "totalpaynum", "wagefilename", "retmsg", "hostfile", "trustid", "pathcode", "pathname", "duedate", "currdate", "authmode", "currauthmode", "authoperlist", "authopernamelist", "delayflag", "kerntimes", "svcfee", "svcfee1", "corpid", "corpname", "billno", "recseq", "infoinputacctflag", "movtelno", "emailaddr", "bnkcode" });

                string strExpressurgent = "0";
                StringCollection scjsaccount = new StringCollection();
                int i = -1;
                string strOtherBank = "";

                string strFilter = "";

                foreach (ListViewItem item in listViewExDev.Items)
                {
                    // Skipped rows are never parsed, so a malformed payer or bank cell in the
                    // other group does not affect this file.
                    if (item.SubItems[5].Text != strBankType) continue;

                    if (item.SubItems[11].Text == "是")
                    {
                        strExpressurgent = "1";
                    }
                    else
                    {
                        strExpressurgent = "0";
                    }
                    scjsaccount.Clear();
                    scjsaccount.AddRange(item.SubItems[1].Text.Split('/'));
                    string strfkinfo1 = scjsaccount[0];
                    string strfkinfo2 = scjsaccount[1];

                    string straccounttype = "";
                    switch (item.SubItems[10].Text)
                    {
                        case "小额实时支付":
                            straccounttype = "6";
                            break;
                        case "大额实时支付":
                            straccounttype = "7";
                            break;
                        case "上海同城实时支付":
                            straccounttype = "10";
                            break;
                        case "网银互联":
                            straccounttype = "11";
                            break;
                        default:
                            straccounttype = "";
                            break;
                    }

                    string strid = item.SubItems[8].Text;
                    string strcn = "";
                    string strqxbank = "";

                    i = strid.IndexOf('/');
                    if (i >= 0)//有账户类型
                    {
                        string[] acoounttype = strid.Split('/');
                        strqxbank = acoounttype[0];
                        strcn = acoounttype[1];
                        strid = strcn + "&" + strqxbank;
                    }
                    else if (strid == "welvinix")
                    {
                        strcn = "";
                        strqxbank = "";
                        strid = "";
                    }
                    else
                    {
                        // Same lookup as in the one-argument builder, so a bank name missing from
                        // xbft_bank_mng throws at Rows[0] here too.
                        strFilter = string.Format("SELECT code FROM xbft_bank_mng WHERE name = '{0}'", EscapeSql(strid));
                        DataSet dsbank = GlobalInfo.dbOper.ExecuteDataSet(strFilter);
                        if (dsbank.Tables.Count != 1)
                        {
                            return null;
                        }
                        strcn = dsbank.Tables[0].Rows[0]["code"].ToString();
                        strid = strcn + "&" + strid;
                    }

                    if (item.SubItems[5].Text == "他行")
                    {
                        strOtherBank = "2";
                    }
                    else
                    {
                        strOtherBank = "1";
                    }
                    list.Add(new string[]{
                        strOtherBank, "", "", item.SubItems[13].Text, item.SubItems[12].Text, "", "", "", "", "",
                        strExpressurgent, "", "", "", "", strfkinfo1, strfkinfo2, "", "", "",
                        item.SubItems[6].Text, item.SubItems[3].Text, item.SubItems[2].Text, "", strqxbank, "01", "", "", "", "",
                        "", "", "", "", "", "", "", "", "", "",
                        "", "", "", "", "", "", "", straccounttype, "", "",
                        "", "", "", "", "", "", "", "", "", "",
                        "", "", "", "0", "", "", strid});
                }
            }
            else
            {
                list.Add("FILETYPE:1");
                double dmoney = 0.00;
                foreach (ListViewItem item in listViewExDev.Items)
                {
                    if (item.SubItems[5].Text != strBankType) continue;
                    dmoney += Convert.ToDouble(item.SubItems[6].Text);
                }
                string strmoney = string.Format("TOAM:{0:F}", dmoney);
                list.Add(strmoney);
            
                // Text variant: total and count use the same filter as the Excel branch, and
                // m_FileInfo stays untouched in both.
                string strpeople = string.Format("COUT:{0:D}", GetTypeCount(strBankType));
              
                list.Add(strpeople);
                list.Add("--------------------------------------------------------");
                list.Add("ordertype|txserno|compresstxserno|evouchno|custid|busitype|busscode|batchflag|txdate|txtime|bookflag|booktsfdate|booktsftime|userid|username|payeracct|payername|payerbranchname|payercurr|payercurrname|payeramt|payeeacct|payeename|payeeaccttype|payeebranchname|payeecurr|payeecurrname|payeeamt|midcustid|midacct|midname|midbranchname|midcurr|midcurrname|remark|txstascode|draweename|idname|idno|depttype|deptname|term|totalpaynum|wagefilename|retmsg|hostfile|trustid|pathcode|pathname|duedate|currdate|authmode|currauthmode|authoperlist|authopernamelist|delayflag|kerntimes|svcfee|svcfee1|corpid|corpname|billno|recseq|infoinputacctflag|movtelno|emailaddr|bnkcode|");

                string strExpressurgent = "0";
                StringCollection scjsaccount = new StringCollection();
                int i = -1;
                string strOtherBank = "";

                string strbanksql = "";

                foreach (ListViewItem item in listViewExDev.Items)
                {
                    if (item.SubItems[5].Text != strBankType) continue;

                    if (item.SubItems[11].Text == "是")
                    {
                        strExpressurgent = "1";
                    }
                    else
                    {
                        strExpressurgent = "0";
                    }
                    scjsaccount.Clear();
                    scjsaccount.AddRange(item.SubItems[1].Text.Split('/'));
                    string strfkinfo1 = scjsaccount[0];
                    string strfkinfo2 = scjsaccount[1];

                    string straccounttype = "";
                    switch (item.SubItems[10].Text)
                    {
                        case "小额实时支付":
                            straccounttype = "6";
                            break;
                        case "大额实时支付":
                            straccounttype = "7";
                            break;
                        case "上海同城实时支付":
                            straccounttype = "10";
                            break;
                        case "网银互联":
                            straccounttype = "11";
                            break;
                        default:
                            straccounttype = "";
                            break;
                    }

                    string strid = item.SubItems[8].Text;
                    string strcn = "";
                    string strqxbank = "";

                    i = strid.IndexOf('/');
                    if (i >= 0)//有账户类型
                    {
                        string[] acoounttype = strid.Split('/');
                        strqxbank = acoounttype[0];
                        strcn = acoounttype[1];
                        strid = strcn + "&" + strqxbank;
                    }
                    else if (strid == "welvinix")
                    {
                        strcn = "";
                        strqxbank = "";
                        strid = "";
                    }
                    else
                    {
                        strbanksql = string.Format("SELECT code FROM xbft_bank_mng WHERE name = '{0}'", EscapeSql(strid));
                        DataSet dsbank = GlobalInfo.dbOper.ExecuteDataSet(strbanksql);
                        if (dsbank.Tables.Count != 1)
                        {
                            return null;
                        }
                        strcn = dsbank.Tables[0].Rows[0]["code"].ToString();
                        strid = strcn + "&" + strid;
                    }

                    if (item.SubItems[5].Text == "他行")
                    {
                        strOtherBank = "2";
                    }
                    else
                    {
                        strOtherBank = "1";
                    }
                    list.Add(strOtherBank
                        + "|"
                        + "|"
                        + "|"
                        + item.SubItems[13].Text
                        + "|"
                        + item.SubItems[12].Text
                        + "|"
                        + "|"
                        + "|"
                        + "|"
                        + "|"
                        + "|"
                        + strExpressurgent
                        + "|"
                        + "|"
                        + "|"
                        + "|"
                        + "|"
                        + strfkinfo1
                        + "|"
                        + strfkinfo2
                        + "||||"
                        + item.SubItems[6].Text
                        + "|"
                        + item.SubItems[3].Text
                        + "|"
                        + item.SubItems[2].Text
                        + "||"
                        + strqxbank
                        + "|01||||||||||||||||||||||"
                        + straccounttype
                        + "||||||||||||||||0|||"
                        + strid
                        + "|");
                }
            }

            return list;
        }

        /// <summary>
        /// Lets the user pick folder and name in one dialog and splits the result back into the two
        /// text boxes. The dialog's filter follows the chosen format, and overwrite prompting is
        /// off because the real file name gets a batch number appended later.
        /// </summary>
        private void buttonPath_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();

            if (radioButtonTxt.Checked)
            {
                saveFileDialog.Filter = "文本文件|*.txt";
            }
            else
            {
                saveFileDialog.Filter = "Excel文件|*.xls";
            }
            saveFileDialog.AddExtension = false;
            saveFileDialog.RestoreDirectory = true;
            saveFileDialog.Title = "请选择一个路径并输入文件名称";
            saveFileDialog.FileName = textBoxFileName.Text.Trim();
            saveFileDialog.OverwritePrompt = false;
            saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string strFileName = saveFileDialog.FileName;
                // Strips the extension the dialog may have added, for example "D:\out\批量.txt"
                // becomes "D:\out\批量"; the test is case-sensitive.
                if (strFileName.EndsWith(".txt") || strFileName.EndsWith(".xls"))
                {
                    strFileName = strFileName.Substring(0, strFileName.Length - 4);
                }
                // Splitting at the last backslash keeps the separator on the path, so "D:\out\批量"
                // gives path "D:\out\" and name "批量"; a name with no backslash leaves the path box
                // empty.
                int nIndex = strFileName.LastIndexOf("\\");
                string strPath = "";
                if (nIndex != -1)
                {
                    strPath = strFileName.Substring(0, nIndex + 1);
                    strFileName = strFileName.Substring(nIndex + 1);
                }

                textBoxPath.Text = strPath;
                textBoxFileName.Text = strFileName;
            }
        }

        /// <summary>
        /// Both format radio buttons raise this handler, and it reads only radioButtonTxt, so
        /// either event gives the same result: txt when the text button is checked, excel
        /// otherwise.
        /// </summary>
        private void radioButtonTxt_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonTxt.Checked)
            {
                fileType = GlobalInfo.FileType.txt;
            }
            else
            {
                fileType = GlobalInfo.FileType.excel;
            }
        }

        /// <summary>
        /// Opens the inquiry form with the payment type matching m_IsCorporation and, on OK with a
        /// non-empty result, adds the result to the payer list once and selects it, so
        /// buttonOK_Click then sees a selection. Opening the drop-down later rebuilds the items
        /// from the database, which removes an entry that is not among those records.
        /// </summary>
        private void buttonQuery_Click(object sender, EventArgs e)
        {
            PaymentInquireForm f = new PaymentInquireForm();
            if (m_IsCorporation)
            {
                f.PaymentType = GlobalInfo.PaymentType.Corporation;
            }
            else
            {
                f.PaymentType = GlobalInfo.PaymentType.Newcomer;
            }
            
            if (f.ShowDialog() == DialogResult.OK)
            {
                if (f.strPaymentInfor != "")
                {
                    if (-1 == comboBoxPaymentAcName.Items.IndexOf(f.strPaymentInfor))
                        comboBoxPaymentAcName.Items.Add(f.strPaymentInfor);

                    // With the drop-down-list style, setting Text selects the matching item, which
                    // is why the item is added first.
                    comboBoxPaymentAcName.Text = f.strPaymentInfor;
                }
            }
        }

        /// <summary>
        /// Only the personal button raises this handler; because it fires both when that button
        /// becomes checked and when it becomes unchecked, it also handles the switch to the
        /// corporate version. The compact layout hides the payer row and moves the lower controls
        /// up by 30 pixels while shrinking the form by 10; the corporate branch restores the
        /// designer positions.
        /// </summary>
        private void radioButtonPerVision_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonPerVision.Checked)
            {
                labelPaymentACName.Visible = false;
                comboBoxPaymentAcName.Visible = false;
                buttonQuery.Visible = false;

                label1.Location = new Point(111, 65);
                radioButtonTxt.Location = new Point(182, 63);
                radioButtonExcel.Location = new Point(333, 63);
                label2.Location = new Point(75, 91);
                textBoxFileName.Location = new Point(182, 88);

                label5.Location = new Point(75, 119);
                textBoxPath.Location = new Point(182, 114);
                buttonPath.Location = new Point(504, 112);

                label6.Location = new Point(72, 142);
                label8.Location = new Point(72, 159);
                buttonOK.Location = new Point(182, 179);
                buttonCancel.Location = new Point(345, 179);
                
                // The height change is relative, so it must run once per switch; the Click
                // handlers never raise this event when the button is already in the requested
                // state, which keeps the two adjustments paired.
                Height -= 10;
                groupBox2.Height -= 10;
                textBoxFileName.SelectAll();
            }
            else if (radioButtonCorVersion.Checked)
            {
                labelPaymentACName.Visible = true;
                comboBoxPaymentAcName.Visible = true;
                buttonQuery.Visible = true;

                label1.Location = new Point(111, 95);
                radioButtonTxt.Location = new Point(182, 93);
                radioButtonExcel.Location = new Point(333, 93);
                label2.Location = new Point(75, 121);
                textBoxFileName.Location = new Point(182, 118);

                label5.Location = new Point(75, 149);
                textBoxPath.Location = new Point(182, 144);
                buttonPath.Location = new Point(504, 142);

                label6.Location = new Point(72, 172);
                label8.Location = new Point(72, 189);
                buttonOK.Location = new Point(182, 209);
                buttonCancel.Location = new Point(345, 209);
                
                Height += 10;
                groupBox2.Height += 10;
                textBoxFileName.SelectAll();
            }
        }

        /// <summary>
        /// Checking the personal button here raises its CheckedChanged handler, so every dialog
        /// opens in the compact layout with no payer, even though the designer places controls for
        /// the corporate layout.
        /// </summary>
        private void CorporationFileForm_Shown(object sender, EventArgs e)
        {
            this.radioButtonPerVision.Checked = true;
            textBoxFileName.SelectAll();
            textBoxFileName.Focus();
        }

        /// <summary>
        /// The payer list is reloaded from the database each time it opens, so it reflects current
        /// records but also drops entries added by the query button.
        /// </summary>
        private void comboBoxPaymentAcName_DropDown(object sender, EventArgs e)
        {
            initcomboBoxPaymentAcName_Corparation();
        }

        /// <summary>
        /// Fills the payer list with "account/name" entries, the form the builders split on '/',
        /// for example "123/甲公司". Corporate mode lists records flagged for the finance office, the
        /// other mode records flagged as proxy; an empty result leaves the list empty, so
        /// buttonOK_Click keeps asking for a payer.
        /// </summary>
        private void initcomboBoxPaymentAcName_Corparation()
        {
            comboBoxPaymentAcName.Items.Clear();

            string strSql = "";
            if (m_IsCorporation)
            {
                strSql = string.Format("SELECT * FROM xbft_paymentinfor_Corporation where payment_WhetherQiYeCaiWuShi = '是'");
            }
            else
            {
                strSql = string.Format("SELECT * FROM xbft_paymentinfor_Corporation  where payment_WhetherProxy = '是'");
            }
            DataSet ds = GlobalInfo.dbOper.ExecuteDataSet(strSql);
            if (ds.Tables.Count > 0)
            {
                string AcName;
                string code;                
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    AcName = ds.Tables[0].Rows[i]["payment_name"].ToString();
                    code = ds.Tables[0].Rows[i]["payment_account"].ToString();
                    comboBoxPaymentAcName.Items.Add(code + "/" + AcName);
                }
            }
        }

        /// <summary>
        /// AutoCheck is off for both account-type buttons, so these handlers keep them exclusive.
        /// The corporate button is cleared first so that, when the personal button's CheckedChanged
        /// handler runs, it already sees the final state.
        /// </summary>
        private void radioButtonPerVision_Click(object sender, EventArgs e)
        {
            this.radioButtonCorVersion.Checked = false;
            this.radioButtonPerVision.Checked = true;
        }

        /// <summary>
        /// The corporate button is set before the personal one is cleared, so the personal button's
        /// CheckedChanged handler sees the corporate button checked and shows the payer row.
        /// </summary>
        private void radioButtonCorVersion_Click(object sender, EventArgs e)
        {
            this.radioButtonCorVersion.Checked = true;
            this.radioButtonPerVision.Checked = false;
        }
    }
}
