/*
 * Builds one batch of transfer lines for the personal edition and hands it to PersonalFileForm to
 * write the file. The use type given at construction fixes the 用途 list, the allowed own-bank
 * account types and the amount limits. InitForm applies these on Load and then fills the payer and
 * payee drop-downs. Each add or modify must pass CheckInput and store the payee through SavePayee
 * in one transaction before GetLine's ten cells reach the list view. Selecting a single line
 * copies its cells back into the inputs, so the list view holds the batch until the file is made.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Global;

namespace BatchFileGenerationTools
{
    /// <summary>
    /// 小微版批量转账制单界面类（对公、对私、跨行公转私由转账用途区分）。
    /// The list columns are the ones PersonalFileForm reads: 1 付款账户, 2 本行/他行, 3 收款银行 "name/code",
    /// 4 收款账户类型, 5 收款账户名称, 6 收款账号, 7 金额, 8 用途, 9 汇路, 10 收款人手机号 ("columnPhoneNum").
    /// Payees are kept in xbft_payee / xbft_payee_bankrout and payers read from xbft_paymentinfor, as the
    /// personal maintenance screens keep them.
    /// </summary>
    public class PersonPaymentForm : Form
    {
        /// <summary>Account types of own-bank payees and their payee_cytano_type codes.</summary>
        private static readonly string[] CardNames = { "民生卡", "活期一本通", "对公账户" };
        /// <summary>
        /// Same order as CardNames, so one index maps a name to its code: "活期一本通" is index 1 and is
        /// stored as "a". SavePayee and the payee selection fall back to index 2 ("p") when a name
        /// or code is not found.
        /// </summary>
        private static readonly string[] CardCodes = { "c", "a", "p" };

        /// <summary>
        /// Fixed at construction. InitForm, CheckInput and buttonMakeFile branch on it, its int
        /// value picks the use.txt line, and it is cast through int to GlobalInfo.UseType.
        /// </summary>
        private GlobalInfo.PersonalUseType useType;
        /// <summary>Set when a stored batch is reopened: list[0] is its "time_batch" key.</summary>
        private ArrayList list;

        private RadioButton radioBtnCorporation;
        private RadioButton radioBtn_Persional;
        private GroupBox groupBox1;
        private GroupBox groupBox3;
        private ComboBox comboBoxPaymentAcName;
        private Button buttonQueryPayment;
        private GroupBox groupBox4;
        private ComboBox comboBoxCount;
        private TextBox textBoxCountName;
        private TextBox textBoxCountAdd;
        private GroupBox groupBoxCYTANO;
        private RadioButton radioButtonCYTANO;
        private RadioButton radioButtonOther;
        private Label labelCountType;
        private ComboBox comboBoxCountType;
        private GroupBox groupBoxBank;
        private ComboBox comboBoxPayRout;
        private Button buttonFind;
        private TextBox textBoxBank;
        private GroupBox groupBox5;
        private TextBox textBoxAmount;
        private TextBox textBoxAmountInWords;
        private GroupBox groupBox6;
        private ComboBox comboBoxUseType;
        private TextBox textBoxPhoneNum;
        private Button buttonAdd;
        private Button buttonMod;
        private Button buttonDel;
        private Button buttonMakeFile;
        private GroupBox groupBox2;
        private CustomListView.ListViewEx listViewExDev;

        /// <summary>
        /// A new, empty batch: it chains with a null list, so InitForm loads no stored lines.
        /// </summary>
        public PersonPaymentForm(GlobalInfo.PersonalUseType t) : this(t, null)
        {
        }

        public PersonPaymentForm(GlobalInfo.PersonalUseType t, ArrayList a)
        {
            // The controls are built first. The fields set below are read only by InitForm, which
            // runs from the Load event after this constructor returns.
            InitializeComponent();
            useType = t;
            list = a;
        }

        private void PersonPaymentForm_Load(object sender, EventArgs e)
        {
            try
            {
                InitForm();
            }
            catch (Exception ex)
            {
                // Any exception while filling the lists is shown as a message, and the form stays
                // open with whatever was filled before it.
                MessageBox.Show(ex.Message);
            }
        }

        private void InitForm()
        {
            // When use.txt is missing or too short, GetUseList returns an empty array, so no 用途 is
            // selected and lines carry an empty 用途.
            comboBoxUseType.Items.AddRange(GetUseList());
            if (comboBoxUseType.Items.Count > 0)
            {
                comboBoxUseType.SelectedIndex = 0;
            }
            // 网银互联, so RoutCode starts at "11". For 跨行公转私 the route is disabled below and stays on
            // this entry.
            comboBoxPayRout.SelectedIndex = 0;

            // 对公 pays company accounts only; 跨行公转私 pays other-bank accounts only, on the first route.
            if (useType == GlobalInfo.PersonalUseType.对公)
            {
                comboBoxCountType.Items.Add("对公账户");
            }
            else if (useType != GlobalInfo.PersonalUseType.跨行公转私)
            {
                comboBoxCountType.Items.AddRange(CardNames);
            }
            if (comboBoxCountType.Items.Count > 0)
            {
                comboBoxCountType.SelectedIndex = 0;
                // Checking a radio here runs radioButtonCYTANO_CheckedChanged, which hides the
                // bank group for own-bank input and shows it for other-bank input.
                radioButtonCYTANO.Checked = true;
            }
            else
            {
                // Only 跨行公转私 leaves the account type list empty. Only other-bank input is then
                // possible, with 本行 and the route disabled.
                radioButtonOther.Checked = true;
                radioButtonCYTANO.Enabled = false;
                comboBoxPayRout.Enabled = false;
            }

            // Called directly to pre-fill both lists. The payee filter reads
            // comboBoxCountType.Items, so these calls must follow the account types filled above.
            comboBoxCount_DropDown(null, null);
            comboBoxPaymentAcName_DropDown(null, null);
            if (null != list)
            {
                // Only list[0] is read; it is the batch key passed to initListView.
                initListView(list[0] as string);
            }
        }

        /// <summary>
        /// The 用途 list of use.txt beside the executable, on the line PaymentForm reads for the same use
        /// type (1 对公, 3 对私, 5 费用报销, 11 跨行公转私). Without the file the list stays empty.
        /// </summary>
        private string[] GetUseList()
        {
            string path = Application.StartupPath + "\\use.txt";
            if (!File.Exists(path))
            {
                MessageBox.Show("未找到配置文件[" + path + "]！");
                return new string[0];
            }
            string[] lines = File.ReadAllLines(path, System.Text.Encoding.Default);
            // (int)useType indexes a four-element table, so only values 0 to 3 are valid; value 3
            // reads lines[11], the twelfth line.
            int nLine = new int[] { 1, 3, 5, 11 }[(int)useType];
            if (lines.Length <= nLine)
            {
                MessageBox.Show("配置文件内容错误！");
                return new string[0];
            }
            // Entries are separated by '|', and an empty entry stays in the list as an empty 用途.
            return lines[nLine].Split('|');
        }

        private static bool Refuse(string strMsg, Control control)
        {
            // Shows the message as an error tooltip on the offending control and returns false, so
            // a check can end with return Refuse(...).
            GlobalInfo.ShowToolTip("错误", strMsg, control, 3000);
            return false;
        }

        /// <summary>
        /// The checks run in order and stop at the first failure, which gets the tooltip. 跨行公转私
        /// refuses 50000 and above. Otherwise an other-bank line over 50000 needs 大额实时支付: 50000.00
        /// passes on 网银互联, while 50000.01 is refused there and on 小额实时支付. Own-bank lines have no
        /// upper limit here.
        /// </summary>
        private bool CheckInput()
        {
            decimal amount;
            if (comboBoxPaymentAcName.Text == "")
                return Refuse("请选择一个付款账号！", comboBoxPaymentAcName);
            if (textBoxCountName.Text.Trim() == "")
                return Refuse("请输入账户名称！", textBoxCountName);
            // Applies only to own-bank company accounts: the trimmed name must be at least five
            // characters, so a four-character name is refused.
            if (radioButtonCYTANO.Checked && comboBoxCountType.Text == "对公账户" && textBoxCountName.Text.Trim().Length <= 4)
                return Refuse("请正确输入账户名称！对公账户名称长度应大于四个字符或汉字！", textBoxCountName);
            if (textBoxCountAdd.Text.Trim() == "")
                return Refuse("请输入收款账号！", textBoxCountAdd);
            if (radioButtonOther.Checked && textBoxBank.Text.Trim() == "")
                return Refuse("请选择一个开户行！", textBoxBank);
            // The amount must parse, be non-zero and pass NameValidate's 两位小数 pattern. GetLine
            // relies on this when it parses the same text again.
            if (!decimal.TryParse(textBoxAmount.Text, out amount) || amount == 0 || !GlobalInfo.NameValidate(textBoxAmount, "两位小数"))
                return Refuse("请正确输入金额！只能由数字及.组成，保留两位小数，不能为零！", textBoxAmount);
            if (useType == GlobalInfo.PersonalUseType.跨行公转私 && amount >= 50000)
                return Refuse("跨行公转私转账，金额不能大于等于50000元人民币！", textBoxAmount);
            if (radioButtonOther.Checked && amount > 50000 && comboBoxPayRout.Text != "大额实时支付")
                return Refuse("请正确输入金额！网银互联汇路交易金额不能超过5万限额！", textBoxAmount);
            return true;
        }

        /// <summary>xbft_payee_bankrout code of the chosen route: 11 网银互联, 12 大额/小额实时支付.</summary>
        private string RoutCode()
        {
            // Index 2, 小额实时支付, shares code "12" with index 1, so both routes overwrite the same
            // stored bank of a payee.
            return comboBoxPayRout.SelectedIndex == 0 ? "11" : "12";
        }

        /// <summary>
        /// Stores the payee of the input (keyed by name and account) and, for other-bank payees, its bank
        /// for the chosen route, as PersonalPayeeMngForm stores them.
        /// </summary>
        private bool SavePayee()
        {
            string strName = textBoxCountName.Text.Trim();
            string strCount = textBoxCountAdd.Text.Trim();
            bool bOther = radioButtonOther.Checked;
            int nCard = Array.IndexOf(CardNames, comboBoxCountType.Text);
            // Other-bank payees store no card code. An own-bank type not found in CardNames is
            // stored as "p".
            string strCardCode = bOther ? "" : CardCodes[nCard < 0 ? 2 : nCard];
            // A payee is identified by its trimmed name plus its account. The lookup runs before
            // the transaction begins.
            DataSet ds = GlobalInfo.dbOper.ExecuteDataSet("SELECT payee_id FROM xbft_payee WHERE payee_name = @0 AND payee_count = @1", strName, strCount);

            GlobalInfo.dbOper.BeginTransaction();
            string strID;
            int nResult;
            // An existing payee keeps its id and name; only its type, card code and phone are
            // rewritten.
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                strID = ds.Tables[0].Rows[0]["payee_id"].ToString();
                nResult = GlobalInfo.dbOper.ExecuteNonQuery("UPDATE xbft_payee SET payee_type = @0, payee_cytano_type = @1, payee_phone = @2 WHERE payee_id = @3",
                    bOther ? "o" : "c", strCardCode, textBoxPhoneNum.Text.Trim(), strID);
            }
            else
            {
                // A new payee gets its id from GlobalInfo.GetIDMaxNum, and its group is fixed to
                // '00000'.
                strID = GlobalInfo.GetIDMaxNum(GlobalInfo.xbft_payee);
                nResult = GlobalInfo.dbOper.ExecuteNonQuery("INSERT INTO xbft_payee (payee_id, payee_name, payee_type, payee_cytano_type, payee_count, grp_id, payee_phone) VALUES(@0, @1, @2, @3, @4, '00000', @5)",
                    strID, strName, bOther ? "o" : "c", strCardCode, strCount, textBoxPhoneNum.Text.Trim());
            }
            // The code treats -1 as failure. Each later step runs only when the step before it did
            // not return -1.
            if (nResult != -1 && bOther)
            {
                // Deleting and then inserting keeps one bank per payee and route. Banks stored
                // under the other route code are left as they are.
                nResult = GlobalInfo.dbOper.ExecuteNonQuery("DELETE FROM xbft_payee_bankrout WHERE payee_id = @0 AND bank_rout = @1", strID, RoutCode());
                if (nResult != -1)
                {
                    nResult = GlobalInfo.dbOper.ExecuteNonQuery("INSERT INTO xbft_payee_bankrout (payee_id, bank_rout, bank_code) VALUES(@0, @1, @2)", strID, RoutCode(), textBoxBank.Text.Trim());
                }
            }
            // Any failed step rolls back the whole payee write, and the callers then add or change
            // no line.
            if (nResult == -1)
            {
                GlobalInfo.dbOper.RollbackTransaction();
                return false;
            }
            GlobalInfo.dbOper.CommitTransaction();
            return true;
        }

        /// <summary>The input as list cells 1..10; own-bank lines carry the route "行内" and no bank.</summary>
        private string[] GetLine()
        {
            // The cell order matches list columns 1..10. The amount is reformatted, so "12.5"
            // becomes "12.50". Call this only after CheckInput has passed, because decimal.Parse
            // throws on text it cannot read.
            bool bOther = radioButtonOther.Checked;
            return new string[] {
                comboBoxPaymentAcName.Text,
                bOther ? "他行" : "本行",
                bOther ? textBoxBank.Text.Trim() : "",
                bOther ? "" : comboBoxCountType.Text,
                textBoxCountName.Text.Trim(),
                textBoxCountAdd.Text.Trim(),
                decimal.Parse(textBoxAmount.Text).ToString("0.00"),
                comboBoxUseType.Text,
                bOther ? comboBoxPayRout.Text : "行内",
                textBoxPhoneNum.Text.Trim() };
        }

        private void AddLine(string[] values)
        {
            // Cell 0 holds the 1-based sequence number. buttonDel renumbers after removals, so
            // Count + 1 stays unique.
            ListViewItem item = new ListViewItem((listViewExDev.Items.Count + 1).ToString());
            item.SubItems.AddRange(values);
            listViewExDev.Items.Add(item);
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            // The payee is stored before the line is added. If either step fails, nothing is
            // added.
            if (!CheckInput() || !SavePayee())
            {
                return;
            }
            AddLine(GetLine());
            listViewExDev.SelectedItems.Clear();
            // Only the amount is cleared; the payer, payee and 用途 inputs keep their values.
            textBoxAmount.Text = "";
        }

        private void buttonMod_Click(object sender, EventArgs e)
        {
            // Exactly one line must be selected. The payee is stored again from the current inputs
            // before the cells are overwritten.
            if (listViewExDev.SelectedItems.Count != 1)
            {
                Refuse("请选择一条要修改的记录！", buttonMod);
                return;
            }
            if (!CheckInput() || !SavePayee())
            {
                return;
            }
            string[] values = GetLine();
            for (int i = 0; i < values.Length; i++)
            {
                // values[i] goes to cell i + 1 because cell 0 holds the sequence number, which
                // stays unchanged.
                listViewExDev.SelectedItems[0].SubItems[i + 1].Text = values[i];
            }
        }

        private void buttonDel_Click(object sender, EventArgs e)
        {
            // Walks the selection backwards, because each removal shrinks SelectedItems and would
            // shift the indexes still to be visited.
            for (int i = listViewExDev.SelectedItems.Count - 1; i >= 0; i--)
            {
                listViewExDev.Items.Remove(listViewExDev.SelectedItems[i]);
            }
            // Sequence numbers stay 1..n, as buttonAdd numbers a new line Count + 1.
            foreach (ListViewItem item in listViewExDev.Items)
            {
                item.Text = (item.Index + 1).ToString();
            }
        }

        //生成批量转账文件
        private void buttonMakeFile_Click(object sender, EventArgs e)
        {
            if (listViewExDev.Items.Count < 1)
            {
                Refuse("请先定制批量转账信息！", textBoxAmount);
                return;
            }
            decimal sum = 0;
            foreach (ListViewItem item in listViewExDev.Items)
            {
                // Column 7 holds the amount. Lines from GetLine are already validated, while
                // reopened lines carry the stored Amount text, which must also parse.
                sum += decimal.Parse(item.SubItems[7].Text);
            }
            // 跨行公转私 passes GlobalInfo.KUAHANGGONGZHAUNSI as the pay type; every other use type
            // passes PayType.转账 as an int.
            PersonalFileForm fileForm = new PersonalFileForm(listViewExDev, sum,
                useType == GlobalInfo.PersonalUseType.跨行公转私 ? GlobalInfo.KUAHANGGONGZHAUNSI : (int)GlobalInfo.PayType.转账);
            // Cast through int, as the corporate switch below does.
            fileForm.useType = (GlobalInfo.UseType)(int)useType;
            fileForm.ShowDialog();
        }

        /// <summary>Lines of a stored batch; the payer is not stored with them, so it stays empty.</summary>
        private void initListView(string strHistoryFileName)
        {
            // Rows come in Record_id order, so the sequence numbers follow the stored order.
            // Editing a reopened line needs a payer chosen first, since CheckInput refuses an
            // empty one.
            DataSet ds = GlobalInfo.dbOper.ExecuteDataSet("SELECT * FROM xbft_hd_TransRecord_business WHERE filetime_batchnum = @0 ORDER BY Record_id", strHistoryFileName);
            if (ds.Tables.Count == 0)
            {
                return;
            }
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                // TransWay "行内" marks an own-bank line; any other route makes it 他行, with that
                // route text in cell 9.
                string strRout = row["TransWay"].ToString();
                AddLine(new string[] { "", strRout == "行内" ? "本行" : "他行", row["BankName"].ToString(), row["PayeeType"].ToString(),
                    row["PayeeName"].ToString(), row["PayeeAC"].ToString(), row["Amount"].ToString(), row["use"].ToString(),
                    strRout, row["PayeePhone"].ToString() });
            }
        }

        /// <summary>Selects the text in a drop-down list, adding it first if the list lacks it.</summary>
        private static void SelectText(ComboBox comboBox, string strText)
        {
            // An empty text is never added, so it selects index -1 unless the list already holds
            // an empty item.
            if (strText != "" && -1 == comboBox.Items.IndexOf(strText))
            {
                comboBox.Items.Add(strText);
            }
            comboBox.SelectedIndex = comboBox.Items.IndexOf(strText);
        }

        private void listViewExDev_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            // Ignores multi-select and deselect events, such as the one raised when buttonAdd
            // clears the selection.
            if (listViewExDev.SelectedItems.Count != 1)
            {
                return;
            }
            ListViewItem.ListViewSubItemCollection cells = listViewExDev.SelectedItems[0].SubItems;
            SelectText(comboBoxPaymentAcName, cells[1].Text);
            (cells[2].Text == "他行" ? radioButtonOther : radioButtonCYTANO).Checked = true;
            // Checking a radio also toggles the bank and account type inputs through
            // radioButtonCYTANO_CheckedChanged. The route and bank are filled only for 他行 lines,
            // and the account type only for 本行 lines.
            if (radioButtonOther.Checked)
            {
                comboBoxPayRout.Text = cells[9].Text;
                textBoxBank.Text = cells[3].Text;
            }
            else
            {
                comboBoxCountType.Text = cells[4].Text;
            }
            textBoxCountName.Text = cells[5].Text;
            textBoxCountAdd.Text = cells[6].Text;
            // Setting the amount also refreshes the amount in words through
            // textBoxAmount_TextChanged.
            textBoxAmount.Text = cells[7].Text;
            SelectText(comboBoxUseType, cells[8].Text);
            textBoxPhoneNum.Text = cells[10].Text;
        }

        /// <summary>Stored payers, as "account/name".</summary>
        private void comboBoxPaymentAcName_DropDown(object sender, EventArgs e)
        {
            // Reloaded on every drop-down, so payers stored since the last opening appear. The ||
            // operator joins account and name in SQL.
            DataSet ds = GlobalInfo.dbOper.ExecuteDataSet("SELECT payment_account || '/' || payment_name FROM xbft_paymentinfor");
            comboBoxPaymentAcName.Items.Clear();
            if (ds.Tables.Count == 0)
            {
                return;
            }
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                comboBoxPaymentAcName.Items.Add(row[0].ToString());
            }
        }

        /// <summary>Stored payees of the account types this use type allows, and every other-bank payee.</summary>
        private void comboBoxCount_DropDown(object sender, EventArgs e)
        {
            DataSet ds = GlobalInfo.dbOper.ExecuteDataSet("SELECT payee_count || '/' || payee_name, payee_type, payee_cytano_type FROM xbft_payee");
            comboBoxCount.Items.Clear();
            if (ds.Tables.Count == 0)
            {
                return;
            }
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                // For 对公 the type list holds only 对公账户, so own-bank payees pass only with code
                // "p". For 跨行公转私 the list is empty, so only payees of type "o" are listed.
                int nCard = Array.IndexOf(CardCodes, row[2].ToString());
                if (row[1].ToString() == "o" || (nCard >= 0 && comboBoxCountType.Items.Contains(CardNames[nCard])))
                {
                    comboBoxCount.Items.Add(row[0].ToString());
                }
            }
        }

        /// <summary>A stored payee fills the payee inputs, with its bank for the chosen route if it has one.</summary>
        private void comboBoxCount_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Splits at the first '/' only, so the account is the part before it and the name may
            // itself contain '/'.
            string[] strsep = comboBoxCount.Text.Split(new char[] { '/' }, 2);
            if (strsep.Length < 2)
            {
                return;
            }
            // The payee is looked up again by account and name, and the first matching row is
            // used.
            DataSet ds = GlobalInfo.dbOper.ExecuteDataSet("SELECT * FROM xbft_payee WHERE payee_count = @0 AND payee_name = @1", strsep[0], strsep[1]);
            if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                return;
            }
            DataRow row = ds.Tables[0].Rows[0];
            textBoxCountAdd.Text = strsep[0];
            textBoxCountName.Text = strsep[1];
            textBoxPhoneNum.Text = row["payee_phone"].ToString();
            (row["payee_type"].ToString() == "o" ? radioButtonOther : radioButtonCYTANO).Checked = true;
            // Own-bank payees set the account type and stop here. A code not in CardCodes shows as
            // 对公账户.
            if (radioButtonCYTANO.Checked)
            {
                int nCard = Array.IndexOf(CardCodes, row["payee_cytano_type"].ToString());
                comboBoxCountType.Text = CardNames[nCard < 0 ? 2 : nCard];
                return;
            }
            // bank_rout = @1 sorts true first, so a bank stored for the current route is preferred
            // over one stored for another route.
            ds = GlobalInfo.dbOper.ExecuteDataSet("SELECT bank_rout, bank_code FROM xbft_payee_bankrout WHERE payee_id = @0 ORDER BY bank_rout = @1 DESC", row["payee_id"].ToString(), RoutCode());
            // Cleared first, so a payee with no stored bank leaves the field empty and CheckInput
            // then asks for one.
            textBoxBank.Text = "";
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                // When only another route has a bank, the route follows it: "11" selects 网银互联 and
                // anything else selects 大额实时支付. When the route is disabled, as for 跨行公转私, the
                // route stays unchanged and that bank is still filled in.
                if (comboBoxPayRout.Enabled && ds.Tables[0].Rows[0]["bank_rout"].ToString() != RoutCode())
                {
                    comboBoxPayRout.SelectedIndex = ds.Tables[0].Rows[0]["bank_rout"].ToString() == "11" ? 0 : 1;
                }
                textBoxBank.Text = ds.Tables[0].Rows[0]["bank_code"].ToString();
            }
        }

        private void radioButtonCYTANO_CheckedChanged(object sender, EventArgs e)
        {
            // Shared by both radios: the bank group shows only for 他行, and the account type shows
            // only for 本行.
            groupBoxBank.Visible = radioButtonOther.Checked;
            labelCountType.Visible = comboBoxCountType.Visible = radioButtonCYTANO.Checked;
        }

        private void textBoxAmount_TextChanged(object sender, EventArgs e)
        {
            //金额大写
            decimal amount;
            // NameValidate with "金额" is checked before parsing. Text that fails either check
            // leaves the words empty, as when the field is cleared after an add.
            textBoxAmountInWords.Text = GlobalInfo.NameValidate(textBoxAmount, "金额") && decimal.TryParse(textBoxAmount.Text, out amount)
                ? new Money(amount).ToString() : "";
        }

        private void buttonFind_Click(object sender, EventArgs e)
        {
            BankInquireForm form = new BankInquireForm();
            if (form.ShowDialog() == DialogResult.OK)
            {
                // textBoxBank is read-only, so it is filled only by this dialog, a stored payee or
                // a selected line.
                textBoxBank.Text = form.strBankCode;
            }
        }

        private void buttonQueryPayment_Click(object sender, EventArgs e)
        {
            PaymentInquireForm paymentInfor = new PaymentInquireForm();
            paymentInfor.PaymentType = GlobalInfo.PaymentType.Newcomer;
            // A cancelled dialog or an empty result leaves the payer unchanged. Otherwise the
            // result is selected, and added to the list first if it is absent.
            if (DialogResult.OK == paymentInfor.ShowDialog() && "" != paymentInfor.strPaymentInfor)
            {
                SelectText(comboBoxPaymentAcName, paymentInfor.strPaymentInfor);
            }
        }

        private void radioBtnCorporation_CheckedChanged(object sender, EventArgs e)
        {
            // As PaymentForm's radio does the other way: the tab's form is replaced by the corporate
            // screen of the same use type (the two enums share their first values) and this one disposed.
            if (this.radioBtnCorporation.Checked && this.Parent is Crownwood.DotNetMagic.Controls.TabControl)
            {
                Crownwood.DotNetMagic.Controls.TabControl tabCtrl = this.Parent as Crownwood.DotNetMagic.Controls.TabControl;
                tabCtrl.SelectedTab.Controls.Clear();
                tabCtrl.SelectedTab.Control.Hide();
                tabCtrl.SelectedTab.Control = (Form)FactoryForm.GetInstance((GlobalInfo.UseType)(int)useType, null);
                tabCtrl.SelectedTab.Control.Show();
                this.Dispose();
            }
        }

        /// <summary>Places a control in its container: a width of 0 sizes it to its text.</summary>
        private static T Put<T>(Control parent, T control, string text, int x, int y, int width) where T : Control
        {
            control.Text = text;
            control.Location = new Point(x, y);
            // A width of 0 sizes the control to its text, a positive width is fixed, and a
            // negative width sets neither.
            control.AutoSize = width == 0;
            if (width > 0)
            {
                control.Width = width;
            }
            parent.Controls.Add(control);
            return control;
        }

        /// <summary>
        /// Builds every control in code through Put, with pixel positions, and wires each handler
        /// after its control exists; labels are not kept in fields. The list gets ten columns keyed
        /// by their header plus the phone column keyed "columnPhoneNum", eleven in all, matching
        /// AddLine's sequence cell and ten values.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            Put(this, new Label(), "版本：", 16, 8, 0);
            this.radioBtnCorporation = Put(this, new RadioButton(), "企业版", 60, 4, 65);
            this.radioBtn_Persional = Put(this, new RadioButton { Checked = true }, "个人版", 130, 4, 65);
            this.radioBtnCorporation.CheckedChanged += new EventHandler(this.radioBtnCorporation_CheckedChanged);

            this.groupBox1 = Put(this, new GroupBox { Height = 228 }, "录入信息", 12, 30, 1129);

            this.groupBox3 = Put(groupBox1, new GroupBox { Height = 96 }, "付款人信息", 8, 19, 381);
            Put(groupBox3, new Label(), "*付款账户：", 17, 42, 0);
            this.comboBoxPaymentAcName = Put(groupBox3, new ComboBox(), "", 108, 38, 214);
            this.buttonQueryPayment = Put(groupBox3, new Button(), "查询", 328, 37, 47);
            this.comboBoxPaymentAcName.DropDown += new EventHandler(this.comboBoxPaymentAcName_DropDown);
            this.buttonQueryPayment.Click += new EventHandler(this.buttonQueryPayment_Click);

            this.groupBox4 = Put(groupBox1, new GroupBox { Height = 96 }, "收款方信息", 395, 19, 390);
            Put(groupBox4, new Label(), "已存收款方：", 27, 17, 0);
            this.comboBoxCount = Put(groupBox4, new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, "", 115, 13, 214);
            Put(groupBox4, new Label(), "*收款账户名称：", 3, 43, 0);
            this.textBoxCountName = Put(groupBox4, new TextBox { MaxLength = 50 }, "", 115, 39, 214);
            Put(groupBox4, new Label(), "*收款账号：", 27, 68, 0);
            this.textBoxCountAdd = Put(groupBox4, new TextBox { MaxLength = 50 }, "", 115, 64, 214);
            this.comboBoxCount.DropDown += new EventHandler(this.comboBoxCount_DropDown);
            this.comboBoxCount.SelectedIndexChanged += new EventHandler(this.comboBoxCount_SelectedIndexChanged);

            this.groupBoxCYTANO = Put(groupBox1, new GroupBox { Height = 45 }, "类型", 794, 19, 321);
            this.radioButtonCYTANO = Put(groupBoxCYTANO, new RadioButton(), "本行", 10, 14, 50);
            this.radioButtonOther = Put(groupBoxCYTANO, new RadioButton(), "他行", 62, 14, 50);
            this.labelCountType = Put(groupBoxCYTANO, new Label(), "账户类型：", 115, 20, 0);
            this.comboBoxCountType = Put(groupBoxCYTANO, new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, "", 180, 16, 130);
            this.radioButtonCYTANO.CheckedChanged += new EventHandler(this.radioButtonCYTANO_CheckedChanged);
            this.radioButtonOther.CheckedChanged += new EventHandler(this.radioButtonCYTANO_CheckedChanged);

            this.groupBoxBank = Put(groupBox1, new GroupBox { Height = 76 }, "开户行选择", 794, 67, 321);
            Put(groupBoxBank, new Label(), "汇路：", 30, 23, 0);
            this.comboBoxPayRout = Put(groupBoxBank, new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, "", 77, 19, 147);
            this.comboBoxPayRout.Items.AddRange(new object[] { "网银互联", "大额实时支付", "小额实时支付" });
            this.buttonFind = Put(groupBoxBank, new Button(), "查询", 229, 18, 47);
            Put(groupBoxBank, new Label(), "开户行：", 18, 50, 0);
            this.textBoxBank = Put(groupBoxBank, new TextBox { ReadOnly = true }, "", 77, 46, 230);
            this.buttonFind.Click += new EventHandler(this.buttonFind_Click);

            this.groupBox5 = Put(groupBox1, new GroupBox { Height = 95 }, "金额", 8, 117, 381);
            Put(groupBox5, new Label(), "*转账金额：", 13, 27, 0);
            this.textBoxAmount = Put(groupBox5, new TextBox { MaxLength = 16 }, "", 108, 23, 214);
            Put(groupBox5, new Label(), "金额大写：", 39, 56, 0);
            this.textBoxAmountInWords = Put(groupBox5, new TextBox { ReadOnly = true }, "", 108, 52, 214);
            this.textBoxAmount.TextChanged += new EventHandler(this.textBoxAmount_TextChanged);

            this.groupBox6 = Put(groupBox1, new GroupBox { Height = 95 }, "附加信息", 395, 117, 390);
            Put(groupBox6, new Label(), "用途：", 68, 20, 0);
            this.comboBoxUseType = Put(groupBox6, new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, "", 115, 15, 214);
            Put(groupBox6, new Label(), "收款人手机号：", 21, 45, 0);
            this.textBoxPhoneNum = Put(groupBox6, new TextBox { MaxLength = 20 }, "", 115, 41, 214);

            this.buttonAdd = Put(this, new Button(), "新增", 174, 270, 75);
            this.buttonMod = Put(this, new Button(), "修改提交", 301, 270, 75);
            this.buttonDel = Put(this, new Button(), "删除", 427, 270, 75);
            this.buttonMakeFile = Put(this, new Button(), "生成文件", 550, 270, 75);
            this.buttonAdd.Click += new EventHandler(this.buttonAdd_Click);
            this.buttonMod.Click += new EventHandler(this.buttonMod_Click);
            this.buttonDel.Click += new EventHandler(this.buttonDel_Click);
            this.buttonMakeFile.Click += new EventHandler(this.buttonMakeFile_Click);

            this.groupBox2 = Put(this, new GroupBox { Height = 300, Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right }, "制单项列表", 9, 305, 1132);
            this.listViewExDev = new CustomListView.ListViewEx { Dock = DockStyle.Fill, FullRowSelect = true, GridLines = true, HideSelection = false, View = View.Details };
            foreach (string strColumn in new string[] { "序号", "付款账户", "本行/他行", "收款银行", "收款账户类型", "收款账户名称", "收款账号", "金额", "用途", "汇路" })
            {
                this.listViewExDev.Columns.Add(strColumn, strColumn, 100);
            }
            this.listViewExDev.Columns.Add("columnPhoneNum", "收款人手机号", 100);
            this.listViewExDev.ItemSelectionChanged += new ListViewItemSelectionChangedEventHandler(this.listViewExDev_ItemSelectionChanged);
            this.groupBox2.Controls.Add(this.listViewExDev);

            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1144, 620);
            this.FormBorderStyle = FormBorderStyle.None;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Name = "PersonPaymentForm";
            this.Load += new EventHandler(this.PersonPaymentForm_Load);
            this.ResumeLayout(false);
        }
    }

    /// <summary>小微版个人（对私）批量转账制单: FactoryForm passes a null list for a new batch.</summary>
    public class PersionalPaymentFormGeRen : PersonPaymentForm
    {
        public PersionalPaymentFormGeRen(GlobalInfo.PersonalUseType t, ArrayList list) : base(t, list)
        {
        }
    }

    /// <summary>小微版跨行公转私批量转账制单.</summary>
    public class PersionalPaymentFormKuaHangGongZhuanSi : PersonPaymentForm
    {
        /// <summary>
        /// The one-argument form opens an empty batch, because the base chain passes a null list.
        /// </summary>
        public PersionalPaymentFormKuaHangGongZhuanSi(GlobalInfo.PersonalUseType t) : base(t)
        {
        }

        public PersionalPaymentFormKuaHangGongZhuanSi(GlobalInfo.PersonalUseType t, ArrayList list) : base(t, list)
        {
        }
    }
}
