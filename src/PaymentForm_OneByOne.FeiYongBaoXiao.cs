/*
 * Runs the expense-reimbursement panel of a one-by-one payment form: it sets up the panel's
 * controls, filters keys and text in the account and amount boxes, and builds a list view of
 * transfer rows. buttonAdd_Click_FeiYongBaoXiao checks the payer, payee and amount inputs, stores
 * a typed payee (and payer) in the database, then appends a row.
 * buttonMakeFile_Click_FeiYongBaoXiao later reads that row back by column index. That button
 * re-checks each row, totals the amounts and passes the list view and total to FileForm_OneByOne.
 * The fields useType, list, payeeType, m_bAmountBackspaceOrDelete and m_strKeyinput are shared
 * with the rest of the partial class.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Windows.Forms;

namespace BatchFileGenerationTools
{
	public partial class PaymentForm_OneByOne : System.Windows.Forms.Form
	{	private void textBoxCountAdd_PanelAuthrize_BoKuan_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
            // Backspace, Delete and the left/right arrows skip this filter so editing always
            // works. For every other key the net effect is this: digits, letters and minus pass,
            // Ctrl+C and Ctrl+V pass, and anything else is swallowed, including shifted digit or
            // minus keys and the quote key.
            if (e.KeyCode != System.Windows.Forms.Keys.Back && e.KeyCode != System.Windows.Forms.Keys.Delete && e.KeyCode != System.Windows.Forms.Keys.Right && e.KeyCode != System.Windows.Forms.Keys.Left)
			{
				// Copy and paste return before any check so the shortcut reaches the box; text
				// pasted with Ctrl+V is therefore not filtered by this handler.
				if (e.KeyCode == System.Windows.Forms.Keys.C && e.Control)
				{
					return;
				}
                if (e.KeyCode == System.Windows.Forms.Keys.V && e.Control)
				{
					return;
				}
                if (e.KeyCode == System.Windows.Forms.Keys.OemQuotes)
				{
					e.SuppressKeyPress = true;
					e.Handled = true;
					return;
				}
                // Keys.D0 up to just below Keys.A covers the top-row digits. With Shift held these
                // keys and minus type symbols, so they are rejected before the allow-list below
                // could accept them.
                if ((((e.KeyCode >= System.Windows.Forms.Keys.D0) && (e.KeyCode < System.Windows.Forms.Keys.A)) || ((e.KeyCode >= System.Windows.Forms.Keys.NumPad0) && (e.KeyCode <= System.Windows.Forms.Keys.NumPad9)) || (e.KeyCode == System.Windows.Forms.Keys.OemMinus)))
				{
					if (e.Shift == true)
					{
						e.SuppressKeyPress = true;
						e.Handled = true;
						return;
					}
				}
                // Allow-list of top-row digits through Z, numeric pad digits and minus. Shift with
                // a letter is not caught above, so capitals still pass.
                if ((((e.KeyCode >= System.Windows.Forms.Keys.D0) && (e.KeyCode <= System.Windows.Forms.Keys.Z)) || ((e.KeyCode >= System.Windows.Forms.Keys.NumPad0) && (e.KeyCode <= System.Windows.Forms.Keys.NumPad9)) || (e.KeyCode == System.Windows.Forms.Keys.OemMinus)))
				{
					e.SuppressKeyPress = false;
					e.Handled = false;
					return;
				}
				// Any key not matched above, such as space or '/', is consumed so it never reaches
				// the text box.
				e.SuppressKeyPress = true;
				e.Handled = true;
				return;
			}
		}
		#region 字符、数字检测

        /// <summary>
        /// Load handler for this panel: any exception from the setup is shown in a message box
        /// rather than propagating. One example is setting SelectedIndex on an empty combo box.
        /// </summary>
        private void PaymentForm_OneByOne_Load_FeiYongBaoXiao(object sender, EventArgs e)
        {
            try
            {
                this.InitForm_FeiYongBaoXiao();
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Puts the panel in its starting state. The payee is chosen from a saved list, the remark
        /// is shown and the bank group is hidden. The purpose combo is filled with a fixed list of
        /// purposes and the first one is selected.
        /// </summary>
        private void InitForm_FeiYongBaoXiao()
        {         
            //界面控件显示初始化
            this.labelCount_FeiYongBaoXiao.Visible = true;
            this.comboBoxCount_FeiYongBaoXiao.Visible = true;

            this.labelCountAdd_FeiYongBaoXiao.Visible = false;
            this.textBoxCountAdd_FeiYongBaoXiao.Visible = false;

            this.labelCountAdd_FeiYongBaoXiao.Visible = false;
            this.textBoxCountName_FeiYongBaoXiao.Visible = false;

            this.groupBoxBank_FeiYongBaoXiao.Visible = false;

            this.labelPaymentACName_FeiYongBaoXiao.Visible = false;

            this.labelRemark_FeiYongBaoXiao.Visible = true;
            this.textBoxRemark_FeiYongBaoXiao.Visible = true;

            
            this.buttonPayeeGroup.Visible = false;
            // SelectedIndex 0 needs the currency combo to hold at least one item; with none,
            // ArgumentOutOfRangeException is thrown and reaches the Load handler's catch.
            this.comboBoxCurrency_FeiYongBaoXiao.SelectedIndex = 0;
 
            /**********************************通用的收款方 FeiYongBaoXiao*********************************************/
            StringCollection collection = new StringCollection();
            StringCollection PaymentAcStrList = new StringCollection();
            // This panel is the expense kind, so its purpose list is always the expense one (the form
            // itself is always made for 对公).
            collection.AddRange(new string[] { "报销费用——差旅费", "报销费用——通讯费", "报销费用——交通费", "报销费用——报刊费", "报销费用——餐费", "报销费用——办公费", "报销费用——水电费", "报销费用——医药费", "报销费用——会议费", "其他合法收入——租赁费", "其他合法收入——运费", "其他合法收入——工程款", "个人投资本金和收益", "个人债券产权转让收益", "个人贷款转存", "证券结算金期货保证金", "个人继承、赠予款项", "保险理赔、保费退还", "个人纳税退还", "农副矿产品销售收入", "银联资金清算", "其他合法收入——律师费", "其他合法收入——拆迁补偿款", "其他合法收入——垫付资金", "其他合法收入——资金退还", "其他合法收入——小件商品销售收入", "其他合法收入——网上交易款", "其他合法收入——柜台销售结算款", "个人合法收入--公积金", "个人合法收入--奖助学金", "个人合法收入--退学费", "制片费" });
            PaymentAcStrList.Add("对公账户");
            // DropDownList stops free typing, so the user can only pick one of the listed
            // purposes.
            this.comboBoxUseType_FeiYongBaoXiao.DropDownStyle = ComboBoxStyle.DropDownList;

            // The voucher-number label and box are shown only for the expense use type; for other
            // use types their visibility is left unchanged here.
            if (useType == Global.GlobalInfo.UseType.费用报销)
            {
                this.labelEvouchno.Visible = true;
                textBoxEvouchno.Visible = true;
            }

            // Binding the StringCollection as DataSource fills the combo, and SelectedIndex 0
            // picks the first purpose so Text holds a purpose from the start.
            comboBoxUseType_FeiYongBaoXiao.DataSource = collection;
            comboBoxUseType_FeiYongBaoXiao.SelectedIndex = 0;

            // list is null-checked and may be empty; only its first element, cast to string, is
            // passed to initListView.
            if (list != null && list.Count > 0)
            {
                this.initListView((string)list[0]);
            }

            // Starts in choose-a-saved-payee mode, matching the visibility set at the top of this
            // method.
            this.radioBtnRecSel_FeiYongBaoXiao.Checked = true;
            this.radioBtnRecInsert_FeiYongBaoXiao.Checked = false;
        }        

        /// <summary>
        /// Drops the last character whenever GlobalInfo.NameValidate rejects the account text under
        /// the "账号" rule. Assigning Text raises TextChanged again, so a still-rejected value loses
        /// one character per pass until it passes or is empty. Assigning "" to an already empty box
        /// raises no further event, which ends the loop.
        /// </summary>
        private void textBoxCountAdd_TextChanged_FeiYongBaoXiao(object sender, EventArgs e)
        {
            if (!Global.GlobalInfo.NameValidate(this.textBoxCountAdd_FeiYongBaoXiao, "账号"))
            {
                if (this.textBoxCountAdd_FeiYongBaoXiao.Text.Length > 1)
                    this.textBoxCountAdd_FeiYongBaoXiao.Text = this.textBoxCountAdd_FeiYongBaoXiao.Text.Remove(this.textBoxCountAdd_FeiYongBaoXiao.Text.Length - 1);
                else
                    this.textBoxCountAdd_FeiYongBaoXiao.Text = "";
                // Assigning Text moves the caret to the start, so it is put back at the end where
                // typing resumes.
                this.textBoxCountAdd_FeiYongBaoXiao.SelectionStart = this.textBoxCountAdd_FeiYongBaoXiao.Text.Length;
            }
        }

        private void textBoxCountAdd_Leave_FeiYongBaoXiao(object sender, EventArgs e)
        {
            Global.GlobalInfo.HideToolTip(this.textBoxCountAdd_FeiYongBaoXiao);
        }

        /// <summary>
        /// Same key filter as textBoxCountAdd_PanelAuthrize_BoKuan_KeyDown. Any tooltip on the
        /// account box is hidden first, so an error message disappears as soon as the user types
        /// again.
        /// </summary>
        private void textBoxCountAdd_KeyDown_FeiYongBaoXiao(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            Global.GlobalInfo.HideToolTip(this.textBoxCountAdd_FeiYongBaoXiao);
            if (e.KeyCode != System.Windows.Forms.Keys.Back && e.KeyCode != System.Windows.Forms.Keys.Delete && e.KeyCode != System.Windows.Forms.Keys.Right && e.KeyCode != System.Windows.Forms.Keys.Left)
            {
                if (e.KeyCode == System.Windows.Forms.Keys.C && e.Control)
                {
                    return;
                }
                if (e.KeyCode == System.Windows.Forms.Keys.V && e.Control)
                {
                    return;
                }
                if (e.KeyCode == System.Windows.Forms.Keys.OemQuotes)
                {
                    e.SuppressKeyPress = true;
                    e.Handled = true;
                    return;
                }
                if ((((e.KeyCode >= System.Windows.Forms.Keys.D0) && (e.KeyCode < System.Windows.Forms.Keys.A)) || ((e.KeyCode >= System.Windows.Forms.Keys.NumPad0) && (e.KeyCode <= System.Windows.Forms.Keys.NumPad9)) || (e.KeyCode == System.Windows.Forms.Keys.OemMinus)))
                {
                    if (e.Shift == true)
                    {
                        e.SuppressKeyPress = true;
                        e.Handled = true;
                        return;
                    }
                }
                if ((((e.KeyCode >= System.Windows.Forms.Keys.D0) && (e.KeyCode <= System.Windows.Forms.Keys.Z)) || ((e.KeyCode >= System.Windows.Forms.Keys.NumPad0) && (e.KeyCode <= System.Windows.Forms.Keys.NumPad9)) || (e.KeyCode == System.Windows.Forms.Keys.OemMinus)))
                {
                    e.SuppressKeyPress = false;
                    e.Handled = false;
                    return;
                }
                e.SuppressKeyPress = true;
                e.Handled = true;
                return;
            }
        }

        /// <summary>
        /// Switches the payee area between its two modes. Choose mode shows the saved-payee combo
        /// and query button and disables the route combo. Insert mode shows name and account entry,
        /// the find button and the card/credit choice, enables the route combo and clears the list
        /// view selection. payeeType records the mode. When neither radio button is checked nothing
        /// changes.
        /// </summary>
        private void radioButtonSel_CheckedChanged_FeiYongBaoXiao(object sender, EventArgs e)
        {
            if (this.radioBtnRecSel_FeiYongBaoXiao.Checked)
            {

                this.labelCount_FeiYongBaoXiao.Visible = true;
                this.comboBoxCount_FeiYongBaoXiao.Visible = true;

                this.labelCountAdd_FeiYongBaoXiao.Visible = false;
                this.textBoxCountAdd_FeiYongBaoXiao.Visible = false;

                this.labelCountAdd_FeiYongBaoXiao.Visible = false;
                this.textBoxCountName_FeiYongBaoXiao.Visible = false;

                this.labelCountName_FeiYonbBaoXiao.Visible = false;

                this.buttonFind.Visible = false;
                this.comboBoxPayRout.Enabled = false;
                payeeType = Global.GlobalInfo.SelectType.Select;
                this.groupBoxBank_FeiYongBaoXiao.Visible = false;
                this.buttonInqPayee_FeiYongBaoXiao.Visible = true;
                this.radioButtonCard_FeiYongBaoXiao.Visible = false;
                this.radioButtonCredit_FeiYongBaoXiao.Visible = false;

            }
            else if (this.radioBtnRecInsert_FeiYongBaoXiao.Checked)
            {

                this.labelCount_FeiYongBaoXiao.Visible = false;
                this.comboBoxCount_FeiYongBaoXiao.Visible = false;
            
                this.labelCountAdd_FeiYongBaoXiao.Visible = true;
                this.textBoxCountAdd_FeiYongBaoXiao.Visible = true;

                this.labelCountAdd_FeiYongBaoXiao.Visible = true;
                this.textBoxCountName_FeiYongBaoXiao.Visible = true;

                this.labelCountName_FeiYonbBaoXiao.Visible = true;

                payeeType = Global.GlobalInfo.SelectType.Insert;
                this.comboBoxPayRout.Enabled = true;
                this.buttonFind.Visible = true;
                this.buttonInqPayee_FeiYongBaoXiao.Visible = false;
                this.listViewExDev_FeiYongBaoXiao.SelectedItems.Clear();
                // Insert mode makes radioButtonCYTANO the default and clears radioButtonOther;
                // buttonAdd_Click_FeiYongBaoXiao reads radioButtonOther for the 网银互联 limit.
                this.radioButtonCYTANO.Checked = true;
                this.radioButtonOther.Checked = false;
                this.groupBoxBank_FeiYongBaoXiao.Visible = false;
                this.radioButtonCard_FeiYongBaoXiao.Visible = true;
                this.radioButtonCredit_FeiYongBaoXiao.Visible = true;
            }
        }
        //输入金额大写提示 FeiYongBaoXiao
        private void textBoxAmount_FeiYongBaoXiao_TextChanged_FeiYongBaoXiao(object sender, EventArgs e)
        {

            // Checks the amount box and mirrors it as words in
            // textBoxAmountInWords_FeiYongBaoXiao. A rejected character is trimmed from the end as
            // in the account box, and the reassignment re-enters this handler. An empty box clears
            // the words.
            try
            {
                    if (!Global.GlobalInfo.NameValidate(this.textBoxAmount_FeiYongBaoXiao, "金额"))
                    {
                        if (this.textBoxAmount_FeiYongBaoXiao.Text.Length > 1)
                            this.textBoxAmount_FeiYongBaoXiao.Text = this.textBoxAmount_FeiYongBaoXiao.Text.Remove(this.textBoxAmount_FeiYongBaoXiao.Text.Length - 1);
                        else
                            this.textBoxAmount_FeiYongBaoXiao.Text = "";
                        this.textBoxAmount_FeiYongBaoXiao.SelectionStart = this.textBoxAmount_FeiYongBaoXiao.Text.Length;
                        return;
                    }

                    if (string.IsNullOrEmpty(this.textBoxAmount_FeiYongBaoXiao.Text))
                    {
                        this.textBoxAmountInWords_FeiYongBaoXiao.Text = "";
                        return;
                    }

                    if (!Global.GlobalInfo.NameValidate(this.textBoxAmount_FeiYongBaoXiao, "金额"))
                    {
                        this.textBoxAmountInWords_FeiYongBaoXiao.Text = "";
                        return;
                    }

                    // If decimal.Parse or Global.Money throws, the catch shows the error tooltip
                    // and the words box keeps its previous text.
                    Global.Money money = new Global.Money(decimal.Parse(this.textBoxAmount_FeiYongBaoXiao.Text));
                    this.textBoxAmountInWords_FeiYongBaoXiao.Text = money.ToString();
            }
            catch
            {
                Global.GlobalInfo.ShowToolTip("错误", "请正确输入金额！", this.textBoxAmount_FeiYongBaoXiao, 3000);
            }
        }

        /// <summary>
        /// On leaving, pads the amount to two decimal places. '12' becomes '12.00', '.5' becomes
        /// '0.5' then '0.50', and '3.' becomes '3.00'. A longer fraction such as '1.234' is left as
        /// it is.
        /// </summary>
        private void textBoxAmount_FeiYongBaoXiao_Leave(object sender, EventArgs e)
        {
            Global.GlobalInfo.HideToolTip(this.textBoxAmount_FeiYongBaoXiao);

            if (this.textBoxAmount_FeiYongBaoXiao.Text.Trim().Length > 0)
            {
                this.textBoxAmount_FeiYongBaoXiao.Text.Trim().IndexOf('.');
                // With no decimal point, '.00' is appended and the method stops, since the
                // fraction is then already two digits.
                if ((-1) == this.textBoxAmount_FeiYongBaoXiao.Text.Trim().IndexOf('.'))
                {
                    this.textBoxAmount_FeiYongBaoXiao.Text = this.textBoxAmount_FeiYongBaoXiao.Text.Trim() + ".00";
                    return;
                }
                else if (0 == this.textBoxAmount_FeiYongBaoXiao.Text.Trim().IndexOf('.'))
                {
                    // A leading point gets a zero in front, so '.5' reads '0.5' before padding.
                    this.textBoxAmount_FeiYongBaoXiao.Text = "0" + this.textBoxAmount_FeiYongBaoXiao.Text;
                }
                // The digits after the first point decide the padding: one zero is appended per
                // missing digit up to two. Each assignment raises TextChanged, so the words box
                // follows.
                string TemptextBoxAmount = this.textBoxAmount_FeiYongBaoXiao.Text.Trim().Substring(this.textBoxAmount_FeiYongBaoXiao.Text.Trim().IndexOf('.') + 1);
                while (TemptextBoxAmount.Length < 2)
                {
                    this.textBoxAmount_FeiYongBaoXiao.Text += "0";
                    TemptextBoxAmount += "0";
                }
            }
        }

        /// <summary>
        /// Editing keys and Ctrl+C/Ctrl+V pass and set m_bAmountBackspaceOrDelete. Every other key
        /// clears that flag and stores its KeyValue in m_strKeyinput before the checks below.
        /// </summary>
        private void textBoxAmount_FeiYongBaoXiao_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            Global.GlobalInfo.HideToolTip(this.textBoxAmount_FeiYongBaoXiao);

            if (e.KeyCode == System.Windows.Forms.Keys.Back || e.KeyCode == System.Windows.Forms.Keys.Delete || e.KeyCode == System.Windows.Forms.Keys.Right || e.KeyCode == System.Windows.Forms.Keys.Left)
            {
                m_bAmountBackspaceOrDelete = true;
                return;
            }
            if (e.KeyCode == System.Windows.Forms.Keys.C && e.Control)
            {
                m_bAmountBackspaceOrDelete = true;
                return;
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.V && e.Control)
            {
                m_bAmountBackspaceOrDelete = true;
                return;
            }
            if (e.KeyCode == System.Windows.Forms.Keys.OemQuotes)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                return;
            }
            m_bAmountBackspaceOrDelete = false;
            m_strKeyinput = (char)(e.KeyValue);

            // With text selected the key replaces the selection, so it is let through without the
            // length and decimal checks below.
            if (this.textBoxAmount_FeiYongBaoXiao.SelectionLength > 0)
            {
                e.SuppressKeyPress = false;
                e.Handled = false;
                return;
            }
            // Shift plus a digit key types a symbol, so it is rejected.
            if ((((e.KeyCode >= System.Windows.Forms.Keys.D0) && (e.KeyCode < System.Windows.Forms.Keys.A)) || ((e.KeyCode >= System.Windows.Forms.Keys.NumPad0) && (e.KeyCode <= System.Windows.Forms.Keys.NumPad9))))
            {
                if (e.Shift == true)
                {
                    e.SuppressKeyPress = true;
                    e.Handled = true;
                    return;
                }
            }
            // Length limits. Once two decimals are present, a key with the caret after the point
            // is blocked: in '12.34' typing at the end is refused, but typing before the point
            // still works. Without a point, a key is refused once the text already holds 13
            // characters.
            string strText = this.textBoxAmount_FeiYongBaoXiao.Text.Trim();
            if (-1 != strText.IndexOf('.'))
            {
                string[] strValue = strText.Split('.');
                if (strValue.Length > 1)
                {
                    if (strValue[1].Length >= 2)
                    {
                        if (this.textBoxAmount_FeiYongBaoXiao.SelectionStart > strText.IndexOf('.'))
                        {
                            e.SuppressKeyPress = true;
                            e.Handled = true;
                        }
                    }
                }
            }
            else if (strText.Length > 12)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
            }

            // 0xBE is the KeyValue of Keys.OemPeriod and 'n' (110) that of Keys.Decimal. Either
            // point key clears any suppression set above, so a point is accepted even past the
            // length limits.
            if (m_strKeyinput == 0xbe || m_strKeyinput == 'n')
            {
                e.SuppressKeyPress = false;
                e.Handled = false;
                return;
            }
            // Only KeyValues 48–57 (top-row digits) and 96–105 (numeric pad digits) survive this
            // test; any other key is suppressed. The test only ever suppresses, so a digit already
            // blocked by the length limits stays blocked.
            if ((m_strKeyinput <= '/') || (m_strKeyinput >= ':'))
            {
                if ((m_strKeyinput <= '_') || (m_strKeyinput >= 'j'))
                {
                    e.SuppressKeyPress = true;
                    e.Handled = true;
                }
            }
        }
        //菜单‘生成文件’
        private void buttonMakeFile_Click_FeiYongBaoXiao(object sender, EventArgs e)
        {
            // Nothing can be generated without at least one row; the tooltip is anchored to the
            // amount box.
            if (this.listViewExDev_FeiYongBaoXiao.Items.Count < 1)
            {
                Global.GlobalInfo.ShowToolTip("错误", "请先定制批量转账信息！", this.textBoxAmount_FeiYongBaoXiao, 3000);
                return;                
            }
            // Rows are checked in list order. The first bad row is selected and reported, which
            // stops the generation. Only when every row passes is the sum of their amounts handed
            // to the file form.
            decimal allAmount = new decimal(0);
            string strPayType = "";
            string strPayRout = "";
            string strPayAmount = "";
            string strPayUseType = "";
            string strPayerName = "";
            try
            {
                foreach (ListViewItem item in this.listViewExDev_FeiYongBaoXiao.Items)
                {
                    // Cells are read by each column header's Index, so they depend on
                    // buttonAdd_Click_FeiYongBaoXiao adding sub-items in the same order as the
                    // columns.
                    strPayerName = item.SubItems[this.columnHeaderName.Index].Text;
                    strPayType = item.SubItems[this.columnHeaderBankType.Index].Text;
                    strPayRout = item.SubItems[this.columnHeaderRout.Index].Text;
                    strPayAmount = item.SubItems[this.columnHeaderAmount.Index].Text;
                    strPayUseType = item.SubItems[this.columnHeaderUse.Index].Text;
                    // A row for another bank (他行) must carry a payment route.
                    if (strPayType == "他行" && strPayRout == "")
                    {
                        Global.GlobalInfo.ShowToolTip("错误", "请修改他行收款人汇路信息！", this.textBoxAmount_FeiYongBaoXiao, 3000);
                        item.Selected = true;
                        return;                        
                    }
                    // decimal.Parse runs before the two-decimal check, so non-numeric text ends in
                    // the FormatException catch instead; a value such as '0.00' is rejected here
                    // as zero.
                    if ((decimal.Parse(strPayAmount) == new decimal(0)) || !Global.GlobalInfo.NameValidate(strPayAmount, this.listViewExDev_FeiYongBaoXiao, "两位小数"))
                    {
                        Global.GlobalInfo.ShowToolTip("错误", "请正确输入金额！只能由数字及.组成，保留两位小数，不能为零！", this.textBoxAmount_FeiYongBaoXiao, 3000);
                        item.Selected = true;
                        return;
                    }
                    // The 50000 limit is inclusive: 50000.00 is refused and 49999.99 passes. This
                    // check uses the purpose stored in the row.
                    if (useType == Global.GlobalInfo.UseType.费用报销 && (decimal.Parse(strPayAmount) >= new decimal(50000)) && this.IsUseLimited(useType, strPayUseType))
                    {
                        Global.GlobalInfo.ShowToolTip("错误", "部分转账用途，金额不能大于等于50000元人民币！", this.textBoxAmount_FeiYongBaoXiao, 3000);
                        item.Selected = true;
                        return;
                    }
                    // The cross-bank corporate-to-personal use type keeps every row below 50000
                    // whatever its purpose.
                    if (useType == Global.GlobalInfo.UseType.跨行公转私 && (decimal.Parse(strPayAmount) >= new decimal(50000)))
                    {
                        Global.GlobalInfo.ShowToolTip("错误", "跨行公转私转账，金额不能大于等于50000元人民币！", this.textBoxAmount_FeiYongBaoXiao, 3000);
                        item.Selected = true;
                        return;
                    }

                    if ((useType == Global.GlobalInfo.UseType.费用报销) && (strPayRout == "大小额实时支付") && (decimal.Parse(strPayAmount) >= new decimal(50000)) && (strPayerName.Length <= 4) && this.IsUseLimited(useType, strPayUseType))
                    {
                        Global.GlobalInfo.ShowToolTip("错误", "部分转账用途，金额不能大于等于50000元人民币！", this.textBoxAmount_FeiYongBaoXiao, 3000);
                        item.Selected = true;
                        return;
                    }
                    // The limits apply per row, not to the total. Rows of 100.00 and 49999.99
                    // under a limited purpose both pass and total 50099.99.
                    allAmount += decimal.Parse(strPayAmount);
                }
            }
            catch (System.FormatException)
            {
                // FormatException comes from non-numeric amount text and OverflowException from a
                // value outside decimal's range.
                Global.GlobalInfo.ShowToolTip("错误", "请正确输入金额！只能由数字及.组成，保留两位小数，不能为零！", this.textBoxAmount_FeiYongBaoXiao, 3000);
                return;
            }
            catch (System.OverflowException)
            {
                Global.GlobalInfo.ShowToolTip("错误", "请正确输入金额！只能由数字及.组成，保留两位小数，不能为零！", this.textBoxAmount_FeiYongBaoXiao, 3000);
                return;
            }
            catch (System.ArgumentException)
            {
                // ArgumentOutOfRangeException, which SubItems throws for a row with too few cells,
                // is an ArgumentException, so such a row also ends here with the amount message.
                Global.GlobalInfo.ShowToolTip("错误", "请正确输入金额！只能由数字及.组成，保留两位小数，不能为零！", this.textBoxAmount_FeiYongBaoXiao, 3000);
                return;
            }

            // The list view itself is passed along with the total. useType is set before the modal
            // ShowDialog so the file form has it while it runs.
            FileForm_OneByOne file = new FileForm_OneByOne(new System.Collections.ArrayList {this.listViewExDev_FeiYongBaoXiao}, allAmount, 2,2);
            file.useType = useType;
            file.ShowDialog();
        }

        //memu ‘添加’
        private void buttonAdd_Click_FeiYongBaoXiao(object sender, EventArgs e)
        {
            // Checks the entry fields in a fixed order and stops at the first problem with a
            // tooltip on that control. It then stores a typed payee or payer in the database and
            // appends one row to the list view.
            try
            {
                //判断入收款方信息及录入信息是否有为空情况
                if (radioBtnPaymentSel_FeiYongBaoXiao.Checked && comboBoxPaymentAcName_FeiYongBaoXiao.Text == "")
                {
                    Global.GlobalInfo.ShowToolTip("错误", "请选择一个付款账号！", this.comboBoxPaymentAcName_FeiYongBaoXiao, 3000);
                    return;
                }
                if (radioBtnPaymentInsert_FeiYongBaoXiao.Checked && textBoxPaymentACName_FeiYongBaoXiao.Text == "")
                {
                    Global.GlobalInfo.ShowToolTip("错误", "请输入付款账户名称！", this.textBoxPaymentACName_FeiYongBaoXiao, 3000);
                    return;
                }

                if (radioBtnPaymentInsert_FeiYongBaoXiao.Checked && textBoxPaymentACName_FeiYongBaoXiao.Text == "")
                {
                    Global.GlobalInfo.ShowToolTip("错误", "请输入付款账号！", this.textBoxPaymentACName_FeiYongBaoXiao, 3000);
                    return;
                }
                if (this.radioBtnRecSel_FeiYongBaoXiao.Checked && this.comboBoxCount_FeiYongBaoXiao.Text == "")
                {
                    Global.GlobalInfo.ShowToolTip("错误", "请选择一个收款账号！", this.comboBoxCount_FeiYongBaoXiao, 3000);
                    return;
                }
                if (!this.radioBtnRecSel_FeiYongBaoXiao.Checked && this.textBoxCountName_FeiYongBaoXiao.Text == "")
                {
                    Global.GlobalInfo.ShowToolTip("错误", "请输入账户名称！", this.textBoxCountName_FeiYongBaoXiao, 3000);
                    return;
                }
                if (!this.radioBtnRecSel_FeiYongBaoXiao.Checked && this.textBoxCountAdd_FeiYongBaoXiao.Text == "")
                {
                    Global.GlobalInfo.ShowToolTip("错误", "请输入收款账号！", this.textBoxCountAdd_FeiYongBaoXiao, 3000);
                    return;
                }
                //录入信息
                if (this.textBoxAmount_FeiYongBaoXiao.Text == "" || decimal.Parse(this.textBoxAmount_FeiYongBaoXiao.Text) == new decimal(0) || !Global.GlobalInfo.NameValidate(this.textBoxAmount_FeiYongBaoXiao, "两位小数"))
                {
                    Global.GlobalInfo.ShowToolTip("错误", "请正确输入金额！只能由数字及.组成，保留两位小数，不能为零！", this.textBoxAmount_FeiYongBaoXiao, 3000);
                    return;
                }
                // The 网银互联 route limit is strict: 50000.00 passes here and 50000.01 does not. It
                // applies only when radioButtonOther is checked.
                if ((decimal.Parse(this.textBoxAmount_FeiYongBaoXiao.Text) > new decimal(50000)) && this.radioButtonOther.Checked && (comboBoxPayRout.Text == "网银互联"))
                {
                    Global.GlobalInfo.ShowToolTip("错误", "请正确输入金额！网银互联汇路交易金额不能超过5万限额！", this.textBoxAmount_FeiYongBaoXiao, 3000);
                    return;
                }
                // Unlike the file step, this expense check uses the purpose selected in the combo,
                // without the remark appended.
                if ((useType == Global.GlobalInfo.UseType.费用报销) && (decimal.Parse(this.textBoxAmount_FeiYongBaoXiao.Text) >= new decimal(50000)) && this.IsUseLimited(useType, this.comboBoxUseType_FeiYongBaoXiao.Text))
                {
                    Global.GlobalInfo.ShowToolTip("错误", "该笔业务，金额不能大于等于50000元人民币！", this.textBoxAmount_FeiYongBaoXiao, 3000);
                    return;
                }

                if (comboBoxUseType_FeiYongBaoXiao.Text == "其它" && this.textBoxRemark_FeiYongBaoXiao.Text == "")
                {
                    Global.GlobalInfo.ShowToolTip("错误", "备注不能为空,请填写备注!", this.textBoxAmount_FeiYongBaoXiao, 3000);
                    return;
                }

                // When the payee is to be notified, at least one of phone or e-mail is needed.
                if (this.checkBoxCallPayee_FeiYongBaoXiao.Checked && this.textBoxPhone_FeiYongBaoXiao.Text == "" && this.textBoxEmail_FeiYongBaoXiao.Text == "")
                {
                    Global.GlobalInfo.ShowToolTip("错误", "电话和E-Mail不能为都为空,请填写!", this.textBoxPhone_FeiYongBaoXiao, 3000);
                    return;
                }
                if (this.textBoxClientNO.Text == "")
                {
                    Global.GlobalInfo.ShowToolTip("错误", "客户号不能为空,请填写客户号!", this.textBoxClientNO, 3000);
                    return;
                }
                // A non-blank phone must be 6 to 20 characters long, counted on the untrimmed
                // text.
                if (this.textBoxPhone_FeiYongBaoXiao.Text.Trim() != "")
                {
                    if (this.textBoxPhone_FeiYongBaoXiao.Text.Length > 20 || this.textBoxPhone_FeiYongBaoXiao.Text.Length < 6)
                    {
                        Global.GlobalInfo.ShowToolTip("错误", "手机号格式不正确！", this.textBoxPhone_FeiYongBaoXiao, 3000);
                        return;
                    }
                }

                //金额
                string strPayAmount = decimal.Parse(this.textBoxAmount_FeiYongBaoXiao.Text).ToString("0.00");                            


                //转账序号
                int nSeqNum = this.listViewExDev_FeiYongBaoXiao.Items.Count;

                //收款方账户类型中文信息
                string strCCountzw = "";

                //凭证号
                string strPayeeEvouchno;
                //业务类型
                string strPaymentType;

                string strPaymentAcName;
                string strPaymentAc;

                // Row numbers are 1-based: with three rows listed, the new one is labelled '4'.
                // The amount was formatted with "0.00" above, so '12.5' is stored as '12.50'.
                ListViewItem item = new ListViewItem((nSeqNum + 1).ToString());
                
                //凭证号
                strPayeeEvouchno = textBoxEvouchno_FeiYongBaoXiao.Text;

                // Payee details come from the saved record in choose mode or from the entry fields
                // in insert mode. Either way, structPayeeInfor supplies the account and name
                // cells.
                StructPayeeInfor structPayeeInfor = new StructPayeeInfor();
                if (this.radioBtnRecSel_FeiYongBaoXiao.Checked)
                {
                    strPaymentType = "选择";
                    try
                    {
                        // The combo text is split on '/' into account and name. Text with no '/'
                        // makes the [1] index throw, and the inner catch shows the message and
                        // abandons the add.
                        string[] strbankinfo = this.comboBoxCount_FeiYongBaoXiao.Text.Split('/');
                        string strbankcnname = strbankinfo[1];
                        string strbankacount = strbankinfo[0];

                        // GetPayeeinfo_FeiYongBaoXiao fills structPayeeInfor by reference; a false
                        // result abandons the add with no message from this method.
                        if (false == this.GetPayeeinfo_FeiYongBaoXiao(ref structPayeeInfor))
                        {
                            return;
                        }

                        // Card type 'c' or 'a' shows as 卡/折 and 'cc' as 信用卡; any other code leaves
                        // the account-type cell empty.
                        if (structPayeeInfor.m_strCardType == "c")
                        {
                            strCCountzw = "卡/折";
                        }
                        else if (structPayeeInfor.m_strCardType == "a")
                        {
                            strCCountzw = "卡/折";
                        }
                        else if (structPayeeInfor.m_strCardType == "cc")
                        {
                            strCCountzw = "信用卡";
                        }


                    }
                    catch (System.Exception exp)
                    {
                        System.Windows.Forms.MessageBox.Show(exp.Message);
                        return;
                    }
                }
                else
                {
                    strPaymentType = "录入";

                    // Typed payees are saved as in-bank (行内) personal accounts with bank type 'c';
                    // the card/credit radio picks card type 'c' or 'cc'.
                    structPayeeInfor.m_strPayeeCountName = this.textBoxCountName_FeiYongBaoXiao.Text.Trim();
                    structPayeeInfor.m_strPayeeCount = this.textBoxCountAdd_FeiYongBaoXiao.Text.Trim();
                    structPayeeInfor.m_strBankType = "c";
                    if (this.radioButtonCard_FeiYongBaoXiao.Checked)
                    {
                        structPayeeInfor.m_strCardType = "c";
                        strCCountzw = "卡/折";
                    }
                    else
                    {
                        structPayeeInfor.m_strCardType = "cc";
                        strCCountzw = "信用卡";
                    }
                    structPayeeInfor.m_strBankRout = "行内";
                    structPayeeInfor.m_strBankinfo = "welvinix";
                    structPayeeInfor.m_strCountType = "个人";
                    structPayeeInfor.m_strEmail = this.textBoxEmail_FeiYongBaoXiao.Text.Trim();
                    structPayeeInfor.m_strPhone = this.textBoxPhone_FeiYongBaoXiao.Text.Trim();
                    
                    // The lookup and the update or insert run between BeginTransaction and
                    // CommitTransaction on the shared dbOper. Single quotes in name and account
                    // are doubled before going into the SQL literal, so a name containing an
                    // apostrophe stays one string.
                    Global.GlobalInfo.dbOper.BeginTransaction();

                    //查询收款方是否在数据库中存在
                    string sql = string.Format("SELECT * FROM xbft_payee_Corporation WHERE payee_name = '{0}' AND payee_count = '{1}' AND TransWay = '{2}'",
                        structPayeeInfor.m_strPayeeCountName.Replace("'", "''"), structPayeeInfor.m_strPayeeCount.Replace("'", "''"), structPayeeInfor.m_strBankRout);
                    System.Data.DataSet seldataSet = Global.GlobalInfo.dbOper.ExecuteDataSet(sql);
                    // A payee with the same name, account and route is updated; otherwise a new
                    // one is saved.
                    if (seldataSet.Tables.Count > 0 && seldataSet.Tables[0].Rows.Count > 0)
                    {
                        this.UpdatePayeeinfo_FeiYongBaoXiao(ref structPayeeInfor);
                    }
                    else
                    {
                        this.SavePayeeinfo_FeiYongBaoXiao(ref structPayeeInfor);
                    }

                    Global.GlobalInfo.dbOper.CommitTransaction();
                }
               

                // A typed payer is looked up by name and account. If absent, it is inserted with a
                // new id from GetIDMaxNum and payment_WhetherAuthorize '否'. An existing payer is
                // left unchanged.
                if (!this.radioBtnPaymentSel_FeiYongBaoXiao.Checked)
                {
                    strPaymentAcName = this.textBoxPaymentACName_FeiYongBaoXiao.Text;
                    strPaymentAc = this.textBoxPaymentACName_FeiYongBaoXiao.Text;



                    string sql = string.Format("SELECT * FROM xbft_paymentinfor_Corporation WHERE payment_name = '{0}' AND payment_account = '{1}' ",
                        strPaymentAcName.Replace("'", "''"), strPaymentAc.Replace("'", "''"));
                    System.Data.DataSet seldataSetPayment = Global.GlobalInfo.dbOper.ExecuteDataSet(sql);
                    if (seldataSetPayment.Tables.Count > 0 && seldataSetPayment.Tables[0].Rows.Count > 0)
                    {
                        
                    }
                    else
                    {
                        string strIDNo = Global.GlobalInfo.GetIDMaxNum(Global.GlobalInfo.xbft_paymentinfor_Corporation);

                        sql = string.Format("INSERT INTO xbft_paymentinfor_Corporation (payment_name,payment_account,payment_id,payment_WhetherAuthorize) VALUES('{0}', '{1}','{2}','否')", strPaymentAcName.Replace("'", "''"), strPaymentAc.Replace("'", "''"), strIDNo);
                        // ExecuteNonQuery returning -1 is treated as failure: RollbackTransaction
                        // is called and the add stops before any row is listed.
                        if (Global.GlobalInfo.dbOper.ExecuteNonQuery(sql) == -1)
                        {
                            Global.GlobalInfo.dbOper.RollbackTransaction();
                            return;
                        }
                    }
                }

                //付款方账户
                if (this.radioBtnPaymentSel_FeiYongBaoXiao.Checked)
                {
                    // Choose mode splits the payer combo text on '/' into two cells. The payer
                    // check above makes sure it is not empty, but text with no '/' throws here and
                    // ends in the outer catch.
                    item.SubItems.Add(this.comboBoxPaymentAcName_FeiYongBaoXiao.Text.Split('/')[0]);
                    item.SubItems.Add(this.comboBoxPaymentAcName_FeiYongBaoXiao.Text.Split('/')[1]);
                }
                else if (this.radioBtnPaymentInsert_FeiYongBaoXiao.Checked)
                {
                    item.SubItems.Add(this.textBoxPaymentACName_FeiYongBaoXiao.Text);
                    item.SubItems.Add(this.textBoxPaymentACName_FeiYongBaoXiao.Text);
                }

                //收款方账户
                item.SubItems.Add(structPayeeInfor.m_strPayeeCount);
                //收款方名称
                item.SubItems.Add(structPayeeInfor.m_strPayeeCountName);
                //收款方账户类型
                item.SubItems.Add(strCCountzw);
                //交易金额
                item.SubItems.Add(strPayAmount);

                //收款方用途

                if (comboBoxUseType_FeiYongBaoXiao.Text != "其它")
                {
                    // The purpose cell joins the chosen purpose and the remark with nothing
                    // between: '报销费用——餐费' with remark 'X' gives '报销费用——餐费X'. For '其它' the remark
                    // alone is stored. buttonMakeFile_Click_FeiYongBaoXiao passes this combined
                    // text to IsUseLimited.
                    string strPayUseType = "";
                    if (this.textBoxRemark_FeiYongBaoXiao.Text.Length > 0)
                    {
                        strPayUseType = (comboBoxUseType_FeiYongBaoXiao.Text + this.textBoxRemark_FeiYongBaoXiao.Text);
                    }
                    else
                    {
                        strPayUseType = comboBoxUseType_FeiYongBaoXiao.Text;
                    }
                    item.SubItems.Add(strPayUseType);
                }
                else
                {
                    item.SubItems.Add(this.textBoxRemark_FeiYongBaoXiao.Text);
                }

                // The notify flag is stored as 是 or 否.
                if (this.checkBoxCallPayee_FeiYongBaoXiao.Checked)
                {
                    item.SubItems.Add("是");
                }
                else
                {
                    item.SubItems.Add("否");
                }

                item.SubItems.Add(strPayeeEvouchno);
                item.SubItems.Add(textBoxPhone_FeiYongBaoXiao.Text);
                item.SubItems.Add(textBoxEmail_FeiYongBaoXiao.Text);
                item.SubItems.Add(textBoxClientNO.Text);

                // Tag records whether the payee was chosen (选择) or typed (录入).
                item.Tag = strPaymentType;
                this.listViewExDev_FeiYongBaoXiao.Items.Add(item);
                this.listViewExDev_FeiYongBaoXiao.SelectedItems.Clear();
                item.Selected = false;
                // The new row is left unselected and scrolled into view.
                this.listViewExDev_FeiYongBaoXiao.EnsureVisible(item.Index);

                // Both account combos are emptied and the payee, payer and amount fields cleared,
                // so the next row needs a fresh payee and payer. Clearing the amount re-enters its
                // TextChanged handler. Remark, phone, e-mail, client number and purpose are kept.
                this.comboBoxCount_FeiYongBaoXiao.Items.Clear();
                this.comboBoxPaymentAcName_FeiYongBaoXiao.Items.Clear();
                this.textBoxPaymentACName_FeiYongBaoXiao.Text = "";
                this.textBoxCountAdd_FeiYongBaoXiao.Text = "";
                this.textBoxCountName_FeiYongBaoXiao.Text = "";
                this.textBoxAmount_FeiYongBaoXiao.Text = "";

                //更新统计信息
                this.UpdateItemCount();

            }
            catch (System.Exception exp)
            {
                // Any other failure, including a database error after BeginTransaction, shows the
                // full exception text with its stack trace.
                System.Windows.Forms.MessageBox.Show(exp.ToString());
            }
        }

        #endregion

	}
}
