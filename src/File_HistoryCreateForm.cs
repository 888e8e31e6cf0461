/*
 * Turns the rows of a list view into one or two batch files and logs the batch to the database.
 * The constructor stores the list, the total amount and a type code. The caller must also set the
 * public useType before the form is shown. FileForm_Load presets the options and the note from
 * ntype and useType. buttonOK_Click checks the path, writes the files through GlobalInfo.GenFile
 * using a GetDataList overload, and copies them into the data folder. It then inserts a history
 * row into xbft_hdata and calls SaveFileContent for the per-row records.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.IO;
using Global;
namespace BatchFileGenerationTools
{
	public partial class File_HistoryCreateForm : Crownwood.DotNetMagic.Forms.DotNetMagicForm
	{
        /// <summary>
        /// a is written unchanged into hdata_amount. t becomes ntype, which selects the defaults,
        /// the row layout, the file-name type code and the record table.
        /// </summary>
        public File_HistoryCreateForm(CustomListView.ListViewEx listView, decimal a, int t)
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
		/// Runs after the caller has assigned useType. Because the form shows the value it reads
		/// here, useType must be set before the dialog is displayed.
		/// </summary>
		private void FileForm_Load(object sender, System.EventArgs e)
		{
			// Checking the txt button raises radioButtonTxt_CheckedChanged, which sets fileType to
			// txt. Without this line fileType keeps its default until the user clicks a format.
			this.radioButtonTxt.Checked = true;
            this.radioButtonAll.Checked = true;
            // Payroll (5) and, below, reimbursement disable groupBox1. That locks in the
            // single-file choice just checked, so these batches are never split.
            if (ntype == 5)
            {
                groupBox1.Enabled = false;
                richTextBoxNote.Text = "代发工资";
            }
            else if (ntype == 2)
            {
                if (this.useType == GlobalInfo.UseType.对公)
                {
                    richTextBoxNote.Text = "对公批量转账";
                }
                else if (this.useType == GlobalInfo.UseType.对私)
                {
                    richTextBoxNote.Text = "个人批量转账";
                }
                else if (this.useType == GlobalInfo.UseType.费用报销)
                {
                    groupBox1.Enabled = false;
                    richTextBoxNote.Text = "企业财务室";
                }
            }
            // The default path has no extension. buttonOK_Click adds the batch suffix and the
            // extension later.
            textBoxPath.Text = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory)+"\\制单文件";
		}
        /// <summary>
        /// buttonOK has DialogResult.OK, so the form closes after this handler unless DialogResult
        /// is set to None. Every failed check sets None and returns, so the user can correct the
        /// input. Once the files are written, a database failure only shows a message and the
        /// dialog still closes.
        /// </summary>
        private void buttonOK_Click(object sender, System.EventArgs e)
        {
            try
            {
                //判断文件路径及文件名称


                if (textBoxPath.Text.Trim() == "")
                {
                    GlobalInfo.ShowToolTip("错误", "请正确输入文件名称及路径！", textBoxPath, 2000);
   
                    // None cancels the close that buttonOK's own DialogResult would trigger.
                    DialogResult = DialogResult.None;
                    textBoxPath.Focus();
                    return;

                }
                string strFullName = textBoxPath.Text.Trim();
                // Removes a typed extension, because the real one comes from fileType. For
                // example, "D:\out\pay.xls" with txt selected becomes "D:\out\pay", and later
                // "D:\out\pay_....txt".
                if (strFullName.EndsWith(".txt") || strFullName.EndsWith(".xls"))
                {
                    strFullName = strFullName.Substring(0, strFullName.Length - 4);
                }
                // Writes the stripped path back, because strName below is read from the text box
                // again.
                textBoxPath.Text = strFullName;
                // A folder part is required. A bare name such as "pay" returns -1 and is rejected.
                int nindex1 = strFullName.LastIndexOf("\\");
                if (nindex1 == -1)
                {
                    GlobalInfo.ShowToolTip("错误", "请正确输入文件名称及路径！", textBoxPath, 2000);
   
                    this.DialogResult = DialogResult.None;
                    textBoxPath.Focus();
                    return;
                }
                //文件名称
                string strFileName = strFullName.Substring(nindex1 + 1, strFullName.Length - nindex1 - 1);
                // A path that ends in a backslash leaves the name empty.
                if (strFileName == "")
                {
                    GlobalInfo.ShowToolTip("错误", "请正确输入文件名称及路径！", textBoxPath, 2000);
   
                    this.DialogResult = DialogResult.None;
                    textBoxPath.Focus();
                    return;
                }
                //判断文件名字长度
                if (strFileName.Length > 12)
                {
                    // Length counts UTF-16 characters, so twelve Chinese characters pass and a
                    // thirteenth fails.
                    GlobalInfo.ShowToolTip("错误", "文件名称不能大于12个字符或汉字！", textBoxPath, 3000);
   
                    this.DialogResult = DialogResult.None;
                    textBoxPath.Focus();
                    return;
                }
                //文件后缀名
                string strUrlEnd = ".xls";
                // Any fileType other than txt produces .xls.
                if (fileType == GlobalInfo.FileType.txt)
                {
                    strUrlEnd = ".txt";
                }
                //文件相对地址
                string desFile = Application.StartupPath + "\\data\\";
                // Copies of every generated file go to a "data" folder under the startup path,
                // created here on first use.
                if (!System.IO.Directory.Exists(desFile))
                {
                    System.IO.Directory.CreateDirectory(desFile);
                }
                //批次号
                string strBatchNum = GlobalInfo.GetIDMaxNum(GlobalInfo.HDATA_IMAGE);


                string strName = textBoxPath.Text.Trim();
                string strRelationName = strFileName;
                //保存时间
                string strTime;
                string strFiles;
                string strType;
                strTime = DateTime.Now.ToString("yyyyMMdd-HHmmss");
                //生成文件相对地址

                strFiles = "";
                strType = "";
                string strCount = "";


                // The count is every item in the list, even in split mode where each file holds
                // only a filtered subset.
                strCount = listViewExDev.Items.Count.ToString();
                //文件真实保存地址
                string strSave = strName.Substring(0, strName.Length - strFileName.Length);
                // strSave is the path minus the file name, trailing backslash kept. For example,
                // "D:\out\pay" gives "D:\out\". It is checked before anything is written.
                if (!System.IO.Directory.Exists(strSave))
                {
                    MessageBox.Show("路径不存在！", "错误",MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.DialogResult = DialogResult.None;
                    textBoxPath.Focus();
                    return;                    
                }
                //上传类型
                if (ntype == 2)
                {
                    // strType is a one-character code appended after the batch number in every
                    // file name. 0 means 对公, 1 means 对私, 2 means 费用报销, and 3 is used for any ntype
                    // other than 2.
                    if (this.useType == GlobalInfo.UseType.对公)
                    {
                        strType = "0";
                    }
                    else if (this.useType == GlobalInfo.UseType.对私)
                    {
                        strType = "1";
                    }
                    else if (this.useType == GlobalInfo.UseType.费用报销)
                    {
                        strType = "2";
                        // Reimbursement switches ntype to 12 from here on. This selects the typed
                        // GetDataList overload, passes 12 to GenFile and later yields data type
                        // "q".
                        ntype = 12;
                    }

                }
                else
                {
                    strType = "3";
                }
                // Single-file mode. Types 2 and 12 use the typed nine-column rows for all items.
                // Other types use the header-plus-columns layout.
                if (radioButtonAll.Checked)
                {
                    ArrayList fileList = new ArrayList();
                    if (ntype == 2 || ntype == 12)
                    {
                        fileList = GetDataList(null);
                    }
                    else
                    {
                        fileList = GetDataList();
                    }

                    // Example: path "D:\out\pay", batch "000180", type "0", txt gives
                    // "D:\out\pay_0001800.txt".
                    strName = strName + "_" + strBatchNum + strType + strUrlEnd;
                    //生成本地文件
                    if (!GlobalInfo.GenFile(fileList, strName, this.fileType, ntype))
                    {
                        MessageBox.Show("生成文件失败！", "错误",MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // Setting DialogResult.None keeps the dialog open. No history row is
                        // inserted for a file that was not written.
                        this.DialogResult = DialogResult.None;
                        return;
                    }
                    //把文件复制到路径下
                    System.IO.File.Copy(strName, desFile + strRelationName + "_" + strBatchNum + strType + strUrlEnd, true);
                    //生成文件相对地址
                    strFiles = strRelationName + "_" + strBatchNum + strType + strUrlEnd;
                }
                else
                {
                    // Split mode writes the 本行 file first, then the 他行 file. A failure on the
                    // second returns after the first file is already on disk.
                    string strNameLocal, strNameOut, strResourcesPath;
                    strNameLocal = strName + "_本行" + strBatchNum + strType + strUrlEnd;
                    if (!GlobalInfo.GenFile(GetDataList("本行"), strNameLocal, this.fileType, ntype))
                    {
                        MessageBox.Show("生成文件失败！", "错误",MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.DialogResult = DialogResult.None;
                        return;
                    }
                    strNameOut = strName + "_他行" + strBatchNum + strType + strUrlEnd;
                    if (!GlobalInfo.GenFile(GetDataList("他行"), strNameOut, this.fileType, ntype))
                    {
                        MessageBox.Show("生成文件失败！", "错误",MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.DialogResult = DialogResult.None;
                        return;
                    }
                    //把本行文件复制到路径下
                    strResourcesPath = desFile + strRelationName + "_本行" + strBatchNum + strType + strUrlEnd;
                    // Split output is copied into the data folder, as the single-file output is,
                    // under the names that strFiles records.
                    System.IO.File.Copy(strNameLocal, strResourcesPath, true);
                    strResourcesPath = desFile + strRelationName + "_他行" + strBatchNum + strType + strUrlEnd;
                    System.IO.File.Copy(strNameOut, strResourcesPath, true);

                    // The two relative names are joined with "|" into the single hdata_files
                    // value.
                    strFiles = strRelationName + "_本行" + strBatchNum + strType + strUrlEnd + "|"
                               + strRelationName + "_他行" + strBatchNum + strType + strUrlEnd;

                }


                string strDataType;
                // The data type goes into hdata_type and picks the record table in
                // SaveFileContent: s is payroll, q is reimbursement, p is everything else.
                if (ntype == 5)
                {
                    strDataType = "s";
                }
                else if (ntype == 12)
                {
                    strDataType = "q";
                }
                else
                {
                    strDataType = "p";
                }

                string strNote;
                strNote = richTextBoxNote.Text;
                string strHdSql;
                // The count and amount are inserted unquoted as numbers. The note and the file
                // list are quote-escaped.
                strHdSql = string.Format("INSERT INTO xbft_hdata (batch_num, hdata_time, hdata_type, hdata_count, hdata_amount, hdata_note, hdata_files)" +
                     "VALUES('{0}', '{1}', '{2}', {3}, {4}, '{5}', '{6}')", strBatchNum, strTime, strDataType, strCount, amount, EscapeSql(strNote), EscapeSql(strFiles)
                    );

                // A -1 result only shows a message. The per-row records are still saved and the
                // dialog closes with OK.
                if (GlobalInfo.dbOper.ExecuteNonQuery(strHdSql) == -1)
                {
                    MessageBox.Show("数据库错误！", "错误",MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                if (!SaveFileContent(strDataType, strTime, strBatchNum))
                {
                    MessageBox.Show("数据库错误！", "错误",MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }
            catch (Exception ex)
            {
                // Any exception in the steps above lands here and keeps the dialog open. Files
                // already written or copied stay in place.
                System.Windows.Forms.MessageBox.Show(ex.Message);
                this.DialogResult = DialogResult.None;
            }
        }
        //保存文件内容到数据库
        public bool SaveFileContent(string strDatatype, string strTime, string strBatchNum)
        {
            // Returns false only when an insert throws. A -1 result shows a message and the loop
            // carries on. Type "q" writes nothing and returns true.
            string strSql = "select count(*) from ";
            if (strDatatype == "p")
            {
                strSql += " xbft_hd_TransRecord ";
                // Record ids continue from the table's current row count. For example, 40 existing
                // rows and 3 items give ids 41, 42 and 43.
                Int32 nCount = Convert.ToInt32(GlobalInfo.dbOper.ExecuteScalar(strSql));
                foreach (ListViewItem lvi in listViewExDev.Items)
                {
                    nCount += 1;
                    strSql = " INSERT INTO  ";
                    ArrayList cells = new ArrayList();
                    // Column 0 is skipped. The insert reads cells[0]..cells[8], so fewer than 10 columns
                    // throws ArgumentOutOfRangeException. The grid has no reserve flag or client
                    // number, so those two columns stay empty.
                    for (int i = 1; i < listViewExDev.Columns.Count; i++)
                    {
                        // Sub-items are read by each column's Index, so cells[0] holds column 1's
                        // text.
                        cells.Add(lvi.SubItems[listViewExDev.Columns[i].Index].Text);
                    }
                    // The last value is the timestamp, an underscore and the batch number. For
                    // example, "yyyyMMdd-HHmmss_000180" in that shape links these rows to the
                    // history row.
                    strSql += string.Format("xbft_hd_TransRecord (Record_id, PaymentAC, PayeeName, PayeeAC, PayeeType, Amount, use, BankName, TransWay, PayeePhone, filetime_batchnum) Values({0},'{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}','{9}','{10}')",
                        nCount, EscapeSql(cells[0]), EscapeSql(cells[1]), EscapeSql(cells[2]), EscapeSql(cells[3]), EscapeSql(cells[4]), EscapeSql(cells[5]), EscapeSql(cells[6]), EscapeSql(cells[7]), EscapeSql(cells[8]), strTime + '_' + strBatchNum);

                    try
                    {
                        if (GlobalInfo.dbOper.ExecuteNonQuery(strSql) == -1)
                        {
                            MessageBox.Show("数据库错误！", "错误",MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                        return false;
                    }
                }
            }
            else if (strDatatype == "s")
            {
                strSql += " xbft_hd_salaryrecord ";
                // Payroll ids follow the same count-plus-one scheme on xbft_hd_salaryrecord.
                Int32 nCount = Convert.ToInt32(GlobalInfo.dbOper.ExecuteScalar(strSql));
                foreach (ListViewItem lvi in listViewExDev.Items)
                {
                    nCount += 1;
                    strSql = " INSERT INTO  ";
                    ArrayList cells = new ArrayList();
                    // Payroll rows start at column 2. The insert reads cells[0]..cells[4], so at least 7
                    // columns are needed.
                    for (int i = 2; i < listViewExDev.Columns.Count; i++)
                    {
                        cells.Add(lvi.SubItems[listViewExDev.Columns[i].Index].Text);
                    }
                    // There is no column list, so the seven values must match the table's column
                    // order: id, five cells, then the time_batch key.
                    strSql += string.Format("xbft_hd_salaryrecord Values({0},'{1}','{2}','{3}','{4}','{5}','{6}')",
                        nCount, EscapeSql(cells[0]), EscapeSql(cells[1]), EscapeSql(cells[2]), EscapeSql(cells[3]), EscapeSql(cells[4]), strTime + '_' + strBatchNum);

                    try
                    {
                        if (GlobalInfo.dbOper.ExecuteNonQuery(strSql) == -1)
                        {
                            MessageBox.Show("数据库错误！", "错误",MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                        return false;
                    }

                }
            }
            else if (strDatatype == "q")
            {

            }
            return true;
        }
		/// <summary>
		/// Used for every type except 2 and 12. The first entry is a header built from the column
		/// titles starting at column 2, with "#" on column 2's title. Each item then adds its texts
		/// from the same columns, so every entry has Columns.Count − 2 values.
		/// </summary>
		public ArrayList GetDataList()
		{
           ArrayList All = new ArrayList();
           ArrayList first = new ArrayList();
			for (int i = 2; i < listViewExDev.Columns.Count; i++)
			{
                if (i == 2) // 第二列为帐号，其它为名称
                {
                    first.Add("#" + listViewExDev.Columns[i].Text);
                }
                else
                {
                    first.Add(listViewExDev.Columns[i].Text);
                }
			}
            All.Add(first);

            ArrayList next;

            foreach (ListViewItem lvi in listViewExDev.Items)
            {
                next = new ArrayList();
                for (int i = 2; i < listViewExDev.Columns.Count; i++)
                {
                    next.Add(lvi.SubItems[listViewExDev.Columns[i].Index].Text);   
                }
                All.Add(next);
            }
            return All;
		}
        /// <summary>
        /// Overload for the typed transfer formats (ntype 2 or 12). "本行" or "他行" keeps the rows of
        /// that bank type (汇路 行内 is the own bank), null keeps all. Each row is nine strings taken
        /// from columns 1, 3, 4, 2, 5, 6, 8, 7, 9 in that order; column 5 is reformatted to two
        /// decimals. No header row is added, unlike the parameterless overload.
        /// </summary>
        public ArrayList GetDataList(string strType)
        {

            ArrayList All = new ArrayList();
            string strNote = "";

            // The sub-item positions are looked up once, outside the loop. Index8 is the route
            // column tested for 行内, and Index5 is the amount.
            int Index1 = listViewExDev.Columns[1].Index, Index2 = listViewExDev.Columns[3].Index, Index3 = listViewExDev.Columns[4].Index,
                Index4 = listViewExDev.Columns[2].Index, Index5 = listViewExDev.Columns[5].Index, Index6 = listViewExDev.Columns[6].Index,
                Index7 = listViewExDev.Columns[7].Index, Index8 = listViewExDev.Columns[8].Index;

            foreach (ListViewItem lvi in listViewExDev.Items)
            {
                // With a filter, rows whose route is 行内 count as 本行 and all other rows as 他行. A
                // row is skipped when its label differs from strType.
                if (strType != null && (lvi.SubItems[Index8].Text == "行内" ? "本行" : "他行") != strType) continue;
                decimal dem;
                // Parses with the current culture. Non-numeric text throws, and buttonOK_Click's
                // catch handles it. For example, "1200.5" becomes "1200.50".
                dem= decimal.Parse(lvi.SubItems[Index5].Text);
                string strAmount = dem.ToString("0.00");
                // Column 9's text is the ninth value of the row.
                strNote = lvi.SubItems[listViewExDev.Columns[9].Index].Text;
                All.Add(
                    new string[] { lvi.SubItems[Index1].Text, lvi.SubItems[Index2].Text, lvi.SubItems[Index3].Text, 
                    lvi.SubItems[Index4].Text, strAmount, lvi.SubItems[Index6].Text,
                    lvi.SubItems[Index8].Text,  lvi.SubItems[Index7].Text, strNote }
                    );
            }
            return All;
        }
		/// <summary>
		/// Only fills the text box with a base path. The filter follows the selected format.
		/// AddExtension and OverwritePrompt are off because the final name gets the batch suffix,
		/// and the extension is stripped as in buttonOK_Click.
		/// </summary>
		private void buttonPath_Click(object sender, System.EventArgs e)
		{
			SaveFileDialog saveFileDlg = new SaveFileDialog();
            if (radioButtonTxt.Checked)
            {
                saveFileDlg.Filter = "文本文件|*.txt";
            }
            else
            {
                saveFileDlg.Filter = "Excel文件|*.xls";
            }
			saveFileDlg.AddExtension=false;
			saveFileDlg.RestoreDirectory=true ; 
			saveFileDlg.Title = "请选择一个路径并输入文件名称";
			saveFileDlg.OverwritePrompt=false;
            saveFileDlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
			if(saveFileDlg.ShowDialog()==DialogResult.OK)
			{
				string strFullName=saveFileDlg.FileName;
                if (strFullName.EndsWith(".txt") || strFullName.EndsWith(".xls"))
                {
                    strFullName = strFullName.Substring(0, strFullName.Length - 4);
                }
                textBoxPath.Text = strFullName;
			}
		}

        /// <summary>
        /// Both format buttons share this handler, and it fires for the one being unchecked as
        /// well. Only radioButtonTxt's state decides the result, so either event leaves fileType
        /// correct.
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

        //单引号转义，用于拼接SQL字符串
        private static string EscapeSql(object value)
        {
            // Doubles single quotes so a value such as O'Neil becomes O''Neil inside a quoted SQL
            // literal. Convert.ToString turns a null object into an empty string.
            return Convert.ToString(value).Replace("'", "''");
        }
	}
}
