/*
 * Builds batch transfer files from rows of a caller-supplied list view and records each batch in
 * the database. The caller passes the list, the batch total and a type code, and Load picks a note
 * and a default file name from that code and the public useType. On OK, the click handler checks
 * the path and name and reads a batch number. It turns the rows into a list through one of the
 * GetDataList overloads and hands it to Global.GlobalInfo.GenFile. It then inserts a summary row
 * into xbft_hdata and writes per-row records through SaveFileContent. GetDataList also fills
 * m_Fileinfo, which the closing message reads, so it must run before that message.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;
using System.IO;
using CustomListView;

namespace BatchFileGenerationTools
{
    /// <summary>
    /// Dialog that holds no rows of its own: every file and record it writes comes from
    /// listViewExDev, read by column position.
    /// </summary>
    public class PersonalFileForm : Crownwood.DotNetMagic.Forms.DotNetMagicForm
    {
        private Label label1;
        private RadioButton radioButtonTxt;
        private RadioButton radioButtonExcel;
        private TextBox textBoxPath;
        private Button buttonOK;
        private Button buttonCancel;
        private Button buttonPath;
        private RichTextBox richTextBoxNote;
        private Label label3;
        private GroupBox groupBox1;
        private RadioButton radioButtonAll;
        private RadioButton radioButtonSplit;
        private Label label4;
        private Label label6;
        private Label label8;
        /// <summary>
        /// Rows to export, held by reference from the caller; the code reads cells by fixed column
        /// positions, so the caller's column order must match them.
        /// </summary>
        private ListViewEx listViewExDev;
        private Label label5;
        private Label label7;
        /// <summary>
        /// Type code from the constructor. It chooses the note, the GetDataList overload, the type
        /// digit in the file name and hdata_type; buttonOK_Click can rewrite it to 12.
        /// </summary>
        private int ntype;
        /// <summary>
        /// Batch total from the caller; written to hdata_amount and used for the closing message by
        /// the parameterless GetDataList, while the other overload sums the rows instead.
        /// </summary>
        private decimal amount;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Set only by radioButtonTxt_CheckedChanged; picks the .txt or .xls extension and is
        /// passed to GenFile.
        /// </summary>
        private Global.GlobalInfo.FileType fileType;
        /// <summary>
        /// Public and never set here, so the caller must set it before the form loads; Load, the
        /// strType choice and the datatype choice all branch on it.
        /// </summary>
        public Global.GlobalInfo.UseType useType;
        private TextBox textBoxFileName;
        /// <summary>
        /// Details for the success message: name and format come from the click handler, count and
        /// amounts from GetDataList.
        /// </summary>
        private StructFileInfo m_Fileinfo;

        public PersonalFileForm(ListViewEx listView,decimal a, int t)
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();

            listViewExDev = listView;
            ntype = t;
            amount = a;
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside '...' in the SQL text built below,
        /// e.g. a'b becomes a''b; null becomes an empty string.
        /// </summary>
        private static string SqlQuote(object value)
        {
            return value == null ? "" : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// Checking radioButtonTxt raises its CheckedChanged handler, which sets fileType, so the
        /// default format is text.
        /// </summary>
        private void PersonalFileForm_Load(object sender, EventArgs e)
        {
            radioButtonTxt.Checked = true;
            radioButtonAll.Checked = true;
            // The note set here later becomes hdata_note and the start of the default file name;
            // ntype 5 and the 费用报销 case also disable the one-file/two-file group.
            if (ntype == 5)
            {
                groupBox1.Enabled = false;
                richTextBoxNote.Text = "代发工资";
            }
            else if (ntype == 2)
            {
                if (useType == Global.GlobalInfo.UseType.对公)
                {
                    richTextBoxNote.Text = "批量转账";
                }
                else if(useType == Global.GlobalInfo.UseType.对私)
                {
                    richTextBoxNote.Text = "个人批量转账";
                }
                else if (useType == Global.GlobalInfo.UseType.费用报销)
                {
                    groupBox1.Enabled = false;
                    richTextBoxNote.Text = "企业财务室";
                }
            }
            else if (ntype == Global.GlobalInfo.KUAHANGGONGZHAUNSI)
            {
                richTextBoxNote.Text = "跨行公转私批量";
            }
            // Default path is the desktop with a trailing backslash, so the file path can be
            // formed by plain concatenation.
            textBoxPath.Text = System.Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory) + "\\";
            // E.g. note 代发工资 gives 代发工资制单文件, 8 characters, within the 12-character limit checked
            // on OK; a code matching no branch leaves the note empty and the name is just 制单文件.
            textBoxFileName.Text = richTextBoxNote.Text + "制单文件";
            if (ntype == 12)
            {
                radioButtonSplit.Checked = false;
            }
            this.textBoxFileName.SelectAll();
            this.textBoxFileName.Focus();
            
        }
        //生成文件
       
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Every early exit sets DialogResult to None because buttonOK carries DialogResult.OK,
            // and without the reset the form would close after this handler returns; the catch
            // does the same.
            try
            {
                if (textBoxPath.Text.Trim() == "")
                {
                    Global.GlobalInfo.ShowToolTip("错误", "请正确输入文件路径！", textBoxPath, 2000);
                    this.DialogResult = DialogResult.None;
                    textBoxPath.Focus();
                    return;
                }

                if (textBoxFileName.Text.Trim() == "")
                {
                    Global.GlobalInfo.ShowToolTip("错误", "请正确输入文件名称！", textBoxFileName, 2000);
                    this.DialogResult = DialogResult.None;
                    textBoxFileName.Focus();
                    return;
                }

                string fileName = textBoxFileName.Text.Trim();
                string tmpPath = textBoxPath.Text.Trim();
                // Only a lowercase .txt or .xls suffix is stripped: pay.txt becomes pay, while
                // pay.TXT stays whole and counts all 7 characters.
                if (fileName.EndsWith(".txt")||fileName.EndsWith(".xls"))
                {
                    fileName = fileName.Substring(0, fileName.Length - 4);
                }
                if (!tmpPath.EndsWith("\\"))
                {
                    tmpPath += "\\";
                }

                // Length is counted after stripping, so a 12-character name plus .txt passes and a
                // 13-character name is rejected; each Chinese character counts as one.
                if (fileName.Length > 12)
                {
                    Global.GlobalInfo.ShowToolTip("错误", "文件名称不能大于12个字符或汉字！", textBoxFileName, 3000);
                    this.DialogResult = DialogResult.None;
                    textBoxFileName.Focus();
                    return;
                }


                // Any fileType other than txt gives .xls.
                string strFileExtendName = ".xls";
                if (fileType == Global.GlobalInfo.FileType.txt)
                {
                    strFileExtendName = ".txt";
                }
                this.m_Fileinfo.m_strFileFormat = strFileExtendName;

                // Folder beside the executable, created if missing; only the two-file branch
                // copies files into it.
                string strTemPath = Application.StartupPath + "\\data\\";
                if (!Directory.Exists(strTemPath))
                {
                    Directory.CreateDirectory(strTemPath);
                }

                // Read once so the file names, batch_num and the per-row key in SaveFileContent
                // all carry the same batch number.
                string strBatchNum = Global.GlobalInfo.GetIDMaxNum(Global.GlobalInfo.HDATA_IMAGE);
                string fileTmp = tmpPath + fileName;
                this.m_Fileinfo.m_strFilename = fileName;

                string strTmp = fileName;

                string strDate;
                string strTotalNum;

                string strFilename = "";
                string strType;

                // Stamp in yyyyMMdd-HHmmss form; stored as hdata_time and joined with the batch
                // number as the per-row key.
                strDate = DateTime.Now.ToString("yyyyMMdd-HHmmss");
                strFilename = "";
                strTotalNum = "";
                strType = "";

                int nTotalCount = listViewExDev.Items.Count;
                strTotalNum = nTotalCount.ToString();

                {

                    // Removing fileName from the end leaves tmpPath with its trailing backslash,
                    // e.g. D:\out\pay gives D:\out\.
                    string strTemp = fileTmp.Substring(0, fileTmp.Length - fileName.Length);
                    if (!Directory.Exists(strTemp))
                    {
                        MessageBox.Show(null, "路径不存在！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.DialogResult = DialogResult.None;
                        textBoxPath.Focus();
                        return;
                    }
                }

                // strType becomes a digit placed right after the batch number: 0, 1 or 2 for the
                // three ntype 2 cases, 1 for KUAHANGGONGZHAUNSI and 3 otherwise; for ntype 2 with
                // any other useType it stays empty.
                if (ntype == 2)
                {
                    if (useType == Global.GlobalInfo.UseType.对公)
                    {
                        strType = "0";
                    }
                    else if (useType == Global.GlobalInfo.UseType.对私)
                    {
                        strType = "1";
                    }
                    else if (useType == Global.GlobalInfo.UseType.费用报销)
                    {
                        // ntype is then switched to 12, so the list choice, GenFile and datatype
                        // below treat this batch as code 12 and record it as q.
                        strType = "2";
                        //费用报销的类型为代发优惠的批量，因为各行加印章的类型为批量
                        ntype = 12;
                    }
                }
                else if (ntype == Global.GlobalInfo.KUAHANGGONGZHAUNSI)
                {
                    strType = "1";
                }
                else
                {
                    strType = "3";
                }


                if (radioButtonAll.Checked)
                {
                    ArrayList arrayList;

                    arrayList = new ArrayList();

                    // Codes 2, 12 and KUAHANGGONGZHAUNSI use the typed-row overload with null,
                    // which keeps every row; the others dump raw columns with a header row.
                    if (ntype == 2 || ntype == 12 || ntype == Global.GlobalInfo.KUAHANGGONGZHAUNSI)
                    {
                        arrayList = GetDataList(null);
                    }
                    else
                    {
                        arrayList = GetDataList();
                    }

                    // E.g. D:\out\ + pay + _ + 000180 + 3 + .txt gives D:\out\pay_0001803.txt.
                    fileTmp = fileTmp + "_" + strBatchNum + strType + strFileExtendName;
                    if (!Global.GlobalInfo.GenFile(arrayList, fileTmp, fileType, ntype))
                    {
                        MessageBox.Show(null, "生成文件失败！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // DialogResult.None keeps the dialog open; nothing is recorded.
                        this.DialogResult = DialogResult.None;
                        return;
                    }

                    // Recorded without the folder: just the file name.
                    strFilename = strTmp + "_" + strBatchNum + strType + strFileExtendName;
                }
                else
                {
                    // 本行 rows go to pay_本行0001803.txt and 他行 rows to pay_他行0001803.txt; if the
                    // first succeeds and the second fails, the first file stays on disk and no
                    // database record is written.
                    string fileTmpBenHang = fileTmp + "_本行" + strBatchNum + strType + strFileExtendName;
                    if (!Global.GlobalInfo.GenFile(GetDataList("本行"), fileTmpBenHang, fileType, ntype))
                    {
                        MessageBox.Show(null, "生成文件失败！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.DialogResult = DialogResult.None;
                        return;
                    }

                    string fileTmpTaHang = fileTmp + "_他行" + strBatchNum + strType + strFileExtendName;
                    if (!Global.GlobalInfo.GenFile(GetDataList("他行"), fileTmpTaHang, fileType, ntype))
                    {
                        MessageBox.Show(null, "生成文件失败！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.DialogResult = DialogResult.None;
                        return;
                    }

                    // Copies overwrite same-named files in the data folder, and hdata_files gets
                    // both names joined by |.
                    string fileTemp = strTemPath + strTmp + "_本行" + strBatchNum + strType + strFileExtendName;
                    File.Copy(fileTmpBenHang, fileTemp, true);
                    fileTemp = strTemPath + strTmp + "_他行" + strBatchNum + strType + strFileExtendName;
                    File.Copy(fileTmpTaHang, fileTemp, true);
                    strFilename = strTmp + "_本行" + strBatchNum + strType + strFileExtendName + "|" + strTmp + "_他行" + strBatchNum + strType + strFileExtendName;
                }

                // Checked in order, so ntype 5 or 12 wins over useType; a case that matches
                // nothing keeps pB.
                string datatype = "pB";
                if (ntype == 5)
                {
                    datatype = "s";
                }
                else if(ntype == 12)
                {
                    datatype = "q";
                }
                else if(useType == Global.GlobalInfo.UseType.对公)
                {
                    datatype = "pBPublic";
                }
                else if (useType == Global.GlobalInfo.UseType.对私)
                {
                    datatype = "pBPrivate";
                }
                else if (useType == Global.GlobalInfo.UseType.跨行公转私)
                {
                    datatype = "pBKuaHangGongZhuan";
                }
                string batchnote = richTextBoxNote.Text;
                // Text values pass through SqlQuote; count and amount go in unquoted as numbers,
                // with amount formatted by decimal.ToString in the current culture.
                string strCommand = string.Format("INSERT INTO xbft_hdata (batch_num, hdata_time, hdata_type, hdata_count, hdata_amount, hdata_note, hdata_files)" +
                "VALUES('{0}', '{1}', '{2}', {3}, {4}, '{5}', '{6}')", SqlQuote(strBatchNum), SqlQuote(strDate), SqlQuote(datatype), strTotalNum, amount, SqlQuote(batchnote), SqlQuote(strFilename));
                // A failed insert only shows a message; per-row records are still written and the
                // success message still appears.
                if (Global.GlobalInfo.dbOper.ExecuteNonQuery(strCommand) == -1)
                {
                    MessageBox.Show(null, "数据库错误！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                if (!SaveFileContent(datatype, strDate, strBatchNum))
                {
                    MessageBox.Show(null, "数据库错误！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // Fields come from m_Fileinfo as left by whichever GetDataList ran last.
                string strInformation = "您的“{0}”批量文件生成成功!\n总笔数：{1}笔\n总金额：{2}\n金额大写：{3}\n文件格式：{4}";
                string strMessage = string.Format(strInformation, m_Fileinfo.m_strFilename, m_Fileinfo.m_strTotalCount,m_Fileinfo.m_strAmount,m_Fileinfo.m_strCapitalAmount,m_Fileinfo.m_strFileFormat);
                MessageBox.Show(strMessage);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                this.DialogResult = DialogResult.None;
            }
        }

        /// <summary>
        /// Writes one record per list row for pBPrivate, pBPublic, pBKuaHangGongZhuan and s; other
        /// types, such as q and pB, write nothing and return true. Returns false on the first row
        /// whose insert throws, leaving earlier rows in the table.
        /// </summary>
        public bool SaveFileContent(string strDatatype, string strTime, string strBatchNum)
        {
            string strCommand = "select count(*) from ";
            if (strDatatype == "pBPrivate" || strDatatype =="pBPublic" || strDatatype =="pBKuaHangGongZhuan")
            {
                strCommand += " xbft_hd_TransRecord_business ";
                // IDs continue from the current row count: with 40 rows present, the new ones get
                // 41, 42 and so on.
                int iID = Convert.ToInt32(Global.GlobalInfo.dbOper.ExecuteScalar(strCommand));
                foreach (ListViewItem item in listViewExDev.Items)
                {
                    iID++;
                    strCommand = " INSERT INTO  ";
                    ArrayList arrayList = new ArrayList();
                    // Starts at column 1, so arrayList[k] holds column k+1; the insert takes
                    // columns 5, 6, 4, 7, 8, 3, 9 and 10 in that order.
                    for (int i = 1; i < listViewExDev.Columns.Count; i++)
                    {
                        arrayList.Add(item.SubItems[listViewExDev.Columns[i].Index].Text);
                    }
                    // The last value, the stamp and batch number joined by an underscore, ties
                    // these rows to the xbft_hdata row written just before.
                    strCommand += string.Format("xbft_hd_TransRecord_business Values({0},'{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}','{9}')"
                        , iID, SqlQuote(arrayList[4]), SqlQuote(arrayList[5]), SqlQuote(arrayList[3]), SqlQuote(arrayList[6]), SqlQuote(arrayList[7]), SqlQuote(arrayList[2]), SqlQuote(arrayList[8]), SqlQuote(arrayList[9]), SqlQuote(strTime + '_' + strBatchNum));
                    try
                    {
                        // A result of -1 shows a message, but the loop goes on to the next row.
                        if (Global.GlobalInfo.dbOper.ExecuteNonQuery(strCommand) == -1)
                        {
                            MessageBox.Show(null, "数据库错误！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                        return false;
                    }
                }
            }
            else if (strDatatype == "s")
            {
                strCommand += " xbft_hd_salaryrecord ";
                int iID = Convert.ToInt32(Global.GlobalInfo.dbOper.ExecuteScalar(strCommand));
                foreach (ListViewItem item in listViewExDev.Items)
                {
                    iID++;
                    strCommand = " INSERT INTO  ";
                    ArrayList arrayList = new ArrayList();
                    // Starts at column 2, so arrayList[0] to arrayList[3] hold columns 2 to 5; the
                    // second inserted value is left empty.
                    for (int i = 2; i < listViewExDev.Columns.Count; i++)
                    {
                        arrayList.Add(item.SubItems[listViewExDev.Columns[i].Index].Text);
                    }
                    strCommand += string.Format("xbft_hd_salaryrecord Values({0},'{1}','{2}','{3}','{4}','{5}','{6}')"
                        , iID, "", SqlQuote(arrayList[0]), SqlQuote(arrayList[1]), SqlQuote(arrayList[2]), SqlQuote(arrayList[3]), SqlQuote(strTime + '_' + strBatchNum));
                    try
                    {
                        if (Global.GlobalInfo.dbOper.ExecuteNonQuery(strCommand) == -1)
                        {
                            MessageBox.Show(null, "数据库错误！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Untyped export: a header row of column titles from column 2 onward, with the first
        /// prefixed by #, then each row's cells from the same columns; e.g. titles A, B, C give #A,
        /// B, C.
        /// </summary>
        public ArrayList GetDataList()
        {
            ArrayList list = new ArrayList();
            ArrayList listTemp = new ArrayList();
            for (int i = 2; i < listViewExDev.Columns.Count; i++)
            {
                if (i == 2)
                {
                    listTemp.Add("#" + listViewExDev.Columns[i].Text);
                }
                else
                {
                    listTemp.Add(listViewExDev.Columns[i].Text);
                }
            }
            list.Add(listTemp);
            foreach (ListViewItem item in listViewExDev.Items)
            {
                listTemp = new ArrayList();
                for (int i = 2; i < listViewExDev.Columns.Count; i++)
                {
                    listTemp.Add(item.SubItems[listViewExDev.Columns[i].Index].Text);
                }
                list.Add(listTemp);
            }
            // The closing message's count and amount, from the list and the batch total.
            m_Fileinfo.m_strAmount = string.Format("{0:F}", amount);
            // m_strAmount uses {0:F}, so 1234.5 shows as 1234.50; the capital form is
            // Global.Money's ToString of the same total.
            m_Fileinfo.m_strCapitalAmount = new Global.Money(amount).ToString();
            m_Fileinfo.m_strTotalCount = string.Format("{0:D}", listViewExDev.Items.Count);

            return list;
        }

        /// <summary>
        /// Typed export: each row whose column 2 text equals strType, or every row when strType is
        /// null, becomes a string array of 7 values, or 8 when a column keyed columnPhoneNum
        /// exists.
        /// </summary>
        public ArrayList GetDataList(string strType)
        {
            ArrayList arrayList = new ArrayList();
            // Fixed column positions: the arrays below take 6, 4 or the literal 他行, 5, the amount
            // from 7, 8, then bank text from 3 and fee type from 9 for 他行 rows.
            int indexAccount = listViewExDev.Columns[6].Index;
            int indexAccountType = listViewExDev.Columns[4].Index;
            int indexName = listViewExDev.Columns[5].Index;
            int indexAmount = listViewExDev.Columns[7].Index;
            int indexUse = listViewExDev.Columns[8].Index;
            int indexbs = listViewExDev.Columns[3].Index;
            int indexbsType = listViewExDev.Columns[2].Index;
            int indextransFeeType = listViewExDev.Columns[9].Index;


            string strNum;
            string strPhoneNum = "";
            string strUnionPayType = "";
            foreach (ListViewItem item in listViewExDev.Items)
            {
                if (strType == item.SubItems[indexbsType].Text || strType == null)
                {
                    // Reformats the amount to two decimals, e.g. 1234.5 becomes 1234.50; text
                    // decimal.Parse rejects throws up to buttonOK_Click's catch, which keeps the
                    // dialog open.
                    strNum = decimal.Parse(item.SubItems[indexAmount].Text).ToString("0.00");

                    int intNum = item.SubItems.Count;
                    string str1 = item.SubItems[1].Text;
                    string str6 = item.SubItems[2].Text;
                    string str12 = item.SubItems[3].Text;
                    string str2 = item.SubItems[4].Text;
                    string str3 = item.SubItems[5].Text;
                    string str5 = item.SubItems[6].Text;
                    string str7 = item.SubItems[7].Text;
                    string str8 = item.SubItems[8].Text;
                    string strbeizhu = item.SubItems[9].Text;



                    // 本行 rows take the column 4 cell and the fixed 0 and 00000 in their last two
                    // slots; the phone, when present, comes from column 10.
                    if (item.SubItems[indexbsType].Text == "本行")
                    {
                        if (listViewExDev.Columns.ContainsKey("columnPhoneNum"))
                        {
                            strPhoneNum = item.SubItems[listViewExDev.Columns[10].Index].Text;
                            arrayList.Add(new string[8]{ 
												item.SubItems[indexAccount].Text,
												item.SubItems[indexAccountType].Text,
												item.SubItems[indexName].Text,strNum,
												item.SubItems[indexUse].Text,
                                                "0",
                                                "00000",
                                                strPhoneNum
                                                });
                        }
                        else
                        {
                            arrayList.Add(new string[7]{ 
												item.SubItems[indexAccount].Text,
												item.SubItems[indexAccountType].Text,
												item.SubItems[indexName].Text,strNum,
												item.SubItems[indexUse].Text,
                                                "0",
                                                "00000"
                                                });
                        }
                    }
                    else
                    {
                        string strBankNum = "";
                        try
                        {
                            // Takes the part after the first '/', e.g. X/123 gives 123; without a
                            // '/', str[1] throws and the catch uses the whole cell.
                            string[] str = item.SubItems[indexbs].Text.Split('/');
                            strBankNum = str[1];
                        }
                        catch
                        {
                            strBankNum = item.SubItems[indexbs].Text;
                        }
                        
                        // Fee type text maps to a code: empty gives 0, 网银互联 gives 11, 大额实时支付 and
                        // 小额实时支付 both give 12, and any other text passes unchanged.
                        strUnionPayType = item.SubItems[indextransFeeType].Text;
                        if (strUnionPayType == "")
                        {
                            strUnionPayType = "0";
                        }
                        else if (strUnionPayType == "网银互联")
                        {
                            strUnionPayType = "11";
                        }
                        else if (strUnionPayType == "大额实时支付")
                        {
                            strUnionPayType = "12";
                        }
                        else if (strUnionPayType == "小额实时支付")
                        {
                            strUnionPayType = "12";
                        }
                        if (listViewExDev.Columns.ContainsKey("columnPhoneNum"))
                        {
                            strPhoneNum = item.SubItems[listViewExDev.Columns[10].Index].Text;
                            // 他行 rows put the literal 他行 where 本行 rows carry the column 4 cell.
                            arrayList.Add(new string[8]{ 
												item.SubItems[indexAccount].Text,
												"他行",
												item.SubItems[indexName].Text,strNum,
												item.SubItems[indexUse].Text,
                                                strUnionPayType,strBankNum,
                                                strPhoneNum
                                                });
                        }
                        else
                        {
                            arrayList.Add(new string[7]{ 
												item.SubItems[indexAccount].Text,
												"他行",
												item.SubItems[indexName].Text,strNum,
												item.SubItems[indexUse].Text,
                                                strUnionPayType,strBankNum
                                                });
                        }
                    }
                }
            }
            
            // The total sums every row, not only those kept by strType, so both split calls report
            // the whole batch; e.g. 100.5 and 20 give 120.50, which is parsed back to decimal for
            // Global.Money.
            double tmpTotalAmount = 0f;
            foreach (ListViewItem item in listViewExDev.Items)
            {
                tmpTotalAmount += Convert.ToDouble(item.SubItems[indexAmount].Text);
            }
            m_Fileinfo.m_strAmount = string.Format("{0:F}", tmpTotalAmount);
            Global.Money hj = new Global.Money(decimal.Parse(m_Fileinfo.m_strAmount));
            m_Fileinfo.m_strCapitalAmount = hj.ToString();
            m_Fileinfo.m_strTotalCount = string.Format("{0:D}", listViewExDev.Items.Count);

            return arrayList;
        }

        /// <summary>
        /// Lets the user pick a folder and name together; nothing is written here, and the
        /// overwrite prompt is off.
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
            saveFileDialog.FileName = textBoxFileName.Text;
            saveFileDialog.OverwritePrompt = false;
            saveFileDialog.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string strTmp = saveFileDialog.FileName;
                // E.g. D:\out\pay.txt splits into D:\out\ and pay; a result with no backslash
                // leaves the path box empty, which OK then rejects.
                if (strTmp.EndsWith(".txt")||strTmp.EndsWith(".xls"))
                {
                    strTmp = strTmp.Substring(0, strTmp.Length - 4);
                }
                int i = strTmp.LastIndexOf("\\");
                string strTmp1 = "";
                if (i != -1)
                {
                    strTmp1 = strTmp.Substring(0, i + 1);
                    strTmp = strTmp.Substring(i + 1);
                }
                textBoxPath.Text = strTmp1;
                textBoxFileName.Text = strTmp;
            }
        }

        /// <summary>
        /// Wired to both radio buttons' CheckedChanged, so whichever one changes, fileType follows
        /// radioButtonTxt.
        /// </summary>
        private void radioButtonTxt_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonTxt.Checked)
            {
                fileType = Global.GlobalInfo.FileType.txt;
            }
            else
            {
                fileType = Global.GlobalInfo.FileType.excel;
            }
        }

        /// <summary>
        /// Selects the whole name so typing replaces it.
        /// </summary>
        private void PersonalFileForm_Shown(object sender, EventArgs e)
        {
            this.textBoxFileName.SelectAll();
            this.textBoxFileName.Focus();
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit Dispose, not when called with
            // disposing false.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// OK carries DialogResult.OK, so the dialog closes after buttonOK_Click unless the handler
        /// resets DialogResult; the note box, its label and the one-file/two-file group are hidden,
        /// and the name box caps input at 30 characters.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PersonalFileForm));
            this.label1 = new System.Windows.Forms.Label();
            this.radioButtonTxt = new System.Windows.Forms.RadioButton();
            this.radioButtonExcel = new System.Windows.Forms.RadioButton();
            this.textBoxPath = new System.Windows.Forms.TextBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonPath = new System.Windows.Forms.Button();
            this.richTextBoxNote = new System.Windows.Forms.RichTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.radioButtonAll = new System.Windows.Forms.RadioButton();
            this.radioButtonSplit = new System.Windows.Forms.RadioButton();
            this.label6 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.textBoxFileName = new System.Windows.Forms.TextBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(51, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "文件类型：";
            // 
            // radioButtonTxt
            // 
            this.radioButtonTxt.AutoSize = true;
            this.radioButtonTxt.Location = new System.Drawing.Point(122, 10);
            this.radioButtonTxt.Name = "radioButtonTxt";
            this.radioButtonTxt.Size = new System.Drawing.Size(107, 16);
            this.radioButtonTxt.TabIndex = 2;
            this.radioButtonTxt.TabStop = true;
            this.radioButtonTxt.Text = "文本文件(.txt)";
            this.radioButtonTxt.UseVisualStyleBackColor = true;
            this.radioButtonTxt.CheckedChanged += new System.EventHandler(this.radioButtonTxt_CheckedChanged);
            // 
            // radioButtonExcel
            // 
            this.radioButtonExcel.AutoSize = true;
            this.radioButtonExcel.Location = new System.Drawing.Point(235, 10);
            this.radioButtonExcel.Name = "radioButtonExcel";
            this.radioButtonExcel.Size = new System.Drawing.Size(113, 16);
            this.radioButtonExcel.TabIndex = 3;
            this.radioButtonExcel.TabStop = true;
            this.radioButtonExcel.Text = "Excel文件(.xls)";
            this.radioButtonExcel.UseVisualStyleBackColor = true;
            this.radioButtonExcel.CheckedChanged += new System.EventHandler(this.radioButtonTxt_CheckedChanged);
            // 
            // textBoxPath
            // 
            this.textBoxPath.Location = new System.Drawing.Point(122, 71);
            this.textBoxPath.Name = "textBoxPath";
            this.textBoxPath.Size = new System.Drawing.Size(329, 21);
            this.textBoxPath.TabIndex = 4;
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(120, 141);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 8;
            this.buttonOK.Text = "确定";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(283, 141);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 9;
            this.buttonCancel.Text = "取消";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonPath
            // 
            this.buttonPath.Location = new System.Drawing.Point(457, 69);
            this.buttonPath.Name = "buttonPath";
            this.buttonPath.Size = new System.Drawing.Size(31, 23);
            this.buttonPath.TabIndex = 5;
            this.buttonPath.Text = "...";
            this.buttonPath.UseVisualStyleBackColor = true;
            this.buttonPath.Click += new System.EventHandler(this.buttonPath_Click);
            // 
            // richTextBoxNote
            // 
            this.richTextBoxNote.Location = new System.Drawing.Point(17, 170);
            this.richTextBoxNote.Name = "richTextBoxNote";
            this.richTextBoxNote.Size = new System.Drawing.Size(471, 64);
            this.richTextBoxNote.TabIndex = 7;
            this.richTextBoxNote.Text = "";
            this.richTextBoxNote.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 155);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 8;
            this.label3.Text = "添加备注：";
            this.label3.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.radioButtonAll);
            this.groupBox1.Controls.Add(this.radioButtonSplit);
            this.groupBox1.Location = new System.Drawing.Point(17, 10);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(22, 44);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(41, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 2;
            this.label4.Text = "文件：";
            // 
            // radioButtonAll
            // 
            this.radioButtonAll.AutoSize = true;
            this.radioButtonAll.Location = new System.Drawing.Point(88, 20);
            this.radioButtonAll.Name = "radioButtonAll";
            this.radioButtonAll.Size = new System.Drawing.Size(95, 16);
            this.radioButtonAll.TabIndex = 0;
            this.radioButtonAll.TabStop = true;
            this.radioButtonAll.Text = "生成一个文件";
            this.radioButtonAll.UseVisualStyleBackColor = true;
            // 
            // radioButtonSplit
            // 
            this.radioButtonSplit.AutoSize = true;
            this.radioButtonSplit.Location = new System.Drawing.Point(221, 20);
            this.radioButtonSplit.Name = "radioButtonSplit";
            this.radioButtonSplit.Size = new System.Drawing.Size(161, 16);
            this.radioButtonSplit.TabIndex = 1;
            this.radioButtonSplit.TabStop = true;
            this.radioButtonSplit.Text = "按本行/他行生成两个文件";
            this.radioButtonSplit.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 99);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(245, 12);
            this.label6.TabIndex = 13;
            this.label6.Text = "（提示：文件名称不能大于30个字符或汉字）";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 116);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(365, 12);
            this.label8.TabIndex = 15;
            this.label8.Text = "（最后生成文件名为：名称＋批号， 例如：批量文件_000180.txt）";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(40, 40);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(76, 12);
            this.label5.TabIndex = 20;
            this.label5.Text = "文件名称：";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(38, 74);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(79, 12);
            this.label7.TabIndex = 19;
            this.label7.Text = "文件路径：";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBoxFileName
            // 
            this.textBoxFileName.Location = new System.Drawing.Point(122, 33);
            this.textBoxFileName.MaxLength = 30;
            this.textBoxFileName.Name = "textBoxFileName";
            this.textBoxFileName.Size = new System.Drawing.Size(329, 21);
            this.textBoxFileName.TabIndex = 21;
            // 
            // PersonalFileForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ClientSize = new System.Drawing.Size(500, 170);
            this.Controls.Add(this.textBoxFileName);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.richTextBoxNote);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.buttonPath);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.textBoxPath);
            this.Controls.Add(this.radioButtonExcel);
            this.Controls.Add(this.radioButtonTxt);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PersonalFileForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "生成文件";
            this.Load += new System.EventHandler(this.PersonalFileForm_Load);
            this.Shown += new System.EventHandler(this.PersonalFileForm_Shown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
