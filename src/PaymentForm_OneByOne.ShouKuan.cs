/*
 * Sets up and drives the ShouKuan authorize panel of the one-by-one payment form. It prepares the
 * panel's controls, filters keystrokes and text in the account and amount boxes, and builds a list
 * view of payment rows. The add button checks the payer, payee, amount, use, contact and client
 * fields, records newly typed payee and payer accounts in xbft_paymentinfor_Corporation, then
 * appends one row whose sub-items are positional. The make-file button re-checks every row against
 * the use-type limits, sums the amounts and passes the list view and the total to
 * FileForm_OneByOne as a modal dialog. The radio handler switches between choosing a payee and
 * typing one, and records that mode in payeeType.
 */
using Global;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Windows.Forms;

namespace BatchFileGenerationTools
{
    public partial class PaymentForm_OneByOne : Form
    {
        /// <summary>
        /// Load handler for the panel. Any exception from the initialisation is shown in a message
        /// box, and initialisation stops at the step that failed; an example is a combo box that
        /// gets SelectedIndex 0 while it has no items.
        /// </summary>
        private void PaymentForm_OneByOne_Load_AuthrizePanel_ShouKuan(object sender, EventArgs e)
        {
            try
            {
                this.InitForm_AuthrizePanel_ShouKuan();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
                return;
            }
        }

        /// <summary>
        /// Puts the panel into payee-select mode, with the same visibility set that the Select
        /// branch of the radio handler uses. It then fills the use-type combo from GetUseList,
        /// binds the account-type combo and loads the list view from the first entry of list. Each
        /// SelectedIndex = 0 here needs at least one item, or it throws to the Load handler.
        /// </summary>
        private void InitForm_AuthrizePanel_ShouKuan()
        {
            this.labelCount_PanelAuthrize_ShouKuan.Visible                 = true;
            this.comboBoxCount_PanelAuthrize_ShouKuan.Visible              = true;
            this.labelCountAdd_PanelAuthrize_ShouKuan.Visible              = false;
            this.textBoxCountAdd_PanelAuthrize_ShouKuan.Visible            = false;
            this.labelCountType_PanelAuthrize_ShouKuan.Visible             = false;
            this.comboBoxCountType_PanelAuthrize_ShouKuan.Visible          = false;
            this.labelCountName_PanelAuthrize_ShouKuan.Visible             = false;
            this.textBoxCountName_PanelAuthrize_ShouKuan.Visible           = false;
            this.groupBoxBank_PanelAuthrize_ShouKuan.Visible               = false;
            this.labelPaymentACName_PanelAuthrize_ShouKuan.Visible         = false;
            //Remark
            this.labelRemark_PanelAuthrize_ShouKuan.Visible                = true;
            this.textBoxRemark_PanelAuthrize_ShouKuan.Visible              = true;
            this.buttonInqPayee_PanelAuthrize_ShouKuan.Visible             = true;
            // Index 0 needs at least one currency item; otherwise an ArgumentOutOfRangeException
            // reaches the Load handler.
            this.comboBoxCurrency_PanelAuthrize_ShouKuan.SelectedIndex     = 0;

            StringCollection strHeader = new StringCollection();
            StringCollection strCountType = new StringCollection();

            // The entries are copied into strHeader so that the payroll branch below can replace
            // them before the combo is filled.
            string[] strUseTypes = GetUseList(this.useType, true);
            for (int i = 0; i < strUseTypes.Length; i++)
            {
                strHeader.Add(strUseTypes[i]);
            }

            // For payroll, only the first 16 use entries are kept and "其它" is appended. GetUseList
            // must return at least 16 entries here. Otherwise the copy throws, and the Load
            // handler reports the message.
            // Collections between companies are from corporate accounts, whatever the use type; the
            // list bound below needs this entry before its first item is selected.
            strCountType.Add("对公账户");
            if (this.useType == Global.GlobalInfo.UseType.代发工资)
            {
                // Only the 代发工资 use type shows the Evouchno label and box.
                this.labelEvouchno.Visible = true;
                this.textBoxEvouchno.Visible = true;

                //去掉 其他代发工资用途。
                string[] tmpUseType = new string[16];
                for (int j = 0; j < 16; j++)
                {
                    tmpUseType[j] = strUseTypes[j];
                }

                // Example: with 20 entries from GetUseList, strHeader ends as entries 0 to 15
                // followed by 其它, 17 items in all.
                strHeader.Clear();
                strHeader.AddRange(tmpUseType);

                strHeader.Add("其它");
            }

            // The items are cleared first, so a repeated initialisation does not add a second copy
            // of the list.
            this.comboBoxUseType_PanelAuthrize_ShouKuan.Items.Clear();
            foreach (string type in strHeader)
            {
                this.comboBoxUseType_PanelAuthrize_ShouKuan.Items.Add(type);
            }
            this.comboBoxUseType_PanelAuthrize_ShouKuan.SelectedIndex = 0;

            // For 跨行公转私 the account-type combo keeps its current data source. For every other use
            // type it is bound to the one-entry list, so index 0 always exists.
            if (this.useType != Global.GlobalInfo.UseType.跨行公转私)
            {
                this.comboBoxCountType_PanelAuthrize_ShouKuan.DataSource = strCountType;

                this.comboBoxCountType_PanelAuthrize_ShouKuan.SelectedIndex = 0;
            }

            // The panel starts in payee-select mode, and the insert radio is cleared explicitly so
            // that only one mode is on.
            this.radioBtnRecSel_PanelAuthrize_ShouKuan.Checked      = true;
            this.radioBtnRecInsert_PanelAuthrize_ShouKuan.Checked   = false;

            // The first element of list is cast to string and passed to initListView. A non-string
            // element throws InvalidCastException, which the Load handler reports.
            if (this.list != null && this.list.Count > 0)
            {
                string strType = (string)this.list[0];
                this.initListView(strType);
            }
        }
        //////////////////////////////////////////////////////////////////////////
        private void textBoxCountAdd_TextChanged_AuthrizePanel_ShouKuan(object sender, EventArgs e)
        {
            // Text that the 账号 rule of NameValidate rejects loses its last character. Assigning
            // Text raises TextChanged again, so the handler re-runs on the shorter text and keeps
            // trimming until the rule passes or the box is empty. This means a pasted value is cut
            // back from its end, one character per pass.
            if (!Global.GlobalInfo.NameValidate(this.textBoxCountAdd_PanelAuthrize_ShouKuan, "账号"))
            {
                if (this.textBoxCountAdd_PanelAuthrize_ShouKuan.Text.Length > 1)
                {
                    this.textBoxCountAdd_PanelAuthrize_ShouKuan.Text = this.textBoxCountAdd_PanelAuthrize_ShouKuan.Text.Remove(this.textBoxCountAdd_PanelAuthrize_ShouKuan.Text.Length - 1);
                }
                else
                {
                    this.textBoxCountAdd_PanelAuthrize_ShouKuan.Text = "";
                }
                // The caret is put back after the last character, so typing continues at the end
                // of the text.
                this.textBoxCountAdd_PanelAuthrize_ShouKuan.SelectionStart = this.textBoxCountAdd_PanelAuthrize_ShouKuan.Text.Length;
            }
        }

