/*
 * Event handlers for two panels of a one-by-one payment form, the ShouKuan panel and the BoKuan
 * panel, plus the transaction-type switch that decides which of four panels is shown and enabled.
 * Radio-button Click handlers set each pair of buttons explicitly. The CheckedChanged handlers
 * then toggle which labels, text boxes and combo boxes are visible, and record the entry mode in
 * the shared payeeType field. Some handlers read the database through Global.GlobalInfo.dbOper to
 * fill a combo box or a list view, and others swap this form in its parent Crownwood tab for
 * another form and then dispose it. Amount and account boxes are filtered key by key in KeyDown
 * and checked again in TextChanged, and the amount is padded to two decimals on Leave.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Collections.Specialized;


namespace BatchFileGenerationTools
{
    public partial class PaymentForm_OneByOne : Form
    {

        #region event


        #region Panel主动收款事件相关
        #region 选择与添加单选框
        /// <summary>
        /// Switches the payer area between choosing an existing account from the combo box (select
        /// mode) and typing a name and account by hand (insert mode), and stores the mode in
        /// payeeType for code that reads it later. The query button is shown only in select mode.
        /// If neither radio button is checked, nothing changes.
        /// </summary>
        private void radioBtnPaymentSel_CheckedChanged_AuthrizePanel_ShouKuan(object sender, EventArgs e)
        {
            if (this.radioBtnPaymentSel_PanelAuthrize_ShouKuan.Checked)
            {
                this.labelPaymentACName_PanelAuthrize_ShouKuan.Visible = false;
                this.labelPaymentAc_PanelAuthrize_ShouKuan.Visible = true;
                this.textBoxPaymentACName_PanelAuthrize_ShouKuan.Visible = false;
                this.textBoxPaymentACName_PanelAuthrize_ShouKuan.Enabled = false;
                this.comboBoxPaymentAcName_PanelAuthrize_ShouKuan.Visible = true;
                this.comboBoxPaymentAcName_PanelAuthrize_ShouKuan.Enabled = true;
                this.labelPaymentAccount_PanelAuthrize_ShouKuan.Visible = false;
                this.textBoxPaymentAccount_PanelAuthrize_ShouKuan.Visible = false;
                payeeType = Global.GlobalInfo.SelectType.Select;
                this.buttonQueryPayment_AuthrizeShouKuan.Visible = true;

            }
            else if (this.radioBtnPaymentInsert_PanelAuthrize_ShouKuan.Checked)
            {
                this.labelPaymentACName_PanelAuthrize_ShouKuan.Visible = true;
                this.labelPaymentAc_PanelAuthrize_ShouKuan.Visible = false;
                this.comboBoxPaymentAcName_PanelAuthrize_ShouKuan.Visible = false;
                this.comboBoxPaymentAcName_PanelAuthrize_ShouKuan.Enabled = false;
                this.textBoxPaymentACName_PanelAuthrize_ShouKuan.Visible = true;
                this.textBoxPaymentACName_PanelAuthrize_ShouKuan.Enabled = true;
                this.labelPaymentAccount_PanelAuthrize_ShouKuan.Visible = true;
                this.textBoxPaymentAccount_PanelAuthrize_ShouKuan.Visible = true;
                payeeType = Global.GlobalInfo.SelectType.Insert;
                this.buttonQueryPayment_AuthrizeShouKuan.Visible = false;
            }
        }
        /// <summary>
        /// Click handlers set both buttons of a pair so exactly one stays checked. Setting Checked
        /// raises the CheckedChanged handler of each button whose value actually changes.
        /// </summary>
        private void radioBtnPaymentSel_Click_AuthrizePanel_ShouKuan(object sender, EventArgs e)
        {
            this.radioBtnPaymentSel_PanelAuthrize_ShouKuan.Checked = true;
            this.radioBtnPaymentInsert_PanelAuthrize_ShouKuan.Checked = false;
        }

        private void radioBtnPaymentInsert_Click_AuthrizePanel_ShouKuan(object sender, EventArgs e)
        {
            this.radioBtnPaymentSel_PanelAuthrize_ShouKuan.Checked = false;
            this.radioBtnPaymentInsert_PanelAuthrize_ShouKuan.Checked = true;
        }

        /// <summary>
        /// Same pairing for the RecSel and RecInsert buttons of the ShouKuan panel.
        /// </summary>
        private void radioButtonSel_Click_AuthrizePanel_ShouKuan(object sender, EventArgs e)
        {
            this.radioBtnRecSel_PanelAuthrize_ShouKuan.Checked = true;
            this.radioBtnRecInsert_PanelAuthrize_ShouKuan.Checked = false;
        }

        private void radioButtonInsert_Click_AuthrizePanel_ShouKuan(object sender, EventArgs e)
        {
            this.radioBtnRecSel_PanelAuthrize_ShouKuan.Checked = false;
            this.radioBtnRecInsert_PanelAuthrize_ShouKuan.Checked = true;
        }
        #endregion

        /// <summary>
        /// Rebuilds the payer list each time the drop-down opens, so accounts added to the database
        /// since the last opening appear, and clearing first keeps entries from doubling. Only rows
        /// whose payment_WhetherAuthorize is '是' are listed. Each entry reads account/name, e.g.
        /// account 6222 and name ABC give "6222/ABC".
        /// </summary>
        private void comboBoxPaymentAcName_DropDown_AuthrizePanel_ShouKuan(object sender, EventArgs e)
        {
            comboBoxPaymentAcName_PanelAuthrize_ShouKuan.Items.Clear();
            string strQuery = string.Format("SELECT * FROM xbft_paymentinfor_Corporation where payment_WhetherAuthorize = '是'");
            DataSet ds = Global.GlobalInfo.dbOper.ExecuteDataSet(strQuery);
            List<string> lsInfor = new List<string>();
            // With no result table the combo box stays empty after the Clear above.
            if (ds.Tables.Count > 0)
            {
                string strName;
                string strAccount;
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    strName = row["payment_name"].ToString();
                    strAccount = row["payment_account"].ToString();
                    lsInfor.Add(strAccount + "/" + strName);
                }
                comboBoxPaymentAcName_PanelAuthrize_ShouKuan.Items.AddRange(lsInfor.ToArray());
            }
        }

        private void comboBoxPayRout_SelectedIndexChanged_AuthrizePanel_ShouKuan(object sender, EventArgs e)
        {
        }

        private void radioBtn_Persional_CheckedChanged_AuthrizePanel_ShouKuan(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 对公选中事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioBtnCorporation_CheckedChanged_AuthrizePanel_ShouKuan(object sender, EventArgs e)
        {
            // Acts only when radioBtn_Persional is checked and the form is hosted directly in a
            // Crownwood TabControl; otherwise the event does nothing.
            if (this.radioBtn_Persional.Checked)
            {
                if (this.Parent is Crownwood.DotNetMagic.Controls.TabControl)
                {
                    Crownwood.DotNetMagic.Controls.TabControl tabCtrl = this.Parent as Crownwood.DotNetMagic.Controls.TabControl;
                    // The current tab content is cleared and hidden before the replacement form is
                    // created. For a useType not matched below, the method returns at that point
                    // and installs no form.
                    tabCtrl.SelectedTab.Controls.Clear();
                    tabCtrl.SelectedTab.Control.Hide();
                    Form frm;
                    // The replacement form comes from FactoryForm, keyed by the PersonalUseType
                    // with the same name as this form's useType.
                    switch (this.useType)
                    {
                        case Global.GlobalInfo.UseType.对公:
                            {
                                frm = (Form)Global.FactoryForm.GetInstance(Global.GlobalInfo.PersonalUseType.对公, null);


                                break;
                            }
                        case Global.GlobalInfo.UseType.对私:
                            {
                                frm = (Form)Global.FactoryForm.GetInstance(Global.GlobalInfo.PersonalUseType.对私, null);

                                break;
                            }
                        case Global.GlobalInfo.UseType.跨行公转私:
                            {
                                frm = (Form)Global.FactoryForm.GetInstance(Global.GlobalInfo.PersonalUseType.跨行公转私, null);

                                break;
                            }
                        default:
                            {
                                return;
                            }
                    }
                    tabCtrl.SelectedTab.Control = frm;
                    tabCtrl.SelectedTab.Control.Show();
                    // This form is no longer in the tab, so it is disposed last, after the new
                    // form is shown; no member of this form should be used after this call.
                    this.Dispose();
                }
            }
        }

        /// <summary>
        /// 加载列表
        /// </summary>
        /// <param name="strHistoryFileName"></param>
        private void initListView_AuthrizePanel_ShouKuan(string strHistoryFileName)
        {
            string strSqlcode = "";
            // Single quotes in the batch number are doubled so the value stays inside the SQL
            // string literal, e.g. a'b becomes a''b. A null argument is queried as an empty
            // string.
            strSqlcode = String.Format("SELECT * FROM xbft_hd_TransRecord WHERE filetime_batchnum = '{0}'", (strHistoryFileName ?? "").Replace("'", "''"));
            DataSet dataset = Global.GlobalInfo.dbOper.ExecuteDataSet(strSqlcode);
            if (dataset.Tables.Count > 0)
            {
                // View settings are applied only when a result table exists.
                this.listViewExDev_PanelAuthrize_ShouKuan.GridLines = true;
                this.listViewExDev_PanelAuthrize_ShouKuan.FullRowSelect = true;
                this.listViewExDev_PanelAuthrize_ShouKuan.View = View.Details;
                this.listViewExDev_PanelAuthrize_ShouKuan.Scrollable = true;
                this.listViewExDev_PanelAuthrize_ShouKuan.MultiSelect = false;
                this.listViewExDev_PanelAuthrize_ShouKuan.HeaderStyle = ColumnHeaderStyle.Clickable;
                int datasetCounts = dataset.Tables[0].Rows.Count;
                string strPaymentAC;
                string strPayeeName;
                string strPayeeAC;
                string strPayeeType;
                string strAmount;
                string strUseType;
                string strBankName;
                string strTransWay;
                string strPhone;
                foreach (DataRow dr in dataset.Tables[0].Rows)
                {
                    strPaymentAC = dr["PaymentAC"].ToString();
                    strPayeeName = dr["PayeeName"].ToString();
                    strPayeeAC = dr["PayeeAC"].ToString();
                    strPayeeType = dr["PayeeType"].ToString();
                    strAmount = dr["Amount"].ToString();
                    strUseType = dr["use"].ToString();
                    strBankName = dr["BankName"].ToString();
                    strTransWay = dr["TransWay"].ToString();
                    strPhone = dr["PayeePhone"].ToString();
                    // The first column is a running number taken from the current item count.
                    // Existing items are not cleared, so a later call appends rows numbered after
                    // the earlier ones, e.g. with 3 items present the next row is numbered 4.
                    ListViewItem item = new ListViewItem((((ListView)listViewExDev_PanelAuthrize_ShouKuan).Items.Count + 1).ToString());
                    item.SubItems.Add(strPaymentAC);
                    item.SubItems.Add(strPayeeName);
                    item.SubItems.Add(strPayeeAC);
                    // Two empty sub-items fill columns that this method does not populate, so the
                    // amount and the values after it stay aligned with their columns.
                    item.SubItems.Add("");
                    item.SubItems.Add("");
                    item.SubItems.Add(strAmount);
                    item.SubItems.Add(strUseType);
                    item.SubItems.Add(strBankName);
                    // The sub-item order must follow the list view's column order; here payee type
                    // comes after the bank name.
                    item.SubItems.Add(strPayeeType);
                    item.SubItems.Add(strTransWay);
                    // The phone number is added only when the columnevouchno column is present, so
                    // a row never carries a value for a column the list view lacks.
                    if (((ListView)listViewExDev_PanelAuthrize_ShouKuan).Columns.Contains(columnevouchno))
                    {
                        item.SubItems.Add(strPhone);
                    }
                    ((ListView)listViewExDev_PanelAuthrize_ShouKuan).Items.Add(item);
                }
            }
        }
        private void radioBtnTaHangduigong_CheckedChanged_AuthrizePanel_ShouKuan(object sender, EventArgs e)
        {


            // The use list is reshaped only for the 对公 use type; for any other type the combo box
            // keeps its current items.
            if (this.useType == Global.GlobalInfo.UseType.对公)
            {
                StringCollection scoll = new StringCollection();
                //主动添加"其它项"
                string[] str_UseTypeArr = GetUseList(useType, true);
                // The first 16 entries of the use list become the 对公 choices, with "其它" added as a
                // 17th, and the entries from index 16 onward become the 对私 choices. The list must
                // hold at least 16 entries. Example: 20 entries give 17 对公 choices and 4 对私
                // choices.
                string[] str_UseType_duigong = new string[16 + 1];
                string[] str_UseType_duisi = new string[str_UseTypeArr.Length - 16];
                for (int i = 0; i < 16; i++)
                {
                    str_UseType_duigong[i] = str_UseTypeArr[i];
                }
                str_UseType_duigong[16] = "其它";

                for (int m = 16, n = 0; m < str_UseTypeArr.Length; m++, n++)
                {
                    str_UseType_duisi[n] = str_UseTypeArr[m];
                }
                // When neither radio button is checked, the full list is shown.
                if (this.radioBtnTaHangduigong.Checked == true)
                {
                    scoll.AddRange(str_UseType_duigong);
                }
                else if (this.radioBtnTahangDuisi.Checked == true)
                {
                    scoll.AddRange(str_UseType_duisi);
                }
                else
                {
                    scoll.AddRange(str_UseTypeArr);
                }

                // Items are cleared first so switching back and forth does not pile up entries,
                // and the first use is selected after each switch.
                this.comboBoxUseType_PanelAuthrize_ShouKuan.Items.Clear();
                foreach (string s in scoll)
                {
                    this.comboBoxUseType_PanelAuthrize_ShouKuan.Items.Add(s);
                }
                this.comboBoxUseType_PanelAuthrize_ShouKuan.SelectedIndex = 0;

            }


        }
        /// <summary>
        /// Click handlers for the 他行 pair keep exactly one of radioBtnTaHangduigong and
        /// radioBtnTahangDuisi checked.
        /// </summary>
        private void radioBtnTaHangduigong_Click_AuthrizePanel_ShouKuan(object sender, EventArgs e)
        {
            this.radioBtnTaHangduigong.Checked = true;
            this.radioBtnTahangDuisi.Checked = false;
        }
        private void radioBtnTahangDuisi_Click_AuthrizePanel_ShouKuan(object sender, EventArgs e)
        {
            this.radioBtnTaHangduigong.Checked = false;
            this.radioBtnTahangDuisi.Checked = true;
        }
        /// <summary>
        /// 设置客户号
        /// </summary>
        /// <param name="strClientNO"></param>
        public void SetCurrlentClientNo_AuthrizePanel_ShouKuan(string strClientNO)
        {
            // Only sets the displayed client number; nothing else on the form is refreshed.
            this.textBoxClientNO.Text = strClientNO;
        }
        /// <summary>
        /// 批量转帐
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioBtnBatch_CheckedChanged_AuthrizePanel_ShouKuan(object sender, EventArgs e)
        {

            // Checking batch mode puts a new PaymentForm for the 对公 use type into the hosting
            // Crownwood tab, whatever this form's own useType is, and then disposes this form.
            if (this.radioBtnBatch.Checked)
            {
                if (this.Parent is Crownwood.DotNetMagic.Controls.TabControl)
                {
                    Crownwood.DotNetMagic.Controls.TabControl tabCtrl = this.Parent as Crownwood.DotNetMagic.Controls.TabControl;
                    tabCtrl.SelectedTab.Controls.Clear();
                    tabCtrl.SelectedTab.Control.Hide();

                    Form frm;
                    frm = new PaymentForm(Global.GlobalInfo.UseType.对公);
                    tabCtrl.SelectedTab.Control = frm;
                    tabCtrl.SelectedTab.Control.Show();
                    this.Dispose();
                }
            }
        }



        private void comboBoxTransType_SelectedIndexChanged_AuthrizePanel_ShouKuan(object sender, EventArgs e)
        {
            // For each of the four recognised transaction types, matched on the combo box's
            // display text, exactly one panel is enabled and visible. Any other text leaves the
            // panels as they were. Disabled panels also cannot take focus or input.
            if (this.comboBoxTransType.Text == "行内/跨行转账")
            {
                panelBatch.Enabled = true;
                panelBatch.Visible = true;
                panelAuthrize_BoKuan.Enabled = false;
                panelAuthrize_BoKuan.Visible = false;

                panelAuthrize_ShouKuan.Enabled = false;
                panelAuthrize_ShouKuan.Visible = false;
                panelTransbySubCor.Enabled = false;
                panelTransbySubCor.Visible = false;

            }

            else if (this.comboBoxTransType.Text == "主动收款")
            {
                panelBatch.Enabled = false;
                panelBatch.Visible = false;
                panelAuthrize_BoKuan.Enabled = false;
                panelAuthrize_BoKuan.Visible = false;
                panelAuthrize_ShouKuan.Enabled = true;
                panelAuthrize_ShouKuan.Visible = true;
                panelTransbySubCor.Enabled = false;
                panelTransbySubCor.Visible = false;
            }
            else if (comboBoxTransType.Text == "拨款")
            {
                panelBatch.Enabled = false;
                panelBatch.Visible = false;
                panelAuthrize_BoKuan.Enabled = true;
                panelAuthrize_BoKuan.Visible = true;
                panelAuthrize_ShouKuan.Enabled = false;
                panelAuthrize_ShouKuan.Visible = false;
                panelTransbySubCor.Enabled = false;
                panelTransbySubCor.Visible = false;
            }
            else if (this.comboBoxTransType.Text == "以授权公司名义付款")
            {
                panelBatch.Enabled = false;
                panelBatch.Visible = false;
                panelAuthrize_BoKuan.Enabled = false;
                panelAuthrize_BoKuan.Visible = false;
                panelAuthrize_ShouKuan.Enabled = false;
                panelAuthrize_ShouKuan.Visible = false;

                panelAuthrize_ShouKuan.Enabled = false;
                panelAuthrize_ShouKuan.Visible = false;
                this.panelTransbySubCor.Enabled = true;
                panelTransbySubCor.Visible = true;

            }
        }
        /// <summary>
        /// Phone and e-mail fields are shown only while the check box is checked. Unchecking also
        /// clears them, so no values stay behind in the hidden boxes.
        /// </summary>
        private void checkBoxCallPayee_CheckStateChanged_AuthrizePanel_ShouKuan(object sender, EventArgs e)
        {
            if (this.checkBoxCallPayee_PanelAuthrize_ShouKuan.Checked)
            {
                this.labelPhone_PanelAuthrize_ShouKuan.Visible = true;
                this.labelEmail_PanelAuthrize_ShouKuan.Visible = true;
                this.textBoxPhone_PanelAuthrize_ShouKuan.Visible = true;
                this.textBoxEmail_PanelAuthrize_ShouKuan.Visible = true;
                this.textBoxPhone_PanelAuthrize_ShouKuan.Enabled = true;
                this.textBoxEmail_PanelAuthrize_ShouKuan.Enabled = true;
            }
            else
            {
                this.labelPhone_PanelAuthrize_ShouKuan.Visible = false;
                this.labelEmail_PanelAuthrize_ShouKuan.Visible = false;
                this.textBoxPhone_PanelAuthrize_ShouKuan.Visible = false;
                this.textBoxEmail_PanelAuthrize_ShouKuan.Visible = false;
                this.textBoxPhone_PanelAuthrize_ShouKuan.Enabled = false;
                this.textBoxEmail_PanelAuthrize_ShouKuan.Enabled = false;
                this.textBoxPhone_PanelAuthrize_ShouKuan.Text = "";
                this.textBoxEmail_PanelAuthrize_ShouKuan.Text = "";
            }
        }
        #endregion

        #region Panel拨款事件相关

        /// <summary>
        /// Runs the BoKuan panel setup when the form loads, and reports any exception in a message
        /// box instead of letting it leave the Load event.
        /// </summary>
        private void PaymentForm_OneByOne_Load_AuthrizePanel_BoKuan(object sender, System.EventArgs e)
        {
            try
            {
                this.InitForm_AuthrizePanel_BoKuan();
            }
            catch (System.Exception exp)
            {
                System.Windows.Forms.MessageBox.Show(exp.Message);
            }
        }

        private void InitForm_AuthrizePanel_BoKuan()
        {
            // Starts the panel in select mode: the account combo box is shown and the hand-entry
            // fields are hidden, matching the RecSel button that is checked at the end.
            this.labelCount_PanelAuthrize_BoKuan.Visible = true;
            this.comboBoxCount_PanelAuthrize_BoKuan.Visible = true;

            this.labelCountAdd_PanelAuthrize_BoKuan.Visible = false;
            this.textBoxCountAdd_PanelAuthrize_BoKuan.Visible = false;
            this.labelCountType_PanelAuthrize_BoKuan.Visible = false;
            this.comboBoxCountType_PanelAuthrize_BoKuan.Visible = false;
            this.labelCountName_PanelAuthrize_BoKuan.Visible = false;
            this.textBoxCountName_PanelAuthrize_BoKuan.Visible = false;
            this.groupBoxBank_PanelAuthrize_BoKuan.Visible = false;
            this.labelPaymentACName_PanelAuthrize_BoKuan.Visible = false;

            this.labelRemark_PanelAuthrize_BoKuan.Visible = true;
            this.textBoxRemark_PanelAuthrize_BoKuan.Visible = true;
            this.buttonPayeeGroup_PanelAuthrize_BoKuan.Visible = false;

            // Index 0 of the currency combo box is the default, so the combo box must already hold
            // items.
            this.comboBoxCurrency_PanelAuthrize_BoKuan.SelectedIndex = 0;

            System.Collections.Specialized.StringCollection scoll = new System.Collections.Specialized.StringCollection();
            System.Collections.Specialized.StringCollection sll = new System.Collections.Specialized.StringCollection();

            //主动添加"其它项"
            string[] str_UseTypeArr = GetUseList(useType, true);
            // scoll starts with the full use list, which stays in place for use types other than
            // 对公.
            scoll.AddRange(str_UseTypeArr);

            // For 对公 the use list is cut to its first 16 entries plus "其它", and the account type
            // offers only "对公账户". The use combo box is made list-only, so no free text can be
            // typed.
            if (this.useType == Global.GlobalInfo.UseType.对公)
            {
                sll.Add("对公账户");

                this.comboBoxUseType_PanelAuthrize_BoKuan.DropDownStyle = ComboBoxStyle.DropDownList;

                this.labelEvouchno.Visible = true;
                this.textBoxEvouchno.Visible = true;

                string[] str_UseType_duigong = new string[16];

                for (int i = 0; i < 16; i++)
                {
                    str_UseType_duigong[i] = str_UseTypeArr[i];
                }


                scoll.Clear();


                scoll.AddRange(str_UseType_duigong);
                scoll.Add("其它");


            }

            // Binding the StringCollection as DataSource shows its strings as items, and index 0
            // selects the first use.
            this.comboBoxUseType_PanelAuthrize_BoKuan.DataSource = scoll;
            this.comboBoxUseType_PanelAuthrize_BoKuan.SelectedIndex = 0;

            // The account type combo box is bound for every use type except 跨行公转私. For use types
            // other than 对公, the bound collection is empty.
            if (this.useType != Global.GlobalInfo.UseType.跨行公转私)
            {
                this.comboBoxCountType_PanelAuthrize_BoKuan.DataSource = sll;
                this.comboBoxCountType_PanelAuthrize_BoKuan.SelectedIndex = 0;
            }
            // When list holds entries, its first element, cast to string, is passed to
            // initListView.
            if (this.list != null && this.list.Count > 0)
            {
                initListView((string)list[0]);
            }
            // If RecSel was not already checked, this raises its CheckedChanged handler, which
            // sets payeeType to Select and applies the select-mode layout.
            this.radioBtnRecSel_PanelAuthrize_BoKuan.Checked = true;
            this.radioBtnRecInsert_PanelAuthrize_BoKuan.Checked = false;
        }

        private void textBoxCountAdd_TextChanged_AuthrizePanel_BoKuan(object sender, System.EventArgs e)
        {
            // When the text fails NameValidate's 账号 check, the last character is dropped and the
            // caret moves to the end. Setting Text raises TextChanged again, so characters are
            // removed one at a time until the text passes or is empty.
            if (!Global.GlobalInfo.NameValidate(this.textBoxCountAdd_PanelAuthrize_BoKuan, "账号"))
            {
                if (this.textBoxCountAdd_PanelAuthrize_BoKuan.Text.Length > 1)
                {
                    this.textBoxCountAdd_PanelAuthrize_BoKuan.Text = this.textBoxCountAdd_PanelAuthrize_BoKuan.Text.Remove(this.textBoxCountAdd_PanelAuthrize_BoKuan.Text.Length - 1);
                }
                else
                {
                    this.textBoxCountAdd_PanelAuthrize_BoKuan.Text = "";
                }
                this.textBoxCountAdd_PanelAuthrize_BoKuan.SelectionStart = this.textBoxCountAdd_PanelAuthrize_BoKuan.Text.Length;
            }
        }
        private void textBoxCountAdd_Leave_AuthrizePanel_BoKuan(object sender, System.EventArgs e)
        {
            // Leaving the box hides any tooltip that was shown for it.
            Global.GlobalInfo.HideToolTip(this.textBoxCountAdd_PanelAuthrize_BoKuan);
        }

        /// <summary>
        /// Filters keys before they reach the account box. Backspace, Delete, the arrow keys,
        /// Ctrl+C and Ctrl+V pass at once, and the quote key is always blocked.
        /// </summary>
        private void textBoxCountAdd_KeyDown_AuthrizePanel_BoKuan(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            Global.GlobalInfo.HideToolTip(this.textBoxCountAdd_PanelAuthrize_BoKuan);
            if (e.KeyCode == System.Windows.Forms.Keys.Back
                || e.KeyCode == System.Windows.Forms.Keys.Delete
                || e.KeyCode == System.Windows.Forms.Keys.Right
                || e.KeyCode == System.Windows.Forms.Keys.Left
                || (e.KeyCode == System.Windows.Forms.Keys.C && e.Control)
                )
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
            }
            else if ((e.KeyValue > 47 && e.KeyValue < 65) || (e.KeyValue > 95 && e.KeyValue < 106) || e.KeyCode == System.Windows.Forms.Keys.OemMinus)
            {
                if (e.Shift)
                {
                    e.SuppressKeyPress = true;
                    e.Handled = true;
                }

            }
            else if ((e.KeyValue > 47 && e.KeyValue < 91) || (e.KeyValue > 95 && e.KeyValue < 106) || e.KeyCode == System.Windows.Forms.Keys.OemMinus)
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

        private void radioButtonSel_CheckedChanged_AuthrizePanel_BoKuan(object sender, System.EventArgs e)
        {
            // Select mode shows the account combo box and the query button, and hides the
            // hand-entry fields, the find button and both group boxes. Insert mode reverses this
            // and enables the pay route combo box. payeeType records the mode.
            if (this.radioBtnRecSel_PanelAuthrize_BoKuan.Checked)
            {
                this.labelCount_PanelAuthrize_BoKuan.Visible = true;
                this.comboBoxCount_PanelAuthrize_BoKuan.Visible = true;

                this.labelCountAdd_PanelAuthrize_BoKuan.Visible = false;
                this.textBoxCountAdd_PanelAuthrize_BoKuan.Visible = false;
                this.labelCountType_PanelAuthrize_BoKuan.Visible = false;
                this.comboBoxCountType_PanelAuthrize_BoKuan.Visible = false;
                this.labelCountName_PanelAuthrize_BoKuan.Visible = false;
                this.textBoxCountName_PanelAuthrize_BoKuan.Visible = false;
                this.buttonFind.Visible = false;
                this.comboBoxPayRout.Enabled = false;
                payeeType = Global.GlobalInfo.SelectType.Select;


                this.groupBoxCYTANO_PanelAuthrize_BoKuan.Visible = false;
                this.groupBoxBank_PanelAuthrize_BoKuan.Visible = false;

                this.buttonInqPayee_AuthrizePanel_BoKuan.Visible = true;
            }
            else if (this.radioBtnRecInsert_PanelAuthrize_BoKuan.Checked)
            {
                this.labelCount_PanelAuthrize_BoKuan.Visible = false;
                this.comboBoxCount_PanelAuthrize_BoKuan.Visible = false;

                this.labelCountAdd_PanelAuthrize_BoKuan.Visible = true;
                this.textBoxCountAdd_PanelAuthrize_BoKuan.Visible = true;
                this.labelCountType_PanelAuthrize_BoKuan.Visible = true;
                this.comboBoxCountType_PanelAuthrize_BoKuan.Visible = true;
                this.labelCountName_PanelAuthrize_BoKuan.Visible = true;
                this.textBoxCountName_PanelAuthrize_BoKuan.Visible = true;
                payeeType = Global.GlobalInfo.SelectType.Insert;
                this.comboBoxPayRout.Enabled = true;
                this.buttonFind.Visible = true;
                // For DevType.Other the account type fields stay hidden, even in insert mode.
                if (this.devType.Equals(Global.GlobalInfo.DevType.Other))
                {

                    this.labelCountType_PanelAuthrize_BoKuan.Visible = false;
                    this.comboBoxCountType_PanelAuthrize_BoKuan.Visible = false;
                }
                this.buttonInqPayee_AuthrizePanel_BoKuan.Visible = false;
                // Insert mode starts with no list row selected and with radioButtonCYTANO checked
                // rather than radioButtonOther.
                this.listViewExDev_PanelAuthrize_BoKuan.SelectedItems.Clear();

                this.radioButtonCYTANO.Checked = true;
                this.radioButtonOther.Checked = false;



                this.groupBoxBank_PanelAuthrize_BoKuan.Visible = false;

            }
        }

        private void textBoxAmount_PanelAuthrize_BoKuan_TextChanged_AuthrizePanel_BoKuan(object sender, System.EventArgs e)
        {
            try
            {
                // An entry rejected by the 金额 check loses its last character, as in the account
                // box. Setting Text re-enters this handler until the text passes or is empty.
                if (!Global.GlobalInfo.NameValidate(this.textBoxAmount_PanelAuthrize_BoKuan, "金额"))
                {
                    if (this.textBoxAmount_PanelAuthrize_BoKuan.Text.Length > 1)
                    {
                        this.textBoxAmount_PanelAuthrize_BoKuan.Text = this.textBoxAmount_PanelAuthrize_BoKuan.Text.Remove(this.textBoxAmount_PanelAuthrize_BoKuan.Text.Length - 1);
                    }
                    else
                    {
                        this.textBoxAmount_PanelAuthrize_BoKuan.Text = "";
                    }
                    this.textBoxAmount_PanelAuthrize_BoKuan.SelectionStart = this.textBoxAmount_PanelAuthrize_BoKuan.Text.Length;
                }
                else
                {

                    // An empty amount clears the amount-in-words box.
                    if (string.IsNullOrEmpty(this.textBoxAmount_PanelAuthrize_BoKuan.Text))
                    {
                        this.textBoxAmountInWords_PanelAuthrize_BoKuan.Text = "";
                        return;
                    }
                    if (!Global.GlobalInfo.NameValidate(this.textBoxAmount_PanelAuthrize_BoKuan, "金额"))
                    {
                        this.textBoxAmountInWords_PanelAuthrize_BoKuan.Text = "";
                        return;
                    }
                    // A valid amount is parsed as decimal, and Money's string form is written to
                    // the words box. If parsing fails, the catch shows an error tooltip on the
                    // amount box for 3000 ms.
                    Global.Money money = new Global.Money(decimal.Parse(this.textBoxAmount_PanelAuthrize_BoKuan.Text));
                    this.textBoxAmountInWords_PanelAuthrize_BoKuan.Text = money.ToString();
                }

            }
            catch
            {
                Global.GlobalInfo.ShowToolTip("错误", "请正确输入金额！", this.textBoxAmount_PanelAuthrize_BoKuan, 3000);
            }

        }

        private void textBoxAmount_PanelAuthrize_BoKuan_Leave(object sender, System.EventArgs e)
        {

            Global.GlobalInfo.HideToolTip(this.textBoxAmount_PanelAuthrize_BoKuan);
            // Pads the amount to at least two decimals when focus leaves: "12" becomes "12.00",
            // ".5" becomes "0.5" and then "0.50", and "12." becomes "12.00". A value with two or
            // more decimals is left as it is, and blank text is not touched.
            if (this.textBoxAmount_PanelAuthrize_BoKuan.Text.Trim().Length > 0)
            {
                this.textBoxAmount_PanelAuthrize_BoKuan.Text.Trim().IndexOf('.');
                if (-1 == this.textBoxAmount_PanelAuthrize_BoKuan.Text.Trim().IndexOf('.'))
                {
                    this.textBoxAmount_PanelAuthrize_BoKuan.Text = this.textBoxAmount_PanelAuthrize_BoKuan.Text.Trim() + ".00";
                }
                else
                {
                    if (this.textBoxAmount_PanelAuthrize_BoKuan.Text.Trim().IndexOf('.') == 0)
                    {
                        this.textBoxAmount_PanelAuthrize_BoKuan.Text = "0" + this.textBoxAmount_PanelAuthrize_BoKuan.Text;
                    }
                    // count is the part after the first dot; a zero is appended to both count and
                    // the text until count has two characters.
                    string count = this.textBoxAmount_PanelAuthrize_BoKuan.Text.Trim().Substring(this.textBoxAmount_PanelAuthrize_BoKuan.Text.Trim().IndexOf('.') + 1);
                    while (count.Length < 2)
                    {
                        this.textBoxAmount_PanelAuthrize_BoKuan.Text += "0";
                        count += "0";
                    }

                }
            }
        }

        private void textBoxAmount_PanelAuthrize_BoKuan_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Filters keys for the amount box. Backspace, Delete, the arrow keys, Ctrl+C and
            // Ctrl+V pass and set m_bAmountBackspaceOrDelete. Every other key clears that flag and
            // stores its key value in m_strKeyinput.
            Global.GlobalInfo.HideToolTip(this.textBoxAmount_PanelAuthrize_BoKuan);
            //1、b退格键 d删除键 退格键或删除键
            if (e.KeyCode == System.Windows.Forms.Keys.Back
                || e.KeyCode == System.Windows.Forms.Keys.Delete
                || e.KeyCode == System.Windows.Forms.Keys.Right
                || e.KeyCode == System.Windows.Forms.Keys.Left
                || (e.KeyCode == System.Windows.Forms.Keys.C && e.Control)
                || (e.KeyCode == System.Windows.Forms.Keys.V && e.Control)
                )
            {
                this.m_bAmountBackspaceOrDelete = true;
                return;
            }
            if (e.KeyCode == System.Windows.Forms.Keys.OemQuotes)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                return;
            }
            this.m_bAmountBackspaceOrDelete = false;
            this.m_strKeyinput = (char)e.KeyValue;
            //2、b已选中全部内容，可以任何字符
            if (this.textBoxAmount_PanelAuthrize_BoKuan.SelectionLength > 0)
            {
                e.SuppressKeyPress = false;
                e.Handled = false;
                return;
            }

            // Shift with a digit key gives a symbol, so the key is blocked at once.
            if ((e.KeyValue > 47 && e.KeyValue < 65) || (e.KeyValue > 95 && e.KeyValue < 106))
            {
                if (e.Shift)
                {
                    e.SuppressKeyPress = true;
                    e.Handled = true;
                    return;
                }
            }

            string strvalue = this.textBoxAmount_PanelAuthrize_BoKuan.Text.Trim();
            // Once two decimals exist, typing after the dot is blocked, e.g. with "3.14" and the
            // caret after the dot; typing before the dot is still allowed. Without a dot, text
            // longer than 12 characters blocks further keys.
            if (strvalue.IndexOf('.') != -1)
            {
                string[] strar = strvalue.Split(new char[] { '.' });
                if (strar.Length > 1 && strar[1].Length >= 2
                    && this.textBoxAmount_PanelAuthrize_BoKuan.SelectionStart > strvalue.IndexOf('.'))
                {
                    e.SuppressKeyPress = true;
                    e.Handled = true;
                }
            }
            else if (strvalue.Length > 12)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
            }

            // The last check overrides the limits above only for the dot keys: 190 is the
            // main-keyboard period and 110 ('n') the keypad decimal point, so both pass even when
            // a limit blocked them. Any other key that is not a top-row digit (48 to 57) or a
            // keypad digit (96 to 105) is blocked, and digit keys keep the decision made above.
            if (this.m_strKeyinput == 190 || this.m_strKeyinput == 'n')
            {
                e.SuppressKeyPress = false;
                e.Handled = false;
            }
            else if ((this.m_strKeyinput <= 47 || this.m_strKeyinput >= 58)
                && (this.m_strKeyinput <= 95 || this.m_strKeyinput >= 106))
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
            }
        }
        #endregion
        #endregion

    }
}
