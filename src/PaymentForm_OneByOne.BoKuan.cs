/*
 * Event handlers for the BoKuan panel of the payment form, which build a list view of transfer
 * rows and hand it on for file generation. Add and modify validate the input controls, write each
 * row's cells in a fixed column order, and record typed payee and payer accounts in the
 * xbft_paymentinfor_Corporation table. Delete and reset edit the list, and the find handler fills
 * the bank code box from a lookup dialog. Make-file checks every row again, sums the amounts and
 * passes the list view to FileForm_OneByOne. The handlers share the list view, the columnHeader*
 * indexes and the form's useType field: rows must exist before make-file runs, and modify needs a
 * selected row.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;

using CustomListView;

using Global;

namespace BatchFileGenerationTools
{
    public partial class PaymentForm_OneByOne : Form
    {
        #region

        /// <summary>
        /// Re-checks every row in the list, stops at the first bad one, and only opens the file
        /// dialog once all rows pass. Nothing is written or passed on when a check fails.
        /// </summary>
        private void buttonMakeFile_Click_AuthrizePanel_BoKuan(object sender, EventArgs e)
        {
            // An empty list is rejected before any parsing, so the sum passed on is never taken
            // over zero rows.
            if (listViewExDev_PanelAuthrize_BoKuan.Items.Count < 1)
            {
                GlobalInfo.ShowToolTip("错误", "请先定制批量转账信息！", textBoxAmount_PanelAuthrize_BoKuan);
                return;
            }

            // Running total of all row amounts, handed to the file form. For example, rows of
            // 100.00 and 250.50 give 350.50.
            decimal allTransferingMountSum = 0;

            #region

            // Declared outside the loop so that each iteration overwrites them with the current
            // row's cells.
            string payeeBankType = "";
            string payeeBKRout = "";
            string Amount = "";
            string Summary = "";
            string payeeName = "";

            try
            {
                // Cells are read through each columnHeader's Index, so they line up with the order
                // in which the add handler appends subitems.
                foreach (ListViewItem SummationItem in listViewExDev_PanelAuthrize_BoKuan.Items)
                {
                    // Reads the payee name; its length is tested against 4 in the last limit
                    // branch below.
                    payeeName = SummationItem.SubItems[columnHeaderName.Index].Text;
                    payeeBankType = SummationItem.SubItems[columnHeaderBankType.Index].Text;
                    payeeBKRout = SummationItem.SubItems[columnHeaderRout.Index].Text;
                    Amount = SummationItem.SubItems[columnHeaderAmount.Index].Text;
                    Summary = SummationItem.SubItems[columnHeaderUse.Index].Text;

                    // Only rows marked "他行" need a route. Rows built by the add handler are always
                    // "本行", so this check never stops them.
                    if ((payeeBankType == "他行" && payeeBKRout == ""))
                    {
                        GlobalInfo.ShowToolTip("错误", "请修改他行收款人汇路信息！", textBoxAmount_PanelAuthrize_BoKuan);
                        // Selecting the failing row shows the user which entry to fix before the
                        // handler returns.
                        SummationItem.Selected = true;
                        return;
                    }

                    // decimal.Parse runs first and throws FormatException on text that is not a
                    // number, which the catch below handles. A value such as "0.00" parses to 0
                    // and is rejected here, and NameValidate then checks the two-decimal format.
                    if (decimal.Parse(Amount) == 0 || !GlobalInfo.NameValidate(Amount, listViewExDev_PanelAuthrize_BoKuan, "两位小数"))
                    {
                        GlobalInfo.ShowToolTip("错误", "请正确输入金额！只能由数字及.组成，保留两位小数，不能为零！", textBoxAmount_PanelAuthrize_BoKuan);
                        SummationItem.Selected = true;
                        return;
                    }

                    // The limit for 费用报销 applies only when IsUseLimited returns true for the row's
                    // purpose text, and it is inclusive: 50000.00 is rejected.
                    if (useType == GlobalInfo.UseType.费用报销 && decimal.Parse(Amount) >= 50000
                        && IsUseLimited(useType, Summary))
                    {
                        // Returns on the first row over the limit, so any later rows are not
                        // checked in this run.
                        GlobalInfo.ShowToolTip("错误", "部分转账用途，金额不能大于等于50000元人民币！", textBoxAmount_PanelAuthrize_BoKuan);
                        SummationItem.Selected = true;
                        return;
                    }
                    else if (useType == GlobalInfo.UseType.跨行公转私 && decimal.Parse(Amount) >= 50000)
                    {
                        // For 跨行公转私, any amount of 50000 or more is refused whatever its purpose
                        // or route.
                        GlobalInfo.ShowToolTip("错误", "跨行公转私转账，金额不能大于等于50000元人民币！", textBoxAmount_PanelAuthrize_BoKuan);
                        SummationItem.Selected = true;
                        return;
                    }
                    else if (useType == GlobalInfo.UseType.跨行公转私 && payeeBKRout == "大小额实时支付"
                      && decimal.Parse(Amount) >= 50000 && payeeName.Length <= 4 && IsUseLimited(useType, Summary))
                    {
                        //公转私, 大小额实时支付, 5万以上, 4字符以内, 特殊用途
                        GlobalInfo.ShowToolTip("错误", "部分转账用途，金额不能大于等于50000元人民币！", textBoxAmount_PanelAuthrize_BoKuan);
                        // Selects the offending row before returning, the same as the other
                        // branches.
                        SummationItem.Selected = true;
                        return;
                    }

                    // Only rows that pass every check reach this line, so the sum is complete only
                    // when the loop finishes.
                    allTransferingMountSum += decimal.Parse(Amount);
                }
            }
            catch (FormatException)
            {
                // All three catches show the same amount message and abandon the run without
                // selecting a row.
                GlobalInfo.ShowToolTip("错误", "请正确输入金额！只能由数字及.组成，保留两位小数，不能为零！", textBoxAmount_PanelAuthrize_BoKuan);
                return;
            }
            catch (OverflowException)
            {
                GlobalInfo.ShowToolTip("错误", "请正确输入金额！只能由数字及.组成，保留两位小数，不能为零！", textBoxAmount_PanelAuthrize_BoKuan);
                return;
            }
            catch (ArgumentException)
            {
                // ArgumentNullException derives from ArgumentException, so a null amount text
                // would also land here.
                GlobalInfo.ShowToolTip("错误", "请正确输入金额！只能由数字及.组成，保留两位小数，不能为零！", textBoxAmount_PanelAuthrize_BoKuan);
                return;
            }

            #endregion
            // The list view itself goes into the ArrayList, so the file form reads the live rows
            // rather than copies.
            FileForm_OneByOne newForm = new FileForm_OneByOne(new System.Collections.ArrayList {listViewExDev_PanelAuthrize_BoKuan}, allTransferingMountSum, 2, 2);

            // useType must be set before ShowDialog, because the dialog runs modally from that
            // call.
            newForm.useType = this.useType;
            newForm.ShowDialog();
        }

        #endregion

        #region
        /// <summary>
        /// Validates the panel's controls in order and stops at the first failure with a tooltip on
        /// the offending control. It then saves a typed payee or payer to the database if none
        /// exists yet, appends one row to the list, and clears the entry fields. Any exception is
        /// shown in full in a message box.
        /// </summary>
        private void buttonAdd_Click_AuthrizePanel_BoKuan(object sender, EventArgs e)
        {
            try
            {
                // The payer is either picked from the combo box or typed into two text boxes, and
                // the radio buttons decide which controls are checked.
                if (radioBtnPaymentSel_PanelAuthrize_BoKuan.Checked && comboBoxPaymentAcName_PanelAuthrize_BoKuan.Text == "")
                {
                    GlobalInfo.ShowToolTip("错误", "请选择一个付款账号！", comboBoxPaymentAcName_PanelAuthrize_BoKuan); return;
                }
                if (radioBtnPaymentInsert_PanelAuthrize_BoKuan.Checked && textBoxPaymentACName_PanelAuthrize_BoKuan.Text == "")
                {
                    GlobalInfo.ShowToolTip("错误", "请输入付款账户名称！", textBoxPaymentACName_PanelAuthrize_BoKuan); return;
                }
                if (radioBtnPaymentInsert_PanelAuthrize_BoKuan.Checked && textBoxPaymentAccount_PanelAuthrize_BoKuan.Text == "")
                {
                    GlobalInfo.ShowToolTip("错误", "请输入付款账号！", textBoxPaymentAccount_PanelAuthrize_BoKuan); return;
                }

                // A picked payee must be non-empty; its "account/name" text is split further down.
                if (radioBtnRecSel_PanelAuthrize_BoKuan.Checked && comboBoxCount_PanelAuthrize_BoKuan.Text == "")
                {
                    GlobalInfo.ShowToolTip("错误", "请选择一个收款账号！", comboBoxCount_PanelAuthrize_BoKuan); return;
                }
                // This check only applies when the payee is typed in.
                if (!radioBtnRecSel_PanelAuthrize_BoKuan.Checked && textBoxCountName_PanelAuthrize_BoKuan.Text == "")
                {
                    GlobalInfo.ShowToolTip("错误", "请输入账户名称！", textBoxCountName_PanelAuthrize_BoKuan); return;
                }
                if (!radioBtnRecSel_PanelAuthrize_BoKuan.Checked && textBoxCountAdd_PanelAuthrize_BoKuan.Text == "")
                {
                    GlobalInfo.ShowToolTip("错误", "请输入收款账号！", textBoxCountAdd_PanelAuthrize_BoKuan); return;
                }
                // The empty-text test short-circuits before decimal.Parse, so "" gives the tooltip
                // rather than an exception. Non-numeric text throws FormatException, which the
                // outer catch shows as a message box.
                if (textBoxAmount_PanelAuthrize_BoKuan.Text == "" || decimal.Parse(textBoxAmount_PanelAuthrize_BoKuan.Text) == 0 || !GlobalInfo.NameValidate(textBoxAmount_PanelAuthrize_BoKuan, "两位小数"))
                {
                    GlobalInfo.ShowToolTip("错误", "请正确输入金额！只能由数字及.组成，保留两位小数，不能为零！", textBoxAmount_PanelAuthrize_BoKuan);
                    return;
                }
                // This limit is strict (> 50000), so 50000.00 passes. It applies only when
                // radioButtonOther is checked and the route combo reads "网银互联".
                if (decimal.Parse(textBoxAmount_PanelAuthrize_BoKuan.Text) > 50000 && radioButtonOther.Checked && comboBoxPayRout.Text == "网银互联")
                {
                    GlobalInfo.ShowToolTip("错误", "请正确输入金额！网银互联汇路交易金额不能超过5万限额！", textBoxAmount_PanelAuthrize_BoKuan);
                    return;
                }

                // Same inclusive 50000 limit as in make-file, checked here against the use type
                // combo text rather than a stored row.
                if (useType == GlobalInfo.UseType.费用报销 && decimal.Parse(textBoxAmount_PanelAuthrize_BoKuan.Text) >= 50000
                  && IsUseLimited(useType, comboBoxUseType_PanelAuthrize_BoKuan.Text))
                {
                    GlobalInfo.ShowToolTip("错误", "该笔业务，金额不能大于等于50000元人民币！", textBoxAmount_PanelAuthrize_BoKuan);
                    return;
                }

                // With purpose "其它" the remark becomes the whole purpose cell, so it must not be
                // empty.
                if (comboBoxUseType_PanelAuthrize_BoKuan.Text == "其它" && textBoxRemark_PanelAuthrize_BoKuan.Text == "")
                {
                    GlobalInfo.ShowToolTip("错误", "备注不能为空,请填写备注!", textBoxAmount_PanelAuthrize_BoKuan);
                    return;
                }

                // Notifying the payee needs at least one contact, either phone or e-mail.
                if (checkBoxCallPayee_PanelAuthrize_BoKuan.Checked && textBoxPhone_PanelAuthrize_BoKuan.Text == "" && textBoxEmail_PanelAuthrize_BoKuan.Text == "")
                {
                    GlobalInfo.ShowToolTip("错误", "电话和E-Mail不能为都为空,请填写!", textBoxPhone_PanelAuthrize_BoKuan);
                    return;
                }

                if (textBoxClientNO.Text == "")
                {
                    GlobalInfo.ShowToolTip("错误", "客户号不能为空,请填写客户号!", textBoxClientNO);
                    return;
                }

                // Trim only decides whether a phone was entered. The length test uses the
                // untrimmed text and accepts 6 to 20 characters, so "12345" is rejected.
                if (textBoxPhone_PanelAuthrize_BoKuan.Text.Trim() != "")
                {
                    if (textBoxPhone_PanelAuthrize_BoKuan.Text.Length > 20 || textBoxPhone_PanelAuthrize_BoKuan.Text.Length < 6)
                    {
                        GlobalInfo.ShowToolTip("错误", "手机号格式不正确！", textBoxPhone_PanelAuthrize_BoKuan); return;
                    }
                }


                // Normalises the amount to two decimals before it is stored, e.g. "12.5" becomes
                // "12.50".
                string Amount = decimal.Parse(textBoxAmount_PanelAuthrize_BoKuan.Text).ToString("0.00");
                // The row number is the current count plus one, so with 3 rows the new row is
                // numbered "4".
                int j = listViewExDev_PanelAuthrize_BoKuan.Items.Count;
                string name = "";
                string count = "";
                ListViewItem item = new ListViewItem((j + 1).ToString());
                string cntrtp = "";
                string sOption = "";
                // Read now, before the fields below are cleared.
                string evouchno = textBoxEvouchno_PanelAuthrize_BoKuan.Text;

                // In the picked case nothing is written to the database; the combo text holds both
                // the account and the name.
                if (radioBtnRecSel_PanelAuthrize_BoKuan.Checked)//选择收款账户
                {
                    sOption = "选择";
                    try
                    {
                        // The combo text is split on '/' into account then name, e.g. "123/ABC"
                        // gives count "123" and name "ABC". Text without '/' makes arr[1] throw,
                        // and the inner catch shows the message and abandons the add.
                        string[] arr = comboBoxCount_PanelAuthrize_BoKuan.Text.Split(new char[] { '/' });
                        name = arr[1];
                        count = arr[0];
                    }
                    catch (Exception ee)
                    {
                        MessageBox.Show(ee.Message);
                        return;
                    }
                }
                else//使用账户信息一行输入
                {
                    // A typed payee is trimmed and then saved to the table if no authorised row
                    // with the same name and account exists.
                    sOption = "录入";
                    name = textBoxCountName_PanelAuthrize_BoKuan.Text.Trim();
                    count = textBoxCountAdd_PanelAuthrize_BoKuan.Text.Trim();
                    // if the account doesn't exist, insert it into the database
                    GlobalInfo.dbOper.BeginTransaction();
                    // The id value for a possible insert is fetched inside the transaction, before
                    // the existence check.
                    string sql_SelCount = GlobalInfo.GetIDMaxNum(GlobalInfo.xbft_paymentinfor_Corporation);

                    // Both values pass through EscapeSqlValue before being formatted into the SQL
                    // text.
                    string selStrCount = string.Format("SELECT * FROM xbft_paymentinfor_Corporation WHERE payment_name = '{0}' AND payment_account = '{1}' AND payment_WhetherAuthorize = '是'", EscapeSqlValue(name), EscapeSqlValue(count));

                    DataSet ds = GlobalInfo.dbOper.ExecuteDataSet(selStrCount);
                    // A missing table or zero rows both count as "not found" and lead to the
                    // insert below.
                    if (ds.Tables.Count <= 0 || ds.Tables[0].Rows.Count <= 0)
                    {
                        string strInser = string.Format("INSERT INTO xbft_paymentinfor_Corporation (payment_id, payment_name, payment_account,payment_WhetherAuthorize) VALUES('{0}', '{1}', '{2}', '{3}')"
                               , sql_SelCount, EscapeSqlValue(name), EscapeSqlValue(count), "是");
                        // A return of -1 is treated as failure: the transaction is rolled back and
                        // no row is added to the list.
                        if (GlobalInfo.dbOper.ExecuteNonQuery(strInser) == -1)
                        {
                            GlobalInfo.dbOper.RollbackTransaction();
                            return;
                        }
                    }
                    // Reached both when the row already existed and when the insert succeeded.
                    GlobalInfo.dbOper.CommitTransaction();
                }

                // A typed payer is looked up by name and account alone, without the authorised
                // filter, and inserted with payment_WhetherAuthorize '否'.
                if (!radioBtnPaymentSel_PanelAuthrize_BoKuan.Checked)
                {
                    string bgAccountName = textBoxPaymentACName_PanelAuthrize_BoKuan.Text;
                    string bgAccountNumber = textBoxPaymentAccount_PanelAuthrize_BoKuan.Text;
                    string selStrBgAccount = string.Format("SELECT * FROM xbft_paymentinfor_Corporation WHERE payment_name = '{0}' AND payment_account = '{1}' ", EscapeSqlValue(bgAccountName), EscapeSqlValue(bgAccountNumber));
                    DataSet ds = GlobalInfo.dbOper.ExecuteDataSet(selStrBgAccount);
                    if (ds.Tables.Count <= 0 || ds.Tables[0].Rows.Count <= 0)
                    {
                        string sql_SelBgAccount = GlobalInfo.GetIDMaxNum(GlobalInfo.xbft_paymentinfor_Corporation);

                        selStrBgAccount = string.Format("INSERT INTO xbft_paymentinfor_Corporation (payment_name,payment_account,payment_id,payment_WhetherAuthorize) VALUES('{0}', '{1}','{2}','否')"
                            , EscapeSqlValue(bgAccountName), EscapeSqlValue(bgAccountNumber), sql_SelBgAccount);
                        // As with the payee, -1 abandons the add before anything is appended to
                        // the list.
                        if (GlobalInfo.dbOper.ExecuteNonQuery(selStrBgAccount) == -1)
                        {
                            GlobalInfo.dbOper.RollbackTransaction();
                            return;
                        }
                    }
                }

                {
                    // The contract type cell is always "对公活期" for rows made here.
                    cntrtp = "对公活期";
                }

                // The payer cell has the form "account/name" in both branches, the same layout the
                // modify handler splits on '/'.
                if (radioBtnPaymentSel_PanelAuthrize_BoKuan.Checked)
                {
                    item.SubItems.Add(comboBoxPaymentAcName_PanelAuthrize_BoKuan.Text);
                }
                else if (radioBtnPaymentInsert_PanelAuthrize_BoKuan.Checked)
                {
                    item.SubItems.Add(textBoxPaymentAccount_PanelAuthrize_BoKuan.Text + "/" + textBoxPaymentACName_PanelAuthrize_BoKuan.Text);
                }

                // Subitems are appended in the list view's column order. Make-file and modify
                // address cells by columnHeader*.Index, so this sequence must stay aligned with
                // the columns.
                item.SubItems.Add(name);
                item.SubItems.Add(count);
                item.SubItems.Add(sOption);
                // The bank type cell is fixed at "本行".
                item.SubItems.Add("本行");
                // Uses the normalised two-decimal string, not the raw text.
                item.SubItems.Add(Amount);
                // Purpose cell: for example use type "A" with remark "B" gives "AB", and an empty
                // remark leaves just "A". With "其它" the remark stands alone.
                if (comboBoxUseType_PanelAuthrize_BoKuan.Text != "其它")
                {
                    string BoGuiType = "";
                    if (textBoxRemark_PanelAuthrize_BoKuan.Text.Length > 0)
                    {
                        BoGuiType = comboBoxUseType_PanelAuthrize_BoKuan.Text + textBoxRemark_PanelAuthrize_BoKuan.Text;
                    }
                    else
                    {
                        BoGuiType = comboBoxUseType_PanelAuthrize_BoKuan.Text;
                    }

                    item.SubItems.Add(BoGuiType);
                }
                else
                {
                    item.SubItems.Add(textBoxRemark_PanelAuthrize_BoKuan.Text);
                }
                // An empty cell keeps the following cells in their columns.
                item.SubItems.Add("");
                item.SubItems.Add(cntrtp);
                item.SubItems.Add("行内");
                // The two check boxes are stored as "是" or "否".
                if (checkBoxReserve_PanelAuthrize_BoKuan.Checked)
                {
                    item.SubItems.Add("是");
                }
                else
                {
                    item.SubItems.Add("否");
                }
                if (checkBoxCallPayee_PanelAuthrize_BoKuan.Checked)
                {
                    item.SubItems.Add("是");
                }
                else
                {
                    item.SubItems.Add("否");
                }
                item.SubItems.Add(evouchno);
                item.SubItems.Add(textBoxPhone_PanelAuthrize_BoKuan.Text);
                item.SubItems.Add(textBoxEmail_PanelAuthrize_BoKuan.Text);
                item.SubItems.Add(textBoxClientNO.Text);


                // After the row is appended it has an Index, which EnsureVisible uses to scroll it
                // into view.
                listViewExDev_PanelAuthrize_BoKuan.Items.Add(item);

                // Leaves nothing selected, so the modify handler's SelectedItems[0] throws until
                // the user picks a row.
                listViewExDev_PanelAuthrize_BoKuan.SelectedItems.Clear();
                item.Selected = false;
                listViewExDev_PanelAuthrize_BoKuan.EnsureVisible(item.Index);

                //初始化部分
                comboBoxCount_PanelAuthrize_BoKuan.Items.Clear();
                // Clears the combo items and the typed account, payee and amount fields. The payer
                // name, remark, phone, e-mail and client number keep their values for the next
                // entry.
                comboBoxPaymentAcName_PanelAuthrize_BoKuan.Items.Clear();
                textBoxPaymentAccount_PanelAuthrize_BoKuan.Text = "";
                textBoxCountAdd_PanelAuthrize_BoKuan.Text = "";
                textBoxCountName_PanelAuthrize_BoKuan.Text = "";

                textBoxAmount_PanelAuthrize_BoKuan.Text = "";

                // Called after each add, and again after deletion below.
                UpdateItemCount();
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.ToString());
            }
        }
        #endregion

        #region 
        /// <summary>
        /// Rewrites the selected row's cells from the panel's controls after the same validation as
        /// the add handler, minus the 费用报销 purpose limit. A typed payee's database row is updated
        /// in place or inserted. With no selected row, SelectedItems[0] throws and the outer catch
        /// shows the exception.
        /// </summary>
        private void buttonMod_Click_AuthrizePanel_BoKuan(object sender, EventArgs e)
        {
            try
            {
                if (radioBtnPaymentSel_PanelAuthrize_BoKuan.Checked && comboBoxPaymentAcName_PanelAuthrize_BoKuan.Text == "")
                {
                    GlobalInfo.ShowToolTip("错误", "请选择一个付款账号！", comboBoxPaymentAcName_PanelAuthrize_BoKuan); return;
                }
                if (radioBtnPaymentInsert_PanelAuthrize_BoKuan.Checked && textBoxPaymentACName_PanelAuthrize_BoKuan.Text == "")
                {
                    GlobalInfo.ShowToolTip("错误", "请输入付款账户名称！", textBoxPaymentACName_PanelAuthrize_BoKuan); return;
                }
                if (radioBtnPaymentInsert_PanelAuthrize_BoKuan.Checked && textBoxPaymentAccount_PanelAuthrize_BoKuan.Text == "")
                {
                    GlobalInfo.ShowToolTip("错误", "请输入付款账号！", textBoxPaymentAccount_PanelAuthrize_BoKuan); return;
                }

                if (radioBtnRecSel_PanelAuthrize_BoKuan.Checked && comboBoxCount_PanelAuthrize_BoKuan.Text == "")
                {
                    GlobalInfo.ShowToolTip("错误", "请选择一个收款账号！", comboBoxCount_PanelAuthrize_BoKuan); return;
                }
                if (!radioBtnRecSel_PanelAuthrize_BoKuan.Checked && textBoxCountName_PanelAuthrize_BoKuan.Text == "")
                {
                    GlobalInfo.ShowToolTip("错误", "请输入账户名称！", textBoxCountName_PanelAuthrize_BoKuan); return;
                }
                if (!radioBtnRecSel_PanelAuthrize_BoKuan.Checked && textBoxCountAdd_PanelAuthrize_BoKuan.Text == "")
                {
                    GlobalInfo.ShowToolTip("错误", "请输入收款账号！", textBoxCountAdd_PanelAuthrize_BoKuan); return;
                }
                // As in add, empty text is caught before decimal.Parse, while other invalid text
                // reaches the outer catch.
                if (textBoxAmount_PanelAuthrize_BoKuan.Text == "" || decimal.Parse(textBoxAmount_PanelAuthrize_BoKuan.Text) == 0 || !GlobalInfo.NameValidate(textBoxAmount_PanelAuthrize_BoKuan, "两位小数"))
                {
                    GlobalInfo.ShowToolTip("错误", "请正确输入金额！只能由数字及.组成，保留两位小数，不能为零！", textBoxAmount_PanelAuthrize_BoKuan);
                    return;
                }
                // Strict > 50000 limit, applied only to the "网银互联" route.
                if (decimal.Parse(textBoxAmount_PanelAuthrize_BoKuan.Text) > 50000 && radioButtonOther.Checked && comboBoxPayRout.Text == "网银互联")
                {
                    GlobalInfo.ShowToolTip("错误", "请正确输入金额！网银互联汇路交易金额不能超过5万限额！", textBoxAmount_PanelAuthrize_BoKuan);
                    return;
                }

                if (comboBoxUseType_PanelAuthrize_BoKuan.Text == "其它" && textBoxRemark_PanelAuthrize_BoKuan.Text == "")
                {
                    GlobalInfo.ShowToolTip("错误", "备注不能为空,请填写备注!", textBoxAmount_PanelAuthrize_BoKuan);
                    return;
                }

                if (checkBoxCallPayee_PanelAuthrize_BoKuan.Checked && textBoxPhone_PanelAuthrize_BoKuan.Text == "" && textBoxEmail_PanelAuthrize_BoKuan.Text == "")
                {
                    GlobalInfo.ShowToolTip("错误", "电话和E-Mail不能为都为空,请填写!", textBoxPhone_PanelAuthrize_BoKuan);
                    return;
                }

                if (textBoxClientNO.Text == "")
                {
                    GlobalInfo.ShowToolTip("错误", "客户号不能为空,请填写客户号!", textBoxClientNO);
                    return;
                }

                if (textBoxPhone_PanelAuthrize_BoKuan.Text.Trim() != "")
                {
                    if (textBoxPhone_PanelAuthrize_BoKuan.Text.Length > 20 || textBoxPhone_PanelAuthrize_BoKuan.Text.Length < 6)
                    {
                        GlobalInfo.ShowToolTip("错误", "手机号格式不正确！", textBoxPhone_PanelAuthrize_BoKuan); return;
                    }
                }

                // Only the first selected row is changed, even if several are selected.
                ListViewItem item = listViewExDev_PanelAuthrize_BoKuan.SelectedItems[0];
                string cntrtp = "对公活期";
                // outsiee is set to "本行" in both branches, matching the value add writes.
                string name, count, options, outsiee = "";

                // Like the add handler, this branch follows the payee radio button.
                if (radioBtnRecSel_PanelAuthrize_BoKuan.Checked)
                {
                    options = "选择";
                    // The same "account/name" split as in add; a missing '/' throws here and is
                    // shown by the outer catch.
                    string[] arr = comboBoxCount_PanelAuthrize_BoKuan.Text.Split(new char[] { '/' });
                    name = arr[1];
                    count = arr[0];
                    outsiee = "本行";
                }
                else
                {
                    options = "录入";
                    name = textBoxCountName_PanelAuthrize_BoKuan.Text;
                    count = textBoxCountAdd_PanelAuthrize_BoKuan.Text;
                    outsiee = "本行";
                    // if the account doesn't exist, insert it into the database
                    GlobalInfo.dbOper.BeginTransaction();
                    // The lookup uses the row's current name and account cells (columnHeader3 and
                    // columnHeader4), so the stored account is found by its old values.
                    string selStrCout = string.Format("SELECT * FROM xbft_paymentinfor_Corporation WHERE payment_name = '{0}' AND payment_account = '{1}' AND payment_WhetherAuthorize = '是'", EscapeSqlValue(item.SubItems[columnHeader3.Index].Text), EscapeSqlValue(item.SubItems[columnHeader4.Index].Text));
                    DataSet ds = GlobalInfo.dbOper.ExecuteDataSet(selStrCout);
                    if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                    {
                        // The UPDATE matches on the old name and account only, with no authorised
                        // filter, and rewrites them to the new values.
                        selStrCout = string.Format("UPDATE xbft_paymentinfor_Corporation SET payment_name = '{0}', payment_account = '{1}' WHERE payment_name = '{2}' AND payment_account = '{3}'"
                            , EscapeSqlValue(name), EscapeSqlValue(count), EscapeSqlValue(item.SubItems[columnHeader3.Index].Text), EscapeSqlValue(item.SubItems[columnHeader4.Index].Text));
                        if (GlobalInfo.dbOper.ExecuteNonQuery(selStrCout) == -1)
                        {
                            GlobalInfo.dbOper.RollbackTransaction();
                            return;
                        }
                    }
                    else
                    {
                        // If the old payee is not on file, the new values are inserted as a fresh
                        // authorised row instead.
                        string sql_SelAcc = GlobalInfo.GetIDMaxNum(GlobalInfo.xbft_paymentinfor_Corporation);

                        string strInser = string.Format("INSERT INTO xbft_paymentinfor_Corporation (payment_id, payment_name, payment_account,payment_WhetherAuthorize) VALUES('{0}', '{1}', '{2}', '{3}')"
                            , sql_SelAcc, EscapeSqlValue(name), EscapeSqlValue(count), "是");
                        if (GlobalInfo.dbOper.ExecuteNonQuery(strInser) == -1)
                        {
                            GlobalInfo.dbOper.RollbackTransaction();
                            return;
                        }
                    }
                    // Commits after either the update or the insert has succeeded.
                    GlobalInfo.dbOper.CommitTransaction();
                }

                if (!radioBtnPaymentSel_PanelAuthrize_BoKuan.Checked)
                {
                    // The payer cell is split on '/' into account (arr[0]) and name (arr[1]),
                    // mirroring how add wrote it.
                    string[] arr = item.SubItems[columnHeader2.Index].Text.Split(new char[] { '/' });
                    if (arr.Length <= 0)
                    {
                        return;
                    }
                    string sAccName = textBoxPaymentACName_PanelAuthrize_BoKuan.Text.Trim();
                    string sAccNum = textBoxPaymentAccount_PanelAuthrize_BoKuan.Text.Trim();
                    // Looks up the payer as it is stored in the row; if it is absent, the typed
                    // name and number are inserted with '否'.
                    string selStrBgAccount = string.Format("SELECT * FROM xbft_paymentinfor_Corporation WHERE payment_name = '{0}' AND payment_account = '{1}' ", EscapeSqlValue(arr[1]), EscapeSqlValue(arr[0]));
                    DataSet ds = GlobalInfo.dbOper.ExecuteDataSet(selStrBgAccount);
                    if (ds.Tables.Count <= 0 || ds.Tables[0].Rows.Count <= 0)
                    {
                        string sql_SelAcc = GlobalInfo.GetIDMaxNum(GlobalInfo.xbft_paymentinfor_Corporation);

                        selStrBgAccount = string.Format("INSERT INTO xbft_paymentinfor_Corporation (payment_name,payment_account,payment_id,payment_WhetherAuthorize) VALUES('{0}', '{1}','{2}','否')"
                            , EscapeSqlValue(sAccName), EscapeSqlValue(sAccNum), sql_SelAcc);
                        if (GlobalInfo.dbOper.ExecuteNonQuery(selStrBgAccount) == -1)
                        {
                            GlobalInfo.dbOper.RollbackTransaction();
                            return;
                        }
                    }
                }

                if (radioBtnPaymentSel_PanelAuthrize_BoKuan.Checked)
                {
                    // The payer cell is rewritten in the same "account/name" layout that add uses.
                    item.SubItems[columnHeader2.Index].Text = comboBoxPaymentAcName_PanelAuthrize_BoKuan.Text;
                }
                else if (radioBtnPaymentInsert_PanelAuthrize_BoKuan.Checked)
                {
                    item.SubItems[columnHeader2.Index].Text = textBoxPaymentAccount_PanelAuthrize_BoKuan.Text.Trim() + "/" + textBoxPaymentACName_PanelAuthrize_BoKuan.Text.Trim();
                }


                item.SubItems[columnHeader3.Index].Text = name;
                item.SubItems[columnHeader4.Index].Text = count;
                item.SubItems[columnHeader5.Index].Text = options;
                item.SubItems[columnHeader6.Index].Text = outsiee;
                // The amount is stored as typed, not normalised, so "12.5" stays "12.5" until
                // make-file validates it again.
                item.SubItems[columnHeader7.Index].Text = textBoxAmount_PanelAuthrize_BoKuan.Text;
                // The same purpose rule as in add: use type plus remark, or the remark alone for
                // "其它".
                if (comboBoxUseType_PanelAuthrize_BoKuan.Text != "其它")
                {
                    if (textBoxRemark_PanelAuthrize_BoKuan.Text.Length > 0)
                    {
                        item.SubItems[columnHeader8.Index].Text = comboBoxUseType_PanelAuthrize_BoKuan.Text + textBoxRemark_PanelAuthrize_BoKuan.Text;
                    }
                    else
                    {
                        item.SubItems[columnHeader8.Index].Text = comboBoxUseType_PanelAuthrize_BoKuan.Text;
                    }
                }
                else
                {
                    item.SubItems[columnHeader8.Index].Text = textBoxRemark_PanelAuthrize_BoKuan.Text;
                }
                // The contract type is reset to "对公活期" whatever the row held before.
                item.SubItems[columnHeader10.Index].Text = cntrtp;
                if (checkBoxReserve_PanelAuthrize_BoKuan.Checked)
                {
                    item.SubItems[columnHeader12.Index].Text = "是";
                }
                else
                {
                    item.SubItems[columnHeader12.Index].Text = "否";
                }
                if (checkBoxCallPayee_PanelAuthrize_BoKuan.Checked)
                {
                    item.SubItems[columnHeader13.Index].Text = "是";
                }
                else
                {
                    item.SubItems[columnHeader13.Index].Text = "否";
                }
                item.SubItems[columnHeader14.Index].Text = textBoxEvouchno_PanelAuthrize_BoKuan.Text;
                item.SubItems[columnHeader15.Index].Text = textBoxPhone_PanelAuthrize_BoKuan.Text;
                item.SubItems[columnHeader16.Index].Text = textBoxEmail_PanelAuthrize_BoKuan.Text;
                // The client number goes into columnHeader33, the cell add appended last.
                item.SubItems[columnHeader33.Index].Text = textBoxClientNO.Text;
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.ToString());
            }
        }
        #endregion

        #region
        /// <summary>
        /// Resets the form through InitForm, then clears the list selection so that modify has no
        /// target row.
        /// </summary>
        private void buttonReset_Click_AuthrizePanel_BoKuan(object sender, EventArgs e)
        {

            InitForm();

            listViewExDev_PanelAuthrize_BoKuan.SelectedItems.Clear();
        }

        #endregion

        #region
        /// <summary>
        /// Removes all selected rows, then renumbers the rest.
        /// </summary>
        private void buttonDel_Click_AuthrizePanel_BoKuan(object sender, EventArgs e)
        {
            int i = 0;
            // Goes from the last selected item down, because each Remove shrinks SelectedItems.
            // With 3 selected, indexes 2, 1 and 0 are removed in turn and stay valid.
            for (i = listViewExDev_PanelAuthrize_BoKuan.SelectedItems.Count - 1; i >= 0; i--)
            {
                listViewExDev_PanelAuthrize_BoKuan.Items.Remove(listViewExDev_PanelAuthrize_BoKuan.SelectedItems[i]);
            }
            // Renumbers from 1 so the numbers stay continuous, e.g. rows 1, 2, 3 with 2 deleted
            // become 1, 2.
            int num = 0;
            foreach (ListViewItem myItem in listViewExDev_PanelAuthrize_BoKuan.Items)
            {
                num++;
                myItem.SubItems[columnHeaderNum.Index].Text = num.ToString();
            }

            UpdateItemCount();
        }
        #endregion

        #region
        /// <summary>
        /// Opens the bank lookup dialog modally and copies its strBankCode into textBoxBank only
        /// when it closes with OK.
        /// </summary>
        private void buttonFind_Click_AuthrizePanel_BoKuan(object sender, EventArgs e)
        {
            BankInquireForm frm_BankInquireForm = new BankInquireForm();
            if (frm_BankInquireForm.ShowDialog() == DialogResult.OK)
            {
                textBoxBank.Text = frm_BankInquireForm.strBankCode;
            }
        }

        #endregion
    }
}