        private void textBoxCountAdd_Leave_AuthrizePanel_ShouKuan(object sender, EventArgs e)
        {
            // When focus leaves the box, any tooltip attached to it is hidden.
            Global.GlobalInfo.HideToolTip(this.textBoxCountAdd_PanelAuthrize_ShouKuan);
        }

        /// <summary>
        /// Filters keystrokes in the typed payee account box. Editing and caret keys, Ctrl+C and
        /// Ctrl+V pass without checks, and the TextChanged handler trims pasted text afterwards. A
        /// single quote (OemQuotes) is always blocked. Digits, letters, numpad digits and minus are
        /// let through, and every other key is suppressed.
        /// </summary>
        private void textBoxCountAdd_KeyDown_AuthrizePanel_ShouKuan(object sender, KeyEventArgs e)
        {
            Global.GlobalInfo.HideToolTip(this.textBoxCountAdd_PanelAuthrize_ShouKuan);
            if (e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete || e.KeyCode == Keys.Right || e.KeyCode == Keys.Left)
            {
                return;
            }
            if (e.KeyCode == Keys.C && e.Control)
            {
                return;
            }
            if (e.KeyCode == Keys.V && e.Control)
            {//由于textbox没有限制数字，所以必须控制。
                return;
            }
            if (e.KeyCode == Keys.OemQuotes)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                return;
            }
            // With Shift held, key codes 48 to 64, numpad 96 to 105 and OemMinus are blocked.
            // Example: Shift+2 has code 50, so it is suppressed. Shift+A has code 65, falls
            // outside this test and passes below as an upper-case letter.
            if (((int)e.KeyCode > 47 && (int)e.KeyCode < 65) || ((int)e.KeyCode > 95 && (int)e.KeyCode < 106) || e.KeyCode == Keys.OemMinus)
            {//小键盘上的数字键或符号。47至95的键码是满足这三种情况下的哪几键
                if (e.Shift)
                {
                    e.SuppressKeyPress = true;
                    e.Handled = true;
                    return;
                }
            }
            // The range 48 to 90 covers the digits and the letters A to Z; 96 to 105 covers the
            // numpad digits.
            if (((int)e.KeyCode > 47 && (int)e.KeyCode < 91) || ((int)e.KeyCode > 95 && (int)e.KeyCode < 106) || e.KeyCode == Keys.OemMinus)
            {
                e.SuppressKeyPress = false;
                e.Handled = false;
                return;
            }
            // Anything not matched above, such as space or punctuation, is dropped.
            e.SuppressKeyPress = true;
            e.Handled = true;
        }

