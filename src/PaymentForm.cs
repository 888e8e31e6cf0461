using CustomListView;
using Global;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Windows.Forms;

namespace BatchFileGenerationTools
{
    /// <summary>
    ///根据不同转账用途生成不同格式的批量转账业务文件界面类
    /// </summary>
    public partial class PaymentForm : Form
    {
        /// <summary>
        /// Null unless the second constructor supplies it. When it is non-null, InitForm treats its
        /// first element as a history batch key and fills the grid from xbft_hd_TransRecord instead
        /// of loading the payee and payer combos.
        /// </summary>
        private ArrayList list;
        /// <summary>
        /// The category chosen at construction. It selects which use.txt line GetUseList reads,
        /// which case of InitForm's switch runs, and which 50000 limits buttonAdd_Click,
        /// buttonMod_Click and buttonMakeFile_Click apply.
        /// </summary>
        private GlobalInfo.UseType useType;
        /// <summary>
        /// Set by radioButtonCYTANO_CheckedChanged: CYTANO for own bank, Other otherwise.
        /// </summary>
        private GlobalInfo.DevType devType;
        /// <summary>
        /// Holds Select or Insert. Both the payee mode handler and the payer mode handler write it,
        /// so it reflects whichever mode changed last.
        /// </summary>
        private GlobalInfo.SelectType payeeType;
        public bool bModifiedFlag;
        /// <summary>
        /// Set to true when the route combo is clicked. comboBoxPayRout_SelectedIndexChanged sets
        /// it back to false after it has filled the bank fields from a stored payee row.
        /// </summary>
        private bool m_bComboxPayRoutClick;
        /// <summary>
        /// Shared by textBoxAmount_KeyDown and textBoxClientNO_KeyDown. It is true after an editing
        /// or navigation key (Back, Delete, arrows, Ctrl+C, Ctrl+V) and false after any other key
        /// except the single quote.
        /// </summary>
        private bool m_bAmountBackspaceOrDelete;
        /// <summary>
        /// KeyValue of the last key, cast to char, and shared by the amount and client-number key
        /// handlers. Their range checks compare it with characters because KeyValue for D0–D9
        /// equals the codes of '0'–'9' (48–57) and NumPad0–NumPad9 equal the codes 96–105, the
        /// characters from '`' up to 'i'.
        /// </summary>
        private char m_strKeyinput;

        #region 窗体事件响应函数和相关函数


        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="t">转账用途</param>
        public PaymentForm(GlobalInfo.UseType t)
        {
            // The designer controls must exist before anything else touches them. InitForm runs
            // later, from the Load event, and reads useType.
            InitializeComponent();
            useType = t;
        }


        /// <summary>
        /// Opens the form in history mode. The first element of a must be the batch key string,
        /// because InitForm passes list[0] to initListView.
        /// </summary>
        public PaymentForm(GlobalInfo.UseType t, ArrayList a)
        {
            InitializeComponent();
            list = new ArrayList();
            list = a;
            useType = t;

        }

        /// <summary>
        /// Runs InitForm once both constructors have set useType and list. Any exception, for
        /// example AddRange receiving null after use.txt could not be read, shows only its message
        /// and leaves the form partly set up.
        /// </summary>
        private void PaymentForm_Load(object sender, System.EventArgs e)
        {
            try
            {
                InitForm();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #endregion

        /// <summary>
        /// Resets the payee area to select mode, fills the use combo and the account types for
        /// useType, adds a fresh columnPhoneNum for the 对公, 对私 and 跨行公转私 cases, and then either
        /// loads a history batch or fills the payee and payer combos. buttonReset_Click calls it
        /// again, and the RemoveByKey below keeps repeated calls from stacking phone columns.
        /// </summary>
        private void InitForm()
        {
            //控件初始化
            labelCount.Visible = true;
            comboBoxCount.Visible = true;
            labelCountAdd.Visible = false;
            textBoxCountAdd.Visible = false;
            labelCountType.Visible = false;
            comboBoxCountType.Visible = false;
            labelCountName.Visible = false;
            textBoxCountName.Visible = false;
            groupBoxBank.Visible = false;
            labelPaymentACName.Visible = false;
            labelReMark.Visible = true;
            textBoxRemark.Visible = true;
            buttonPayeeGroup.Visible = false;
            // Index 0 is "人民币", the first entry of the designer's list. The currency combo is
            // disabled in the designer, so this value is the only one offered.
            comboBoxCurrency.SelectedIndex = 0;

            //适用范围包含的情况
            StringCollection useRange = new StringCollection();

            //账户类型包含的情况
            StringCollection accountTypes = new StringCollection();

            //根据文档中的业务类型分类
            string[] useItems = GetUseList(useType, true);
            // When GetUseList returns null (file missing, unreadable, or a type it has no line
            // for), AddRange throws, and PaymentForm_Load's catch reports it.
            useRange.AddRange(useItems);

            // A fresh header on each call, replacing the one a previous call added; row code checks
            // Columns.Contains(columnPhoneNum) before writing or reading its cell.
            listViewExDev.Columns.RemoveByKey("columnPhoneNum");
            columnPhoneNum = new ColumnHeader();
            columnPhoneNum.Width = 100;
            columnPhoneNum.Text = "企业自制凭证号";
            columnPhoneNum.Name = "columnPhoneNum";

            //普通批量转账--制单初始化
            switch (useType)
            {
                // 对公 offers only "对公账户". The use list is cut to the first 16 entries plus "其它", so
                // "其它" sits at index 16, the index comboBoxUseType_SelectedIndexChanged tests for
                // this type.
                case GlobalInfo.UseType.对公:
                    accountTypes.Add("对公账户");
                    //手机号输入框
                    labelEvouchno.Visible = false;
                    textBoxEvouchno.Visible = false;
                    listViewExDev.Columns.Add(columnPhoneNum);

                    // The copy needs at least 16 entries on the use.txt line; a shorter line
                    // throws IndexOutOfRangeException here.
                    string[] tempUseItems = new string[16];
                    for (int i = 0; i < 16; i++)
                    {
                        tempUseItems[i] = useItems[i];
                    }
                    useRange.Clear();
                    useRange.AddRange(tempUseItems);
                    useRange.Add("其它");
                    break;


                // 对私 keeps the whole use line and offers four account types. The phone column is
                // added as for 对公.
                case GlobalInfo.UseType.对私:
                    accountTypes.AddRange(new string[] { "卡", "折", "信用卡", "对公账户" });
                    //手机号输入框
                    labelEvouchno.Visible = false;
                    textBoxEvouchno.Visible = false;
                    listViewExDev.Columns.Add(columnPhoneNum);
                    break;

                // 费用报销 adds no phone column, so code guarded by Columns.Contains(columnPhoneNum)
                // writes and reads no phone cell for these rows. The hidden edition radios are
                // also kept disabled.
                case GlobalInfo.UseType.费用报销:
                    accountTypes.AddRange(new string[2] { "示范卡", "活期一本通" });
                    //手机号输入框
                    labelEvouchno.Visible = false;
                    textBoxEvouchno.Visible = false;
                    radioBtnCorporation.Visible = false;
                    radioBtnCorporation.Enabled = false;
                    radioBtn_Persional.Visible = false;
                    radioBtn_Persional.Enabled = false;
                    break;

                // 跨行公转私 leaves accountTypes empty, which is why the DataSource binding below skips
                // this type. The route is fixed to index 0, "网银互联", with the combo disabled, and
                // the payee query button gives way to the group button.
                case GlobalInfo.UseType.跨行公转私:
                    //手机号输入框
                    labelEvouchno.Visible = false;
                    textBoxEvouchno.Visible = false;
                    listViewExDev.Columns.Add(columnPhoneNum);

                    columnHeaderRout.Text = "汇路";
                    buttonInqPayee.Visible = false;
                    buttonPayeeGroup.Visible = true;
                    labelBankRout.Visible = false;
                    comboBoxBankRout.Visible = false;
                    comboBoxPayRout.SelectedIndex = 0;
                    comboBoxPayRout.Enabled = false;
                    break;

                default:
                    break;
            }

            //用途
            comboBoxUseType.Items.Clear();
            foreach (string item in useRange)
            {
                comboBoxUseType.Items.Add(item);
            }
            // Selecting index 0 raises comboBoxUseType_SelectedIndexChanged at once. An empty use
            // list makes this assignment throw ArgumentOutOfRangeException.
            comboBoxUseType.SelectedIndex = 0;

            //账号类型
            if (useType != GlobalInfo.UseType.跨行公转私)
            {
                // Binding the StringCollection makes its strings the items. 跨行公转私 is skipped
                // because its collection is empty and SelectedIndex = 0 would throw.
                comboBoxCountType.DataSource = accountTypes;
                comboBoxCountType.SelectedIndex = 0;
            }
            // History mode: list[0] is cast with "as", so a non-string first element reaches
            // initListView as null and matches on an empty key. Both file-type radios are disabled
            // so the reopened batch cannot be swapped for the one-by-one form.
            if (null != list)
            {
                initListView(list[0] as string);
                radioBtnOneByeOne.Enabled = false;
                radioBtnBatch.Enabled = false;
            }
            else
            {
                // New-batch mode loads both combos from the database. comboBoxCount is also
                // reloaded each time its list drops down.
                InitComboBoxCount();
                InitComboBoxPayment();
            }
        }

        #region 付款人信息输入事件响应

        /// <summary>
        /// When GlobalInfo.NameValidate rejects the text with the "账号" rule, the last character is
        /// dropped on the assumption that it was just typed at the end. Assigning Text raises this
        /// handler again, so characters keep being removed until the text passes or becomes empty;
        /// for example "12a" is trimmed to "12" and checked again.
        /// </summary>
        private void textBoxPaymentAccount_TextChanged(object sender, System.EventArgs e)
        {
            if (!GlobalInfo.NameValidate(this.textBoxPaymentAccount, "账号"))
            {
                if (this.textBoxPaymentAccount.Text.Length > 1)
                {
                    textBoxPaymentAccount.Text = textBoxPaymentAccount.Text.Remove(textBoxPaymentAccount.Text.Length - 1);
                }
                else
                {
                    textBoxPaymentAccount.Text = "";
                }
                // Assigning Text resets the caret to the start, so it is moved back to the end to
                // let typing continue.
                this.textBoxPaymentAccount.SelectionStart = this.textBoxPaymentAccount.Text.Length;
            }
        }

        #endregion

        #region 收款账户信息输入事件响应

        private void textBoxCountAdd_TextChanged(object sender, System.EventArgs e)
        {
        }

        private void textBoxCountAdd_Leave(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Key filter for the typed payee account. Editing keys pass unchanged, the single quote is
        /// blocked, shifted digits and minus are blocked, and digits, letters, keypad digits and
        /// minus are allowed. For example Shift+2 is suppressed, 'A' is accepted, and '.' or space
        /// falls through to the final suppression.
        /// </summary>
        private void textBoxCountAdd_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Any tooltip shown on this box by an earlier validation is hidden as soon as the user
            // types again.
            GlobalInfo.HideToolTip(textBoxCountAdd);

            if (e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete
                || e.KeyCode == Keys.Right || e.KeyCode == Keys.Left
                || (e.KeyCode == Keys.C && e.Control) || (e.KeyCode == Keys.V && e.Control))
            {
                return;
            }

            if (e.KeyCode == Keys.OemQuotes) // 单引号
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                return;
            }

            // Keys.D0 up to but not including Keys.A covers the digit row (48–57). With Shift held
            // these keys produce symbols, so they are blocked before the broader allow check
            // below.
            if ((e.KeyCode >= Keys.D0 && e.KeyCode < Keys.A)
                    || (e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9)
                    || e.KeyCode == Keys.OemMinus)
            {
                if (e.Shift)
                {
                    e.SuppressKeyPress = true;
                    e.Handled = true;
                    return;
                }
            }

            // This range runs from D0 through Z, so letters are allowed, and with Shift they give
            // upper-case letters; only shifted digit-row keys and minus were rejected above.
            if ((e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.Z)
                    || (e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9)
                    || e.KeyCode == Keys.OemMinus)
            {
                e.SuppressKeyPress = false;
                e.Handled = false;
                return;
            }

            // Everything not matched above, such as punctuation, space, or keypad operators, is
            // dropped before it reaches the text.
            e.SuppressKeyPress = true;
            e.Handled = true;
        }

        /// <summary>
        /// Shared CheckedChanged handler for both payee mode radios. Because their AutoCheck is
        /// off, the Click handlers set both Checked values one after the other, and each assignment
        /// raises this handler. On a click of Insert, the first run sees neither radio checked and
        /// does nothing; the second run sees Insert checked and takes the insert branch.
        /// </summary>
        private void radioButtonSel_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioButtonSel.Checked)
            {
                labelCount.Visible = true;
                comboBoxCount.Visible = true;
                labelCountAdd.Visible = false;
                textBoxCountAdd.Visible = false;
                labelCountType.Visible = false;
                comboBoxCountType.Visible = false;
                labelCountName.Visible = false;
                textBoxCountName.Visible = false;
                // In select mode the bank lookup button is hidden;
                // comboBoxCount_SelectedIndexChanged shows it again when the chosen stored payee
                // belongs to another bank.
                buttonFind.Visible = false;

                payeeType = GlobalInfo.SelectType.Select;
                groupBoxCYTANO.Visible = false;
                groupBoxBank.Visible = false;
                buttonInqPayee.Visible = true;
                // A selected payee's account kind comes from its stored row, so the 对公/对私 radios
                // are not editable in this mode.
                radioBtnTaHangduigong.Enabled = false;
                radioBtnTahangDuisi.Enabled = false;
            }
            else if (radioButtonInsert.Checked)
            {
                labelCount.Visible = false;
                comboBoxCount.Visible = false;
                labelCountAdd.Visible = true;
                textBoxCountAdd.Visible = true;
                labelCountName.Visible = true;
                textBoxCountName.Visible = true;

                payeeType = GlobalInfo.SelectType.Insert;
                comboBoxPayRout.Enabled = true;
                buttonFind.Visible = true;

                if (devType == GlobalInfo.DevType.Other)
                {
                    labelCountType.Visible = false;
                    comboBoxCountType.Visible = false;
                }

                groupBoxCYTANO.Visible = true;
                buttonInqPayee.Visible = false;
                // Clearing the selection raises listViewExDev_ItemSelectionChanged with no rows
                // selected, which disables Modify and Delete. This prevents an edit from being
                // applied to a row that no longer matches the inputs.
                listViewExDev.SelectedItems.Clear();

                // Checking own bank raises radioButtonCYTANO_CheckedChanged when it changes,
                // which resets the use list and hides the bank group.
                radioButtonCYTANO.Checked = true;
                radioButtonOther.Checked = false;
                // Hidden explicitly too, because radioButtonCYTANO_CheckedChanged does not run
                // when own bank was already checked.
                groupBoxBank.Visible = false;

                // The stored-payee list and selection are emptied so nothing from select mode
                // carries over. comboBoxCount_DropDown reloads the list when the user opens it
                // again.
                comboBoxCount.Items.Clear();
                comboBoxCount.SelectedIndex = -1;
                comboBoxCount.Text = "";

                // For a typed payee the user chooses the account kind, and
                // radioBtnTaHangduigong_CheckedChanged rebuilds the use list from that choice for
                // 对公.
                radioBtnTaHangduigong.Enabled = true;
                radioBtnTahangDuisi.Enabled = true;
            }
        }

