/*
 * Lets the user build a list of salary payments, one row per employee with an amount, and passes
 * that list to CorporationFileForm to produce a batch file. On load, the form takes one of two
 * paths. If the constructor received a batch name, it rebuilds that saved batch from
 * xbft_hd_salaryrecord. Otherwise it binds the template combo, and the selected template lays out
 * the list columns. Rows are added, edited and deleted through the employee combo, whose text has
 * the form "account/name", and the amount box, whose key, text and leave handlers keep the amount
 * numeric with at most two decimals and fill the amount-in-words box. Every row has the same
 * sub-item layout by position (sequence number, ID, employee number, name, account, amount), and
 * the add, modify, delete, selection and file handlers all index it that way.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Collections;

using Global;
using BatchFileGenerationTools;
using System.Data;

namespace BatchFileGenerationTools
{
    public partial class SalaryForm : Form
    {
        /// <summary>
        /// Set by textBoxAmount_KeyDown: true when the last key was Backspace, Delete, Left, Right,
        /// Ctrl+C or Ctrl+V, and false for any other key that reaches the filtering code.
        /// </summary>
        private bool m_bAmountBackspaceOrDelete;
        /// <summary>
        /// Arguments for reopening a batch. When the list is non-empty, its first element must be a
        /// string naming the saved batch, and SalaryForm_Load passes it to initListView.
        /// </summary>
        private ArrayList list = new System.Collections.ArrayList();
        public SalaryForm()
        {
            InitializeComponent();
        }

        // 重新打开
        public SalaryForm(ArrayList l)
        {
            InitializeComponent();
            // Replaces the default empty list, so SalaryForm_Load takes the reopen path instead of
            // binding the template combo.
            list = l;
        }

        private void SalaryForm_Load(object sender, EventArgs e)
        {
            // Selects the first currency entry; the designer disables and hides the currency
            // combo, so the user cannot change it.
            comboBoxCurrency.SelectedIndex = 0;

            // A non-empty list means a saved batch is being reopened: the column layout and rows
            // come from initListView, and the template combo stays unbound.
            if (list.Count > 0)
            {
                initListView((string)list[0]);
            }
            else
            {
                string strSql = string.Format(@"SELECT model_name, model_id FROM xbft_model");
                DataSet ds = GlobalInfo.dbOper.ExecuteDataSet(strSql);
                // Binding the table and selecting the first template lets
                // comboBoxModel_SelectedValueChanged build the list columns. The members are set
                // before the source, so the first SelectedValueChanged already carries the model_id
                // (Mono raises no further one when ValueMember is set afterwards).
                this.comboBoxModel.DisplayMember = "model_name";
                this.comboBoxModel.ValueMember = "model_id";
                this.comboBoxModel.DataSource = ds.Tables[0];

                if (this.comboBoxModel.Items.Count > 0)
                {
                    this.comboBoxModel.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// 员工信息查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonInqStaff_Click(object sender, EventArgs e)
        {
            // Opens the payee search modally; the employee combo changes only on an OK result with
            // a non-empty strPayeeInfor.
            DaiFaGongZiPayeeInquireForm inqStaff = new DaiFaGongZiPayeeInquireForm();

            if (inqStaff.ShowDialog() == DialogResult.OK)
            {
                if (inqStaff.strPayeeInfor != "")
                {
                    // The result is added as an item only when it is not already present, then
                    // shown as the combo text; buttonAdd_Click later splits this text on '/' to
                    // get account and name.
                    if (comboBoxCount.Items.IndexOf(inqStaff.strPayeeInfor) == -1)
                        comboBoxCount.Items.Add(inqStaff.strPayeeInfor);
                    comboBoxCount.Text = inqStaff.strPayeeInfor;
                }
            }
        }

        /// <summary>
        /// 模板下拉选择前，重新刷新模板列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxModel_DropDown(object sender, EventArgs e)
        {
            // Re-reads the templates each time the list opens, so it shows the table as it is at
            // that moment. Here the data source is set before the display and value members, the
            // reverse of the order in SalaryForm_Load.
            string strSql = string.Format(@"SELECT model_name, model_id FROM xbft_model");
            DataSet ds = GlobalInfo.dbOper.ExecuteDataSet(strSql);
            this.comboBoxModel.DataSource = ds.Tables[0];
            this.comboBoxModel.DisplayMember = "model_name";
            this.comboBoxModel.ValueMember = "model_id";
        }

        /// <summary>
        /// 收款账号列表初始化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxCount_DropDown(object sender, EventArgs e)
        {
            // Rebuilt from xbft_staff on every open, so any item added by buttonInqStaff_Click or
            // by selecting a row is dropped here.
            comboBoxCount.Items.Clear();

            string strSql = string.Format(@"SELECT staff_id, staff_name, staff_count FROM xbft_staff");
            DataSet ds = GlobalInfo.dbOper.ExecuteDataSet(strSql);
            List<string> staffItems = new List<string>();
            if (ds.Tables.Count > 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    string hStaff_id = ds.Tables[0].Rows[i]["staff_id"].ToString();
                    string hStaff_Name = ds.Tables[0].Rows[i]["staff_name"].ToString();
                    string hStaff_Account = ds.Tables[0].Rows[i]["staff_count"].ToString();
                    // Items take the form "staff_count/staff_name", so an account "001" with name
                    // "X" yields "001/X". buttonAdd_Click and buttonModify_Click split on '/' and
                    // look the pair up again.
                    staffItems.Add(hStaff_Account + "/" + hStaff_Name);

                }
                this.comboBoxCount.Items.AddRange(staffItems.ToArray());
            }
        }

        /// <summary>
        /// 代发工资事件选择改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listViewExDev_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            // The delete and modify buttons follow the selection. With several rows selected they
            // are enabled, but the input boxes are not refilled.
            if (listViewExDev.SelectedItems.Count > 0)
            {
                buttonDel.Enabled = true;
                buttonModify.Enabled = true;

                if (listViewExDev.SelectedItems.Count == 1)
                {
                    ListViewItem lvi = listViewExDev.SelectedItems[0];
                    // Sub-item 5 holds the amount; setting it raises textBoxAmount_TextChanged,
                    // which refreshes the amount in words.
                    textBoxAmount.Text = lvi.SubItems[5].Text;
                    // Rebuilds the "account/name" text from sub-items 4 and 3. FindString matches
                    // by prefix, so the item is added only when no existing item starts with that
                    // text.
                    if (comboBoxCount.FindString(lvi.SubItems[4].Text + "/" + lvi.SubItems[3].Text) == -1)
                        comboBoxCount.Items.Add(lvi.SubItems[4].Text + "/" + lvi.SubItems[3].Text);
                    comboBoxCount.Text = lvi.SubItems[4].Text + "/" + lvi.SubItems[3].Text;
                }
            }
            else
            {
                buttonDel.Enabled = false;
                buttonModify.Enabled = false;
            }
        }

        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Both checks must pass before anything is written. An amount counts as entered
                // only when the words box, filled by textBoxAmount_TextChanged, is non-empty.
                if (comboBoxCount.Text == "")
                {
                    GlobalInfo.ShowToolTip("错误", "请选择一个员工账号！", textBoxAmount, 3000);
                    return; 
                }

                if (textBoxAmountInWords.Text == "")
                {
                    GlobalInfo.ShowToolTip("错误", "请输入一个金额！", textBoxAmountInWords, 3000);
                    return; 
                }

                //========================================================================
                // 查找相应的列数
                int NumCount = this.listViewExDev.Items.Count;
                //--------------------
                string strAmount = textBoxAmount.Text;
                string strstaff_Name; //员工姓名
                string strstaff_Count; //员工账号
                string strstaff_Id;//员工ID
                string strstaff_Num; //员工号
                //-------------------


                ListViewItem item = new ListViewItem((NumCount + 1).ToString());

                //---------------------------付款账户处理
                if (this.radioBtnPaymentSel.Checked)
                {
                    // 付款账户
                }
                else
                {
                    // 录入付款方账户
                    string strPaymentName = this.textBoxPaymentACName.Text.Trim();
                    // In entry mode, the payer name and account are stored in
                    // xbft_paymentinfor_Corporation unless that exact pair already exists. Single
                    // quotes are doubled inside the SQL literals, so a name containing a quote is
                    // matched as typed.
                    string strPaymentAccount = this.textBoxPaymentAccount.Text.Trim();
                    string strSql = string.Format(@"SELECT * FROM xbft_paymentinfor_Corporation WHERE payment_name = '{0}' AND payment_account = '{1}' ", strPaymentName.Replace("'", "''"), strPaymentAccount.Replace("'", "''"));
                    DataSet ds = GlobalInfo.dbOper.ExecuteDataSet(strSql);
                    if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                    {
                        // 已有商户信息不处理
                    }
                    else
                    {
                        // 新增商户信息
                        string hpa_ID = GlobalInfo.GetIDMaxNum(GlobalInfo.xbft_paymentinfor_Corporation);
                        // The new payer row gets its ID from GlobalInfo.GetIDMaxNum. If
                        // ExecuteNonQuery returns -1, the transaction is rolled back and the add
                        // is abandoned, leaving the list unchanged.
                        strSql = string.Format(@"INSERT INTO xbft_paymentinfor_Corporation (payment_name,payment_account,payment_id) VALUES('{0}', '{1}','{2}')", strPaymentName.Replace("'", "''"), strPaymentAccount.Replace("'", "''"), hpa_ID);
                        GlobalInfo.dbOper.BeginTransaction();
                        if (GlobalInfo.dbOper.ExecuteNonQuery(strSql) == -1)
                        {
                            GlobalInfo.dbOper.RollbackTransaction();
                            return;
                        }
                        // The payer insert is committed before the employee lookup below, so if
                        // that lookup aborts, the payer record stays stored.
                        GlobalInfo.dbOper.CommitTransaction();
                    }

                }
                //------------------------------------

                //收款账户处理
                string strPaymentInfor = comboBoxCount.Text;
                // The combo text is split as "account/name": element 0 is the account and element
                // 1 the name. Text without '/' gives one element and ends the add silently, and
                // any parts after a second '/' are ignored.
                string[] strarrayPayment = strPaymentInfor.Split('/');
                if (strarrayPayment.Length < 2)
                {
                    return;
                }
                strstaff_Name = strarrayPayment[1];
                strstaff_Count = strarrayPayment[0];


                string strSqlStaffInfor = string.Format(@"SELECT staff_id, staff_num FROM xbft_staff WHERE staff_name = '{0}' AND staff_count = '{1}'", strstaff_Name.Replace("'", "''"), strstaff_Count.Replace("'", "''"));
                DataSet dsPayment = GlobalInfo.dbOper.ExecuteDataSet(strSqlStaffInfor);
                // The name and account pair must match exactly one staff row; no match or a
                // duplicate pair shows an error and adds nothing.
                if (dsPayment.Tables.Count != 1 || dsPayment.Tables[0].Rows.Count != 1)
                {
                    MessageBox.Show("数据库错误！");
                    return;
                }

                strstaff_Id = dsPayment.Tables[0].Rows[0]["staff_id"].ToString();
                strstaff_Num = dsPayment.Tables[0].Rows[0]["staff_num"].ToString();
                
                //=========================================================================
                // 插入数据
                item.SubItems.Add(strstaff_Id);
                // Sub-items are appended in the fixed order ID, employee number, name, account,
                // amount, giving indexes 1 to 5 after the sequence number at 0. Every other
                // handler reads them by these indexes.
                item.SubItems.Add(strstaff_Num);
                item.SubItems.Add(strstaff_Name);
                item.SubItems.Add(strstaff_Count);
                item.SubItems.Add(strAmount);

                // 界面表格视图"制单列表"添加代发工资信息
                this.listViewExDev.Items.Add(item);
                // The new row is left unselected, so the modify and delete buttons stay tied to a
                // selection the user makes.
                this.listViewExDev.SelectedItems.Clear();
                item.Selected = false;
                //===========================================
                // 清空输入框
                textBoxPaymentACName.Text = "";
                textBoxPaymentAccount.Text = "";
                comboBoxPaymentAcName.Text = "";
                // Clears the payer inputs, the employee items and the amount so the next row
                // starts from empty fields.
                comboBoxCount.Items.Clear();
                textBoxAmount.Text = "";
            }
            catch (Exception ex)
            {
                // Any exception from the queries or list updates is shown in full, including its
                // stack trace, through ToString.
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// 制单列表>>修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonMod_Click(object sender, EventArgs e)
        {
            try
            {
                // Edits the first selected row in place. With nothing selected, the indexer throws
                // and the catch below shows the exception.
                ListViewItem item = listViewExDev.SelectedItems[0];
                string strAmount = textBoxAmount.Text;

                string strPaymentInfor = comboBoxCount.Text;
                // Uses the same split and staff lookup as buttonAdd_Click, so the edited row keeps
                // a matching ID, number, name and account. The sequence number in sub-item 0 is
                // left unchanged.
                string[] strarrayPayment = strPaymentInfor.Split('/');
                if (strarrayPayment.Length < 2)
                {
                    return;
                }
                string strstaff_Name = strarrayPayment[1];
                string strstaff_Count = strarrayPayment[0];

                string strSqlStaffInfor = string.Format(@"SELECT staff_id, staff_num FROM xbft_staff WHERE staff_name = '{0}' AND staff_count = '{1}'", strstaff_Name.Replace("'", "''"), strstaff_Count.Replace("'", "''"));
                DataSet dsPayment = GlobalInfo.dbOper.ExecuteDataSet(strSqlStaffInfor);
                if (dsPayment.Tables.Count != 1 || dsPayment.Tables[0].Rows.Count != 1)
                {
                    MessageBox.Show("数据库错误！");
                    return;
                }

                string strstaff_Id = dsPayment.Tables[0].Rows[0]["staff_id"].ToString();
                string strstaff_Num = dsPayment.Tables[0].Rows[0]["staff_num"].ToString();

                //============================
                #region  ListView 'listViewExDev' 控件  ListViewItem修改赋值
                item.SubItems[1].Text = strstaff_Id;
                item.SubItems[2].Text = strstaff_Num;
                item.SubItems[3].Text = strstaff_Name;
                item.SubItems[4].Text = strstaff_Count;
                item.SubItems[5].Text = strAmount;
                #endregion
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        // 制单列表>>删除
        private void buttonDel_Click(object sender, EventArgs e)
        {
            // Walks the selection from the end because each Remove also shrinks SelectedItems;
            // counting upward would skip every row that slides into a removed slot.
            for (int hpos = this.listViewExDev.SelectedItems.Count - 1; hpos >= 0; hpos--)
            {
                this.listViewExDev.Items.Remove(this.listViewExDev.SelectedItems[hpos]);
            }

            #region  更新编号
            // Renumbers the remaining rows 1..n in display order: deleting row 2 of rows 1, 2, 3
            // leaves the old row 3 numbered 2.
            int hi = 0;
            foreach (ListViewItem lvi in this.listViewExDev.Items)
            {
                hi++;
                lvi.SubItems[0].Text = hi.ToString();
            }
            #endregion
        }



        /// <summary>
        /// 实发金额大小写金额初始化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBoxAmount_TextChanged(object sender, EventArgs e)
        {
            // When validation fails, the last character is dropped, so "12a" becomes "12".
            // Assigning Text raises this handler again, so validation reruns on each shortened
            // text.
            if (GlobalInfo.NameValidate(textBoxAmount, "金额") == false)
            {
                if (textBoxAmount.Text.Length > 1)
                {
                    textBoxAmount.Text = textBoxAmount.Text.Remove(textBoxAmount.Text.Length - 1);
                }
                else
                {
                    textBoxAmount.Text = "";
                }

                // Puts the caret back at the end after the text was changed in code.
                textBoxAmount.SelectionStart = textBoxAmount.Text.Length;
            }
            else
            {
                if (string.IsNullOrEmpty(textBoxAmount.Text))
                {
                    textBoxAmountInWords.Text = "";
                    return;
                }
                if (GlobalInfo.NameValidate(textBoxAmount, "金额") == false)
                {
                    textBoxAmountInWords.Text = "";
                    return;
                }
                // Parses the text as a decimal and shows the Money object's text in the words box;
                // an empty amount clears the words box instead.
                Money hAmout = new Money(Decimal.Parse(textBoxAmount.Text));
                textBoxAmountInWords.Text = hAmout.ToString();
            }
        }

        /// <summary>
        /// 生成代发工资批量文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonMakeFile_Click(object sender, EventArgs e)
        {
            // A file needs at least one row in the list.
            if (listViewExDev.Items.Count < 1)
            {
                GlobalInfo.ShowToolTip("错误", "请先定制代发工资信息！", textBoxAmount, 3000);
                return;
            }

            //计算总金额
            decimal sumCount = new decimal(0);
            try
            {

                // Sums sub-item 5 of every row, so rows of 100.00 and 250.50 give 350.50. Any row
                // whose amount does not parse stops the whole operation before the file form
                // opens.
                foreach (ListViewItem lvi in listViewExDev.Items)
                {
                    sumCount += Decimal.Parse(lvi.SubItems[5].Text);
                }

            }
            catch
            {
                GlobalInfo.ShowToolTip("错误", "请正确输入实发工资金额！", textBoxAmount, 3000);
                return;
            }

            // The file form receives the list view itself, the total and the salary remittance
            // type. ISCORPORATION is set to false before the form is shown modally.
            CorporationFileForm file = new CorporationFileForm(listViewExDev, sumCount, RemitanceType.DaiFaGongZiRemittance);
            file.ISCORPORATION = false;
            file.ShowDialog();
        }


        /// <summary>
        /// 改变模板时，列表视图格式更改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxModel_SelectedValueChanged(object sender, EventArgs e)
        {
            // Binding can raise this event while no item is selected; in that case the columns are
            // left as they are.
            if (this.comboBoxModel.SelectedItem == null)
            {
                return;
            }
            // Uses the bound model_id value to read the template's column names from
            // xbft_model_item.
            string strModelId = this.comboBoxModel.SelectedValue.ToString();
            string hModel_id = "";
            string strSql = string.Format(@"SELECT model_item FROM xbft_model_item WHERE model_id = '{0}'", strModelId);

            // 界面表格视图listView列表'制单列表'格式重做
            #region Clear all the items
            for (int i = listViewExDev.Columns.Count; i > 0; i--)
            {
                // Removes columns from the last back to the first. The rows are kept, so their
                // sub-items then show under the new headers by position.
                listViewExDev.Columns.RemoveAt(i - 1);
            }
            #endregion

            #region    界面表格视图listView列表'制单列表' 添加列
            // Two fixed columns come before the template's own: the sequence number, and an "ID"
            // column of width 0 that listViewExDev_ColumnWidthChanging keeps hidden. Template
            // items follow at width 150, one per model_item row in the order the query returns
            // them.
            System.Windows.Forms.ColumnHeader columnHeader1 = new System.Windows.Forms.ColumnHeader();
            columnHeader1.Text = "编号";
            columnHeader1.Width = 50;
            this.listViewExDev.Columns.Add(columnHeader1);

            System.Windows.Forms.ColumnHeader columnHeader2 = new System.Windows.Forms.ColumnHeader();
            columnHeader2.Text = "ID";
            columnHeader2.Width = 0;
            this.listViewExDev.Columns.Add(columnHeader2);
            DataSet ds = GlobalInfo.dbOper.ExecuteDataSet(strSql);
            if (ds.Tables.Count > 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    hModel_id = ds.Tables[0].Rows[i]["model_item"].ToString();
                    System.Windows.Forms.ColumnHeader column = new System.Windows.Forms.ColumnHeader();
                    column.Text = hModel_id;
                    column.Width = 150;
                    this.listViewExDev.Columns.Add(column);
                }
            }
            //==============================
            #endregion
        }

        /// <summary>
        /// 选择付款方
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioBtnPaymentSel_Click(object sender, EventArgs e)
        {
            // AutoCheck is off for both radio buttons, so each Click handler sets the pair
            // explicitly; each change of Checked raises radioBtnPaymentInsert_CheckedChanged.
            this.radioBtnPaymentSel.Checked = true;
            this.radioBtnPaymentInsert.Checked = false;
        }

        /// <summary>
        /// 录入付款方
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioBtnPaymentInsert_Click(object sender, EventArgs e)
        {
            this.radioBtnPaymentSel.Checked = false;
            this.radioBtnPaymentInsert.Checked = true;
        }

        /// <summary>
        /// 选择付款方与录入付款方更改格式样式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioBtnPaymentInsert_CheckedChanged(object sender, EventArgs e)
        {
            // Handles both buttons. Selection mode shows the payer combo with its label and hides
            // the name and account text boxes; entry mode does the reverse. buttonAdd_Click
            // branches on which mode is checked.
            if (this.radioBtnPaymentSel.Checked)
            {
                // 选择付款方
                labelPaymentACName.Visible = false;
                labelPaymentAc.Visible = true;
                textBoxPaymentACName.Visible = false;
                textBoxPaymentACName.Enabled = false;
                comboBoxPaymentAcName.Visible = true;
                comboBoxPaymentAcName.Enabled = true;
                labelPaymentAccount.Visible = false;
                textBoxPaymentAccount.Visible = false;
            }
            else if (this.radioBtnPaymentInsert.Checked)
            {
                // 录入付款方
                labelPaymentACName.Visible = true;
                labelPaymentAc.Visible = false;
                comboBoxPaymentAcName.Visible = false;
                comboBoxPaymentAcName.Enabled = false;
                textBoxPaymentACName.Visible = true;
                textBoxPaymentACName.Enabled = true;
                labelPaymentAccount.Visible = true;
                textBoxPaymentAccount.Visible = true;
            }
        }

        /// <summary>
        /// 下拉开始时候付款账户列表格式初始化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxPaymentAcName_DropDown(object sender, EventArgs e)
        {
            // Refilled on every open. Payers from xbft_paymentinfor_Corporation come first; then,
            // only if xbft_paymentinfor has rows, a dashed separator followed by those rows. All
            // entries use the form "account/name".
            comboBoxPaymentAcName.Items.Clear();

            string strSql = string.Format(@"SELECT * FROM xbft_paymentinfor_Corporation");
            DataSet ds = GlobalInfo.dbOper.ExecuteDataSet(strSql);
            if (ds.Tables.Count > 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    string hpa_Name = ds.Tables[0].Rows[i]["payment_name"].ToString();
                    string hpa_Account = ds.Tables[0].Rows[i]["payment_account"].ToString();

                    comboBoxPaymentAcName.Items.Add(hpa_Account + "/" + hpa_Name);
                }
            }

            strSql = string.Format(@"SELECT * FROM xbft_paymentinfor");
            ds = GlobalInfo.dbOper.ExecuteDataSet(strSql);
            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    comboBoxPaymentAcName.Items.Add("---------------");
                }

                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    string hpa_Name = ds.Tables[0].Rows[i]["payment_name"].ToString();
                    string hpa_Account = ds.Tables[0].Rows[i]["payment_account"].ToString();

                    comboBoxPaymentAcName.Items.Add(hpa_Account + "/" + hpa_Name);
                }
            }
        }
        
        /// <summary>
        /// 重新打开,打开一个代发工资批量
        /// </summary>
        /// <param name="strHistoryFileName"></param>
        private void initListView(string strHistoryFileName)
        {
            
            
            //======================================================
            #region  ListView控件 'listViewExDev' Clear listviewitem
            string hModel_id = "00000";
            // A reopened batch always uses the column layout of the fixed template id "00000", and
            // its template columns are 70 wide instead of 150.
            string strSql = string.Format(@"SELECT model_item FROM xbft_model_item WHERE model_id = '{0}'", hModel_id);

            // Clear all the items
            #region Clear all the items 清楚制单列表所有列
            for (int i = listViewExDev.Columns.Count; i > 0; i--)
            {
                listViewExDev.Columns.RemoveAt(i - 1);
            }
            #endregion

            #region 制单列表 列表视图添加列
            System.Windows.Forms.ColumnHeader columnHeader1 = new System.Windows.Forms.ColumnHeader();
            columnHeader1.Text = "编号";
            columnHeader1.Width = 50;
            this.listViewExDev.Columns.Add(columnHeader1);

            System.Windows.Forms.ColumnHeader columnHeader2 = new System.Windows.Forms.ColumnHeader();
            columnHeader2.Text = "ID";
            columnHeader2.Width = 0;
            this.listViewExDev.Columns.Add(columnHeader2);
            DataSet ds = GlobalInfo.dbOper.ExecuteDataSet(strSql);
            if (ds.Tables.Count > 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    hModel_id = ds.Tables[0].Rows[i]["model_item"].ToString();
                    System.Windows.Forms.ColumnHeader column = new System.Windows.Forms.ColumnHeader();
                    column.Text = hModel_id;
                    column.Width = 70;
                    this.listViewExDev.Columns.Add(column);
                }
            }
            //==============================

            #endregion

            #endregion
            //=====================================
            
            // 选择历史工资文件
            string strWageSelect = "";
            // Loads every saved record whose filetime_batchnum equals the batch name, with single
            // quotes doubled; a null name is treated as empty.
            strWageSelect = string.Format(@"SELECT * FROM xbft_hd_salaryrecord WHERE filetime_batchnum = '{0}'", (strHistoryFileName ?? "").Replace("'", "''"));
            ds = GlobalInfo.dbOper.ExecuteDataSet(strWageSelect);
            if (ds.Tables.Count > 0)
            {
                // These display settings are applied only when the query returned a table;
                // MultiSelect is turned off here, so a reopened batch allows just one selected
                // row.
                this.listViewExDev.GridLines = true;                                        // 界面表格视图“制单列表”显示网格线
                this.listViewExDev.FullRowSelect = true;                                    // 界面表格视图listView列表'制单列表'仅支持整行选择
                this.listViewExDev.View = System.Windows.Forms.View.Details;               // 列表'制单列表'详细模式
                this.listViewExDev.Scrollable = true;                                       // 列表'制单列表'自动拉动滚动条
                this.listViewExDev.MultiSelect = false;                                    //listViewExDev 单选模式
                this.listViewExDev.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Clickable;
                // 列表'制单列表'表头可点击
                               
                int NumCount = ds.Tables[0].Rows.Count;
                string employee_id;
                string hEmployeeNameStr;
                string hEmployeeAccounStr;
                string hEmployeeSalaryStr;
                string hRecordIdStr;
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    employee_id = dr["employee_id"].ToString();
                    hEmployeeNameStr = dr["employee_name"].ToString();
                    hEmployeeAccounStr = dr["employee_account"].ToString();
                    hEmployeeSalaryStr = dr["employee_salary"].ToString();
                    hRecordIdStr = dr["record_id"].ToString();
                    // Numbers rows from the current item count, so they run 1..n in the order the
                    // query returns them.
                    ListViewItem item = new ListViewItem((this.listViewExDev.Items.Count + 1).ToString());         //列表视图编号号
                    //============
                    item.SubItems.Add(hRecordIdStr);
                    // Sub-item 1 holds record_id here, whereas rows added by buttonAdd_Click hold
                    // staff_id. Sub-items 2 to 5 take employee_id, name, account and salary in the
                    // positions the other handlers read.
                    item.SubItems.Add(employee_id);
                    item.SubItems.Add(hEmployeeNameStr);
                    item.SubItems.Add(hEmployeeAccounStr);
                    item.SubItems.Add(hEmployeeSalaryStr);
                    this.listViewExDev.Items.Add(item);
                }
            }
        }

        private void comboBoxPaymentAcName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // When the dashed separator is chosen, an empty item is added and the text is set to
            // it, so the separator does not stay as the visible choice.
            string hStr = comboBoxPaymentAcName.SelectedItem.ToString();
            if (hStr.Contains("------"))
            {
                this.comboBoxPaymentAcName.Items.Add("");
                this.comboBoxPaymentAcName.Text = "";
                int count = this.comboBoxPaymentAcName.Items.Count;
            }
        }

        private void comboBoxPaymentAcName_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 修改单张
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonModify_Click(object sender, EventArgs e)
        {
            try
            {
                // Exactly one selected row is required; the same employee and amount checks as in
                // buttonAdd_Click follow.
                if (this.listViewExDev.SelectedItems.Count != 1)
                {
                    GlobalInfo.ShowToolTip("错误","请选择一条要修改的记录",buttonModify,3000);
                    return;
                }
                if (comboBoxCount.Text == "")
                {
                    GlobalInfo.ShowToolTip("错误", "请选择一个员工账号！", textBoxAmount, 3000);
                    return; 
                }

                if (textBoxAmountInWords.Text == "")
                {
                    GlobalInfo.ShowToolTip("错误", "请输入一个金额！", textBoxAmountInWords, 3000);
                    return; 
                }

                ListViewItem item = listViewExDev.SelectedItems[0];
                

                //收款账户处理
                string strPaymentInfor = comboBoxCount.Text;
                string[] strarrayPayment = strPaymentInfor.Split('/');
                if (strarrayPayment.Length < 2)
                    return;
                
                // The chosen employee's ID and number are looked up as the add does, so the row
                // keeps one employee.
                DataSet dsStaff = GlobalInfo.dbOper.ExecuteDataSet("SELECT staff_id, staff_num FROM xbft_staff WHERE staff_name = @0 AND staff_count = @1", strarrayPayment[1], strarrayPayment[0]);
                if (dsStaff.Tables.Count != 1 || dsStaff.Tables[0].Rows.Count != 1)
                {
                    MessageBox.Show("数据库错误！");
                    return;
                }
                item.SubItems[1].Text = dsStaff.Tables[0].Rows[0]["staff_id"].ToString();
                item.SubItems[2].Text = dsStaff.Tables[0].Rows[0]["staff_num"].ToString();
                item.SubItems[3].Text = strarrayPayment[1];
                item.SubItems[4].Text = strarrayPayment[0];
                // The sequence number in sub-item 0 is kept; only sub-items 1 to 5 are replaced.
                item.SubItems[5].Text = textBoxAmount.Text;


               
            }
            catch (Exception ex)
            {
                // Unlike the add handler, this shows only the exception message.
                MessageBox.Show(ex.Message);
            }
        }

        private void SalaryForm_SizeChanged(object sender, EventArgs e)
        {
            // Stretches the list group to 55 pixels above the form's bottom edge, with a minimum
            // height of 400. For a form 700 high with the group at top 206, the group is 439 high,
            // the list 379, and the note label sits at 206 + 439 + 10 = 655.
            this.groupBox1.Height = this.Height - this.groupBox1.Top - 55;
            if (this.groupBox1.Height < 400)
            {
                this.groupBox1.Height = 400;
            }
            this.listViewExDev.Height = this.groupBox1.Height - 60;

            this.label2.Top = this.groupBox1.Bottom + 10;
        }

        /// <summary>
        /// 实发工资输入控制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBoxAmount_KeyDown(object sender, KeyEventArgs e)
        {
            //delete、backspace、左右方向键、Ctrl+C Ctrl+v可用 
            if (e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete || e.KeyCode == Keys.Right || e.KeyCode == Keys.Left
                || (e.KeyCode == Keys.C) && e.Control || (e.KeyCode == Keys.V && e.Control))
            {
                // Editing, arrow and copy/paste keys pass through untouched and skip every rule
                // below.
                m_bAmountBackspaceOrDelete = true;
                e.SuppressKeyPress = false;
                e.Handled = false;
                return;
            }

            // The quote key is always blocked.
            if (e.KeyCode == Keys.OemQuotes)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                return;
            }

            m_bAmountBackspaceOrDelete = false;
            // Key values are compared below as characters: '0' to '9' (48 to 57) are the top-row
            // digit keys, and '`' to 'i' (96 to 105) are NumPad0 to NumPad9.
            char ch = Convert.ToChar(e.KeyValue);

            //有选择也可用
            if (textBoxAmount.SelectionLength > 0)
            {
                // With text selected, the key replaces the selection, so the length limits below
                // are not applied.
                e.SuppressKeyPress = false;
                e.Handled = false;
                return;
            }

            // Shift combined with any key code from D0 up to but not including A (48 to 64), or
            // with a numpad digit, is blocked, so shifted symbols on the digit row cannot be
            // typed.
            if ((e.KeyCode >= Keys.D0 && e.KeyCode < Keys.A) || (e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9))
            {
                if (e.Shift)
                {
                    e.SuppressKeyPress = true;
                    e.Handled = true;
                    return;
                }
            }

            string strAmountText = textBoxAmount.Text.Trim();
            // Limits the fraction to two digits. With "12.34" the split gives "34", so a key typed
            // with the caret after the point is suppressed, while the caret before the point still
            // allows integer digits.
            if (strAmountText.IndexOf('.') != -1)
            {
                string[] arrAmounts = strAmountText.Split('.');
                if (arrAmounts.Length > 1)
                {
                    if (arrAmounts[1].Length >= 2 && textBoxAmount.SelectionStart > strAmountText.IndexOf('.'))
                    {
                        e.SuppressKeyPress = true;
                        e.Handled = true;
                    }
                }
            }
            else
            {
                // Without a point, text longer than 12 characters blocks further keys, so at most
                // 13 integer digits can be typed; MaxLength 16 leaves room for the point and two
                // decimals.
                if (strAmountText.Length > 12)
                {
                    e.SuppressKeyPress = true;
                    e.Handled = true;
                }
            }


            // 190 is Keys.OemPeriod and 'n' (110) is Keys.Decimal. Either point key is let through
            // here, even when a length check above has just suppressed the key.
            if (ch == 190 || ch == 'n')
            {
                e.SuppressKeyPress = false;
                e.Handled = false;
                return;
            }

            // Any key outside the two digit ranges is suppressed, and a digit keeps whatever
            // suppression the length checks set.
            if (!((ch > '/' && ch < ':') || (ch > '_' && ch < 'j')))
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
            }
        }

        /// <summary>
        /// 金额强制小数点后为2位小数点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBoxAmount_Leave(object sender, EventArgs e)
        {
            // On leaving, pads the amount to at least two decimals: "5" becomes "5.00", "12.3"
            // becomes "12.30", "12." becomes "12.00", and ".5" becomes "0.5" and then "0.50". Each
            // Text change reruns textBoxAmount_TextChanged.
            if (this.textBoxAmount.Text.Trim().Length > 0)
            {
                if (-1 == this.textBoxAmount.Text.Trim().IndexOf('.'))
                {
                    this.textBoxAmount.Text = this.textBoxAmount.Text.Trim() + ".00";
                }
                else if (this.textBoxAmount.Text.Trim().IndexOf('.') == 0)
                {
                    this.textBoxAmount.Text = "0" + this.textBoxAmount.Text;
                }
                // Counts the part after the first point and appends zeros until it has two digits;
                // longer fractions are left as they are.
                string strTemp = this.textBoxAmount.Text.Trim().Substring(this.textBoxAmount.Text.Trim().IndexOf('.') + 1);

                while (strTemp.Length < 2)
                {
                    this.textBoxAmount.Text += "0";
                    strTemp += "0";
                }
            }
        }

        private void listViewExDev_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            // 限制id不可见
            ColumnHeader hColumnHeader = this.listViewExDev.Columns[e.ColumnIndex];
            // Keeps the ID column at width 0 by cancelling any resize of the column whose header
            // reads "ID".
            if (hColumnHeader.Text == "ID")
            {
                e.Cancel = true;
                e.NewWidth = 0;
            }
        }     
    }
}