        /// <summary>
        /// Switches the payee part of the panel between the two modes and records the mode in
        /// payeeType. Select mode shows the account combo and the payee inquiry button and locks
        /// the route combo. Insert mode shows the typed account, type and name fields, the find
        /// button and an enabled route combo. The handler does nothing when neither radio is
        /// checked.
        /// </summary>
        private void radioButtonSel_CheckedChanged_AuthrizePanel_ShouKuan(object sender, EventArgs e)
        {
            if (this.radioBtnRecSel_PanelAuthrize_ShouKuan.Checked)
            {
                this.labelCount_PanelAuthrize_ShouKuan.Visible                  = true;
                this.comboBoxCount_PanelAuthrize_ShouKuan.Visible               = true;
                this.labelCountAdd_PanelAuthrize_ShouKuan.Visible               = false;
                this.textBoxCountAdd_PanelAuthrize_ShouKuan.Visible             = false;
                this.labelCountType_PanelAuthrize_ShouKuan.Visible              = false;
                this.comboBoxCountType_PanelAuthrize_ShouKuan.Visible           = false;
                this.labelCountName_PanelAuthrize_ShouKuan.Visible              = false;
                this.textBoxCountName_PanelAuthrize_ShouKuan.Visible            = false;
                this.buttonFind.Visible                                         = false;
                this.comboBoxPayRout.Enabled                                    = false;
                this.payeeType                                                  = GlobalInfo.SelectType.Select;

                this.groupBoxCYTANO_PanelAuthrize_ShouKuan.Visible                = false;
                this.groupBoxBank_PanelAuthrize_ShouKuan.Visible                = false;
                this.buttonInqPayee_PanelAuthrize_ShouKuan.Visible              = true;
                
            }
            else if (this.radioBtnRecInsert_PanelAuthrize_ShouKuan.Checked)
            {//是在列表框之外录入收款信息。
                this.labelCount_PanelAuthrize_ShouKuan.Visible                  = false;
                this.comboBoxCount_PanelAuthrize_ShouKuan.Visible               = false;
                this.labelCountAdd_PanelAuthrize_ShouKuan.Visible               = true;
                this.textBoxCountAdd_PanelAuthrize_ShouKuan.Visible             = true;
                this.labelCountType_PanelAuthrize_ShouKuan.Visible              = true;
                this.comboBoxCountType_PanelAuthrize_ShouKuan.Visible           = true;
                this.labelCountName_PanelAuthrize_ShouKuan.Visible              = true;
                this.textBoxCountName_PanelAuthrize_ShouKuan.Visible            = true;
                this.payeeType                                                  = GlobalInfo.SelectType.Insert;
                this.comboBoxPayRout.Enabled                                    = true;
                this.buttonFind.Visible                                         = true;

                if (this.devType == Global.GlobalInfo.DevType.Other)
                {//转账类型是他行也即他行跨他行，有录入模式时，此属性设为他行
                    this.labelCountType_PanelAuthrize_ShouKuan.Visible          = false;
                    this.comboBoxCountType_PanelAuthrize_ShouKuan.Visible       = false;
                }

                this.buttonInqPayee_PanelAuthrize_ShouKuan.Visible              = false;                
                this.listViewExDev_PanelAuthrize_ShouKuan.SelectedItems.Clear();//重新选择向列表框中新录入一条收款信息

                // Insert mode always starts with radioButtonCYTANO checked and the bank group
                // hidden. The 网银互联 limit in buttonAdd applies only when radioButtonOther is
                // checked.
                this.radioButtonCYTANO.Checked                                    = true;
                this.radioButtonOther.Checked                                   = false;
                this.groupBoxBank_PanelAuthrize_ShouKuan.Visible                = false;
            }
        }
        //////////////////////////////////////////////////////////////////////////
        private void textBoxAmount_PanelAuthrize_ShouKuan_TextChanged_AuthrizePanel_ShouKuan(object sender, EventArgs e)
        {
            // Keeps the amount box to text that the 金额 rule of NameValidate accepts, trimming one
            // trailing character per pass as the account box does. It also writes the amount in
            // words to textBoxAmountInWords through Global.Money. Any exception, for example from
            // Decimal.Parse or Money, becomes an error tooltip on the amount box and is not
            // propagated.
            try
            {
                if (!Global.GlobalInfo.NameValidate(this.textBoxAmount_PanelAuthrize_ShouKuan, "金额"))
                {

                    if (this.textBoxAmount_PanelAuthrize_ShouKuan.Text.Length > 1)
                    {
                        this.textBoxAmount_PanelAuthrize_ShouKuan.Text = this.textBoxAmount_PanelAuthrize_ShouKuan.Text.Remove(this.textBoxAmount_PanelAuthrize_ShouKuan.Text.Length - 1);
                    }
                    else
                    {
                        this.textBoxAmount_PanelAuthrize_ShouKuan.Text = "";
                    }
                    this.textBoxAmount_PanelAuthrize_ShouKuan.SelectionStart = this.textBoxAmount_PanelAuthrize_ShouKuan.Text.Length;
                    // The reassignment of Text has already re-run this handler on the shorter
                    // text, so this pass stops here.
                    return;
                }

                // When the box is emptied, the words are cleared too, so they never describe a
                // deleted amount.
                if (string.IsNullOrEmpty(this.textBoxAmount_PanelAuthrize_ShouKuan.Text))
                {
                    this.textBoxAmountInWords_PanelAuthrize_ShouKuan.Text = "";
                    return;
                }
                if (!Global.GlobalInfo.NameValidate(this.textBoxAmount_PanelAuthrize_ShouKuan, "金额"))
                {
                    this.textBoxAmountInWords_PanelAuthrize_ShouKuan.Text = "";
                    return;
                }
                // A value outside decimal's range makes Decimal.Parse throw, and the catch shows
                // the tooltip.
                Global.Money money = new Global.Money(Decimal.Parse(this.textBoxAmount_PanelAuthrize_ShouKuan.Text));
                this.textBoxAmountInWords_PanelAuthrize_ShouKuan.Text = money.ToString();
            }
            catch
            {
                Global.GlobalInfo.ShowToolTip("错误", "请正确输入金额！", 
                    this.textBoxAmount_PanelAuthrize_ShouKuan, 3000);
                return;
            }
        }

