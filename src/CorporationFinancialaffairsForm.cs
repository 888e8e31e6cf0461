/*
 * Builds and edits a list of payment rows, then hands that list and its total to
 * CorporationFileForm to produce a file. On load the form either rebuilds a saved batch through
 * initListView, when the constructor received a non-empty list, or starts an empty list whose
 * columns come from the model item table. The payee combo is filled with "account/name" strings
 * from the corporate payee table and the staff table, and the user either picks one or types a
 * name and account, which buttonAdd_Click may first write to the database. Every row shares one
 * sub-item layout: sequence number, hidden ID, account, name, amount and use type, with the row
 * Tag recording whether the payee was picked or typed. Selecting a row loads it back into the
 * editors for buttonModify_Click or buttonDel_Click, and the card-type radio buttons are locked
 * while the list holds rows.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Collections;
using System.Collections.Generic;

using System.Collections.Specialized;



using System.Drawing.Imaging;

using System.Data.SqlClient;
using System.Data.OracleClient;
using Global;

namespace BatchFileGenerationTools
{
    public partial class CorporationFinancialaffairsForm : Form
    {
        #region 定义

        /// <summary>
        /// Set by the second constructor; the Load handler reads only its first element, passing it
        /// to initListView as a batch number, and builds an empty list when the count is zero.
        /// </summary>
        ArrayList list = new ArrayList();
        /// <summary>
        /// textBoxAmount_KeyDown also sets this for the Left and Right arrow keys, and resets it to
        /// false on every other key.
        /// </summary>
        bool m_bAmountBackspaceOrDelete = false; // 是否是“DELETE”和“BACKSPACE”键

        #endregion
        /// <summary>
        /// Leaves list empty, so the Load handler takes the empty-list path.
        /// </summary>
        public CorporationFinancialaffairsForm()
        {
            InitializeComponent();
        }

        public CorporationFinancialaffairsForm(ArrayList l)
        {
            // Assigned before InitializeComponent; the Load event fires later, so the count check
            // in CorporationFinancialaffairsForm_Load already sees this list.
            list = l;//记录传来的文件名
            InitializeComponent();
            // Only this constructor removes the menu, so in this path text cannot be pasted from
            // it past the key filter in textBoxAmount_KeyDown.
            this.textBoxAmount.ContextMenu = null;//去掉自带的右键菜单
        }

        private void CorporationFinancialaffairsForm_Load(object sender, EventArgs e)
        {
            this.comboBoxCurrency.SelectedIndex = 0;//让币种默认为人民币
            // The corporate loader decides whether to add staff rows from radioButtonCard.Checked,
            // which the designer sets true, so at load both payees and staff are listed.
            initcomboBoxCount("c");

            // radioBtn_Persional is unchecked and disabled in the designer, so this call reaches
            // the corporate payer loader.
            initcomboBoxPaymentAcName();

            // The history path returns early, so the model combo is never bound there and the
            // columns are built inside initListView.
            if (list.Count > 0)//如果列表有数据就做以下工作
            {
                initListView((string)list[0]);
                return;
            }

            string sql = string.Format("SELECT model_name, model_id FROM xbft_model");

            DataSet ds = GlobalInfo.dbOper.ExecuteDataSet(sql);

            // The display and value members are set after the data source, so the combo shows
            // model_name and exposes model_id as SelectedValue.
            this.comboBoxModel.DataSource = ds.Tables[0];

            this.comboBoxModel.DisplayMember = "model_name";

            this.comboBoxModel.ValueMember = "model_id";

            // Setting SelectedIndex to 0 on an empty combo would throw
            // ArgumentOutOfRangeException, hence the guard.
            if (this.comboBoxModel.Items.Count > 0)
            {
                this.comboBoxModel.SelectedIndex = 0;
            }

            // The column set is always taken from model "00001", whatever model the combo above
            // has selected.
            string strModelId = "00001";
            string modelItem = "";
            sql = string.Format("SELECT model_item FROM xbft_model_item WHERE model_id = '{0}'", strModelId);

            // Columns are cleared first so a rebuild never appends a second header set; column 0
            // holds the sequence number and column 1 the hidden ID.
            this.listViewExDev.Columns.Clear();

            ColumnHeader chead = new ColumnHeader();
            chead.Text = "序号";
            chead.Width = 50;
            this.listViewExDev.Columns.Add(chead);
            ColumnHeader chead_id = new ColumnHeader();
            chead_id.Text = "ID";
            // A zero width hides the ID column; listViewExDev_ColumnWidthChanging matches the
            // header text "ID" to keep it hidden, so renaming this header would let it be dragged
            // open.
            chead_id.Width = 0;
            this.listViewExDev.Columns.Add(chead_id);

            ds = GlobalInfo.dbOper.ExecuteDataSet(sql);

            if (ds.Tables.Count > 0)
            {
                // Each model_item row adds one 200-pixel header; rows built elsewhere put account,
                // name, amount and use type in sub-items 2 to 5, so those fill these headers in
                // the order the query returns them.
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    modelItem = ds.Tables[0].Rows[i]["model_item"].ToString();

                    ColumnHeader chead1 = new ColumnHeader();
                    chead1.Text = modelItem;
                    chead1.Width = 200;
                    this.listViewExDev.Columns.Add(chead1);
                }
            }
        }

        /// <summary>
        /// 初始化账号下拉框
        /// </summary>
        /// <param name="strCardType">账号类型</param>
        private void initcomboBoxCount(string strCardType)
        {
            // Always forwards to the corporate loader, passing the card type through unchanged.
            initcomboBoxCount_Corparation(strCardType);
        }

        /// <summary>
        /// 初始化账号下拉框 (这里为了下拉框不挂掉，就先约束企业财务室，一次只能导入20条数据)
        /// </summary>
        /// <param name="strCardType">账号类型</param>
        private void initcomboBoxCount_Corparation(string strCardType)
        {
            // Cleared first because comboBoxCount_DropDown calls this on every opening; without it
            // entries would repeat.
            comboBoxCount.Items.Clear();

            //先从xbft_payee_Corporation获取收款人
            string sql = "";
            // Keeps payees flagged as personal with payee_type 'c', the value buttonAdd_Click
            // writes for new payees, and excludes 'cc', which buttonAdd_Click rejects as a credit
            // card.
            sql = string.Format("SELECT * FROM xbft_payee_Corporation where WhetherCorporation = '个人' and payee_type = 'c' and payee_cytano_type != 'cc' and payee_MoneyType = '人民币'");
            
            DataSet ds = GlobalInfo.dbOper.ExecuteDataSet(sql);

            List<string> lstString = new List<string>();

            if (ds.Tables.Count > 0)
            {
                string strPayeeName;
                string strPayeeCount;
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // Caps payee entries at 20: with 35 matching rows, rows 0 to 19 are added and
                    // the loop stops at i = 20. Staff rows below are not capped.
                    if (i == 20)
                    {
                        break;
                    }
                    strPayeeName = ds.Tables[0].Rows[i]["payee_name"].ToString();
                    strPayeeCount = ds.Tables[0].Rows[i]["payee_count"].ToString();
                    // Entries use "account/name"; buttonAdd_Click and buttonModify_Click split on
                    // '/' and take index 0 as the account and index 1 as the name.
                    lstString.Add(strPayeeCount + "/" + strPayeeName);
                }
            }
            //如果是卡/折类型，再从xbft_staff获取员工数据
            if (radioButtonCard.Checked)
            {
                //以下是从xbft_staff获取数据
                sql = string.Format("SELECT * FROM xbft_staff ");
                // Staff rows are added only in card mode, and only when the same "account/name"
                // string is not already listed, so someone who is both payee and staff appears
                // once.
                ds = GlobalInfo.dbOper.ExecuteDataSet(sql);
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    string strStaffName;
                    string strStaffCount;
                    string strNameCount;

                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        strStaffName = ds.Tables[0].Rows[i]["staff_name"].ToString();
                        strStaffCount = ds.Tables[0].Rows[i]["staff_count"].ToString();
                        strNameCount = strStaffCount + "/" + strStaffName;
                        if (!lstString.Contains(strNameCount))
                        {
                            lstString.Add(strStaffCount + "/" + strStaffName);
                        }
                    }
                }
            }
            // The whole list goes in with one AddRange after both queries.
            comboBoxCount.Items.AddRange(lstString.ToArray());
        }

        /// <summary>
        /// 初始化账号下拉框 (个人商户版)
        /// </summary>
        /// <param name="strCardType">账号类型</param>
        private void initcomboBoxCount_Personal(string strCardType)
        {
            // A card type of "cc" selects only credit-card payees; any other value runs the first
            // query with the literals "c" and "a".
            comboBoxCount.Items.Clear();

            string sql = "";
            if (strCardType != "cc")
            {
                sql = string.Format("SELECT * FROM xbft_payee where payee_type = 'c' and payee_cytano_type = '{0}' or payee_cytano_type = '{1}'", "c", "a");
            }
            else
            {
                sql = string.Format("SELECT * FROM xbft_payee where payee_type = 'c' and payee_cytano_type = '{0}'", strCardType);
            }

            DataSet ds = GlobalInfo.dbOper.ExecuteDataSet(sql);

            List<string> lstString = new List<string>();
            if (ds.Tables.Count > 0)
            {
                string strPayeeName;
                string strPayeeCount;
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    strPayeeName = ds.Tables[0].Rows[i]["payee_name"].ToString();
                    strPayeeCount = ds.Tables[0].Rows[i]["payee_count"].ToString();
                    lstString.Add(strPayeeCount + "/" + strPayeeName);
                }

                // Items are added only when the query returned a table.
                comboBoxCount.Items.AddRange(lstString.ToArray());
            }
        }
        private void initcomboBoxPaymentAcName()
        {
            // The personal branch returns right after its call, so the corporate loader runs only
            // when radioBtn_Persional is unchecked.
            if (radioBtn_Persional.Checked)
            {
                initcomboBoxPaymentAcName_Personal();
                return;
            }
            initcomboBoxPaymentAcName_Corparation();
        }

        private void initcomboBoxPaymentAcName_Personal()
        {

        }
        /// <summary>
        /// 初始化付款账户下拉框(企业版)
        /// </summary>
        private void initcomboBoxPaymentAcName_Corparation()
        {
            // Entries use "account/name", the same form buttonAdd_Click builds from typed payer
            // fields, so a typed payer matches a loaded one.
            comboBoxPaymentAcName.Items.Clear();
            string sql = string.Format("SELECT * FROM xbft_paymentinfor_Corporation ");

            DataSet ds = GlobalInfo.dbOper.ExecuteDataSet(sql);
            //设置付款账户下拉框中的内容
            if (ds.Tables.Count > 0)
            {
                string strPayName;
                string strPayAc;
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    strPayName = ds.Tables[0].Rows[i]["payment_name"].ToString();
                    strPayAc = ds.Tables[0].Rows[i]["payment_account"].ToString();
                    comboBoxPaymentAcName.Items.Add(strPayAc + "/" + strPayName);
                }
            }
        }
        private void buttonInqStaff_Click(object sender, EventArgs e)
        {
            // Opens the payee search modally; nothing changes on Cancel or when the returned
            // string is empty.
            QYCWSPayeeInquireForm paymentInquire = new QYCWSPayeeInquireForm();

            if (paymentInquire.ShowDialog() == DialogResult.OK)
            {
                if (paymentInquire.strPayeeInfor != "")
                {
                    // 下拉列表只能显示已有的项，先加入查询结果再选中
                    if (comboBoxCount.Items.IndexOf(paymentInquire.strPayeeInfor) == -1)
                        comboBoxCount.Items.Add(paymentInquire.strPayeeInfor);
                    comboBoxCount.Text = paymentInquire.strPayeeInfor;
                }
            }
        }

        private void comboBoxModel_DropDown(object sender, EventArgs e)
        {
            // The model list is requeried and rebound on every opening, so models added since load
            // appear.
            string sql = string.Format("SELECT model_name, model_id FROM xbft_model");

            DataSet ds = GlobalInfo.dbOper.ExecuteDataSet(sql);

            this.comboBoxModel.DataSource = ds.Tables[0];

            this.comboBoxModel.DisplayMember = "model_name";

            this.comboBoxModel.ValueMember = "model_id";
        }

        private void comboBoxCount_DropDown(object sender, EventArgs e)
        {
            // The list is rebuilt on each opening. With credit card checked the corporate query
            // still excludes 'cc' payees and no staff rows are added; if neither radio is checked
            // the list stays empty.
            this.comboBoxCount.Items.Clear();
            if (radioButtonCard.Checked)
            {
                initcomboBoxCount("c");
            }
            else if (radioButtonCreditCard.Checked)
            {
                initcomboBoxCount("cc");
            }
        }

        /// <summary>
        /// Enables Delete and Modify whenever any row is selected, but loads a row into the editors
        /// only when exactly one is selected.
        /// </summary>
        private void listViewExDev_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            if (this.listViewExDev.SelectedItems.Count > 0)
            {
                this.buttonDel.Enabled = true;

                this.buttonModify.Enabled = true;
                if (this.listViewExDev.SelectedItems.Count == 1)
                {
                    ListViewItem lvi = this.listViewExDev.SelectedItems[0];
                    // The cast makes this a reference comparison; it matches because the Tag was
                    // assigned from an identical string literal, and C# interns identical literals
                    // into one instance. A tag built at runtime with the same characters would not
                    // match.
                    if (lvi.Tag == (object)"选择")//判断是选择录入还是选择已有账户
                    {
                        // AutoCheck is off, so both radios of each pair are set explicitly;
                        // setting Checked raises radioBtnReceSel_CheckedChanged, which swaps the
                        // visible payee editors.
                        this.radioBtnReceSel.Checked = true;
                        this.radioBtnPaymentSel.Checked = true;
                        this.radioBtnReceinsert.Checked = false;
                        this.radioBtnPaymentInsert.Checked = false;

                        // comboBoxCount is a DropDownList, so the row's "account/name" must be
                        // among the items before setting Text can select it; FindString is a
                        // prefix match, so a longer existing entry with the same start also counts
                        // as found.
                        if (this.comboBoxCount.FindString(lvi.SubItems[2].Text + "/" + lvi.SubItems[3].Text) == -1)
                        {
                            this.comboBoxCount.Items.Add(lvi.SubItems[2].Text + "/" + lvi.SubItems[3].Text);
                        }
                        this.comboBoxCount.Text = lvi.SubItems[2].Text + "/" + lvi.SubItems[3].Text;
                    }
                    else if (lvi.Tag == (object)"录入")
                    {
                        this.radioBtnReceSel.Checked = false;
                        this.radioBtnPaymentSel.Checked = false;
                        this.radioBtnReceinsert.Checked = true;
                        this.radioBtnPaymentInsert.Checked = true;

                        // Entered rows fill the two text boxes directly: sub-item 2 is the account
                        // and 3 the name.
                        this.textBoxRecAcountNO.Text = lvi.SubItems[2].Text;
                        this.textBoxReceive.Text = lvi.SubItems[3].Text;
                    }

                    // Setting the amount raises textBoxAmount_TextChanged, which refreshes the
                    // amount-in-words box.
                    this.textBoxAmount.Text = lvi.SubItems[4].Text;

                    return;
                }
            }
            else
            {
                // Reached when the last selected row is deselected.
                this.buttonModify.Enabled = false;
                this.buttonDel.Enabled = false;
            }
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Checks run in order: picked payee in select mode, then typed name and account in
                // entry mode, then amount; the first failure shows a tooltip for three seconds and
                // adds nothing.
                if (this.comboBoxCount.Text == "" && this.radioBtnReceSel.Checked == true)
                {
                    GlobalInfo.ShowToolTip("错误", "请选择一个收款账号！", comboBoxCount, 3000);
                    return;
                }

                // The expression reads as (!Checked) == true, so this applies only when select
                // mode is off.
                if (this.textBoxReceive.Text == "" && (!this.radioBtnReceSel.Checked == true))
                {
                    GlobalInfo.ShowToolTip("错误", "请输入一个收款账户名称！", textBoxReceive, 3000);
                    return;
                }

                if (this.textBoxRecAcountNO.Text == "" && (!this.radioBtnReceSel.Checked == true))
                {
                    GlobalInfo.ShowToolTip("错误", "请输入一个收款账号！", textBoxRecAcountNO, 3000);
                    return;
                }

                if (this.textBoxAmount.Text == "")
                {
                    GlobalInfo.ShowToolTip("错误", "请输入金额！", textBoxAmount, 3000);
                    return;
                }

                // The sequence number is the current count plus one: with three rows the new one
                // is "4"; buttonDel_Click renumbers after removals.
                int num = this.listViewExDev.Items.Count;

                string strAmount = this.textBoxAmount.Text;

                ListViewItem lvi = new ListViewItem((num + 1).ToString());

                // Becomes "c", "cc" or "a" from the radios, or stays empty if none is checked;
                // only the new-payee INSERT below uses it.
                string cardType = "";

                if (this.radioButtonCard.Checked)
                {
                    cardType = "c";
                }
                else if (this.radioButtonCreditCard.Checked)
                {
                    cardType = "cc";
                }
                else if (this.radioButtonAccount.Checked)
                {
                    cardType = "a";
                }
                string comboBoxPaymentItem;
                // The payer string is not stored in the row; it only updates the payer combo
                // below.
                if (this.radioBtnPaymentSel.Checked == true)
                {
                    comboBoxPaymentItem = this.comboBoxPaymentAcName.Text;
                }
                else
                {
                    comboBoxPaymentItem = this.textBoxPaymentAccount.Text.Trim() + "/" + this.textBoxPaymentACName.Text.Trim();
                    //将录入的付款账号添加到下拉框
                    if (!radioBtn_Persional.Checked)
                    {
                        // Looks up the typed payer by account and name, with quotes doubled by
                        // EscapeSql, and inserts a new record with an ID from
                        // GlobalInfo.GetIDMaxNum only when none exists.
                        string sqlCheckRecPay = string.Format("SELECT * FROM xbft_paymentinfor_Corporation WHERE payment_account = '{0}' AND payment_name = '{1}'  ", EscapeSql(textBoxPaymentAccount.Text), EscapeSql(textBoxPaymentACName.Text));
                        DataSet dscheckRecPay = GlobalInfo.dbOper.ExecuteDataSet(sqlCheckRecPay);
                        if (dscheckRecPay.Tables.Count <= 0 || dscheckRecPay.Tables[0].Rows.Count <= 0)
                        {
                            string iD1 = GlobalInfo.GetIDMaxNum(GlobalInfo.xbft_paymentinfor_Corporation);
                            string sql1 = string.Format("INSERT INTO xbft_paymentinfor_Corporation (payment_name,payment_account,payment_id) VALUES('{0}', '{1}','{2}')", EscapeSql(textBoxPaymentACName.Text), EscapeSql(textBoxPaymentAccount.Text), iD1);
                            // A result of -1 counts as failure: RollbackTransaction is called and
                            // the row is not added.
                            if (-1 == GlobalInfo.dbOper.ExecuteNonQuery(sql1))
                            {
                                GlobalInfo.dbOper.RollbackTransaction();
                                return;
                            }
                        }

                        this.comboBoxPaymentAcName.Items.Add(comboBoxPaymentItem);
                        this.comboBoxPaymentAcName.Text = comboBoxPaymentItem;
                    }
                }

                string strComboBoxUseType = "";

                // An empty use type is stored as a single space in sub-item 5.
                if (comboBoxUseType.Text == "")
                {
                    strComboBoxUseType = " ";
                }
                else
                {
                    strComboBoxUseType = comboBoxUseType.Text;
                }

                string[] payInfor = new string[2];
                if (this.radioBtnReceSel.Checked)
                {
                    // Split on '/' turns "1001/Payee" into ["1001", "Payee"]; text without a '/'
                    // yields one element, so reading index 1 throws and the catch shows the
                    // exception.
                    payInfor = this.comboBoxCount.Text.Split(new char[] { '/' });
                    lvi.Tag = "选择";
                }
                else if (this.radioBtnReceinsert.Checked)
                {
                    payInfor[1] = this.textBoxReceive.Text;
                    payInfor[0] = this.textBoxRecAcountNO.Text;
                    lvi.Tag = "录入";

                    // For the corporate version a typed payee is checked against the payee table:
                    // known payees must be in-bank and not credit cards, unknown ones are
                    // inserted.
                    if (!radioBtn_Persional.Checked)
                    {
                        //先查询表中是否存在该账户
                        string strSqlCheckRec = string.Format("SELECT * FROM xbft_payee_Corporation WHERE payee_name = '{0}' AND payee_count = '{1}'   "
                            , EscapeSql(payInfor[1]), EscapeSql(payInfor[0]));
                        DataSet dsCheckRec = GlobalInfo.dbOper.ExecuteDataSet(strSqlCheckRec);
                        if (dsCheckRec.Tables.Count > 0 && dsCheckRec.Tables[0].Rows.Count > 0)
                        {
                            string strPay_type = dsCheckRec.Tables[0].Rows[0]["payee_type"].ToString();
                            string strPay_cytano = dsCheckRec.Tables[0].Rows[0]["payee_cytano_type"].ToString();
                            // The row is not added when the stored payee has type 'o' or card type
                            // 'cc'; the inputs are left as typed.
                            if (strPay_type == "o")
                            {
                                System.Windows.Forms.MessageBox.Show("此账号为行外,企业财务室只支持行内账号");
                                return;
                            }
                            if (strPay_cytano == "cc")
                            {
                                System.Windows.Forms.MessageBox.Show("此账号为信用卡,企业财务室暂不支持信用卡");
                                return;
                            }
                        }
                        else//不存在则添加新账户到表中
                        {
                            string iD1 = GlobalInfo.GetIDMaxNum(GlobalInfo.xbft_payee);
                            // New payees are stored with payee_type "c", the card type from the
                            // radios and group "00000", so later corporate loads, which filter on
                            // payee_type 'c', list them.
                            string sql1 = string.Format("INSERT INTO xbft_payee_Corporation (payee_id, payee_name, payee_type, payee_cytano_type, payee_count, note, grp_id,TransWay,payee_bankname,WhetherCorporation) VALUES('{0}', '{1}', '{2}', '{3}', '{4}', '{5}', '00000','{6}','{7}','{8}')", iD1, EscapeSql(payInfor[1]), "c", cardType, EscapeSql(payInfor[0]), "录入","行内","示例金融机构","个人");
                            if (-1 == GlobalInfo.dbOper.ExecuteNonQuery(sql1))
                            {
                                GlobalInfo.dbOper.RollbackTransaction();
                                return;
                            }
                        }

                    }
                }
                else
                {
                    // When neither payee mode is checked the row gets an empty account and name.
                    payInfor[1] = "";
                    payInfor[0] = "";
                }
                // Sub-item order is ID (empty for new rows), account, name, amount, use type;
                // ItemSelectionChanged, buttonModify_Click and buttonMakeFile_Click read them by
                // these indexes.
                lvi.SubItems.Add("");
                lvi.SubItems.Add(payInfor[0]);
                lvi.SubItems.Add(payInfor[1]);
                lvi.SubItems.Add(strAmount);
                lvi.SubItems.Add(strComboBoxUseType);
                listViewExDev.Items.Add(lvi);
                // Clearing the selection keeps the new row from being loaded back into the
                // editors.
                listViewExDev.SelectedItems.Clear();
                lvi.Selected = false;

                // After an add there is at least one row, so the card type is always locked here
                // to the current choice.
                if (this.listViewExDev.Items.Count > 0)
                {
                    this.LockCardType();
                }

                this.textBoxPaymentACName.Text = "";
                this.textBoxPaymentAccount.Text = "";
                // Clearing the amount raises TextChanged, which empties the words box; the payee
                // items are reloaded on the next drop-down.
                this.textBoxAmount.Text = "";
                this.textBoxReceive.Text = "";
                this.textBoxRecAcountNO.Text = "";
                this.comboBoxCount.Items.Clear();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void buttonMod_Click(object sender, EventArgs e)
        {

            try
            {
                // Throws when nothing is selected, which the catch reports.
                ListViewItem lvi = this.listViewExDev.SelectedItems[0];
                string strAmount = this.textBoxAmount.Text;
                // The combo text is "account/name", so index 0 goes to strCount and index 1 to
                // strName.
                string[] nameAndCount = this.comboBoxCount.Text.Split(new char[] { '/' });
                string strName = nameAndCount[1];
                string strCount = nameAndCount[0];

                string sql = string.Format("SELECT staff_id, staff_num FROM xbft_staff WHERE staff_name = '{0}' AND staff_count = '{1}'", EscapeSql(strName), EscapeSql(strCount));
                DataSet ds = GlobalInfo.dbOper.ExecuteDataSet(sql);
                if (ds.Tables.Count != 1 && ds.Tables[0].Rows.Count != 1)
                {
                    MessageBox.Show("数据库错误！");
                    return;
                }

                string strStaffId = ds.Tables[0].Rows[0]["staff_id"].ToString();
                string strStaffNum = ds.Tables[0].Rows[0]["staff_num"].ToString();

                // Sub-item 1 receives the staff_id, replacing the row's ID; account, name and
                // amount follow in sub-items 2 to 4.
                lvi.SubItems[1].Text = strStaffId;
                lvi.SubItems[2].Text = strCount;
                lvi.SubItems[3].Text = strName;
                lvi.SubItems[4].Text = strAmount;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void buttonDel_Click(object sender, EventArgs e)
        {
            int i;
            // Walks backwards because each removal shrinks SelectedItems: with three selected,
            // indexes 2, 1, 0 stay valid, while counting up would skip rows.
            for (i = this.listViewExDev.SelectedItems.Count - 1; i >= 0; i--)
            {
                this.listViewExDev.Items.Remove(this.listViewExDev.SelectedItems[i]);
            }
            int n = 0;
            // Renumbers sequence numbers from 1 so they stay contiguous: removing row 2 of 4
            // leaves 1, 2, 3.
            foreach (ListViewItem lvic in this.listViewExDev.Items)
            {
                n++;
                lvic.SubItems[0].Text = n.ToString();
            }

            // The card type stays locked while rows remain and is freed once the list is empty.
            if (this.listViewExDev.Items.Count > 0)
            {
                this.LockCardType();
            }
            else
            {
                this.UnlockCardType();
            }
        }

        private void textBoxAmount_TextChanged(object sender, EventArgs e)
        {
            #region
            // When GlobalInfo.NameValidate rejects the text, the last character is dropped; the
            // new Text raises this handler again, so the check repeats until the text passes or is
            // empty. For "12a" this leaves "12".
            if (!GlobalInfo.NameValidate(this.textBoxAmount, ("金额")))
            {
                if (this.textBoxAmount.Text.Length > 1)
                {
                    this.textBoxAmount.Text = this.textBoxAmount.Text.Remove(this.textBoxAmount.Text.Length - 1);
                }
                else
                {
                    this.textBoxAmount.Text = "";
                }
                // Assigning Text moves the caret to the start, so it is put back at the end for
                // further typing.
                this.textBoxAmount.SelectionStart = this.textBoxAmount.Text.Length;
                return;
            }
            if (string.IsNullOrEmpty(textBoxAmount.Text))
            {
                textBoxAmountInWords.Text = "";
            }
            else
            {
                if (!GlobalInfo.NameValidate(textBoxAmount, "金额"))
                {
                    textBoxAmountInWords.Text = "";
                    return;
                }

                // Runs only on text that passed validation; the Money value's string form fills
                // the words box.
                Money m = new Money(decimal.Parse(textBoxAmount.Text));
                textBoxAmountInWords.Text = m.ToString();
            }

            #endregion
        }
        #region 制作文件
        private void buttonMakeFile_Click(object sender, EventArgs e)
        {
            // An empty list stops with a tooltip before any amounts are parsed.
            if (listViewExDev.Items.Count < 1)
            {
                GlobalInfo.ShowToolTip("错误", "请先定制代发工资信息！", this.textBoxAmount, 3000);
                return;
            }

            decimal sumdec = new decimal(0);

            try
            {
                // Totals sub-item 4 of every row: "100.00" and "25.50" give 125.50. One unparsable
                // amount aborts the whole total.
                foreach (ListViewItem lvi in this.listViewExDev.Items)
                {
                    sumdec += decimal.Parse(lvi.SubItems[4].Text);
                }
            }
            catch
            {
                GlobalInfo.ShowToolTip("错误", "请正确输入实发工资金额！", this.textBoxAmount, 3000);
                return;
            }
            // The list view itself, the total and the pay type as an int go to
            // CorporationFileForm, shown modally.
            CorporationFileForm form = new CorporationFileForm(listViewExDev, sumdec, (int)GlobalInfo.PayType.企业财务室);

            form.ShowDialog();           
        }
        #endregion
        private void comboBoxModel_SelectedValueChanged(object sender, EventArgs e)
        {

        }

        private void radioBtnPaymentSel_Click(object sender, EventArgs e)
        {
            // AutoCheck is off on both payer radios, so a click does not check anything; these
            // handlers set the pair explicitly to keep it exclusive.
            radioBtnPaymentSel.Checked = true;
            radioBtnPaymentInsert.Checked = false;
        }

        private void radioBtnPaymentInsert_Click(object sender, EventArgs e)
        {
            radioBtnPaymentSel.Checked = false;
            radioBtnPaymentInsert.Checked = true;
        }

        private void radioBtnPaymentInsert_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void comboBoxPaymentAcName_DropDown(object sender, EventArgs e)
        {
            // Rebuilt on every opening: corporate payers first, then, when the other payer table
            // has rows, a dashed separator followed by those entries.
            comboBoxPaymentAcName.Items.Clear();
            string strSql = string.Format("SELECT * FROM xbft_paymentinfor_Corporation");
            DataSet ds = GlobalInfo.dbOper.ExecuteDataSet(strSql);

            if (ds.Tables.Count > 0)
            {
                string strPayName;
                string strPayAc;
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    strPayName = ds.Tables[0].Rows[i]["payment_name"].ToString();
                    strPayAc = ds.Tables[0].Rows[i]["payment_account"].ToString();
                    comboBoxPaymentAcName.Items.Add(strPayAc + "/" + strPayName);
                }
            }

            strSql = string.Format("SELECT * FROM xbft_paymentinfor");
            ds = GlobalInfo.dbOper.ExecuteDataSet(strSql);

            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    comboBoxPaymentAcName.Items.Add("---------------");
                }
                string strPayName;
                string strPayAc;
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    strPayName = ds.Tables[0].Rows[i]["payment_name"].ToString();
                    strPayAc = ds.Tables[0].Rows[i]["payment_account"].ToString();
                    comboBoxPaymentAcName.Items.Add(strPayAc + "/" + strPayName);
                }
            }
        }
        #region 初始化显示界面
        /// <summary>
        /// 历史信息初始化界面
        /// </summary>
        /// <param name="strHistoryFileName">批次号</param>
        private void initListView(string strHistoryFileName)
        {
            #region 以下为标题部分代码
            string strModelId = "00001";
            string modelItem = "";
            // Columns are built as in the Load handler, but each model column is 100 pixels wide.
            string sql = string.Format("SELECT model_item FROM xbft_model_item WHERE model_id = '{0}'", strModelId);

            this.listViewExDev.Columns.Clear();

            ColumnHeader chead = new ColumnHeader();
            chead.Text = "序号";
            chead.Width = 50;
            this.listViewExDev.Columns.Add(chead);
            ColumnHeader chead_id = new ColumnHeader();
            chead_id.Text = "ID";
            chead_id.Width = 0;
            this.listViewExDev.Columns.Add(chead_id);
            DataSet ds = GlobalInfo.dbOper.ExecuteDataSet(sql);
            if (ds.Tables.Count > 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    modelItem = ds.Tables[0].Rows[i]["model_item"].ToString();

                    ColumnHeader chead1 = new ColumnHeader();
                    chead1.Text = modelItem;
                    chead1.Width = 100;
                    this.listViewExDev.Columns.Add(chead1);
                }
            }
            #endregion

            #region 这段代码是为了把数据根据批次显示出来
            string strSqlHistory = "";
            // Loads every record of the given batch; each becomes a row with the record_id as ID.
            strSqlHistory = string.Format("SELECT * FROM xbft_hd_CorporationFinancialaffairsrecord WHERE filetime_batchnum = '{0}'", EscapeSql(strHistoryFileName));
            ds = GlobalInfo.dbOper.ExecuteDataSet(strSqlHistory);

            if (ds.Tables.Count > 0)
            {
                this.listViewExDev.GridLines = true;//表格是否显示网格线
                this.listViewExDev.FullRowSelect = true;//是否选中整行
                this.listViewExDev.View = View.Details;
                this.listViewExDev.Scrollable = true;
                // Only this history path turns off multi-select, so a single selected row always
                // drives the editors here.
                this.listViewExDev.MultiSelect = false;
                this.listViewExDev.HeaderStyle = ColumnHeaderStyle.Clickable;
                int rowsCount = ds.Tables[0].Rows.Count;
                int fristFlag = 0;
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    string employeeid = dr["employee_id"].ToString();
                    string employeename = dr["employee_name"].ToString();
                    string employeecount = dr["employee_account"].ToString();
                    string amount = dr["employee_salary"].ToString();
                    string id = dr["record_id"].ToString();
                    string useType = dr["employee_UseType"].ToString();

                    // Sequence numbers follow the current count, giving 1, 2, 3 in record order.
                    ListViewItem lvi = new ListViewItem((this.listViewExDev.Items.Count + 1).ToString());//序号

                    lvi.SubItems.Add(id);//ID

                    lvi.SubItems.Add(employeecount);
                    lvi.SubItems.Add(employeename);

                    lvi.SubItems.Add(amount);//金额
                    // Every history row is tagged as picked, so selecting one loads its
                    // "account/name" into comboBoxCount.
                    lvi.Tag = "选择";
                    this.listViewExDev.Items.Add(lvi);
                    lvi.Selected = false;

                    // Only the first record sets the card type; the rest are trusted to share it,
                    // as the lock during editing keeps a batch to one type.
                    if (fristFlag == 0)
                    {
                        #region 以下代码为判断输入的账户是否为卡
                        string sqlCheckCardType = string.Format("SELECT * FROM xbft_payee_Corporation WHERE payee_count = '{0}' AND payee_name = '{1}'", EscapeSql(employeecount), EscapeSql(employeename));
                        DataSet dsCheckCardType = GlobalInfo.dbOper.ExecuteDataSet(sqlCheckCardType);
                        if (dsCheckCardType.Tables.Count > 0 && dsCheckCardType.Tables[0].Rows.Count > 0)
                        {
                            DataRow drCheckCardType = dsCheckCardType.Tables[0].Rows[0];
                            string strPayCardType = drCheckCardType["payee_cytano_type"].ToString();
                            // 'c' or 'a' selects card mode and any other stored type credit-card
                            // mode; the unchosen radio is disabled, as in LockCardType. If the
                            // payee is not found the radios are unchanged.
                            if (strPayCardType == "c" || strPayCardType == "a")
                            {
                                this.radioButtonCard.Checked = true;
                                this.radioButtonCreditCard.Checked = false;

                                this.radioButtonCard.Enabled = true;
                                this.radioButtonCreditCard.Enabled = false;
                            }
                            else
                            {
                                this.radioButtonCard.Checked = false;
                                this.radioButtonCreditCard.Checked = true;

                                this.radioButtonCard.Enabled = false;
                                this.radioButtonCreditCard.Enabled = true;

                            }
                        }
                        #endregion       

                    }

                    // Counts processed records, so only the first one runs the lookup above.
                    fristFlag++;
                }

            }

            #endregion
        }

        #endregion

        /// <summary>
        /// 修改按钮，将listviewitem中的内容修改掉
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonModify_Click(object sender, EventArgs e)
        {
            // Checks selection, then a picked payee in select mode, then amount; the typed fields
            // are not checked in entry mode. The row's Tag is left as it was.
            try
            {
                if (this.listViewExDev.SelectedItems.Count <= 0)
                {
                    GlobalInfo.ShowToolTip("错误", "请选择一个需要修改的记录！", buttonModify, 3000);
                    return;
                }
                if (this.comboBoxCount.Text == "" && this.radioBtnReceSel.Checked == true)
                {
                    GlobalInfo.ShowToolTip("错误", "请选择一个收款账号！", comboBoxCount, 3000);
                    return;
                }
                if (this.textBoxAmount.Text == "")
                {
                    GlobalInfo.ShowToolTip("错误", "请输入金额！", textBoxAmount, 3000);
                    return;
                }

                ListViewItem lvi = this.listViewExDev.SelectedItems[0];

                if (radioBtnReceSel.Checked)
                {

                    // As in buttonAdd_Click, index 0 of the split becomes the account and index 1
                    // the name.
                    string[] payInfor = this.comboBoxCount.Text.Split(new char[] { '/' });
                    lvi.SubItems[2].Text = payInfor[0];
                    lvi.SubItems[3].Text = payInfor[1];
                }
                else if (this.radioBtnReceinsert.Checked)
                {
                    if (!radioBtn_Persional.Checked)
                    {
                        // The WHERE clause uses the row's current account and name, so the update
                        // must run before those sub-items are overwritten below.
                        string StrSqlMod = string.Format("UPDATE xbft_payee_Corporation SET payee_count = '{0}', payee_name = '{1}' WHERE payee_count = '{2}' AND payee_name = '{3}'  ", EscapeSql(this.textBoxRecAcountNO.Text.Trim()), EscapeSql(this.textBoxReceive.Text.Trim()), EscapeSql(lvi.SubItems[2].Text), EscapeSql(lvi.SubItems[3].Text));
                        Global.GlobalInfo.dbOper.BeginTransaction();
                        // On -1 the transaction is rolled back and the row keeps its old values,
                        // amount included.
                        if (-1 == Global.GlobalInfo.dbOper.ExecuteNonQuery(StrSqlMod))
                        {
                            Global.GlobalInfo.dbOper.RollbackTransaction();
                            return;
                        }
                        Global.GlobalInfo.dbOper.CommitTransaction();
                    }
                    // Untrimmed text goes into the row although the database got trimmed values.
                    lvi.SubItems[2].Text = this.textBoxRecAcountNO.Text;
                    lvi.SubItems[3].Text = this.textBoxReceive.Text;
                }

                lvi.SubItems[4].Text = this.textBoxAmount.Text;


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #region 为企业版添加的功能

        private void comboBoxUseType_DropDown(object sender, EventArgs e)
        {
            // The list is recreated and rebound on every opening, and SelectedIndex 0 resets the
            // choice to the first item each time; the combo keeps the default editable style, so a
            // typed value is also accepted.
            StringCollection userType = new StringCollection
            {
                "差旅费" ,                 
                "办公费" ,                    
                "水电费" ,                    
                "通讯费" ,                    
                "交通费" ,                    
                "报刊费" ,                    
                "餐费" ,                      
                "医药费" ,                        
                "个人投资本金和收益",                
                "个人债权产权转让收益",                   
                "个人贷款转存" ,                      
                "证券结算金期货保证金",                   
                "个人继承、赠予款项",                     
                "保险理赔、保费退还" ,                    
                "个人纳税退还" ,          
                "农副矿产品销售收入",  
                "租赁费",
                "运费",
                "工程款",
                "律师费",
                "资金退还",
                "拆迁补偿款",
                "垫付资金",
                "柜台销售结算款",
                "网上交易款",  
                "小件商品销售收入",  
                "报销费用 - 培训费",
                "其它"                    
            };

            comboBoxUseType.DataSource = userType;
            comboBoxUseType.SelectedIndex = 0;    
        }

        private void radioBtnReceSel_CheckedChanged(object sender, EventArgs e)
        {
            // Wired to both payee radios. The combo and the name box share one position, so
            // toggling visibility swaps them; the query button shows only in select mode.
            if (radioBtnReceSel.Checked == true)
            {
                labelReceAcName.Visible = false;
                labelCount.Visible = true;
                textBoxReceive.Visible = false;
                textBoxReceive.Enabled = false;
                comboBoxCount.Visible = true;
                comboBoxCount.Enabled = true;
                labelRecACNO.Visible = false;
                textBoxRecAcountNO.Visible = false;
                buttonInqStaff.Visible = true;
            }
            else if (radioBtnReceinsert.Checked == true)
            {
                labelReceAcName.Visible = true;
                labelCount.Visible = false;
                textBoxReceive.Visible = true;
                textBoxReceive.Enabled = true;
                comboBoxCount.Visible = false;
                comboBoxCount.Enabled = false;
                labelRecACNO.Visible = true;
                textBoxRecAcountNO.Visible = true;
                buttonInqStaff.Visible = false;
            }
        }

        private void radioBtnReceinsert_Click(object sender, EventArgs e)
        {
            // Setting entry first then clearing select raises this pair's CheckedChanged twice;
            // the last call sees only entry checked and shows the entry editors.
            radioBtnReceinsert.Checked = true; ;
            radioBtnReceSel.Checked = false;
        }

        private void radioBtnReceSel_Click(object sender, EventArgs e)
        {
            radioBtnReceinsert.Checked = false; ;
            radioBtnReceSel.Checked = true;
        }

        private void comboBoxPaymentAcName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Picking the dashed separator adds an empty item and selects it, so the combo shows
            // blank; that reselection raises this handler again with "", which stops there.
            if (this.comboBoxPaymentAcName.SelectedItem != null)
            {
                string comboBoxpaymentAcNameText = comboBoxPaymentAcName.SelectedItem.ToString();

                if (comboBoxpaymentAcNameText.Contains("------"))
                {
                    comboBoxPaymentAcName.Items.Add("");
                    comboBoxPaymentAcName.Text = "";
                    int cout = comboBoxPaymentAcName.Items.Count;
                }
            }
           
        }
        #endregion


        private void LockCardType()
        {
            // Disables whichever card radio is not checked so every row in the list keeps the same
            // card type.
            if (radioButtonCard.Checked)
            {
                this.radioButtonCard.Enabled = true;
                this.radioButtonCreditCard.Enabled = false;
            }
            else if (radioButtonCreditCard.Checked)
            {
                this.radioButtonCard.Enabled = false;
                this.radioButtonCreditCard.Enabled = true;
            }
        }

        private void UnlockCardType()
        {
            // Both card radios become selectable again once the list is empty.
            this.radioButtonCard.Enabled = true;
            this.radioButtonCreditCard.Enabled = true;
        }

        private void labelUpperAmount_Click(object sender, EventArgs e)
        {

        }

        private void textBoxAmountInWords_TextChanged(object sender, EventArgs e)
        {

        }

        private void radioButtonCard_CheckedChanged(object sender, EventArgs e)
        {
            // Raised on both checking and unchecking; the cleared list is reloaded for the new
            // type on the next drop-down.
            this.comboBoxCount.Items.Clear();
        }

        private void CorporationFinancialaffairsForm_SizeChanged(object sender, EventArgs e)
        {
            // Stretches the list group to 55 pixels above the form bottom with a 400-pixel floor:
            // Bottom 722 and Top 218 give 449, while Bottom 600 gives 327, raised to 400.
            groupBox1.Height = this.Bottom - groupBox1.Top - 55;
            if (groupBox1.Height < 400)
            {
                groupBox1.Height = 400;
            }
            // The list is kept 60 pixels shorter than its group and the remark label 10 pixels
            // below it.
            listViewExDev.Height = groupBox1.Height - 60;
            label2.Top = groupBox1.Bottom + 10;

        }

        private void textBoxAmount_Leave(object sender, EventArgs e)
        {
            // Pads the amount to at least two decimals: "12" becomes "12.00", ".5" becomes "0.5"
            // then "0.50", "3.4" becomes "3.40"; each change raises TextChanged and refreshes the
            // words box.
            if (this.textBoxAmount.Text.Trim().Length > 0)
            {
                int index = this.textBoxAmount.Text.Trim().IndexOf('.');
                if (-1 == this.textBoxAmount.Text.Trim().IndexOf('.'))
                {
                    this.textBoxAmount.Text = this.textBoxAmount.Text.Trim() + ".00";
                }
                else
                {
                    if (this.textBoxAmount.Text.Trim().IndexOf('.') == 0)
                    {
                        this.textBoxAmount.Text = "0" + this.textBoxAmount.Text;
                    }
                    string tmpStr = this.textBoxAmount.Text.Trim().Substring(this.textBoxAmount.Text.Trim().IndexOf('.') + 1);
                    while (tmpStr.Length < 2)
                    {
                        this.textBoxAmount.Text = this.textBoxAmount.Text + "0";
                        tmpStr += "0";
                    }
                }
            }
        }

        private void textBoxAmount_KeyDown(object sender, KeyEventArgs e)
        {
            // Back, Delete and the arrow keys always pass so the amount can be edited.
            if (e.KeyCode == Keys.Back
                || e.KeyCode == Keys.Delete
                || e.KeyCode == Keys.Right
                || e.KeyCode == Keys.Left)
            {
                m_bAmountBackspaceOrDelete = true;
                e.SuppressKeyPress = false;
                e.Handled = false;
            }
            else
            {
                m_bAmountBackspaceOrDelete = false;
                char keyTem = (char)e.KeyValue;
                // The quote key is refused outright.
                if (e.KeyCode == Keys.OemQuotes)
                {
                    e.SuppressKeyPress = true;
                    e.Handled = true;
                }
                else if (this.textBoxAmount.SelectionLength > 0)
                {
                    // With text selected any key passes, since it replaces the selection; the
                    // TextChanged check still runs afterwards.
                    e.SuppressKeyPress = false;
                    e.Handled = false;
                }
                else
                {
                    // Keys.D0 to D9 are 48 to 57 and NumPad0 to NumPad9 are 96 to 105; Shift with
                    // a top-row digit key is refused so its symbol cannot be typed.
                    if (((int)e.KeyCode > 47 && (int)e.KeyCode < 65) || ((int)e.KeyCode > 95 && (int)e.KeyCode < 106))
                    {
                        if (e.Shift)
                        {
                            e.SuppressKeyPress = true;
                            e.Handled = true;
                            return;
                        }
                    }
                    string tmpStr = this.textBoxAmount.Text.Trim();
                    if (tmpStr.IndexOf('.') != -1)
                    {

                        string[] arrData = tmpStr.Split(new char[] { '.' });
                        if (arrData.Length > 1)
                        {
                            // Once two decimals exist, typing after the point is refused: in
                            // "123.45" with the caret at the end, "6" is blocked, but before the
                            // point it passes.
                            if (arrData[1].Length >= 2 && this.textBoxAmount.SelectionStart > tmpStr.IndexOf('.'))
                            {
                                e.SuppressKeyPress = true;
                                e.Handled = true;
                            }
                        }
                    }
                    else if (tmpStr.Length > 12)
                    {
                        e.SuppressKeyPress = true;
                        e.Handled = true;
                    }
                    // 190 is Keys.OemPeriod and 110 is Keys.Decimal; a point key passes even when
                    // an earlier check refused the key, and every other non-digit key is refused.
                    if (keyTem == 190 || keyTem == 110)
                    {
                        e.SuppressKeyPress = false;
                        e.Handled = false;
                    }
                    else if (!(keyTem > 47 && keyTem < 58 || keyTem > 95 && keyTem < 106))
                    {
                        e.SuppressKeyPress = true;
                        e.Handled = true;
                    }
                }
            }
        }

        private void buttonQueryPayment_Click(object sender, EventArgs e)
        {
            // Opens the payer search modally; because the payer combo is a DropDownList, the
            // returned text shows only if that string is already among its items.
            PaymentInquireForm paymentInquire = new PaymentInquireForm();

            if (paymentInquire.ShowDialog() == DialogResult.OK)
            {
                if (paymentInquire.strPaymentInfor != "")
                {
                    comboBoxPaymentAcName.Text = paymentInquire.strPaymentInfor;
                }
            }
        }
        private void textBoxRecAcountNO_KeyDown(object sender, KeyEventArgs e)
        {
            // Editing keys and Ctrl+C or Ctrl+V pass untouched; every other key is filtered below.
            if (e.KeyCode != Keys.Back
                && e.KeyCode != Keys.Delete
                && e.KeyCode != Keys.Right
                && e.KeyCode != Keys.Left)//排除复制粘贴键“ctron+v”和“ctrl+c”
            {
                if (!(e.KeyCode == Keys.C && e.Control))
                {
                    if (!(e.KeyCode == Keys.V && e.Control))
                    {
                        if (e.KeyCode == Keys.OemQuotes)
                        {
                            e.SuppressKeyPress = true;
                            e.Handled = true;
                        }
                        else if (((int)e.KeyCode > 47 && (int)e.KeyCode < 65) || ((int)e.KeyCode > 95 && (int)e.KeyCode < 106) || e.KeyCode == Keys.OemMinus)
                        {
                            // Shift is refused only with digit or minus keys, so Shift+5 is
                            // blocked while Shift+A passes.
                            if (e.Shift)
                            {
                                e.SuppressKeyPress = true;
                                e.Handled = true;
                                return;
                            }
                        }
                        // Allows codes 48 to 90, which covers D0 to D9 and A to Z, plus numpad
                        // digits and the minus key; anything else, the quote key included, is
                        // refused.
                        if (((int)e.KeyCode > 47 && (int)e.KeyCode < 91) || ((int)e.KeyCode > 95 && (int)e.KeyCode < 106) || e.KeyCode == Keys.OemMinus)
                        {
                            e.SuppressKeyPress = false;
                            e.Handled = false;
                        }
                        else
                        {
                            e.SuppressKeyPress = true;
                            e.Handled = true;
                        }
                    }
                }
            }
        }

        private void textBoxReceive_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the quote key is blocked here; quotes that reach a query another way are still
            // doubled by EscapeSql.
            if (e.KeyCode == Keys.OemQuotes)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
            }
        }

        //屏蔽listview中ID列宽度
        private void listViewExDev_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            // Any column whose header text is "ID" cannot be resized and is forced back to width
            // 0.
            ColumnHeader ch = listViewExDev.Columns[e.ColumnIndex];
            if (ch.Text == "ID")
            {
                e.Cancel = true;
                e.NewWidth = 0;
            }

        }

        #region 限制输入的字符数
        private void textBoxReceive_TextChanged(object sender, EventArgs e)
        {
            // Passes the box and 96 to GlobalInfo.LengthValidate on every change; the designer
            // also caps the box at 64 characters.
            GlobalInfo.LengthValidate((Control)sender, 96);

        }

        #endregion

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal: "a'b" becomes
        /// "a''b". null is returned unchanged.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

    }
}