        #endregion

        #region 金额输入事件响应

        /// <summary>
        /// Keeps the amount box acceptable under the "金额" rule of GlobalInfo.NameValidate, trimming
        /// the last character on rejection in the same way as the account box, and writes the Money
        /// rendering of the value into textBoxAmountInWords. Each trim re-raises this handler, so
        /// the words are refreshed once the text passes.
        /// </summary>
        private void textBoxAmount_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (!GlobalInfo.NameValidate(this.textBoxAmount, "金额"))
                {
                    if (this.textBoxAmount.Text.Length > 1)
                    {
                        textBoxAmount.Text = textBoxAmount.Text.Remove(textBoxAmount.Text.Length - 1);
                    }
                    else
                    {
                        textBoxAmount.Text = "";
                    }
                    this.textBoxAmount.SelectionStart = this.textBoxAmount.Text.Length;
                    return;
                }

                // An emptied amount clears the words box. Returning here also keeps Decimal.Parse
                // from seeing an empty string.
                if (string.IsNullOrEmpty(this.textBoxAmount.Text))
                {
                    this.textBoxAmountInWords.Text = "";
                    return;
                }

                if (!GlobalInfo.NameValidate(this.textBoxAmount, "金额"))
                {
                    this.textBoxAmountInWords.Text = "";
                    return;
                }