        /// <summary>
        /// Brings the amount to at least two decimal places when focus leaves the box. Examples: 12
        /// becomes 12.00; .5 becomes 0.5 and then 0.50; 12.5 becomes 12.50. A value such as 12.345
        /// is left as it is, since only short tails are padded.
        /// </summary>
        private void textBoxAmount_PanelAuthrize_ShouKuan_Leave(object sender, EventArgs e)
        {
            Global.GlobalInfo.HideToolTip(this.textBoxAmount_PanelAuthrize_ShouKuan);
            if (this.textBoxAmount_PanelAuthrize_ShouKuan.Text.Trim().Length > 0)
            {
                this.textBoxAmount_PanelAuthrize_ShouKuan.Text.Trim().IndexOf('.');
                if (-1 == this.textBoxAmount_PanelAuthrize_ShouKuan.Text.Trim().IndexOf('.'))
                {
                    this.textBoxAmount_PanelAuthrize_ShouKuan.Text = this.textBoxAmount_PanelAuthrize_ShouKuan.Text.Trim() + ".00";
                }
                else
                {
                    if (this.textBoxAmount_PanelAuthrize_ShouKuan.Text.Trim().IndexOf('.') == 0)
                    {
                        this.textBoxAmount_PanelAuthrize_ShouKuan.Text = "0" + this.textBoxAmount_PanelAuthrize_ShouKuan.Text;
                    }
                    string strTail = this.textBoxAmount_PanelAuthrize_ShouKuan.Text.Trim().Substring(this.textBoxAmount_PanelAuthrize_ShouKuan.Text.Trim().IndexOf('.') + 1);
                    // strTail is the part after the first point. Each pass adds one zero to the
                    // box and one to strTail, so the loop stops once the tail reaches two
                    // characters.
                    for (; strTail.Length < 2; strTail += "0" )
                    {
                        this.textBoxAmount_PanelAuthrize_ShouKuan.Text += "0";
                    }
                }
            }
        }

        /// <summary>
        /// Filters amount keystrokes before they reach the box. Editing keys, Ctrl+C and Ctrl+V set
        /// m_bAmountBackspaceOrDelete and pass. Other keys clear that flag and store their KeyValue
        /// in m_strKeyinput. A key typed over a selection passes without checks, and the
        /// TextChanged handler then rejects bad results.
        /// </summary>
        private void textBoxAmount_PanelAuthrize_ShouKuan_KeyDown(object sender, KeyEventArgs e)
        {
            Global.GlobalInfo.HideToolTip(this.textBoxAmount_PanelAuthrize_ShouKuan);

            if (e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete 
                || e.KeyCode == Keys.Right || e.KeyCode == Keys.Left
                || (e.KeyCode == Keys.C && e.Control) || (e.KeyCode == Keys.V && e.Control))
            {
                m_bAmountBackspaceOrDelete = true;
                return;
            }

            if (e.KeyCode == Keys.OemQuotes)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                return;
            }

            m_bAmountBackspaceOrDelete = false;
            m_strKeyinput = (char)e.KeyValue;
            if (this.textBoxAmount_PanelAuthrize_ShouKuan.SelectionLength > 0)
            {
                e.SuppressKeyPress = false;
                e.Handled = false;
                return;
            }

            // Shift with a number-row or numpad code is blocked, so the shifted symbols on the
            // digit keys never reach the box.
            if ((int)e.KeyCode > 47 && (int)e.KeyCode < 65 || (int)e.KeyCode > 95 && (int)e.KeyCode < 106 )
            {//小键盘上的数字键或符号。47至95的键码是满足这三种情况下的哪几键
                if (e.Shift)
                {
                    e.SuppressKeyPress = true;
                    e.Handled = true;
                    return;
                }
            }