                //金额大写
                Money money = new Money(Decimal.Parse(this.textBoxAmount.Text));
                this.textBoxAmountInWords.Text = money.ToString();
            }
            catch
            {
                GlobalInfo.ShowToolTip("错误", "请正确输入金额！", this.textBoxAmount, 3000);
            }
        }

        /// <summary>
        /// Pads the amount to at least two decimals when the box loses focus. Traces: "12" becomes
        /// "12.00"; ".5" first becomes "0.5" and then "0.50"; "3." becomes "3.00"; "3.456" is left
        /// as it is. Each change of Text also raises textBoxAmount_TextChanged, which updates the
        /// words box.
        /// </summary>
        private void textBoxAmount_Leave(object sender, System.EventArgs e)
        {
            GlobalInfo.HideToolTip(this.textBoxAmount);

            if (this.textBoxAmount.Text.Trim().Length > 0)
            {
                //补齐两位小数
                if (-1 == this.textBoxAmount.Text.Trim().IndexOf('.'))
                {
                    // With no decimal point, ".00" is appended and the method returns, so the
                    // padding loop below is not needed.
                    this.textBoxAmount.Text = this.textBoxAmount.Text.Trim() + ".00";
                    return;
                }

                if (0 == this.textBoxAmount.Text.Trim().IndexOf('.'))
                {
                    // A leading point gets a zero in front, so ".5" turns into "0.5" before its
                    // decimals are counted.
                    this.textBoxAmount.Text = "0" + this.textBoxAmount.Text;
                }

                // strDecimal is taken once, from the text after the first point, and lengthened
                // only inside the loop. Each pass adds one "0" to the box until two decimal places
                // are counted, so the loop runs zero, one or two times.
                for (string strDecimal = this.textBoxAmount.Text.Trim().Substring(this.textBoxAmount.Text.Trim().IndexOf('.') + 1);
                     strDecimal.Length < 2; strDecimal += "0")
                {
                    this.textBoxAmount.Text += "0";
                }
            }
        }

        /// <summary>
        /// Key filter for the amount box. It allows editing keys, blocks the quote, lets any key
        /// replace a selection, blocks shifted digits, limits the integer part to 13 digits and the
        /// fraction part to two, and finally allows only the digit-row keys, keypad digits and the
        /// point keys.
        /// </summary>
        private void textBoxAmount_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            GlobalInfo.HideToolTip(this.textBoxAmount);

            if (e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete || e.KeyCode == Keys.Right || e.KeyCode == Keys.Left
                || (e.KeyCode == Keys.C && e.Control) || (e.KeyCode == Keys.V && e.Control))
            {
                // Editing and navigation keys, including paste, pass without any checks; pasted
                // text is left for textBoxAmount_TextChanged to validate.
                m_bAmountBackspaceOrDelete = true;
                return;
            }

            if (e.KeyCode == Keys.OemQuotes) // 单引号
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                return;
            }

            m_bAmountBackspaceOrDelete = false;
            m_strKeyinput = (char)e.KeyValue;

            // When text is selected, any key is allowed because it replaces the selection. The
            // length limits below would otherwise count characters that are about to disappear.
            if (this.textBoxAmount.SelectionLength > 0)
            {
                e.SuppressKeyPress = false;
                e.Handled = false;
                return;
            }

            if ((e.KeyCode >= Keys.D0 && e.KeyCode < Keys.A)
                    || (e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9))
            {
                if (e.Shift)
                {
                    e.SuppressKeyPress = true;
                    e.Handled = true;
                    return;
                }
            }

            //整数部分不超过13位，小数部分不超过两位
            string strAmount = this.textBoxAmount.Text.Trim();
            // Once a point exists, a further key is suppressed when two decimals are already
            // present and the caret is after the point; typing before the point is not limited
            // here. The suppression does not return, so the point and digit checks below can still
            // change it.
            if (strAmount.IndexOf('.') != -1)
            {
                string[] parts = strAmount.Split('.');
                // For example, with "5.12" and the caret at the end, SelectionStart is 4, which is
                // greater than the point index 1, so a third decimal is refused.
                if (parts.Length > 1 && parts[1].Length >= 2 && this.textBoxAmount.SelectionStart > strAmount.IndexOf('.'))
                {
                    e.SuppressKeyPress = true;
                    e.Handled = true;
                }
            }
            else if (strAmount.Length > 12)
            {
                // Without a point, a 13th character is still allowed (length 12 before the key),
                // and from length 13 on further digits are refused. This gives the 13-digit limit
                // on the integer part.
                e.SuppressKeyPress = true;
                e.Handled = true;
            }

            //小数点
            if (m_strKeyinput == (char)Keys.OemPeriod || m_strKeyinput == (char)Keys.Decimal)
            {
                e.SuppressKeyPress = false;
                e.Handled = false;
                return;
            }

            // Suppresses any key whose code lies outside '0'–'9' (48–57) and outside the
            // keypad-digit codes 96–105; the bounds '_' (95) and 'j' (106) are exclusive. Letters,
            // symbols and space are therefore blocked.
            if ((m_strKeyinput <= '/' || m_strKeyinput >= ':')
                && (m_strKeyinput <= '_' || m_strKeyinput >= 'j'))
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
            }
        }

        #endregion

        #region 批量转账页面响应

        #endregion

        //生成批量转账文件
        private void buttonMakeFile_Click(object sender, System.EventArgs e)
        {
            // With an empty list there is nothing to pass on, so the file dialog is not opened.
            if (listViewExDev.Items.Count < 1)
            {
                GlobalInfo.ShowToolTip("错误", "请先定制批量转账信息！", this.textBoxAmount, 3000);
                return;
            }

            Decimal sum = 0;
            string strPayeeType = "";
            string strRout = "";
            string strAmount = "";
            string strUseType = "";
            string strPhoneNum = "";
            try
            {
                //检查金额
                foreach (ListViewItem item in this.listViewExDev.Items)
                {
                    // Despite its name, strPhoneNum here holds the payee account name cell. The 对公
                    // rule below tests its length.
                    strPhoneNum = item.SubItems[columnHeaderName.Index].Text;
                    strPayeeType = item.SubItems[columnHeaderBankType.Index].Text;
                    strRout = item.SubItems[this.columnHeaderRout.Index].Text;
                    strAmount = item.SubItems[this.columnHeaderAmount.Index].Text;
                    strUseType = item.SubItems[this.columnHeaderUse.Index].Text;

                    // A row marked "他行" needs a route. The row is selected so the user can see
                    // which one failed.
                    if ("他行" == strPayeeType && "" == strRout)
                    {
                        GlobalInfo.ShowToolTip("错误", "请修改他行收款人汇路信息！", this.textBoxAmount, 3000);
                        item.Selected = true;
                        return;
                    }

                    // Decimal.Parse runs first, so text that is not a number throws
                    // FormatException and reaches the catch below. The "两位小数" check runs only for
                    // non-zero amounts because || stops at the first true operand.
                    if (Decimal.Parse(strAmount) == 0
                        || !GlobalInfo.NameValidate(strAmount, this.listViewExDev, "两位小数"))
                    {
                        GlobalInfo.ShowToolTip("错误", "请正确输入金额！只能由数字及.组成，保留两位小数，不能为零！", this.textBoxAmount, 3000);
                        item.Selected = true;
                        return;
                    }

                    // For 费用报销, an amount of 50000 or more fails unless the use cell exactly
                    // matches an entry of the exempt line. For example 50000.00 fails and 49999.99
                    // passes. A use cell with a remark appended does not equal any exempt entry.
                    if ((useType == GlobalInfo.UseType.费用报销) &&
                        Decimal.Parse(strAmount) >= new decimal(50000) && IsUseLimited(useType, strUseType))
                    {
                        GlobalInfo.ShowToolTip("错误", "部分转账用途，金额不能大于等于50000元人民币！", this.textBoxAmount, 3000);
                        item.Selected = true;
                        return;
                    }

                    // 跨行公转私 has no exempt uses: any row of 50000 or more stops the file.
                    if ((useType == GlobalInfo.UseType.跨行公转私) && Decimal.Parse(strAmount) >= new decimal(50000))
                    {
                        GlobalInfo.ShowToolTip("错误", "跨行公转私转账，金额不能大于等于50000元人民币！", this.textBoxAmount, 3000);
                        item.Selected = true;
                        return;
                    }

                    // This 对公 rule applies only when the route cell is exactly "大小额实时支付", the
                    // payee name has at most 4 characters, the amount is 50000 or more, and the
                    // use is not exempt according to the 对公 limit line.
                    if (useType == GlobalInfo.UseType.对公 && strRout == "大小额实时支付"
                        && Decimal.Parse(strAmount) >= new Decimal(50000) && strPhoneNum.Length <= 4 && IsUseLimited(useType, strUseType))
                    {
                        GlobalInfo.ShowToolTip("错误", "部分转账用途，金额不能大于等于50000元人民币！", this.textBoxAmount, 3000);
                        item.Selected = true;
                        return;
                    }

                    // The total is complete only when every row passed; it is handed to the file
                    // dialog.
                    sum += Decimal.Parse(strAmount);
                }
            }
            catch (FormatException ex)
            {
                // Format, overflow and argument errors from the parses all show the same message.
                // The partial sum is discarded because the method returns before the file dialog.
                GlobalInfo.ShowToolTip("错误", "请正确输入金额！只能由数字及.组成，保留两位小数，不能为零！", this.textBoxAmount, 3000);
                return;
            }
            catch (OverflowException ex1)
            {
                GlobalInfo.ShowToolTip("错误", "请正确输入金额！只能由数字及.组成，保留两位小数，不能为零！", this.textBoxAmount, 3000);
                return;
            }
            catch (ArgumentException ex2)
            {
                GlobalInfo.ShowToolTip("错误", "请正确输入金额！只能由数字及.组成，保留两位小数，不能为零！", this.textBoxAmount, 3000);
                return;
            }

            //生成批量转账文件
            CorporationFileForm FileFormObj = new CorporationFileForm(this.listViewExDev, sum, (int)GlobalInfo.PayType.转账, 1);
            // Set before ShowDialog, which blocks until the dialog is closed.
            FileFormObj.useType = useType;
            FileFormObj.ShowDialog();

        }

        //制单项添加
        private void buttonAdd_Click(object sender, System.EventArgs e)
        {
            // Checks the inputs in a fixed order (payer, payee, amount, route limit, 费用报销 limit,
            // remark for "其它", client number), shows a tooltip and returns at the first failure,
            // and then stores the payee and payer and appends a row. Exceptions, including parse
            // errors, end in the catch at the bottom.
            try
            {
                // The payer mode radios are hidden in the designer, with select mode checked, so
                // by default the payer comes from comboBoxPaymentAcName.
                if (this.radioBtnPaymentSel.Checked && this.comboBoxPaymentAcName.Text == "")
                {
                    GlobalInfo.ShowToolTip("错误", "请选择一个付款账号！", this.comboBoxPaymentAcName, 3000);
                    return;
                }

                if (this.radioBtnPaymentInsert.Checked && this.textBoxPaymentACName.Text == "")
                {
                    GlobalInfo.ShowToolTip("错误", "请输入付款账户名称！", this.textBoxPaymentACName, 3000);
                    return;
                }

                if (this.radioBtnPaymentInsert.Checked && this.textBoxPaymentAccount.Text == "")
                {
                    GlobalInfo.ShowToolTip("错误", "请输入付款账号！", this.textBoxPaymentAccount, 3000);
                    return;
                }

                // In select mode a stored payee must be chosen; GetPayeeinfo below splits this
                // text into account and name.
                if (radioButtonSel.Checked && this.comboBoxCount.Text == "")
                {
                    GlobalInfo.ShowToolTip("错误", "请选择一个收款账号！", this.comboBoxCount, 3000);
                    return;
                }

                if (this.textBoxCountName.Text == ""
                    && radioButtonInsert.Checked)
                {
                    GlobalInfo.ShowToolTip("错误", "请输入账户名称！", this.textBoxCountName, 3000);
                    return;
                }

                if (this.textBoxCountAdd.Text == ""
                    && radioButtonInsert.Checked)
                {
                    GlobalInfo.ShowToolTip("错误", "请输入收款账号！", this.textBoxCountAdd, 3000);
                    return;
                }

                // The empty-text test comes first so that Decimal.Parse never sees "". A value
                // such as "0.00" parses to zero and is rejected.
                if (this.textBoxAmount.Text == "" || Decimal.Parse(this.textBoxAmount.Text) == new decimal(0)
                    || !GlobalInfo.NameValidate(this.textBoxAmount, "两位小数"))
                {
                    GlobalInfo.ShowToolTip("错误", "请正确输入金额！只能由数字及.组成，保留两位小数，不能为零！", this.textBoxAmount, 3000);
                    return;
                }

                // The test is strictly greater than 50000, so 50000.00 still passes here. It
                // applies only to other-bank payees on the 网银互联 or 小额实时支付 route.
                if (Decimal.Parse(this.textBoxAmount.Text) > new decimal(50000) && radioButtonOther.Checked)
                {
                    if (comboBoxPayRout.Text == "网银互联" || comboBoxPayRout.Text == "小额实时支付")
                    {
                        GlobalInfo.ShowToolTip("错误", "请正确输入金额！网银互联汇路交易金额不能超过5万限额！", this.textBoxAmount, 3000);
                        return;
                    }
                }

                //费用支付特殊页面
                if ((useType == GlobalInfo.UseType.费用报销) &&
                    Decimal.Parse(this.textBoxAmount.Text) >= new decimal(50000) && IsUseLimited(useType, this.comboBoxUseType.Text))
                {
                    GlobalInfo.ShowToolTip("错误", "该笔业务，金额不能大于等于50000元人民币！", this.textBoxAmount, 3000);
                    return;
                }

                // With "其它" the use cell holds only the remark, so an empty remark would leave the
                // use blank.
                if (this.comboBoxUseType.Text == "其它" && this.textBoxRemark.Text == "")
                {
                    GlobalInfo.ShowToolTip("错误", "备注不能为空,请填写备注!", this.textBoxAmount, 3000);
                    return;
                }

                // The client number ends up in the row's 客户号 cell, which is required for every
                // row.
                if (this.textBoxClientNO.Text == "")
                {
                    GlobalInfo.ShowToolTip("错误", "客户号不能为空,请填写客户号!", this.textBoxClientNO, 3000);
                    return;
                }

                //金额格式转换
                string amount = Decimal.Parse(this.textBoxAmount.Text).ToString("0.00");

                // The new row's number is the current count plus one. buttonDel_Click renumbers
                // the rows after deletions so the numbers stay consecutive.
                int itemNum = this.listViewExDev.Items.Count;
                string strAccountType = "";
                string strBankType = "";
                string strEvouchno = "";
                string strPhoneNum = "";
                ListViewItem item = new ListViewItem((itemNum + 1).ToString());

                // textBoxEvouchno is hidden in every InitForm case, so this is empty unless
                // listViewExDev_ItemSelectionChanged copied a phone cell into it.
                strPhoneNum = this.textBoxEvouchno.Text;

                StructPayeeInfor strucPayee = new StructPayeeInfor();

                //选择收款方
                if (this.radioButtonSel.Checked)
                {
                    // The entry mode goes into the hidden 录入方式 column.
                    // listViewExDev_ItemSelectionChanged reads it back to decide which payee mode
                    // to restore.
                    strEvouchno = "选择";

                    //根据选择的收款账户名称、账号信息，查询该账户的信息（账户类型、开户行等）
                    if (!GetPayeeinfo(ref strucPayee))
                    {
                        return;
                    }

                    // Stored type "c" shows as "本行" and "o" as "他行". Any other code is treated as
                    // an error and stops the add.
                    strBankType = strucPayee.m_strBankType == "c" ? "本行" : (strucPayee.m_strBankType == "o" ? "他行" : "error");
                    if ("error" == strBankType)
                    {
                        MessageBox.Show("error");
                        return;
                    }
                    // Maps the stored card type to its display text: "c" gives 卡, "a" gives 折,
                    // "cc" gives 信用卡, and "p" or "" gives 对公账户 for own-bank payees and an empty
                    // cell for other banks. Any other code keeps the empty initial value.
                    switch (strucPayee.m_strCardType)
                    {
                        case "c":
                            strAccountType = "卡";
                            break;
                        case "a":
                            strAccountType = "折";
                            break;
                        case "cc":
                            strAccountType = "信用卡";
                            break;
                        case "p":
                        case "":
                            if (strBankType == "本行")
                            {
                                strAccountType = "对公账户";
                            }
                            else
                            {
                                strAccountType = "";
                            }
                            break;
                    }

                }

                //输入收款方
                else
                {
                    strEvouchno = "录入";

                    strucPayee.m_strPayeeCount = this.textBoxCountAdd.Text.Trim();
                    strucPayee.m_strPayeeCountName = this.textBoxCountName.Text.Trim();
                    strucPayee.m_strCurrency = "人民币";

                    // An own-bank payee typed in by hand gets fixed values. Route "行内" with type
                    // "c" and 企业 matches what InitComboBoxCount lists, so the payee appears in the
                    // select list afterwards.
                    if (this.radioButtonCYTANO.Checked)
                    {
                        strBankType = "本行";
                        strucPayee.m_strBankType = "c";

                        strAccountType = "对公账户";
                        strucPayee.m_strCardType = "p";
                        strucPayee.m_strCountType = "企业";

                        strucPayee.m_strBankinfo = "示范行";
                        strucPayee.m_strBankRout = "行内";
                    }
                    else
                    {
                        // 对公 rule for typed other-bank payees: 小额实时支付, amount of 50000 or more, a
                        // name of at most 4 characters, and a use that is not exempt are refused
                        // together.
                        if (useType == GlobalInfo.UseType.对公 && comboBoxPayRout.Text == "小额实时支付"
                            && Decimal.Parse(textBoxAmount.Text) >= new decimal(50000) && textBoxCountName.Text.Trim().Length <= 4
                            && IsUseLimited(useType, comboBoxUseType.Text))
                        {
                            GlobalInfo.ShowToolTip("错误", "金额不能大于等于50000元人民币！", this.textBoxAmount, 3000);
                            return;
                        }

                        //开户行
                        if (this.textBoxBank.Text.Trim() == "")
                        {
                            GlobalInfo.ShowToolTip("错误", "请选择一个开户行！", this.textBoxBank, 3000);
                            return;
                        }

                        strBankType = "他行";
                        string strRout = comboBoxPayRout.Text.Trim();
                        strucPayee.m_strBankType = "o";
                        strucPayee.m_strCardType = strAccountType = "";
                        strucPayee.m_strBankRout = comboBoxPayRout.Text.Trim();

                        // The bank is stored as name and interbank number joined by '/';
                        // comboBoxPayRout_SelectedIndexChanged and
                        // listViewExDev_ItemSelectionChanged split it back on '/'. Route text
                        // "同城票交" stores the name only.
                        if (comboBoxPayRout.Text.Trim() != "同城票交")
                        {
                            strucPayee.m_strBankinfo = textBoxBank.Text.Trim() + "/" + textBoxLianHangHao.Text.Trim();
                        }
                        else
                        {
                            strucPayee.m_strBankinfo = textBoxBank.Text.Trim();
                        }

                        // If neither account kind radio is checked, m_strCountType keeps its
                        // initial value.
                        if (this.radioBtnTaHangduigong.Checked)
                        {
                            strucPayee.m_strCountType = "企业";
                        }
                        else if (this.radioBtnTahangDuisi.Checked)
                        {
                            strucPayee.m_strCountType = "个人";
                        }
                    }

                    // The existence check and the insert or update run inside one transaction.
                    // SavePayeeinfo and UpdatePayeeinfo roll it back themselves when
                    // ExecuteNonQuery returns -1.
                    GlobalInfo.dbOper.BeginTransaction();

                    // A payee record is keyed by name, account and TransWay together, so the same
                    // account on another route becomes a separate record and is not overwritten.
                    // EscapeSql doubles quotes in every value.
                    string strSQL = string.Format("SELECT * FROM xbft_payee_Corporation WHERE payee_name = '{0}' AND payee_count = '{1}' AND TransWay = '{2}'",
                                                      EscapeSql(strucPayee.m_strPayeeCountName), EscapeSql(strucPayee.m_strPayeeCount), EscapeSql(strucPayee.m_strBankRout));
                    DataSet ds = GlobalInfo.dbOper.ExecuteDataSet(strSQL);
                    if (null != ds && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                    {
                        //更新收款方相关信息
                        UpdatePayeeinfo(ref strucPayee);
                    }
                    else
                    {
                        //保存收款人账号信息到数据库
                        SavePayeeinfo(ref strucPayee);
                    }

                    GlobalInfo.dbOper.CommitTransaction();
                }

                //付款人账号录入
                if (!this.radioBtnPaymentSel.Checked)
                {
                    // In payer insert mode, a payer name and account pair that is not stored yet
                    // is inserted with the next id from GlobalInfo.GetIDMaxNum.
                    string paymentName = this.textBoxPaymentACName.Text.Trim();
                    string paymentAccount = this.textBoxPaymentAccount.Text.Trim();
                    string strSqlCom = string.Format("SELECT * FROM xbft_paymentinfor_Corporation WHERE payment_name = '{0}' AND payment_account = '{1}' ",
                                                      EscapeSql(paymentName), EscapeSql(paymentAccount));

                    DataSet dsCount = GlobalInfo.dbOper.ExecuteDataSet(strSqlCom);
                    if (null == dsCount || dsCount.Tables.Count <= 0 || dsCount.Tables[0].Rows.Count <= 0)
                    {
                        string payment_id = GlobalInfo.GetIDMaxNum(GlobalInfo.xbft_paymentinfor_Corporation);
                        strSqlCom = string.Format("INSERT INTO xbft_paymentinfor_Corporation (payment_name,payment_account,payment_id) VALUES('{0}', '{1}','{2}')",
                                                           EscapeSql(paymentName), EscapeSql(paymentAccount), EscapeSql(payment_id));

                        if (-1 == GlobalInfo.dbOper.ExecuteNonQuery(strSqlCom))
                        {
                            GlobalInfo.dbOper.RollbackTransaction();
                            return;
                        }
                    }
                }

                //付款人账号
                if (this.radioBtnPaymentSel.Checked)
                {
                    // Subitems follow the designer column order: payer, payee name, payee account,
                    // entry mode, bank type, amount, use, bank, account type, route, reservation,
                    // client number, and then the phone cell when that column exists. Cells are
                    // later addressed by header Index, so this order must match the columns.
                    item.SubItems.Add(this.comboBoxPaymentAcName.Text);
                }
                //付款人户名、账号
                else if (this.radioBtnPaymentInsert.Checked)
                {
                    // The typed payer is stored as "account/name".
                    // listViewExDev_ItemSelectionChanged splits the cell on '/' and expects the
                    // account first.
                    item.SubItems.Add(this.textBoxPaymentAccount.Text + "/" + this.textBoxPaymentACName.Text);
                }

                item.SubItems.Add(strucPayee.m_strPayeeCountName);
                item.SubItems.Add(strucPayee.m_strPayeeCount);
                item.SubItems.Add(strEvouchno);
                item.SubItems.Add(strBankType);
                item.SubItems.Add(amount);

                string strOut;

                // The use cell is the use text followed directly by the remark, with no separator,
                // so use "A" with remark "B" gives "AB". With "其它" only the remark is stored.
                // listViewExDev_ItemSelectionChanged recovers the parts by matching prefixes
                // against the use list.
                if (comboBoxUseType.Text != "其它")
                {
                    strOut = "";

                    if (this.textBoxRemark.Text.Length > 0)
                    {
                        strOut = comboBoxUseType.Text + this.textBoxRemark.Text;
                    }
                    else
                    {
                        strOut = comboBoxUseType.Text;
                    }
                    item.SubItems.Add(strOut);
                }
                else
                {
                    item.SubItems.Add(this.textBoxRemark.Text);
                }

                item.SubItems.Add(strucPayee.m_strBankinfo);
                item.SubItems.Add(strAccountType);
                item.SubItems.Add(strucPayee.m_strBankRout);

                // checkBoxReserve is hidden and disabled in the designer, so this cell is normally
                // "否".
                if (this.checkBoxReserve.Checked)
                {
                    item.SubItems.Add("是");
                }
                else
                {
                    item.SubItems.Add("否");
                }

                item.SubItems.Add(this.textBoxClientNO.Text);

                //根据是否选择手机号，来判断是否加载手机号列
                if (listViewExDev.Columns.Contains(this.columnPhoneNum))
                {
                    item.SubItems.Add(strPhoneNum);
                }

                listViewExDev.Items.Add(item);


                // The new row is left unselected so the next edit does not apply to it, and the
                // list scrolls so the row is visible.
                listViewExDev.SelectedItems.Clear();
                item.Selected = false;
                listViewExDev.EnsureVisible(item.Index);

                // Payee, payer and amount inputs are cleared for the next row, while the use,
                // remark and client number are kept. Resetting the route to index 0 raises
                // comboBoxPayRout_SelectedIndexChanged, which finds the payee fields empty and
                // clears the bank boxes; clearing the amount also clears the words box.
                comboBoxCount.Items.Clear();
                comboBoxPaymentAcName.Items.Clear();
                this.textBoxPaymentAccount.Text = "";
                this.textBoxCountAdd.Text = "";
                this.textBoxCountName.Text = "";
                this.textBoxAmount.Text = "";
                comboBoxPayRout.SelectedIndex = 0;
                this.textBoxBank.Text = "";
                this.textBoxLianHangHao.Text = "";
            }
            catch (Exception ex)
            {
                // The full exception text, with its stack trace, is shown for any failure in the
                // add path.
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Applies the current inputs to the single selected row, using the same checks as
        /// buttonAdd_Click. For a typed payee, a change of name, account or route deletes the
        /// record keyed by the row's old values before the new one is inserted or updated. Cells
        /// are overwritten in place by column Index, so the row keeps its number.
        /// </summary>
        private void buttonMod_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Modify needs a selected row; the selection handler enables this button only when
                // exactly one row is selected.
                if (listViewExDev.SelectedItems.Count <= 0)
                {
                    GlobalInfo.ShowToolTip("错误", "请选择一条要修改的记录！", this.comboBoxPaymentAcName, 3000);
                    return;
                }

                if (this.radioBtnPaymentSel.Checked && this.comboBoxPaymentAcName.Text == "")
                {
                    GlobalInfo.ShowToolTip("错误", "请选择一个付款账号！", this.comboBoxPaymentAcName, 3000);
                    return;
                }

                if (this.radioBtnPaymentInsert.Checked && this.textBoxPaymentACName.Text == "")
                {
                    GlobalInfo.ShowToolTip("错误", "请输入付款账户名称！", this.textBoxPaymentACName, 3000);
                    return;
                }

                if (this.radioBtnPaymentInsert.Checked && this.textBoxPaymentAccount.Text == "")
                {
                    GlobalInfo.ShowToolTip("错误", "请输入付款账号！", this.textBoxPaymentAccount, 3000);
                    return;
                }

                if (radioButtonSel.Checked && this.comboBoxCount.Text == "")
                {
                    GlobalInfo.ShowToolTip("错误", "请选择一个收款账号！", this.comboBoxCount, 3000);
                    return;
                }

                if (this.textBoxCountName.Text == ""
                    && radioButtonInsert.Checked)
                {
                    GlobalInfo.ShowToolTip("错误", "请输入账户名称！", this.textBoxCountName, 3000);
                    return;
                }

                if (this.textBoxCountAdd.Text == ""
                    && radioButtonInsert.Checked)
                {
                    GlobalInfo.ShowToolTip("错误", "请输入收款账号！", this.textBoxCountAdd, 3000);
                    return;
                }

                if (this.textBoxAmount.Text == "" || Decimal.Parse(this.textBoxAmount.Text) == new decimal(0)
                    || !GlobalInfo.NameValidate(this.textBoxAmount, "两位小数"))
                {
                    GlobalInfo.ShowToolTip("错误", "请正确输入金额！只能由数字及.组成，保留两位小数，不能为零！", this.textBoxAmount, 3000);
                    return;
                }

                if (Decimal.Parse(this.textBoxAmount.Text) > new decimal(50000) && radioButtonOther.Checked)
                {
                    if (comboBoxPayRout.Text == "网银互联" || comboBoxPayRout.Text == "小额实时支付")
                    {
                        GlobalInfo.ShowToolTip("错误", "请正确输入金额！网银互联汇路交易金额不能超过5万限额！", this.textBoxAmount, 3000);
                        return;
                    }
                }

                //费用支付特殊页面
                if ((useType == GlobalInfo.UseType.费用报销) &&
                    Decimal.Parse(this.textBoxAmount.Text) >= new decimal(50000) && IsUseLimited(useType, this.comboBoxUseType.Text))
                {
                    GlobalInfo.ShowToolTip("错误", "该笔业务，金额不能大于等于50000元人民币！", this.textBoxAmount, 3000);
                    return;
                }

                if (this.comboBoxUseType.Text == "其它" && this.textBoxRemark.Text == "")
                {
                    GlobalInfo.ShowToolTip("错误", "备注不能为空,请填写备注!", this.textBoxAmount, 3000);
                    return;
                }

                if (this.textBoxClientNO.Text == "")
                {
                    GlobalInfo.ShowToolTip("错误", "客户号不能为空,请填写客户号!", this.textBoxClientNO, 3000);
                    return;
                }

                //金额格式转换
                string amount = Decimal.Parse(this.textBoxAmount.Text).ToString("0.00");

                int itemNum = this.listViewExDev.Items.Count;
                string strAccountType = "";
                string strBankType = "";
                string strEvouchno = "";
                string strPhoneNum = "";

                // Only the first selected row is changed; in history mode MultiSelect is off, so
                // there is at most one.
                ListViewItem item = this.listViewExDev.SelectedItems[0];

                strPhoneNum = this.textBoxEvouchno.Text;

                StructPayeeInfor strucPayee = new StructPayeeInfor();

                //选择收款方
                if (this.radioButtonSel.Checked)
                {
                    strEvouchno = "选择";

                    //根据选择的收款账户名称、账号信息，查询该账户的信息（账户类型、开户行等）
                    if (!GetPayeeinfo(ref strucPayee))
                    {
                        return;
                    }

                    strBankType = strucPayee.m_strBankType == "c" ? "本行" : (strucPayee.m_strBankType == "o" ? "他行" : "error");
                    if ("error" == strBankType)
                    {
                        MessageBox.Show("error");
                        return;
                    }

                    switch (strucPayee.m_strCardType)
                    {
                        case "c":
                            strAccountType = "卡";
                            break;
                        case "a":
                            strAccountType = "折";
                            break;
                        case "cc":
                            strAccountType = "信用卡";
                            break;
                        case "p":
                        case "":
                            if (strBankType == "本行")
                            {
                                strAccountType = "对公账户";
                            }
                            else
                            {
                                strAccountType = "";
                            }
                            break;
                    }
                }

                //输入收款方
                else
                {
                    strEvouchno = "录入";

                    strucPayee.m_strPayeeCount = this.textBoxCountAdd.Text.Trim();
                    strucPayee.m_strPayeeCountName = this.textBoxCountName.Text.Trim();
                    strucPayee.m_strCurrency = "人民币";

                    if (this.radioButtonCYTANO.Checked)
                    {
                        strBankType = "本行";
                        strucPayee.m_strBankType = "c";

                        strAccountType = "对公账户";
                        strucPayee.m_strCardType = "p";
                        strucPayee.m_strCountType = "企业";

                        strucPayee.m_strBankinfo = "示范行";
                        strucPayee.m_strBankRout = "行内";
                    }
                    else
                    {
                        if (useType == GlobalInfo.UseType.对公 && comboBoxPayRout.Text == "小额实时支付"
                            && Decimal.Parse(textBoxAmount.Text) >= new decimal(50000) && textBoxCountName.Text.Trim().Length <= 4
                            && IsUseLimited(useType, comboBoxUseType.Text))
                        {
                            GlobalInfo.ShowToolTip("错误", "金额不能大于等于50000元人民币！", this.textBoxAmount, 3000);
                            return;
                        }

                        //开户行
                        if (this.textBoxBank.Text.Trim() == "")
                        {
                            GlobalInfo.ShowToolTip("错误", "请选择一个开户行！", this.textBoxAmount, 3000);
                            return;
                        }

                        strBankType = "他行";
                        string strRout = comboBoxPayRout.Text.Trim();
                        strucPayee.m_strBankType = "o";
                        strucPayee.m_strCardType = strAccountType = "";
                        strucPayee.m_strBankRout = comboBoxPayRout.Text.Trim();

                        if (comboBoxPayRout.Text.Trim() != "同城票交")
                        {
                            strucPayee.m_strBankinfo = textBoxBank.Text.Trim() + "/" + textBoxLianHangHao.Text.Trim();
                        }
                        else
                        {
                            strucPayee.m_strBankinfo = textBoxBank.Text.Trim();
                        }

                        if (this.radioBtnTaHangduigong.Checked)
                        {
                            strucPayee.m_strCountType = "企业";
                        }
                        else if (this.radioBtnTahangDuisi.Checked)
                        {
                            strucPayee.m_strCountType = "个人";
                        }
                    }

                    GlobalInfo.dbOper.BeginTransaction();
                    // Compares the row's old key cells with the new payee values. For example,
                    // switching the route from 大额实时支付 to 小额实时支付 deletes the old record, and the
                    // upsert below then stores the new one.
                    if (item.SubItems[columnHeaderName.Index].Text != strucPayee.m_strPayeeCountName ||
                        item.SubItems[columnHeaderCount.Index].Text != strucPayee.m_strPayeeCount ||
                        item.SubItems[columnHeaderRout.Index].Text != strucPayee.m_strBankRout)
                    {
                        //先删除原来的信息
                        string strSQlDel = string.Format("DELETE FROM xbft_payee_Corporation WHERE payee_name = '{0}' AND payee_count = '{1}' AND TransWay = '{2}'",
                                                           EscapeSql(item.SubItems[columnHeaderName.Index].Text), EscapeSql(item.SubItems[columnHeaderCount.Index].Text), EscapeSql(item.SubItems[columnHeaderRout.Index].Text));
                        if (-1 == GlobalInfo.dbOper.ExecuteNonQuery(strSQlDel))
                        {
                            GlobalInfo.dbOper.RollbackTransaction();
                            return;
                        }
                    }

                    // After any deletion, the new key decides between update and insert, as in
                    // buttonAdd_Click.
                    string strSQL = string.Format("SELECT * FROM xbft_payee_Corporation WHERE payee_name = '{0}' AND payee_count = '{1}' AND TransWay = '{2}'",
                                                      EscapeSql(strucPayee.m_strPayeeCountName), EscapeSql(strucPayee.m_strPayeeCount), EscapeSql(strucPayee.m_strBankRout));
                    DataSet ds = GlobalInfo.dbOper.ExecuteDataSet(strSQL);
                    if (null != ds && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                    {
                        //更新收款方相关信息
                        UpdatePayeeinfo(ref strucPayee);
                    }
                    else
                    {
                        //保存收款人账号信息到数据库
                        SavePayeeinfo(ref strucPayee);
                    }
                    GlobalInfo.dbOper.CommitTransaction();
                }

                //付款人账号录入
                if (this.radioBtnPaymentSel.Checked)
                {
                    // The payer cell is written before the payer table is checked, so it shows the
                    // new payer even if the insert below is rolled back.
                    item.SubItems[this.columnHeaderPaymentAC.Index].Text = this.comboBoxPaymentAcName.Text;
                }
                //付款人户名、账号
                else if (this.radioBtnPaymentInsert.Checked)
                {
                    item.SubItems[this.columnHeaderPaymentAC.Index].Text = this.textBoxPaymentAccount.Text.Trim() + "/"
                        + this.textBoxPaymentACName.Text.Trim();
                }
                if (!this.radioBtnPaymentSel.Checked)
                {
                    string paymentName = this.textBoxPaymentACName.Text.Trim();
                    string paymentAccount = this.textBoxPaymentAccount.Text.Trim();
                    string strSqlCom = string.Format("SELECT * FROM xbft_paymentinfor_Corporation WHERE payment_name = '{0}' AND payment_account = '{1}' ",
                                                      EscapeSql(paymentName), EscapeSql(paymentAccount));

                    DataSet dsCount = GlobalInfo.dbOper.ExecuteDataSet(strSqlCom);
                    if (null == dsCount || dsCount.Tables.Count <= 0 || dsCount.Tables[0].Rows.Count <= 0)
                    {
                        string payment_id = GlobalInfo.GetIDMaxNum(GlobalInfo.xbft_paymentinfor_Corporation);
                        strSqlCom = string.Format("INSERT INTO xbft_paymentinfor_Corporation (payment_name,payment_account,payment_id) VALUES('{0}', '{1}','{2}')",
                                                           EscapeSql(paymentName), EscapeSql(paymentAccount), EscapeSql(payment_id));

                        if (-1 == GlobalInfo.dbOper.ExecuteNonQuery(strSqlCom))
                        {
                            GlobalInfo.dbOper.RollbackTransaction();
                            return;
                        }
                    }
                }

                // Cells are set by header Index, so the order of these assignments does not
                // matter. The amount cell takes the box text as typed.
                item.SubItems[this.columnHeaderPayeeType.Index].Text = strEvouchno;
                item.SubItems[this.columnHeaderBankType.Index].Text = strBankType;
                item.SubItems[this.columnHeaderBank.Index].Text = strucPayee.m_strBankinfo;
                item.SubItems[this.columnHeaderType.Index].Text = strAccountType;
                item.SubItems[this.columnHeaderName.Index].Text = strucPayee.m_strPayeeCountName;
                item.SubItems[this.columnHeaderCount.Index].Text = strucPayee.m_strPayeeCount;
                item.SubItems[this.columnHeaderAmount.Index].Text = this.textBoxAmount.Text;
                item.SubItems[this.columnHeaderUse.Index].Text = this.comboBoxUseType.Text;

                // The use cell is rebuilt with the same rule as in buttonAdd_Click: use and remark
                // concatenated, or the remark alone for "其它".
                if (comboBoxUseType.Text != "其它")
                {
                    if (this.textBoxRemark.Text.Length > 0)
                    {
                        item.SubItems[this.columnHeaderUse.Index].Text = comboBoxUseType.Text + this.textBoxRemark.Text;
                    }
                    else
                    {
                        item.SubItems[this.columnHeaderUse.Index].Text = comboBoxUseType.Text;
                    }
                }
                else
                {
                    item.SubItems[this.columnHeaderUse.Index].Text = this.textBoxRemark.Text;
                }

                item.SubItems[this.columnHeaderRout.Index].Text = strucPayee.m_strBankRout;
                item.SubItems[this.columnHeaderClientNO.Index].Text = this.textBoxClientNO.Text;

                //根据是否选择手机号，来判断是否加载手机号列
                if (listViewExDev.Columns.Contains(this.columnPhoneNum))
                {
                    item.SubItems[columnPhoneNum.Index].Text = strPhoneNum;
                }

                if (this.checkBoxReserve.Checked)
                {
                    item.SubItems[this.columnHeaderReserve.Index].Text = "是";
                }
                else
                {
                    item.SubItems[this.columnHeaderReserve.Index].Text = "否";
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

        }

        /// <summary>
        /// Re-running InitForm rebuilds the use list, replaces the phone column, and reloads either
        /// the combos or the history rows. Clearing the selection afterwards disables Modify and
        /// Delete.
        /// </summary>
        private void buttonReset_Click(object sender, System.EventArgs e)
        {
            //重新初始化界面内容
            InitForm();
            listViewExDev.SelectedItems.Clear();
        }

        /// <summary>
        /// Removes the selected rows, walking backwards because each removal shrinks SelectedItems.
        /// The survivors are then renumbered from 1, so rows 1 to 5 with 2 and 4 deleted become 1,
        /// 2, 3.
        /// </summary>
        private void buttonDel_Click(object sender, System.EventArgs e)
        {
            for (int i = listViewExDev.SelectedItems.Count - 1; i >= 0; i--)
            {
                listViewExDev.Items.Remove(listViewExDev.SelectedItems[i]);
            }

            int j = 0;
            foreach (ListViewItem item in listViewExDev.Items)
            {
                j++;
                item.SubItems[this.columnHeaderNum.Index].Text = j.ToString();
            }
        }

        /// <summary>
        /// Opens the bank lookup dialog that matches the route. A returned strBankCode of the form
        /// "name/code" fills the bank and interbank number boxes; any result that does not split
        /// into exactly two parts is ignored. 大额实时支付 and 小额实时支付 share BankInquireForm.
        /// </summary>
        private void buttonFind_Click(object sender, System.EventArgs e)
        {
            if (this.comboBoxPayRout.SelectedIndex == -1)
            {
                GlobalInfo.ShowToolTip("错误", "请选择一个汇路！", this.comboBoxPayRout, 3000);
                return;
            }

            if (this.comboBoxPayRout.Text == "网银互联")
            {
                BankInquireForm_WangYinHuLian wangHLForm = new BankInquireForm_WangYinHuLian();
                if (DialogResult.OK == wangHLForm.ShowDialog() &&
                    "" != wangHLForm.strBankCode)
                {
                    string[] temp = wangHLForm.strBankCode.Split('/');
                    if (2 == temp.Length)
                    {
                        this.textBoxBank.Text = temp[0];
                        this.textBoxLianHangHao.Text = temp[1];
                        // The dialog's strBankCode is cleared after it has been used.
                        wangHLForm.strBankCode = "";
                    }
                }
            }
            else if (this.comboBoxPayRout.Text == "大额实时支付")
            {
                BankInquireForm dehForm = new BankInquireForm();
                if (DialogResult.OK == dehForm.ShowDialog() &&
                    "" != dehForm.strBankCode)
                {
                    string[] temp = dehForm.strBankCode.Split('/');
                    if (2 == temp.Length)
                    {
                        this.textBoxBank.Text = temp[0];
                        this.textBoxLianHangHao.Text = temp[1];
                        dehForm.strBankCode = "";
                    }
                }
            }
            else if (this.comboBoxPayRout.Text == "小额实时支付")
            {
                BankInquireForm xiaoEh = new BankInquireForm();
                if (DialogResult.OK == xiaoEh.ShowDialog() &&
                    "" != xiaoEh.strBankCode)
                {
                    string[] temp = xiaoEh.strBankCode.Split('/');
                    if (2 == temp.Length)
                    {
                        this.textBoxBank.Text = temp[0];
                        this.textBoxLianHangHao.Text = temp[1];
                        xiaoEh.strBankCode = "";
                    }
                }
            }
            else if (this.comboBoxPayRout.Text == "上海同城实时支付")
            {
                BankInquireForm_ShangHaiTongCheng shtcForm = new BankInquireForm_ShangHaiTongCheng();
                if (DialogResult.OK == shtcForm.ShowDialog() &&
                    "" != shtcForm.strBankCode)
                {
                    string[] temp = shtcForm.strBankCode.Split('/');
                    if (2 == temp.Length)
                    {
                        this.textBoxBank.Text = temp[0];
                        this.textBoxLianHangHao.Text = temp[1];
                        shtcForm.strBankCode = "";
                    }
                }
            }
        }

        /// <summary>
        /// Enables Delete for any selection and Modify only for exactly one row, and copies that
        /// row's cells back into the inputs so buttonMod_Click can resubmit them. The radio
        /// assignments below raise their CheckedChanged handlers, which rebuild the use list and
        /// re-query the database.
        /// </summary>
        private void listViewExDev_ItemSelectionChanged(object sender, System.Windows.Forms.ListViewItemSelectionChangedEventArgs e)
        {

            if (this.listViewExDev.SelectedItems.Count > 0)
            {
                this.buttonDel.Enabled = true;
                this.buttonMod.Enabled = false;
                if (1 == this.listViewExDev.SelectedItems.Count)
                {
                    ListViewItem tempItem = this.listViewExDev.SelectedItems[0];
                    this.buttonMod.Enabled = true;

                    // set amount
                    this.textBoxAmount.Text = tempItem.SubItems[this.columnHeaderAmount.Index].Text;
                    // A use cell containing '-' is split at the first '-': the first part becomes
                    // the use and the rest, rejoined with '-', the remark. So "A-B-C" gives use
                    // "A" and remark "B-C".
                    if (-1 != tempItem.SubItems[this.columnHeaderUse.Index].Text.IndexOf('-'))
                    {
                        string[] sep = tempItem.SubItems[this.columnHeaderUse.Index].Text.Split('-');
                        if (1 == sep.Length)
                        {
                            this.comboBoxUseType.Text = tempItem.SubItems[this.columnHeaderUse.Index].Text;
                        }
                        else if (2 == sep.Length)
                        {
                            this.comboBoxUseType.Text = sep[0];
                            this.textBoxRemark.Text = sep[1];
                        }
                        else
                        {
                            this.comboBoxUseType.Text = sep[0];
                            string temp = sep[1];
                            for (int i = 2; i < sep.Length; i++)
                            {
                                temp += "-" + sep[i];
                            }
                            this.textBoxRemark.Text = temp;
                        }
                    }
                    else
                    {
                        bool bFind = false;

                        StringCollection useRange = new StringCollection();

                        string[] useItems = GetUseList(useType, true);
                        string[] tempItems = new string[17];
                        // The split at index 16 mirrors radioBtnTaHangduigong_CheckedChanged: the
                        // first 16 entries plus "其它" form the corporate list and the rest the
                        // personal list. A line with fewer than 16 entries makes the array size
                        // negative, which throws OverflowException.
                        string[] tempItems1 = new string[useItems.Length - 16];
                        for (int i = 0; i < 16; i++)
                        {
                            tempItems[i] = useItems[i];
                        }
                        tempItems[16] = "其它";
                        int begin = 16;
                        int j = 0;
                        while (begin < useItems.Length)
                        {
                            tempItems1[j] = useItems[begin++];
                            j++;
                        }
                        // The first entry that the use cell starts with becomes the use, and any
                        // text after it becomes the remark. The personal loop below also runs
                        // after a corporate match, so a match there wins.
                        foreach (string strUse in tempItems)
                        {
                            if (tempItem.SubItems[this.columnHeaderUse.Index].Text.StartsWith(strUse))
                            {
                                radioBtnTaHangduigong.Checked = true;
                                radioBtnTahangDuisi.Checked = false;
                                // FindString matches item prefixes, so an item that merely begins
                                // with strUse already counts as present and nothing is added.
                                if (-1 == this.comboBoxUseType.FindString(strUse))
                                {
                                    this.comboBoxUseType.Items.Add(strUse);
                                }
                                this.comboBoxUseType.Text = strUse;
                                if (strUse.Length != tempItem.SubItems[this.columnHeaderUse.Index].Text.Length)
                                {
                                    this.textBoxRemark.Text = tempItem.SubItems[this.columnHeaderUse.Index].Text.Substring(strUse.Length);
                                }
                                bFind = true;
                                break;
                            }
                        }
                        foreach (string strUse in tempItems1)
                        {
                            if (tempItem.SubItems[this.columnHeaderUse.Index].Text.StartsWith(strUse))
                            {
                                radioBtnTaHangduigong.Checked = false;
                                radioBtnTahangDuisi.Checked = true;
                                if (-1 == this.comboBoxUseType.FindString(strUse))
                                {
                                    this.comboBoxUseType.Items.Add(strUse);
                                }
                                this.comboBoxUseType.Text = strUse;
                                if (strUse.Length != tempItem.SubItems[this.columnHeaderUse.Index].Text.Length)
                                {
                                    this.textBoxRemark.Text = tempItem.SubItems[this.columnHeaderUse.Index].Text.Substring(strUse.Length);
                                }
                                bFind = true;
                                break;
                            }
                        }

                        // With no prefix match, the whole cell is treated as a remark under "其它".
                        // "其它" is added to the list unless an item starting with "其它" or
                        // "个人其它合法收入" is already there.
                        if (!bFind)
                        {
                            if (-1 == this.comboBoxUseType.FindString("其它")
&& -1 == this.comboBoxUseType.FindString("个人其它合法收入"))
                            {
                                this.comboBoxUseType.Items.Add("其它");
                            }
                            this.comboBoxUseType.Text = "其它";
                            this.textBoxRemark.Text = tempItem.SubItems[this.columnHeaderUse.Index].Text;
                        }
                    }

                    // The payee and bank radios set below rebuild the use list and select its first
                    // entry, so the row's use is put back after them.
                    string strRowUse = this.comboBoxUseType.Text;

                    // set accountAC info
                    if (this.radioBtnPaymentSel.Checked)
                    {
                        //comboBoxPayee
                        if (-1 == this.comboBoxPaymentAcName.FindString(tempItem.SubItems[columnHeaderPaymentAC.Index].Text))
                        {
                            this.comboBoxPaymentAcName.Items.Add(tempItem.SubItems[columnHeaderPaymentAC.Index].Text);
                        }
                        this.comboBoxPaymentAcName.Text = tempItem.SubItems[this.columnHeaderPaymentAC.Index].Text;
                    }
                    else if (this.radioBtnPaymentInsert.Checked)
                    {
                        // Expects "account/name" as built by buttonAdd_Click. A cell without '/'
                        // makes index 1 throw, and the exception leaves this handler.
                        string[] strpaymentACName = tempItem.SubItems[this.columnHeaderPaymentAC.Index].Text.Split('/');
                        string paymentName = strpaymentACName[1];
                        string paymentAccount = strpaymentACName[0];
                        this.textBoxPaymentACName.Text = paymentName;
                        this.textBoxPaymentAccount.Text = paymentAccount;
                    }
                    //原收款方为选择
                    if (tempItem.SubItems[this.columnHeaderPayeeType.Index].Text == "选择")
                    {
                        if (-1 == this.comboBoxCount.FindString(tempItem.SubItems[columnHeaderCount.Index].Text
                                                           + "/" + tempItem.SubItems[this.columnHeaderName.Index].Text))
                        {
                            this.comboBoxCount.Items.Add(tempItem.SubItems[columnHeaderCount.Index].Text
                                                       + "/" + tempItem.SubItems[this.columnHeaderName.Index].Text);
                        }
                        this.radioButtonSel.Checked = true;
                        this.radioButtonInsert.Checked = false;
                        this.comboBoxCount.Text = tempItem.SubItems[this.columnHeaderCount.Index].Text
                                                + "/" + tempItem.SubItems[this.columnHeaderName.Index].Text;
                    }
                    else
                    {
                        // Setting Insert raises radioButtonSel_CheckedChanged, which clears
                        // comboBoxCount and checks own bank. The payee text boxes are filled after
                        // that, so they are not wiped.
                        this.radioButtonSel.Checked = false;
                        this.radioButtonInsert.Checked = true;
                        this.textBoxCountAdd.Text = tempItem.SubItems[this.columnHeaderCount.Index].Text;
                        this.textBoxCountName.Text = tempItem.SubItems[this.columnHeaderName.Index].Text;
                    }

                    //开户行、汇路
                    if (tempItem.SubItems[this.columnHeaderBankType.Index].Text == "本行")
                    {
                        // Checking own bank raises radioButtonCYTANO_CheckedChanged, which hides
                        // the bank group and rebuilds the use list.
                        this.radioButtonCYTANO.Checked = true;
                        this.radioButtonOther.Checked = false;
                    }
                    else
                    {

                        //修改汇路和联行号
                        string[] strSep = tempItem.SubItems[this.columnHeaderBank.Index].Text.Split('/');
                        // A bank cell without '/' returns here, so the phone, client number and
                        // use below are not restored for that row.
                        if (strSep.Length < 2)
                        {
                            return;
                        }
                        this.radioButtonCYTANO.Checked = false;
                        this.radioButtonOther.Checked = true;

                        // Selecting the route raises comboBoxPayRout_SelectedIndexChanged, which
                        // may clear or overwrite the bank boxes. The two lines after it put the
                        // row's own values back.
                        this.comboBoxPayRout.Text = tempItem.SubItems[this.columnHeaderRout.Index].Text;
                        this.textBoxBank.Text = strSep[0];
                        this.textBoxLianHangHao.Text = strSep[1];
                    }

                    if (listViewExDev.Columns.Contains(this.columnPhoneNum))
                    {
                        this.textBoxEvouchno.Text = tempItem.SubItems[columnPhoneNum.Index].Text;
                    }

                    this.textBoxClientNO.Text = tempItem.SubItems[columnHeaderClientNO.Index].Text;

                    // The use saved earlier is added back if the rebuilt list lacks it and is then
                    // selected again.
                    if (-1 == this.comboBoxUseType.Items.IndexOf(strRowUse))
                    {
                        this.comboBoxUseType.Items.Add(strRowUse);
                    }
                    this.comboBoxUseType.Text = strRowUse;


                }
            }
            else
            {
                this.buttonMod.Enabled = false;
                this.buttonDel.Enabled = false;
            }
        }

        /// <summary>
        /// Lets the user pick a stored payee in PayeeInquireForm. The result is added to
        /// comboBoxCount if missing and selected, which raises comboBoxCount_SelectedIndexChanged
        /// for the database lookup.
        /// </summary>
        private void buttonInqPayee_Click(object sender, System.EventArgs e)
        {
            PayeeInquireForm inquireForm = new PayeeInquireForm();
            if (DialogResult.OK == inquireForm.ShowDialog() && "" != inquireForm.strPayeeInfor)
            {
                if (-1 == this.comboBoxCount.Items.IndexOf(inquireForm.strPayeeInfor))
                {
                    this.comboBoxCount.Items.Add(inquireForm.strPayeeInfor);
                }
                this.comboBoxCount.Text = inquireForm.strPayeeInfor;
            }
        }

        /// <summary>
        /// Runs when the own-bank radio is checked or unchecked; radioButtonOther has no handler of
        /// its own, so the else branch covers switching to another bank. The own-bank branch hides
        /// the bank group and restores the first 16 uses plus "其它"; the other-bank branch shows the
        /// bank group and, for 对公, the account kind radios.
        /// </summary>
        private void radioButtonCYTANO_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.radioButtonCYTANO.Checked)
            {
                this.groupBoxBank.Visible = false;
                this.devType = GlobalInfo.DevType.CYTANO;
                groupBoxTahangLeiXing.Visible = false;

                // The account kind radios are editable only for typed payees, matching
                // radioButtonSel_CheckedChanged.
                if(radioButtonSel.Checked)
                {
                    radioBtnTaHangduigong.Enabled = false;
                    radioBtnTahangDuisi.Enabled = false;
                }
                else
                {
                    radioBtnTaHangduigong.Enabled = true;
                    radioBtnTahangDuisi.Enabled = true;
                }
            
                
                //刷新业务类型
                StringCollection useRange = new StringCollection();
                string[] useItems = GetUseList(useType, true);
                string[] tempItems = new string[16];

                // Needs at least 16 use entries, as in InitForm.
                for (int i = 0; i < 16; i++)
                {
                    tempItems[i] = useItems[i];
                }
                useRange.Clear();
                useRange.AddRange(tempItems);
                useRange.Add("其它");

                comboBoxUseType.Items.Clear();
                foreach (string item in useRange)
                {
                    comboBoxUseType.Items.Add(item);
                }
                comboBoxUseType.SelectedIndex = 0;
            }
            else
            {

                //开户行相关
                this.groupBoxBank.Visible = true;
                this.labelCountType.Visible = false;
                this.comboBoxCountType.Visible = false;

                this.devType = GlobalInfo.DevType.Other;

                // The route is reset to index 0 only when no payee is chosen or typed. Otherwise
                // it is left for comboBoxPayRout_SelectedIndexChanged to match against the stored
                // row.
                if (radioButtonSel.Checked)
                {
                    if (comboBoxCount.Text == "" || comboBoxCount.SelectedIndex == -1)
                    {
                        comboBoxPayRout.SelectedIndex = 0;
                    }
                }
                else if (radioButtonInsert.Checked)
                {
                    if (textBoxCountAdd.Text == "" || textBoxCountName.Text == "")
                    {
                        comboBoxPayRout.SelectedIndex = 0;
                    }
                }

                if (useType == GlobalInfo.UseType.对公)
                {
                    groupBoxTahangLeiXing.Visible = true;

                    radioBtnTaHangduigong.Visible = true;
                    // Checking 对公 here raises radioBtnTaHangduigong_CheckedChanged when the value
                    // changes, and that handler builds the list with "其它". The code below then
                    // rebuilds it again.
                    radioBtnTaHangduigong.Checked = true;
                    radioBtnTahangDuisi.Visible = true;
                    radioBtnTahangDuisi.Checked = false;

                    if (radioButtonSel.Checked)
                    {
                        radioBtnTaHangduigong.Enabled = false;
                        radioBtnTahangDuisi.Enabled = false;
                    }
                    else
                    {                       
                            radioBtnTaHangduigong.Enabled = true;
                            radioBtnTahangDuisi.Enabled = true;                        
                    }


                    StringCollection useRange = new StringCollection();

                    string[] useItems = GetUseList(useType, true);
                    string[] tempItems = new string[16];

                    for (int i = 0; i < 16; i++)
                    {
                        tempItems[i] = useItems[i];
                    }
                    // radioBtnTaHangduigong was just checked, so this first branch is the one
                    // taken, giving the first 16 entries without "其它".
                    if (radioBtnTaHangduigong.Checked)
                    {
                        useRange.AddRange(tempItems);
                    }
                    else
                    {
                        useRange.AddRange(useItems);
                    }
                    
                    comboBoxUseType.Items.Clear();
                    foreach (string item in useRange)
                    {
                        comboBoxUseType.Items.Add(item);
                    }
                    comboBoxUseType.SelectedIndex = 0;
                }

                // The hidden comboBoxBankRout is reset to its first item. The bank boxes are
                // cleared so a lookup made for the previous payee does not carry over.
                comboBoxBankRout.SelectedIndex = 0;
                this.textBoxBank.Text = "";
                this.textBoxLianHangHao.Text = "";
            }
        }

        /// <summary>
        /// Reloading on every drop-down means payees stored by buttonAdd_Click or buttonMod_Click
        /// appear without reopening the form.
        /// </summary>
        private void comboBoxCount_DropDown(object sender, System.EventArgs e)
        {
            InitComboBoxCount();

        }

        /// <summary>
        /// Fills the payer combo with one "account/name" entry per row of
        /// xbft_paymentinfor_Corporation. buttonAdd_Click and buttonMod_Click show that text as the
        /// payer cell.
        /// </summary>
        private void InitComboBoxPayment()
        {
            comboBoxPaymentAcName.Items.Clear();

            string strSql = string.Format("SELECT * FROM xbft_paymentinfor_Corporation");

            DataSet ds = GlobalInfo.dbOper.ExecuteDataSet(strSql);

            List<string> list = new List<string>();

            if (ds.Tables.Count > 0)
            {
                string strPaymentName = "";
                string strPaymentAccount = "";

                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    DataRow row = ds.Tables[0].Rows[i];
                    strPaymentName = row["payment_name"].ToString();
                    strPaymentAccount = row["payment_account"].ToString();

                    list.Add(strPaymentAccount + "/" + strPaymentName);
                }

                comboBoxPaymentAcName.Items.AddRange(list.ToArray());
            }

        }

        /// <summary>
        /// Fills the payee combo with "account/name" entries. Own-bank rows (type "c") are listed
        /// only when WhetherCorporation is "企业"; other-bank rows are listed only for the five route
        /// names checked below, which include both "网银互联" and "网银互联支付".
        /// </summary>
        private void InitComboBoxCount()
        {
            comboBoxCount.Items.Clear();

            string strSql = string.Format("SELECT * FROM xbft_payee_Corporation");

            DataSet ds = GlobalInfo.dbOper.ExecuteDataSet(strSql);

            List<string> list = new List<string>();

            if (ds.Tables.Count > 0)
            {
                string strPayeeID = "";
                string strPayeeName = "";
                string strPayeeCount = "";
                string strPayeeType = "";
                string strPayeeCYTANOType = "";
                string strPayRout = "";
                string strCounttype = "";
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    DataRow row = ds.Tables[0].Rows[i];
                    strPayeeID = row["payee_id"].ToString();
                    strPayeeName = row["payee_name"].ToString();
                    strPayeeCount = row["payee_count"].ToString();
                    strPayeeType = row["payee_type"].ToString();
                    strPayeeCYTANOType = row["payee_cytano_type"].ToString();
                    strPayRout = row["TransWay"].ToString();
                    strCounttype = row["WhetherCorporation"].ToString();

                    if (strPayeeType == "c")
                    {
                        if (strCounttype == "企业" && -1 == comboBoxCount.FindString(strPayeeCount + "/" + strPayeeName))
                        {
                            list.Add(strPayeeCount + "/" + strPayeeName);
                        }
                    }
                    else
                    {
                        if (strPayRout == "小额实时支付" || strPayRout == "大额实时支付" || strPayRout == "上海同城实时支付" || strPayRout == "网银互联支付" || strPayRout == "网银互联")
                        {
                            if (-1 == comboBoxCount.FindString(strPayeeCount + "/" + strPayeeName))
                            {
                                list.Add(strPayeeCount + "/" + strPayeeName);
                            }
                        }
                    }

                }
                comboBoxCount.Items.AddRange(list.ToArray());
            }
        }

        /// <summary>
        /// Makes the remark box visible for every use. For 跨行公转私, index 10 also prefills a fixed
        /// template remark; for 对公, index 16 is the "其它" slot that InitForm adds.
        /// </summary>
        private void comboBoxUseType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (useType == GlobalInfo.UseType.跨行公转私)
            {
                if (this.comboBoxUseType.SelectedIndex == 10)
                {
                    this.labelReMark.Visible = true;
                    this.textBoxRemark.Visible = true;
                    this.textBoxRemark.Text = "个人合法收入-XXXX";
                }
                else
                {
                    this.labelReMark.Visible = true;
                    this.textBoxRemark.Visible = true;
                }

            }
            else if (useType == GlobalInfo.UseType.对公)
            {
                if (this.comboBoxUseType.SelectedIndex == 16)
                {
                    labelReMark.Visible = true;
                    textBoxRemark.Visible = true;
                }
                else
                {
                    labelReMark.Visible = true;
                    textBoxRemark.Visible = true;
                }
            }
            else
            {
                labelReMark.Visible = true;
                textBoxRemark.Visible = true;
            }
        }

        private void comboBoxBankRout_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        }

        private void comboBoxBankHead_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Looks up the interbank code for the chosen head bank and branch in xbft_bank_mng, with
        /// bank_rout fixed to "11", and writes "branch/code" into the bank box. Both combos are
        /// hidden in the designer.
        /// </summary>
        private void comboBoxBankBranch_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            //银行行号
            string strBankCode = "";
            //用户选择的银行总行名称
            string strBank = comboBoxBankHead.SelectedItem.ToString();
            //用户选择的银行分行名称
            string strBranch = comboBoxBankBranch.SelectedItem.ToString();

            if ("" == strBranch)
            {
                return;
            }

            string strSql = string.Format("SELECT code FROM xbft_bank_mng WHERE bank_rout = '{0}' AND bank = '{1}' AND name = '{2}' ORDER BY bank_index",
                "11", EscapeSql(strBank), EscapeSql(strBranch));
            DataSet ds = GlobalInfo.dbOper.ExecuteDataSet(strSql);

            // Exactly one result table is required; otherwise the bank box is left unchanged.
            if (ds.Tables.Count != 1)
            {
                return;
            }

            strBankCode = ds.Tables[0].Rows[0]["code"].ToString();

            textBoxBank.Text = strBranch + "/" + strBankCode;

        }

        /// <summary>
        /// Splits the chosen "account/name", loads the stored payee rows for the known routes
        /// including "行内", and lets the first row decide whether the payee is own-bank or
        /// other-bank. Text without '/' returns before any query runs.
        /// </summary>
        private void comboBoxCount_SelectedIndexChanged(object sender, System.EventArgs e)
        {

            string[] strsep;
            //收款账号
            string strAccount;
            //收款人姓名
            string strName;

            try
            {
                string strTemp = comboBoxCount.Text;
                strsep = strTemp.Split('/');
                if (strsep.Length >= 2)
                {
                    strAccount = strsep[0];
                    strName = strsep[1];
                }
                else
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }

            string strSql = string.Format("SELECT * FROM xbft_payee_Corporation WHERE payee_name = '{0}' AND payee_count = '{1}' AND ( TransWay = '网银互联'"
                                               + "OR TransWay = '上海同城实时支付'"
                                               + "OR TransWay = '大额实时支付'"
                                               + "OR TransWay = '小额实时支付'"
                                               + "OR TransWay = '行内' )  ",
                 EscapeSql(strName), EscapeSql(strAccount));

            DataSet ds = GlobalInfo.dbOper.ExecuteDataSet(strSql);

            // No matching row is reported as a database error that names the account and the
            // payee.
            if (null == ds || ds.Tables.Count != 1 || ds.Tables[0].Rows.Count <= 0)
            {
                string strTip = string.Format("数据库错误！未找到收款方账户" + strAccount + "," + strName + "的信息，请确认该记录是否存在");

                MessageBox.Show(strTip);
                return;
            }

            DataRow row = ds.Tables[0].Rows[0];
            string strPayeeType = row["payee_type"].ToString();
            //本行账号的情况
            if (strPayeeType == "c")
            {
                // Checking own bank raises radioButtonCYTANO_CheckedChanged, which rebuilds the
                // use list.
                groupBoxBank.Visible = false;
                radioButtonOther.Checked = false;
                radioButtonCYTANO.Checked = true;
                this.buttonFind.Visible = false;
            }
            else
            {
                groupBoxBank.Visible = true;
                buttonFind.Visible = true;
                // Unchecking own bank runs the other-bank branch of
                // radioButtonCYTANO_CheckedChanged. That branch keeps the route because a payee is
                // selected.
                radioButtonOther.Checked = true;
                radioButtonCYTANO.Checked = false;

                if (radioButtonSel.Checked && (string.IsNullOrEmpty(comboBoxCount.Text) == false))
                {
                    string strTransWay = row["TransWay"].ToString();
                    if (-1 == comboBoxPayRout.FindString(strTransWay))
                    {
                        comboBoxPayRout.Items.Add(strTransWay);

                    }
                    // The index is cleared first so that setting Text selects the stored route as
                    // a real change. That raises comboBoxPayRout_SelectedIndexChanged, which fills
                    // the bank boxes from the row; a route missing from the list is added
                    // beforehand.
                    comboBoxPayRout.SelectedIndex = -1;
                    comboBoxPayRout.Text = strTransWay;

                    groupBoxTahangLeiXing.Visible = true;
                    // The stored WhetherCorporation value sets the account kind radios; any other
                    // value leaves them as they were.
                    if (row["WhetherCorporation"].ToString() == "企业")
                    {
                        radioBtnTahangDuisi.Checked = false;
                        radioBtnTaHangduigong.Checked = true;
                    }
                    else if (row["WhetherCorporation"].ToString() == "个人")
                    {
                        radioBtnTahangDuisi.Checked = true;
                        radioBtnTaHangduigong.Checked = false;
                    }
                }
                else if (radioButtonInsert.Checked)
                {
                    buttonFind.Enabled = true;
                    buttonFind.Visible = true;
                }
            }

        }

        private string[] GetUseList(GlobalInfo.UseType useType, bool bIsInit)
        {
            try
            {
                string path = System.Windows.Forms.Application.StartupPath + "\\use.txt";
                if (!System.IO.File.Exists(path))
                {
                    MessageBox.Show("未找到配置文件[" + path + "]！");
                    return null;
                }
                string[] strsep;
                string[] lines = System.IO.File.ReadAllLines(path, System.Text.Encoding.Default);
                string[] templines = lines[1].Split(" ".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                if (useType == GlobalInfo.UseType.对公 && bIsInit == true)
                {
                    strsep = lines[1].Split('|');
                }
                else if (useType == GlobalInfo.UseType.对私 && bIsInit == true)
                {
                    strsep = lines[3].Split('|');
                }
                else if (useType == GlobalInfo.UseType.费用报销 && bIsInit == true)
                {
                    strsep = lines[5].Split('|');
                }
                else if (useType == GlobalInfo.UseType.费用报销 && bIsInit == false)
                {
                    strsep = lines[7].Split('|');
                }
                else if (useType == GlobalInfo.UseType.对公 && bIsInit == false)
                {
                    strsep = lines[9].Split('|');
                }
                else if (useType == GlobalInfo.UseType.跨行公转私 && bIsInit == true)
                {
                    strsep = lines[11].Split('|');
                }
                else
                {
                    strsep = null;
                }
                if (null == strsep)
                {
                    MessageBox.Show("配置文件[" + path + "]内容错误！");
                }
                return strsep;
            }
            catch
            {
                MessageBox.Show("配置文件内容错误！");
                return null;
            }
        }

        /// <summary>
        /// Returns false only when strUse equals an entry of the exempt line exactly; any other
        /// text, including a use with a remark appended, returns true. An unreadable line also
        /// returns true, so the 50000 limits then apply. For example, with exempt line "A|B", use
        /// "A" gives false and "AC" gives true.
        /// </summary>
        private bool IsUseLimited(GlobalInfo.UseType useType, string strUse)
        {
            string[] strLimitedUse = GetUseList(useType, false);
            if (null == strLimitedUse)
            {
                return true;
            }
            foreach (string item in strLimitedUse)
            {
                if (strUse == item)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Applies the same drop-the-last-character correction as the account box, using the "手机号"
        /// rule.
        /// </summary>
        private void textBoxEvouchno_TextChanged(object sender, System.EventArgs e)
        {
            if (!GlobalInfo.NameValidate(sender as System.Windows.Forms.TextBox, "手机号"))
            {
                if (this.textBoxEvouchno.Text.Length > 1)
                {
                    textBoxEvouchno.Text = textBoxEvouchno.Text.Remove(textBoxEvouchno.Text.Length - 1);
                }
                else
                {
                    textBoxEvouchno.Text = "";
                }
                this.textBoxEvouchno.SelectionStart = this.textBoxEvouchno.Text.Length;
            }
        }

        private void textBoxEvouchno_Leave(object sender, System.EventArgs e)
        {
        }

        private void textBoxEvouchno_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            GlobalInfo.HideToolTip(this.textBoxEvouchno);
        }

        /// <summary>
        /// Shared with textBoxPaymentACName through the designer, so the length check applies to
        /// whichever box raised the event, with a limit of 96.
        /// </summary>
        private void textBoxCountName_TextChanged(object sender, EventArgs e)
        {
            GlobalInfo.LengthValidate(sender as Control, 96);
        }

        private void textBoxCountName_Leave(object sender, EventArgs e)
        {
            // Hides the tooltip of textBoxCountName even when the event came from the payer name
            // box.
            GlobalInfo.HideToolTip(textBoxCountName);
        }

        private void textBoxCountName_KeyDown(object sender, KeyEventArgs e)
        {
            GlobalInfo.HideToolTip(textBoxCountName);

            // Blocks the single quote in names typed into either box.
            if (e.KeyCode == Keys.OemQuotes) // 单引号
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                return;
            }
        }

        /// <summary>
        /// Shared by both payer mode radios and toggled in pairs by their Click handlers, like the
        /// payee radios. Select mode shows the payer combo and query button; insert mode shows the
        /// name and account text boxes that buttonAdd_Click stores.
        /// </summary>
        private void radioBtnPaymentSel_CheckedChanged(object sender, EventArgs e)
        {
            if (radioBtnPaymentSel.Checked)
            {
                labelPaymentACName.Visible = false;
                labelPaymentAc.Visible = true;
                textBoxPaymentACName.Visible = false;
                textBoxPaymentACName.Enabled = false;
                comboBoxPaymentAcName.Visible = true;
                comboBoxPaymentAcName.Enabled = true;
                labelPaymentAccount.Visible = false;
                textBoxPaymentAccount.Visible = false;

                // payeeType is also written by radioButtonSel_CheckedChanged; buttonAdd and
                // buttonMod read the payee radios to decide which payee inputs are required.
                payeeType = GlobalInfo.SelectType.Select;
                groupBoxCYTANO.Visible = false;
                buttonQueryPayment.Visible = true;
            }
            else if (radioBtnPaymentInsert.Checked)
            {
                labelPaymentACName.Visible = true;
                labelPaymentAc.Visible = false;
                comboBoxPaymentAcName.Visible = false;
                comboBoxPaymentAcName.Enabled = false;
                textBoxPaymentACName.Visible = true;
                textBoxPaymentACName.Enabled = true;
                labelPaymentAccount.Visible = true;
                textBoxPaymentAccount.Visible = true;

                payeeType = GlobalInfo.SelectType.Insert;
                buttonQueryPayment.Visible = false;
            }
        }

        /// <summary>
        /// AutoCheck is off for these radios, so the click itself changes nothing; both values are
        /// set here and each assignment raises radioBtnPaymentSel_CheckedChanged.
        /// </summary>
        private void radioBtnPaymentSel_Click(object sender, EventArgs e)
        {
            radioBtnPaymentSel.Checked = true;
            radioBtnPaymentInsert.Checked = false;
        }

        private void radioBtnPaymentInsert_Click(object sender, EventArgs e)
        {
            radioBtnPaymentSel.Checked = false;
            radioBtnPaymentInsert.Checked = true;
        }

        /// <summary>
        /// Select is set before Insert is cleared, so the first CheckedChanged run already sees
        /// select mode.
        /// </summary>
        private void radioButtonSel_Click(object sender, EventArgs e)
        {
            radioButtonSel.Checked = true;
            radioButtonInsert.Checked = false;
        }

        /// <summary>
        /// Select is cleared first, so the first CheckedChanged run sees neither radio checked and
        /// does nothing; the second run applies insert mode.
        /// </summary>
        private void radioButtonInsert_Click(object sender, EventArgs e)
        {
            radioButtonSel.Checked = false;
            radioButtonInsert.Checked = true;
        }

        /// <summary>
        /// Reloads the payer list on every drop-down in the same way as InitComboBoxPayment.
        /// Clearing the items also clears the current selection, so the user picks again from fresh
        /// data.
        /// </summary>
        private void comboBoxPaymentAcName_DropDown(object sender, EventArgs e)
        {
            comboBoxPaymentAcName.Items.Clear();

            string strSql = string.Format("SELECT * FROM xbft_paymentinfor_Corporation");

            DataSet ds = GlobalInfo.dbOper.ExecuteDataSet(strSql);

            List<string> list = new List<string>();

            if (ds.Tables.Count > 0)
            {
                string strPaymentName = "";
                string strPaymentAccount = "";

                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    strPaymentName = row["payment_name"].ToString();
                    strPaymentAccount = row["payment_account"].ToString();

                    list.Add(strPaymentAccount + "/" + strPaymentName);
                }

                comboBoxPaymentAcName.Items.AddRange(list.ToArray());
            }
        }

        private void comboBoxPayRout_Click(object sender, EventArgs e)
        {
            m_bComboxPayRoutClick = true;
        }

        /// <summary>
        /// Refreshes the bank boxes after a route change. It identifies the payee from the selected
        /// entry or the typed fields; when a stored other-bank row has the newly chosen route, it
        /// fills bank name, interbank number and account kind from that row, and otherwise the
        /// boxes stay cleared. For example, a payee stored under 大额实时支付 with bank "N/123" fills "N"
        /// and "123" for that route, while choosing 网银互联 leaves both boxes empty.
        /// </summary>
        private void comboBoxPayRout_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                int sel = this.comboBoxPayRout.SelectedIndex;
                string strSql = "", strName = "", strAccount = "";

                if (radioButtonSel.Checked)
                {
                    if (comboBoxCount.Text == "" || comboBoxCount.SelectedIndex == -1)
                    {
                        this.textBoxBank.Text = "";
                        this.textBoxLianHangHao.Text = "";
                        return;
                    }
                    // Expects "account/name". Text without '/' makes strsep[1] throw, and the
                    // catch below reports it.
                    string[] strsep = comboBoxCount.Text.Split('/');
                    if (0 == strsep.Length)
                    {
                        return;
                    }
                    strAccount = strsep[0];
                    strName = strsep[1];
                }
                else if (radioButtonInsert.Checked)
                {
                    if (textBoxCountAdd.Text == "" || textBoxCountName.Text == "")
                    {
                        this.textBoxBank.Text = "";
                        this.textBoxLianHangHao.Text = "";
                        return;
                    }
                    strAccount = textBoxCountAdd.Text;
                    strName = textBoxCountName.Text;
                }

                if ("" == strAccount && "" == strName)
                {
                    return;
                 }
                this.textBoxBank.Text = "";
                this.textBoxLianHangHao.Text = "";
                strSql = string.Format("SELECT * FROM xbft_payee_Corporation WHERE payee_name = '{0}' AND payee_count = '{1}' AND ( TransWay = '网银互联'"
                                               + "OR TransWay = '上海同城实时支付'"
                                               + "OR TransWay = '大额实时支付'"
                                               + "OR TransWay = '小额实时支付'"
                                               + "OR TransWay = '行内' ) "
                                                , EscapeSql(strName), EscapeSql(strAccount));
                DataSet ds = GlobalInfo.dbOper.ExecuteDataSet(strSql);
                if (null != ds && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {

                    foreach (DataRow row in ds.Tables[0].Rows)
                    {
                        // The first own-bank row ends the search, since own-bank payees have no
                        // route or bank to fill.
                        if("o" != row["payee_type"].ToString())
                        {
                            return ;
                        }
                        if(this.comboBoxPayRout.Text != row["TransWay"].ToString())
                        {
                            this.textBoxBank.Text = "";
                            this.textBoxLianHangHao.Text = "";
                        }
                        else 
                        {
                            // A stored bank value without '/' makes temp[1] throw on routes other
                            // than "同城票交", and the catch reports it.
                            string[] temp = row["payee_bankname"].ToString().Split('/');
                            if (0 == temp.Length)
                            {
                                return;
                            }
                            // For route text "同城票交" the bank box is made editable and only the
                            // name is filled.
                            if (this.comboBoxPayRout.Text == "同城票交")
                            {
                                this.textBoxBank.Enabled = true;
                                this.textBoxBank.Text = temp[0];
                            }
                            else
                            {
                                this.textBoxBank.Enabled = false;

                                this.textBoxBank.Text = temp[0];
                                this.textBoxLianHangHao.Text = temp[1];
                            }
                            
                            if (row["WhetherCorporation"].ToString() == "企业")
                            {
                                radioBtnTahangDuisi.Checked = false;
                                radioBtnTaHangduigong.Checked = true;
                            }
                            else if (row["WhetherCorporation"].ToString() == "个人")
                            {
                                radioBtnTahangDuisi.Checked = true;
                                radioBtnTaHangduigong.Checked = false;
                            }
                            m_bComboxPayRoutClick = false;
                            return;

                        }
                        
                    }
                }
            }
            catch (Exception ex1)
            {
                MessageBox.Show(ex1.Message);
            }
        }

        private void radioBtn_Persional_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Wired only to the corporate radio; in a radio group, unchecking it means the personal
        /// radio was checked. The form then swaps itself in the hosting Crownwood TabControl for
        /// the personal form that FactoryForm returns for the matching use type, and disposes
        /// itself last.
        /// </summary>
        private void radioBtnCorporation_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioBtn_Persional.Checked)
            {
                if (this.Parent is Crownwood.DotNetMagic.Controls.TabControl)
                {
                    Crownwood.DotNetMagic.Controls.TabControl tabCtrl = this.Parent as Crownwood.DotNetMagic.Controls.TabControl;

                    // The old content is cleared and hidden before the new form is assigned and
                    // shown, so the two forms are never visible together.
                    tabCtrl.SelectedTab.Controls.Clear();
                    tabCtrl.SelectedTab.Control.Hide();

                    Form formChild;
                    if (useType == GlobalInfo.UseType.对公)
                    {
                        formChild = (Form)FactoryForm.GetInstance(GlobalInfo.PersonalUseType.对公, null);
                    }
                    else if (useType == GlobalInfo.UseType.对私)
                    {

                        formChild = (Form)FactoryForm.GetInstance(GlobalInfo.PersonalUseType.对私, null);
                    }
                    else if (useType == GlobalInfo.UseType.跨行公转私)
                    {
                        formChild = (Form)FactoryForm.GetInstance(GlobalInfo.PersonalUseType.跨行公转私, null);

                    }
                    else
                    {
                        // Use types other than the three above return here without a replacement
                        // form being created.
                        return;
                    }

                    tabCtrl.SelectedTab.Control = formChild;
                    tabCtrl.SelectedTab.Control.Show();

                    this.Dispose();
                }
            }
        }

        /// <summary>
        /// Loads every stored row of one history batch into the grid, building subitems in the same
        /// column order as buttonAdd_Click. Entry mode is always "选择", the bank type is "本行" only
        /// for route "行内", the PayeeType column fills the account type cell, and the phone cell is
        /// always appended.
        /// </summary>
        private void initListView(string strHistoryFileName)
        {
            string strSQLCommand;
            strSQLCommand = string.Format("SELECT * FROM xbft_hd_TransRecord WHERE filetime_batchnum = '{0}'", EscapeSql(strHistoryFileName));
            DataSet ds = GlobalInfo.dbOper.ExecuteDataSet(strSQLCommand);
            if (ds.Tables.Count > 0)
            {
                #region 初始化历史查询列表

                this.listViewExDev.GridLines = true;
                this.listViewExDev.FullRowSelect = true;
                this.listViewExDev.View = View.Details;
                this.listViewExDev.Scrollable = true;
                // In history mode only one row can be selected at a time, which matches
                // buttonMod_Click working on the first selected row.
                this.listViewExDev.MultiSelect = false;
                this.listViewExDev.HeaderStyle = ColumnHeaderStyle.Clickable;
                int datacount = ds.Tables[0].Rows.Count;
                int i = 0;
                List<ListViewItem> listViewItemList = new List<ListViewItem>();
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    string paymentAC = row["PaymentAC"].ToString();
                    string payeeName = row["PayeeName"].ToString();
                    string payeeAC = row["PayeeAC"].ToString();
                    string payType = row["PayeeType"].ToString();
                    string Amount = row["Amount"].ToString();
                    string Use = row["use"].ToString();
                    string strBank = row["BankName"].ToString();
                    string strRot = row["TransWay"].ToString();
                    string strCellPhoneNum = row["PayeePhone"].ToString();
                    string strClientNO = row["ClientNO"].ToString();

                    string strWhetherReserve = row["WhetherReserve"].ToString();
                    string strBankType = "";
                    if (strRot == "行内")
                    {
                        strBankType = "本行";
                    }
                    else
                    {
                        strBankType = "他行";
                    }

                    ListViewItem item1 = new ListViewItem((this.listViewExDev.Items.Count + 1).ToString());
                    item1.SubItems.Add(paymentAC);
                    item1.SubItems.Add(payeeName);
                    item1.SubItems.Add(payeeAC);
                    item1.SubItems.Add("选择");
                    item1.SubItems.Add(strBankType);
                    item1.SubItems.Add(Amount);
                    item1.SubItems.Add(Use);
                    item1.SubItems.Add(strBank);
                    item1.SubItems.Add(payType);
                    item1.SubItems.Add(strRot);
                    item1.SubItems.Add(strWhetherReserve);
                    item1.SubItems.Add(strClientNO);
                    item1.SubItems.Add(strCellPhoneNum);
                    listViewItemList.Add(item1);
                    // Application.DoEvents runs on rows 0, 10, 20 and so on, letting the window
                    // repaint during long loads. The rows themselves are added in a single
                    // AddRange afterwards.
                    if (i % 10 == 0)
                    {
                        System.Windows.Forms.Application.DoEvents();
                    }
                    i++;

                }
                this.listViewExDev.Items.AddRange(listViewItemList.ToArray());
                listViewItemList.Clear();

                this.listViewExDev.SelectedItems.Clear();
                // Selecting the first row raises listViewExDev_ItemSelectionChanged, which copies
                // it into the inputs. A result table with no rows makes Items[0] throw, and the
                // exception reaches PaymentForm_Load's catch.
                this.listViewExDev.Items[0].Selected = true;
                #endregion
            }

        }


        /// <summary>
        ///  企业或个人选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioBtnTaHangduigong_CheckedChanged(object sender, EventArgs e)
        {
            // Only 对公 splits its use list by account kind: the first 16 entries plus "其它" for 对公
            // payees, the entries after the 16th for 对私 payees, and the whole line when neither
            // radio is checked. For example, a 20-entry line gives 17 corporate and 4 personal
            // uses. Selecting index 0 then raises comboBoxUseType_SelectedIndexChanged.
            if (useType == GlobalInfo.UseType.对公)
            {
                StringCollection useRange = new StringCollection();

                string[] useItems = GetUseList(useType, true);
                string[] tempItems = new string[17];
                // The personal array holds whatever follows the 16th entry, so a line shorter than
                // 16 entries makes the size negative and throws.
                string[] tempItems1 = new string[useItems.Length - 16];

                for (int i = 0; i < 16; i++)
                {
                    tempItems[i] = useItems[i];
                }

                tempItems[16] = "其它";

                int begin = 16;
                int j = 0;
                while (begin < useItems.Length)
                {
                    tempItems1[j] = useItems[begin++];
                    j++;
                }

                if (radioBtnTaHangduigong.Checked)
                {
                    useRange.AddRange(tempItems);
                }
                else if(radioBtnTahangDuisi.Checked)
                {
                    useRange.AddRange(tempItems1);
                }
                else
                {
                    useRange.AddRange(useItems);
                }
                

                //用途
                comboBoxUseType.Items.Clear();
                foreach (string item in useRange)
                {
                    comboBoxUseType.Items.Add(item);
                }
                comboBoxUseType.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Both radios change in sequence, so the shared CheckedChanged handler runs twice and the
        /// second run builds the final list. Clicking 对私 first unchecks 对公, giving the full list,
        /// and then checks 对私, giving the personal list.
        /// </summary>
        private void radioBtnTaHangduigong_Click(object sender, EventArgs e)
        {
            radioBtnTaHangduigong.Checked = true;
            radioBtnTahangDuisi.Checked = false;
        }

        private void radioBtnTahangDuisi_Click(object sender, EventArgs e)
        {
            radioBtnTaHangduigong.Checked = false;
            radioBtnTahangDuisi.Checked = true;
        }

        /// <summary>
        /// Lets a hosting form prefill the client number. radioBtnBatch_CheckedChanged calls the
        /// matching method on PaymentForm_OneByOne to carry the number across.
        /// </summary>
        public void SetCurrlentClientNo(string strClientNO)
        {
            textBoxClientNO.Text = strClientNO;
        }

        /// <summary>
        /// Shared by both file-type radios. When one-by-one is checked and the form sits in a
        /// Crownwood TabControl, a new PaymentForm_OneByOne for 对公 replaces it, whatever this
        /// form's useType is, and this form is disposed. In any other host nothing is swapped.
        /// </summary>
        private void radioBtnBatch_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioBtnOneByeOne.Checked && this.Parent is Crownwood.DotNetMagic.Controls.TabControl)
            {
                Crownwood.DotNetMagic.Controls.TabControl tabCtrl = this.Parent as Crownwood.DotNetMagic.Controls.TabControl;

                tabCtrl.SelectedTab.Controls.Clear();
                tabCtrl.SelectedTab.Control.Hide();
                Form formChild = new PaymentForm_OneByOne(GlobalInfo.UseType.对公);
                (formChild as PaymentForm_OneByOne).SetCurrlentClientNo(textBoxClientNO.Text);
                tabCtrl.SelectedTab.Control = formChild;
                tabCtrl.SelectedTab.Control.Show();

                this.Dispose();
            }
        }

        /// <summary>
        /// Lets the user pick a stored payer in PaymentInquireForm; the result is added to
        /// comboBoxPaymentAcName if missing and then selected.
        /// </summary>
        private void buttonQueryPayment_Click(object sender, EventArgs e)
        {
            PaymentInquireForm paymentInfor = new PaymentInquireForm();
            if (DialogResult.OK == paymentInfor.ShowDialog() && "" != paymentInfor.strPaymentInfor)
            {
                if (-1 == this.comboBoxPaymentAcName.Items.IndexOf(paymentInfor.strPaymentInfor))
                {
                    this.comboBoxPaymentAcName.Items.Add(paymentInfor.strPaymentInfor);
                }
                this.comboBoxPaymentAcName.Text = paymentInfor.strPaymentInfor;
            }
        }

        private void PaymentForm_SizeChanged(object sender, EventArgs e)
        {
            // Stretches the list group from its top to 40 pixels above the form's bottom edge,
            // with a minimum of 400. With Bottom at 677 and the group's top at 345, the result 292
            // is raised to 400 and the list is set to 340.
            groupBox2.Height = this.Bottom - groupBox2.Top - 40;
            if (groupBox2.Height < 400)
            {
                groupBox2.Height = 400;
            }
            listViewExDev.Height = groupBox2.Height - 60;

        }

        /// <summary>
        /// Remark key filter: editing keys pass, shifted digits and minus are blocked, and the '|'
        /// key is blocked. Other keys, including letters and IME input, go through to
        /// textBoxRemark_TextChanged.
        /// </summary>
        private void textBoxRemark_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete
                || e.KeyCode == Keys.Right || e.KeyCode == Keys.Left
                || (e.KeyCode == Keys.C && e.Control) || (e.KeyCode == Keys.V && e.Control))
            {
                return;
            }
            if ((e.KeyCode >= Keys.D0 && e.KeyCode < Keys.A)
                    || (e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9)
                    || e.KeyCode == Keys.OemMinus)  // 减号
            {
                if (e.Shift)
                {
                    e.SuppressKeyPress = true;
                    e.Handled = true;
                    return;
                }
            }
            if (e.KeyCode == Keys.OemPipe)  //竖线
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                return;
            }
        }

        /// <summary>
        /// Limits the combined use-and-remark text (the remark alone for "其它") to 22 units. The
        /// count is the UTF-16 byte count minus zero bytes, so ASCII characters count 1 and most
        /// CJK characters count 2. A character with a zero byte in its code, such as U+4E00, counts
        /// 1.
        /// </summary>
        private void textBoxRemark_TextChanged(object sender, EventArgs e)
        {
            string strUse = comboBoxUseType.Text;
            string strRemark = this.textBoxRemark.Text.Trim();
            string strTotal = "";
            if (strUse != "其它")
            {
                strTotal = strUse + strRemark;
            }
            else
            {
                strTotal = strRemark;
            }

            // 取出文本的Unicode字节码
            System.Text.Encoding ascii = System.Text.Encoding.ASCII;
            System.Text.Encoding unicode = System.Text.Encoding.Unicode;
            byte[] array = unicode.GetBytes(strTotal);

            int charCount = array.Length;

            // 去掉值为零的字节，单字节字符按一位、双字节字符按两位计数
            foreach (byte item in array)
            {
                if (item == 0)
                {
                    charCount--;
                }
            }
            // Over the limit, the last remark character is dropped. That change raises this
            // handler again, so trimming continues until the count fits; for example, use "AB"
            // plus eleven two-unit characters gives 24, and one is removed to reach 22.
            if (charCount > 22)
            {
                textBoxRemark.Text = textBoxRemark.Text.Remove(textBoxRemark.Text.Length - 1);
                textBoxRemark.SelectionStart = textBoxRemark.Text.Length;
            }
        }

        /// <summary>
        /// Allows only digit-row and keypad digits, using the same shared fields and code ranges as
        /// textBoxAmount_KeyDown but with no exception for the point keys.
        /// </summary>
        private void textBoxClientNO_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete || e.KeyCode == Keys.Right || e.KeyCode == Keys.Left
                || (e.KeyCode == Keys.C && e.Control) || (e.KeyCode == Keys.V && e.Control))
            {
                m_bAmountBackspaceOrDelete = true;
                return;
            }

            if (e.KeyCode == Keys.OemQuotes) // 单引号
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                return;
            }

            m_bAmountBackspaceOrDelete = false;
            m_strKeyinput = (char)e.KeyValue;

            if ((m_strKeyinput <= '/' || m_strKeyinput >= ':')
                    && (m_strKeyinput <= '_' || m_strKeyinput >= 'j'))
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
            }

        }

        /// <summary>
        /// Checks the client number with the "金额" rule of GlobalInfo.NameValidate and drops the
        /// last character on rejection. The designer limits the box to 10 characters.
        /// </summary>
        private void textBoxClientNO_TextChanged(object sender, EventArgs e)
        {
            if (!GlobalInfo.NameValidate(textBoxClientNO, "金额"))
            {
                if (this.textBoxClientNO.Text.Length > 1)
                {
                    textBoxClientNO.Text = textBoxClientNO.Text.Remove(textBoxClientNO.Text.Length - 1);
                }
                else
                {
                    textBoxClientNO.Text = "";
                }
                textBoxClientNO.SelectionStart = textBoxClientNO.Text.Length;
            }
        }

        #region 内部函数
        /// <summary>
        /// 获取收款方账户信息
        /// </summary>
        /// <param name="payeeinfo">收款方账户信息</param>
        /// <returns>是否成功获取收款方账户信息</returns>
        private bool GetPayeeinfo(ref StructPayeeInfor payeeinfo)
        {
            //初始化变量
            string[] strsep;
            //用户选择的收款方账户名称、账号
            string strTemp = comboBoxCount.Text;
            strsep = strTemp.Split('/');
            if (strsep.Length < 2)
            {
                return false;
            }
            payeeinfo.m_strPayeeCount = strsep[0];
            payeeinfo.m_strPayeeCountName = strsep[1];

            //构造SQL语句
            string strSqlCommand = string.Format("SELECT * FROM xbft_payee_Corporation WHERE payee_name = '{0}' AND payee_count = '{1}'",
                                                  EscapeSql(payeeinfo.m_strPayeeCountName), EscapeSql(payeeinfo.m_strPayeeCount));

            DataSet ds = GlobalInfo.dbOper.ExecuteDataSet(strSqlCommand);
            string strSelBankType = "";

            bool bSaveFlag = true;
            if (null != ds && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                //根据用户要求，允许用户录入相同账户名不同账号的账户，存入数据库，判断方法 账户名+账号
                //因此此处只需判断第一个账户是否为本行账户。如果是，则直接退出后面的代码，如果不是，则可
                //根据用户的选择，更换收款方的其他信息。
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    strSelBankType = row["payee_type"].ToString();
                    if (strSelBankType == "c")
                    {
                        payeeinfo.m_strBankType = strSelBankType;
                        payeeinfo.m_strBankinfo = row["payee_bankname"].ToString();
                        payeeinfo.m_strBankRout = row["TransWay"].ToString();
                        payeeinfo.m_strCardType = row["payee_cytano_type"].ToString();
                        payeeinfo.m_strCountType = row["WhetherCorporation"].ToString();
                        payeeinfo.m_strCurrency = row["payee_MoneyType"].ToString();
                        bSaveFlag = false;
                        return true;
                    }
                    else if (strSelBankType == "o")
                    {
                        payeeinfo.m_strCountType = row["WhetherCorporation"].ToString();
                        payeeinfo.m_strCurrency = row["payee_MoneyType"].ToString();

                        payeeinfo.m_strBankType = strSelBankType;

                        // An other-bank payee needs a route and a bank before any database write,
                        // so the method returns false here and the caller stops.
                        if (comboBoxPayRout.Text.Trim() == "")
                        {
                            GlobalInfo.ShowToolTip("错误", "请选择一个汇路！", this.comboBoxPayRout, 3000);
                            return false;
                        }
                        if (textBoxBank.Text.Trim() == "")
                        {
                            GlobalInfo.ShowToolTip("错误", "请选择一个开户行！", this.comboBoxPayRout, 3000);
                            return false;
                        }

                        payeeinfo.m_strBankRout = comboBoxPayRout.Text.Trim();
                        payeeinfo.m_strBankinfo = this.textBoxBank.Text.Trim() + "/" + this.textBoxLianHangHao.Text.Trim();
                       
                        if (payeeinfo.m_strBankRout == row["TransWay"].ToString())
                        {
                            //开户行和银行联行号发生了改变
                            if ((payeeinfo.m_strBankinfo != row["payee_bankname"].ToString()))
                            {
                                this.UpdatePayeeinfo(ref payeeinfo);
                            }
                            bSaveFlag = false;
                            break;
                        }
                    }
                }
                // The flag is still true only when no stored row shares the chosen route.
                if (bSaveFlag)
                {
                    this.SavePayeeinfo(ref payeeinfo);
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Inserts a payee record using an id from GlobalInfo.GetIDMaxNum, with note "选择" and
        /// grp_id "00000". The key columns name, account and TransWay match the lookups elsewhere
        /// in this form.
        /// </summary>
        private void SavePayeeinfo(ref StructPayeeInfor payeeinfo)
        {
            //构造payee_id+1的值
            string payee_id = GlobalInfo.GetIDMaxNum(GlobalInfo.xbft_payee);
            //构造SQL语句
            string strSQlCommand = string.Format("INSERT INTO xbft_payee_Corporation (payee_id, payee_name, payee_type, payee_cytano_type, payee_count, note, grp_id,TransWay,payee_bankname,WhetherCorporation) VALUES('{0}', '{1}', '{2}', '{3}', '{4}', '{5}', '00000','{6}','{7}','{8}')",
                                                EscapeSql(payee_id), EscapeSql(payeeinfo.m_strPayeeCountName), EscapeSql(payeeinfo.m_strBankType), EscapeSql(payeeinfo.m_strCardType),
                                                EscapeSql(payeeinfo.m_strPayeeCount), "选择"
                                               , EscapeSql(payeeinfo.m_strBankRout), EscapeSql(payeeinfo.m_strBankinfo), EscapeSql(payeeinfo.m_strCountType));

            // A failed insert rolls back the transaction opened by the caller; the method itself
            // returns normally.
            if (-1 == GlobalInfo.dbOper.ExecuteNonQuery(strSQlCommand))
            {
                GlobalInfo.dbOper.RollbackTransaction();
            }
        }

        private void UpdatePayeeinfo(ref StructPayeeInfor payeeinfo)
        {
            //构造SQL语句
            string strSQlCommand = string.Format("UPDATE xbft_payee_Corporation SET payee_bankname ='{3}' WHERE payee_name = '{0}' AND payee_count = '{1}' AND TransWay = '{2}'",
                                    EscapeSql(payeeinfo.m_strPayeeCountName), EscapeSql(payeeinfo.m_strPayeeCount), EscapeSql(payeeinfo.m_strBankRout), EscapeSql(payeeinfo.m_strBankinfo));
            // Only bank info changes; name, account and route form the key. This form has no
            // phone input, so the stored phone is kept.
            if (-1 == GlobalInfo.dbOper.ExecuteNonQuery(strSQlCommand))
            {
                GlobalInfo.dbOper.RollbackTransaction();
            }
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSql(string value)
        {
            // A null value stays null, and string.Format then renders it as an empty string inside
            // the quotes. "a'b" becomes "a''b".
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Keeps the hidden 开户行 and 录入方式 columns at width 0 by cancelling any resize. The columns
        /// are matched by header Text, so renaming those headers would let them be dragged open.
        /// </summary>
        private void listViewExDev_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            ColumnHeader ch = this.listViewExDev.Columns[e.ColumnIndex];
            if (ch.Text == "开户行" || ch.Text == "录入方式")
            {
                e.Cancel = true;
                e.NewWidth = 0;
            }
        }
        #endregion
    }
}