            // Example: with 12.34 in the box and the caret after the point, a further digit is
            // suppressed. With the caret before the point it is allowed, so digits can still be
            // added to the whole part.
            string strAmount = this.textBoxAmount_PanelAuthrize_ShouKuan.Text.Trim();
            if (strAmount.IndexOf('.') != -1)
            {
                string[] strNums = strAmount.Split('.');
                if (strNums.Length > 1 && strNums[1].Length >= 2 && this.textBoxAmount_PanelAuthrize_ShouKuan.SelectionStart > strAmount.IndexOf('.'))
                {
                    e.SuppressKeyPress = true;
                    e.Handled = true;
                }
            }
            else
            {
                // Without a point, text already 13 characters long blocks the key. At 12
                // characters a 13th is still allowed, so the whole part can reach 13 digits.
                if (strAmount.Length > 12)
                {
                    e.SuppressKeyPress = true;
                    e.Handled = true;
                }
            }
            // The point keys (OemPeriod and numpad Decimal) clear suppression here, so a point
            // passes even when the checks above blocked the key. Digits fall into the empty branch
            // and keep the earlier decision. Every other key is suppressed.
            if (m_strKeyinput == (char)Keys.OemPeriod || m_strKeyinput == (char)Keys.Decimal)
            {
                e.SuppressKeyPress = false;
                e.Handled = false;
            }
            else if (((m_strKeyinput > 47) && (m_strKeyinput < 58)) || ((m_strKeyinput > 95) && (m_strKeyinput < 106)))
            {
            }
            else
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
            }
        }
        /////////////////////////////////////////////////////////////
        private void buttonMakeFile_Click_AuthrizePanel_ShouKuan(object sender, EventArgs e)
        {
            // Checks every row of the list view before the file form is opened, and refuses an
            // empty list first. Rows are read through each column header's Index and checked in
            // order. The first row that fails is selected and reported by a tooltip, which ends
            // the click. Rows that pass add their amount to dTmp, the total passed on with the
            // list view.
            if (this.listViewExDev_PanelAuthrize_ShouKuan.Items.Count < 1)
            {
                Global.GlobalInfo.ShowToolTip("错误", "请先定制批量转账信息！", 
                    this.textBoxAmount_PanelAuthrize_ShouKuan, 3000);
                return;
            }
            decimal dTmp            = 0;
            string  strBankType     = "";
            string  strRoute        = "";
            string  strAmount       = "";
            string  strUse          = "";
            string  strName         = "";

            try
            {
                foreach (ListViewItem ltItem in this.listViewExDev_PanelAuthrize_ShouKuan.Items)
                {
                    strName         = ltItem.SubItems[this.columnHeaderName.Index].Text;
                    strBankType     = ltItem.SubItems[this.columnHeaderBankType.Index].Text;
                    strRoute        = ltItem.SubItems[this.columnHeaderRout.Index].Text;
                    strAmount       = ltItem.SubItems[this.columnHeaderAmount.Index].Text;
                    strUse          = ltItem.SubItems[this.columnHeaderUse.Index].Text;
                    // A 他行 row needs a route. Rows added by buttonAdd carry 本行, so they never stop
                    // here.
                    if (strBankType == "他行" && strRoute == "")
                    {
                        Global.GlobalInfo.ShowToolTip("错误", "请修改他行收款人汇路信息！", 
                            this.textBoxAmount_PanelAuthrize_ShouKuan, 3000);
                        ltItem.Selected = true;
                        return;
                    }
                    // decimal.Parse runs before NameValidate. Text it cannot parse throws
                    // FormatException, which the catch below reports with the same message.
                    if (decimal.Parse(strAmount) == 0 || !Global.GlobalInfo.NameValidate(strAmount, this.listViewExDev_PanelAuthrize_ShouKuan, "两位小数"))
                    {
                        Global.GlobalInfo.ShowToolTip("错误", "请正确输入金额！只能由数字及.组成，保留两位小数，不能为零！",
                            this.textBoxAmount_PanelAuthrize_ShouKuan, 3000);
                        ltItem.Selected = true;
                        return;
                    }
                    // For expense reimbursement, the limit check uses the use column of the row.
                    if (this.useType == Global.GlobalInfo.UseType.费用报销 && decimal.Parse(strAmount) >= 50000
                        && IsUseLimited(this.useType, strUse))
                    {
                        Global.GlobalInfo.ShowToolTip("错误", "部分转账用途，金额不能大于等于50000元人民币！", 
                            this.textBoxAmount_PanelAuthrize_ShouKuan, 3000);
                        ltItem.Selected = true;
                        return;
                    }
                    // 跨行公转私 has a flat limit: any amount of 50000 or more is refused, whatever the
                    // use.
                    if (this.useType == Global.GlobalInfo.UseType.跨行公转私 && decimal.Parse(strAmount) >= 50000)
                    {
                        Global.GlobalInfo.ShowToolTip("错误", "跨行公转私转账，金额不能大于等于50000元人民币！", 
                            this.textBoxAmount_PanelAuthrize_ShouKuan, 3000);
                        ltItem.Selected = true;
                        return;
                    }
                    // The 代发工资 limit applies only when all of these hold: route 大小额实时支付, an amount
                    // of at least 50000, a payee name of four characters or fewer, and a use that
                    // IsUseLimited accepts. Example: 60000.00 paid to a five-character name passes
                    // this check.
                    if (this.useType == Global.GlobalInfo.UseType.代发工资 && strRoute == "大小额实时支付" && decimal.Parse(strAmount) >= 50000 && strName.Length <= 4 &&
                        IsUseLimited(this.useType, strUse))
                    {
                        Global.GlobalInfo.ShowToolTip("错误", "部分转账用途，金额不能大于等于50000元人民币！", 
                            this.textBoxAmount_PanelAuthrize_ShouKuan, 3000);
                        ltItem.Selected = true;
                        return;
                    }
                    // The amounts are summed as exact decimals. Example: rows of 100.50 and 200.25
                    // give 300.75.
                    dTmp += decimal.Parse(strAmount);
                }
                        
            }
            catch (FormatException)
            {
                Global.GlobalInfo.ShowToolTip("错误", "请正确输入金额！只能由数字及.组成，保留两位小数，不能为零！", 
                    this.textBoxAmount_PanelAuthrize_ShouKuan, 3000);
                return;
                
            }
            catch (OverflowException)
            {
                Global.GlobalInfo.ShowToolTip("错误", "请正确输入金额！只能由数字及.组成，保留两位小数，不能为零！", 
                    this.textBoxAmount_PanelAuthrize_ShouKuan, 3000);
                return;
            }
            catch (ArgumentException)
            {
                // ArgumentException also covers ArgumentOutOfRangeException, which is raised when
                // a row has fewer sub-items than a column header's Index needs.
                Global.GlobalInfo.ShowToolTip("错误", "请正确输入金额！只能由数字及.组成，保留两位小数，不能为零！",
                    this.textBoxAmount_PanelAuthrize_ShouKuan, 3000);
                return;
            }
            // The list view is passed inside a one-element ArrayList, together with the total.
            // useType is copied to the form before ShowDialog, which blocks until the form closes.
            FileForm_OneByOne form = new FileForm_OneByOne(new System.Collections.ArrayList {this.listViewExDev_PanelAuthrize_ShouKuan}, dTmp, 2, 2);
            form.useType = this.useType;
            form.ShowDialog();  
        }
        ///////////////////////////////////////////
        private void buttonAdd_Click_AuthrizePanel_ShouKuan(object sender, EventArgs e)
        {
            // Checks the entered fields in a fixed order and stops at the first failure with a
            // tooltip on that control. It then stores any newly typed payee or payer account and
            // appends one row to the list view. The whole body runs inside a try, so a parse
            // failure or a database exception is shown in a message box.
            try
            {
                if (this.radioBtnPaymentSel_PanelAuthrize_ShouKuan.Checked  && this.comboBoxPaymentAcName_PanelAuthrize_ShouKuan.Text == "")
                {
                    Global.GlobalInfo.ShowToolTip("错误", "请选择一个付款账号！", 
                        this.comboBoxPaymentAcName_PanelAuthrize_ShouKuan, 3000);
                    return;
                }
                if (this.radioBtnPaymentInsert_PanelAuthrize_ShouKuan.Checked && this.textBoxPaymentACName_PanelAuthrize_ShouKuan.Text == "")
                {
                    Global.GlobalInfo.ShowToolTip("错误", "请输入付款账户名称！", 
                        this.textBoxPaymentACName_PanelAuthrize_ShouKuan, 3000);
                    return;
                }
                if (this.radioBtnPaymentInsert_PanelAuthrize_ShouKuan.Checked && this.textBoxPaymentAccount_PanelAuthrize_ShouKuan.Text == "")
                {
                    Global.GlobalInfo.ShowToolTip("错误", "请输入付款账号！", 
                        this.textBoxPaymentAccount_PanelAuthrize_ShouKuan, 3000);
                    return;
                }
            // In select mode the payee comes from the combo. In any other mode the typed name and
            // account are required.
            if (this.radioBtnRecSel_PanelAuthrize_ShouKuan.Checked && this.comboBoxCount_PanelAuthrize_ShouKuan.Text == "")
            {
                Global.GlobalInfo.ShowToolTip("错误", "请选择一个收款账号！", 
                    this.comboBoxCount_PanelAuthrize_ShouKuan, 3000);
                return;
            }
            if (!this.radioBtnRecSel_PanelAuthrize_ShouKuan.Checked && this.textBoxCountName_PanelAuthrize_ShouKuan.Text == "")
            {
                Global.GlobalInfo.ShowToolTip("错误", "请输入账户名称！", 
                    this.textBoxCountName_PanelAuthrize_ShouKuan, 3000);
                return;
            }
            if (!this.radioBtnRecSel_PanelAuthrize_ShouKuan.Checked && this.textBoxCountAdd_PanelAuthrize_ShouKuan.Text == "")
            {
                Global.GlobalInfo.ShowToolTip("错误", "请输入收款账号！", 
                    this.textBoxCountAdd_PanelAuthrize_ShouKuan, 3000);
                return;
            }
            // The empty test short-circuits before decimal.Parse. Non-numeric text still throws
            // FormatException into the outer catch.
            if (this.textBoxAmount_PanelAuthrize_ShouKuan.Text == "" 
                || decimal.Parse(this.textBoxAmount_PanelAuthrize_ShouKuan.Text) == 0 
                || !Global.GlobalInfo.NameValidate(this.textBoxAmount_PanelAuthrize_ShouKuan, "两位小数"))
            {
                Global.GlobalInfo.ShowToolTip("错误", "请正确输入金额！只能由数字及.组成，保留两位小数，不能为零！",
                    this.textBoxAmount_PanelAuthrize_ShouKuan, 3000);
                return;
            }
            // This limit is strict: 50000.00 is allowed and 50000.01 is refused, and only with
            // radioButtonOther checked and route 网银互联.
            if (decimal.Parse(this.textBoxAmount_PanelAuthrize_ShouKuan.Text) > 50000 && this.radioButtonOther.Checked && this.comboBoxPayRout.Text == "网银互联")
            {
                Global.GlobalInfo.ShowToolTip("错误", "请正确输入金额！网银互联汇路交易金额不能超过5万限额！", 
                    this.textBoxAmount_PanelAuthrize_ShouKuan, 3000);
                return;
            }
            // Unlike the make-file check, this reads the use from the combo box, not from a list
            // row. Here 50000.00 itself is refused.
            if (this.useType == Global.GlobalInfo.UseType.费用报销 && decimal.Parse(this.textBoxAmount_PanelAuthrize_ShouKuan.Text) >= 50000
                && IsUseLimited(this.useType, this.comboBoxUseType_PanelAuthrize_ShouKuan.Text))
            {
                Global.GlobalInfo.ShowToolTip("错误", "该笔业务，金额不能大于等于50000元人民币！", 
                    this.textBoxAmount_PanelAuthrize_ShouKuan, 3000);
                return;
            }
            // A use of 其它 needs a remark, because below the remark alone becomes the row's use
            // text.
            if (comboBoxUseType_PanelAuthrize_ShouKuan.Text == "其它" && textBoxRemark_PanelAuthrize_ShouKuan.Text == "")
            {
                Global.GlobalInfo.ShowToolTip("错误", "备注不能为空,请填写备注!",
                    this.textBoxAmount_PanelAuthrize_ShouKuan, 3000);
                return;

            }

            // With call-payee checked, at least one of phone or email must be filled in.
            if (this.checkBoxCallPayee_PanelAuthrize_ShouKuan.Checked && textBoxPhone_PanelAuthrize_ShouKuan.Text == "" && textBoxEmail_PanelAuthrize_ShouKuan.Text == "")
            {
                Global.GlobalInfo.ShowToolTip("错误", "电话和E-Mail不能为都为空,请填写!",
                    this.textBoxPhone_PanelAuthrize_ShouKuan, 3000);
                return;
            }
            // The limit of 6 to 20 characters counts the untrimmed text, and applies only when the
            // phone box is not blank.
            if (this.textBoxPhone_PanelAuthrize_ShouKuan.Text.Trim() != "")
            {
                if (this.textBoxPhone_PanelAuthrize_ShouKuan.Text.Length > 20 || this.textBoxPhone_PanelAuthrize_ShouKuan.Text.Length < 6)
                {
                    Global.GlobalInfo.ShowToolTip("错误", "手机号格式不正确！",
                        this.textBoxPhone_PanelAuthrize_ShouKuan, 3000);
                    return;
                }
            }
            if (textBoxClientNO.Text == "")
            {
                Global.GlobalInfo.ShowToolTip("错误", "客户号不能为空,请填写客户号!",
                    this.textBoxClientNO, 3000);
                return;
            }

            // The amount is formatted with two decimals; for example, 12.5 becomes 12.50.
            string strAmount        = decimal.Parse(this.textBoxAmount_PanelAuthrize_ShouKuan.Text).ToString("0.00");
            int iAccountCount       = this.listViewExDev_PanelAuthrize_ShouKuan.Items.Count;
            string strAccount       = "";
            string strAccountName   = ""; 
            string strType          = "";
            string strPaymentAc     = "";
            string strEvouConNo     = "";//电子凭证号
            strEvouConNo = this.textBoxEvouchno_PanelAuthrize_ShouKuan.Text;

            // The first column is a running number: with three rows already present, the new row
            // shows 4.
            ListViewItem item = new ListViewItem((iAccountCount + 1).ToString());

            if (this.radioBtnRecSel_PanelAuthrize_ShouKuan.Checked)
            {//从下拉框选择收款银行账户
                strType             = "选择";
                try
                {
                    // Combo entries are read as account/name: 123/ABC gives account 123 and name
                    // ABC. Text without a slash makes strVs[1] throw, which is shown and ends the
                    // click.
                    string[] strVs  = this.comboBoxCount_PanelAuthrize_ShouKuan.Text.Split('/');
                    strAccountName  = strVs[1];
                    strAccount      = strVs[0];
                }
                catch (Exception err)
                {
                    MessageBox.Show(err.Message);
                    return;
                }   
            }
            else
            {
                strType             = "录入";
                strAccountName      = this.textBoxCountName_PanelAuthrize_ShouKuan.Text.Trim();
                strAccount          = this.textBoxCountAdd_PanelAuthrize_ShouKuan.Text.Trim();

                //新增收款人添加收款人账户列表
                Global.GlobalInfo.dbOper.BeginTransaction();
                // A new ID is taken from GetIDMaxNum inside a transaction. The payee is inserted
                // with payment_WhetherAuthorize 否 only if no row has the same name, account and
                // flag, so repeated adds do not create duplicates. An insert that returns -1 rolls
                // back and ends the click with no row added; otherwise the transaction is
                // committed.
                string strID_count  = Global.GlobalInfo.GetIDMaxNum(Global.GlobalInfo.xbft_paymentinfor_Corporation);
                // Both values go through EscapeSqlText_ShouKuan before they are placed inside
                // quoted SQL literals.
                string sql          = string.Format("SELECT * FROM xbft_paymentinfor_Corporation WHERE payment_name = '{0}' AND payment_account = '{1}' AND payment_WhetherAuthorize = '{2}'",
                    EscapeSqlText_ShouKuan(strAccountName), EscapeSqlText_ShouKuan(strAccount), "否");
                DataSet ds          = Global.GlobalInfo.dbOper.ExecuteDataSet(sql);
                if (ds.Tables.Count <= 0 || ds.Tables[0].Rows.Count <= 0)
                {
                    sql             = string.Format("INSERT INTO xbft_paymentinfor_Corporation (payment_id, payment_name, payment_account,payment_WhetherAuthorize) VALUES('{0}', '{1}', '{2}', '{3}')",
                        strID_count, EscapeSqlText_ShouKuan(strAccountName), EscapeSqlText_ShouKuan(strAccount), "否");
                    if (Global.GlobalInfo.dbOper.ExecuteNonQuery(sql) == -1)
                    {
                        Global.GlobalInfo.dbOper.RollbackTransaction();
                        return;
                    }
                }
                Global.GlobalInfo.dbOper.CommitTransaction();
            }
            // A typed payer, meaning any mode other than select, is looked up by name and account
            // only, whatever its flag, and is inserted with flag 是 when absent. An insert that
            // returns -1 ends the click before the row is added.
            if (!this.radioBtnPaymentSel_PanelAuthrize_ShouKuan.Checked)
            {
                //新增付款人添加付款人账户列表
                string strAcctName  = this.textBoxPaymentACName_PanelAuthrize_ShouKuan.Text.Trim();
                string strAccNum    = this.textBoxPaymentAccount_PanelAuthrize_ShouKuan.Text.Trim();
                string sql          = string.Format("SELECT * FROM xbft_paymentinfor_Corporation WHERE payment_name = '{0}' AND payment_account = '{1}' ", EscapeSqlText_ShouKuan(strAcctName), EscapeSqlText_ShouKuan(strAccNum));
                DataSet ds          = Global.GlobalInfo.dbOper.ExecuteDataSet(sql);
                if (ds.Tables.Count <= 0 || ds.Tables[0].Rows.Count <= 0)
                {
                    string strAccPayableID = Global.GlobalInfo.GetIDMaxNum(Global.GlobalInfo.xbft_paymentinfor_Corporation);
                    sql = string.Format("INSERT INTO xbft_paymentinfor_Corporation (payment_name,payment_account,payment_id,payment_WhetherAuthorize) VALUES('{0}', '{1}','{2}','是')", EscapeSqlText_ShouKuan(strAcctName), EscapeSqlText_ShouKuan(strAccNum), strAccPayableID);
                    if (Global.GlobalInfo.dbOper.ExecuteNonQuery(sql) == -1)
                    {
                        Global.GlobalInfo.dbOper.RollbackTransaction();
                        return;
                    }
                }
            }
            // Every row added here records the payer account type 对公活期, the bank type 本行 and 行内.
            strPaymentAc     = "对公活期";//付款账户类型
                      
            // The sub-items below are positional. They must follow the column order that the
            // make-file check reads through columnHeaderName, columnHeaderBankType,
            // columnHeaderRout, columnHeaderAmount and columnHeaderUse.
            if (this.radioBtnPaymentSel_PanelAuthrize_ShouKuan.Checked)
            {
                item.SubItems.Add(this.comboBoxPaymentAcName_PanelAuthrize_ShouKuan.Text);
            }
            else if (this.radioBtnPaymentInsert_PanelAuthrize_ShouKuan.Checked)
            {
                item.SubItems.Add(this.textBoxPaymentAccount_PanelAuthrize_ShouKuan.Text + "/" + this.textBoxPaymentACName_PanelAuthrize_ShouKuan.Text);
            }
            item.SubItems.Add(strAccountName);
            item.SubItems.Add(strAccount);
            item.SubItems.Add(strType);
            item.SubItems.Add("本行");
            item.SubItems.Add(strAmount);
            // The use text is the use type followed directly by the remark, with no separator: use
            // X and remark Y give XY. For 其它 only the remark is kept.
            if (this.comboBoxUseType_PanelAuthrize_ShouKuan.Text != "其它")
            {
                string sTempUse = "";
                if (this.textBoxRemark_PanelAuthrize_ShouKuan.Text.Length > 0)
                {
                    sTempUse = this.comboBoxUseType_PanelAuthrize_ShouKuan.Text + this.textBoxRemark_PanelAuthrize_ShouKuan.Text;
                }
                else
                {
                    sTempUse = this.comboBoxUseType_PanelAuthrize_ShouKuan.Text ;
                }
                item.SubItems.Add(sTempUse);
            }
            else
            {
                item.SubItems.Add(this.textBoxRemark_PanelAuthrize_ShouKuan.Text);
            }
            item.SubItems.Add("");
            item.SubItems.Add(strPaymentAc);
            item.SubItems.Add("行内");
            // Checkbox states are stored as the strings 是 or 否.
            if (this.checkBoxReserve_PanelAuthrize_ShouKuan.Checked)
            {
                item.SubItems.Add("是");
            }
            else
            {
                item.SubItems.Add("否");
            }
            if (this.checkBoxCallPayee_PanelAuthrize_ShouKuan.Checked)
            {
                item.SubItems.Add("是");
            }
            else
            {
                item.SubItems.Add("否");
            }
            //电子凭证
            item.SubItems.Add(strEvouConNo);
            item.SubItems.Add(textBoxPhone_PanelAuthrize_ShouKuan.Text);
            item.SubItems.Add(textBoxEmail_PanelAuthrize_ShouKuan.Text);
            item.SubItems.Add(this.textBoxClientNO.Text);
            // After the row is added, the selection is cleared and the list is scrolled so the new
            // row is visible.
            this.listViewExDev_PanelAuthrize_ShouKuan.Items.Add(item);
            this.listViewExDev_PanelAuthrize_ShouKuan.SelectedItems.Clear();
            item.Selected = false;
            this.listViewExDev_PanelAuthrize_ShouKuan.EnsureVisible(item.Index);

            // The payee and payer combos are emptied and the typed fields and amount are cleared
            // for the next entry; the remark, phone, email and client number keep their values.
            // Clearing the amount also runs its TextChanged handler, which empties the words box.
            this.comboBoxCount_PanelAuthrize_ShouKuan.Items.Clear();
            this.comboBoxPaymentAcName_PanelAuthrize_ShouKuan.Items.Clear();
            this.textBoxPaymentAccount_PanelAuthrize_ShouKuan.Text      = "";
            this.textBoxCountAdd_PanelAuthrize_ShouKuan.Text            = "";
            this.textBoxCountName_PanelAuthrize_ShouKuan.Text           = "";
            this.textBoxAmount_PanelAuthrize_ShouKuan.Text              = "";
            this.UpdateItemCount();
            }
            catch (Exception err)
            {
                // Unlike the other handlers, this shows err.ToString(), which includes the stack
                // trace.
                MessageBox.Show(err.ToString());
            }
        }

        /// <summary>
        /// Doubles every single quote so that the value fits inside a quoted SQL literal: a'b
        /// becomes a''b. A null value is returned unchanged.
        /// </summary>
        private static string EscapeSqlText_ShouKuan(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }
    }
}
