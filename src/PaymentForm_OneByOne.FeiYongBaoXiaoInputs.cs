/*
 * Handles the expense-reimbursement tab of the batch payment form. It checks the input controls,
 * writes an edited row back into the payment list view, deletes rows, and loads a selected row
 * back into the inputs. When the payee or payer account is typed in rather than picked, the edit
 * handler looks it up in the corporate payee or payment table and inserts or updates it through
 * the shared Global.GlobalInfo.dbOper connection. Drop-down handlers refill the payee and payer
 * combo boxes from those tables as "account/name" strings, which the selection and edit handlers
 * later split on '/'. Other handlers switch control visibility for the device-type and
 * account-mode radio buttons, fill the use-type list, read purpose lists from use.txt, and filter
 * keystrokes, using the form's shared useType, devType and payeeType fields.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Collections.Specialized;
using System.Data;
using Microsoft.Office.Interop.Excel;
namespace BatchFileGenerationTools
{
    public partial class PaymentForm_OneByOne : Form
    {
        /// <summary>
        /// Checks the inputs in a fixed order; the first failure shows a tooltip on the offending
        /// control for 3000 ms and returns before anything is changed. Once every check passes, it
        /// stores a typed payee or payer in the database and then overwrites the one selected list
        /// row. The modify button is enabled only when exactly one row is selected, so
        /// SelectedItems[0] below finds that row. Any exception not caught by an inner handler
        /// reaches the outer catch and is shown in a message box.
        /// </summary>
        private void buttonMod_Click_FeiYongBaoXiao(object sender, EventArgs e)
        {
            try
            {
                // In pick-from-list payer mode the combo must hold text. Its "account/name" value
                // is split later when the row is written.
                if (this.radioBtnPaymentSel_FeiYongBaoXiao.Checked && this.comboBoxPaymentAcName_FeiYongBaoXiao.Text == "")
                {
                    Global.GlobalInfo.ShowToolTip("错误", "请选择一个付款账号！", this.comboBoxPaymentAcName_FeiYongBaoXiao, 3000);
                    return;
                }

                // In typed payer mode the payer text box must not be empty.
                if (this.radioBtnPaymentInsert_FeiYongBaoXiao.Checked && this.textBoxPaymentACName_FeiYongBaoXiao.Text == "")
                {
                    Global.GlobalInfo.ShowToolTip("错误", "请输入付款账户名称！", this.textBoxPaymentACName_FeiYongBaoXiao, 3000);
                    return;
                }
                if (this.radioBtnPaymentInsert_FeiYongBaoXiao.Checked && this.textBoxPaymentACName_FeiYongBaoXiao.Text == "")
                {
                    Global.GlobalInfo.ShowToolTip("错误", "请输入付款账号！", this.textBoxPaymentACName_FeiYongBaoXiao, 3000);
                    return;
                }

                // In pick-from-list payee mode a combo entry must be chosen; its text is later
                // split on '/'.
                if (this.radioBtnRecSel_FeiYongBaoXiao.Checked && this.comboBoxCount_FeiYongBaoXiao.Text == "")
                {
                    Global.GlobalInfo.ShowToolTip("错误", "请选择一个收款账号！", this.comboBoxCount_FeiYongBaoXiao, 3000);
                    return;
                }
                // Any state other than pick-from-list counts as typed payee entry, so both the
                // account name and the account number boxes are required.
                if (this.radioBtnRecSel_FeiYongBaoXiao.Checked == false && this.textBoxCountName_FeiYongBaoXiao.Text == "")
                {
                    Global.GlobalInfo.ShowToolTip("错误", "请输入账户名称！", this.textBoxCountName_FeiYongBaoXiao, 3000);
                    return;
                }
                if (this.radioBtnRecSel_FeiYongBaoXiao.Checked == false && this.textBoxCountAdd_FeiYongBaoXiao.Text == "")
                {
                    Global.GlobalInfo.ShowToolTip("错误", "请输入收款账号！", this.textBoxCountAdd_FeiYongBaoXiao, 3000);
                    return;
                }

                // The checks short-circuit in order: the empty test runs before decimal.Parse so
                // an empty box never reaches Parse, then a zero value is rejected, and then
                // NameValidate applies its two-decimal rule. Text that Parse cannot read throws a
                // FormatException, which the outer catch shows as a message box.
                if (this.textBoxAmount_FeiYongBaoXiao.Text == "" || decimal.Parse(this.textBoxAmount_FeiYongBaoXiao.Text) == 0 || !Global.GlobalInfo.NameValidate(this.textBoxAmount_FeiYongBaoXiao, "两位小数"))
                {
                    Global.GlobalInfo.ShowToolTip("错误", "请正确输入金额！只能由数字及.组成，保留两位小数，不能为零！", this.textBoxAmount_FeiYongBaoXiao, 3000);
                    return;
                }

                // The 50000 limit applies only when the Other device radio and that specific
                // pay-route entry are both selected. For example, 50000.00 passes and 50000.01 is
                // rejected.
                if (decimal.Parse(this.textBoxAmount_FeiYongBaoXiao.Text) > 50000 && this.radioButtonOther.Checked && this.comboBoxPayRout.Text == "网银互联")
                {
                    Global.GlobalInfo.ShowToolTip("错误", "请正确输入金额！网银互联汇路交易金额不能超过5万限额！", this.textBoxAmount_FeiYongBaoXiao, 3000);
                    return;
                }

                // A remark is required only for the catch-all use type, the same entry the CYTANO
                // handler appends to the end of the use list.
                if (this.comboBoxUseType_FeiYongBaoXiao.Text == "其它" && this.textBoxRemark_FeiYongBaoXiao.Text == "")
                {
                    Global.GlobalInfo.ShowToolTip("错误", "备注不能为空,请填写备注!", this.textBoxAmount_FeiYongBaoXiao, 3000);
                    return;
                }

                // When the payee is to be notified, at least one of phone and e-mail must be
                // given.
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

                // The length range 6–20 applies to the untrimmed text, but only when the trimmed
                // text is non-empty. An all-space box skips the check, while " 12345" has length 6
                // and passes.
                if (this.textBoxPhone_FeiYongBaoXiao.Text.Trim() != "")
                {
                    if (this.textBoxPhone_FeiYongBaoXiao.Text.Length > 20 || this.textBoxPhone_FeiYongBaoXiao.Text.Length < 6)
                    {
                        Global.GlobalInfo.ShowToolTip("错误", "手机号格式不正确！", this.textBoxPhone_FeiYongBaoXiao, 3000);
                        return;
                    }
                }

                // Normalises the amount to two decimals for the list, e.g. "12.5" becomes "12.50"
                // and "7" becomes "7.00".
                string strAmount = decimal.Parse(this.textBoxAmount_FeiYongBaoXiao.Text).ToString("0.00");

                var item = listViewExDev_FeiYongBaoXiao.SelectedItems[0];

                StructPayeeInfor payeeInfor;
                payeeInfor = new StructPayeeInfor();
                string strType = "";
                string strBankType = "";
                // In pick-from-list mode the payee record is filled by
                // GetPayeeinfo_FeiYongBaoXiao; a false result aborts the edit with no changes
                // made. Combo text without a '/' makes strTemp[1] throw, and the inner catch shows
                // the message and returns.
                if (this.radioBtnRecSel_FeiYongBaoXiao.Checked)
                {
                    strType = "选择";

                    try
                    {
                        string[] strTemp = comboBoxCount_FeiYongBaoXiao.Text.Split('/');
                        string strID = strTemp[1];
                        string strPayeeID = strTemp[0];
                        if (GetPayeeinfo_FeiYongBaoXiao(ref payeeInfor) == false)
                        {
                            return;
                        }
                        // Maps the payee's card-type code to the label shown in the type column.
                        // Codes "c" and "a" share one label and "cc" gets the other. Any other
                        // code leaves strBankType empty, so the type column is blanked.
                        if (payeeInfor.m_strCardType == "c")
                        {
                            strBankType = "卡/折";
                        }
                        else if (payeeInfor.m_strCardType == "a")
                        {
                            strBankType = "卡/折";
                        }
                        else if (payeeInfor.m_strCardType == "cc")
                        {
                            strBankType = "信用卡";
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                        return;
                    }
                }
                else
                {
                    // Typed payee mode builds the record from the text boxes. The bank type,
                    // route, bank info and account type are fixed values, and the card/credit
                    // radio decides the card-type code and label.
                    strType = "录入";

                    payeeInfor.m_strPayeeCountName = this.textBoxCountName_FeiYongBaoXiao.Text.Trim();
                    payeeInfor.m_strPayeeCount = this.textBoxCountAdd_FeiYongBaoXiao.Text.Trim();
                    payeeInfor.m_strBankType = "c";

                    if (this.radioButtonCard_FeiYongBaoXiao.Checked)
                    {
                        payeeInfor.m_strCardType = "c";
                        strBankType = "卡/折";
                    }
                    else
                    {
                        payeeInfor.m_strCardType = "cc";
                        strBankType = "信用卡";
                    }


                    payeeInfor.m_strBankRout = "行内";
                    payeeInfor.m_strBankinfo = "示例银行";
                    payeeInfor.m_strCountType = "个人";

                    payeeInfor.m_strEmail = this.textBoxEmail_FeiYongBaoXiao.Text.Trim();
                    payeeInfor.m_strPhone = this.textBoxPhone_FeiYongBaoXiao.Text.Trim();

                    // The lookup and the following insert or update run inside one transaction,
                    // which is committed after either path.
                    Global.GlobalInfo.dbOper.BeginTransaction();

                    // Single quotes are doubled so a name containing an apostrophe stays inside
                    // its SQL literal, e.g. O'Neil becomes O''Neil.
                    string strSql = string.Format("SELECT * FROM xbft_payee_Corporation WHERE payee_name = '{0}' AND payee_count = '{1}' AND TransWay = '{2}'",
                                                payeeInfor.m_strPayeeCountName.Replace("'", "''"), payeeInfor.m_strPayeeCount.Replace("'", "''"), payeeInfor.m_strBankRout.Replace("'", "''")
                                                );

                    DataSet ds = Global.GlobalInfo.dbOper.ExecuteDataSet(strSql);

                    // A payee row matching name, account and route is updated in place; otherwise
                    // a new payee row is saved.
                    if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                    {
                        //Update
                        UpdatePayeeinfo_FeiYongBaoXiao(ref payeeInfor);
                       
                    }
                    else
                    {
                        SavePayeeinfo_FeiYongBaoXiao(ref payeeInfor);
                    }

                    Global.GlobalInfo.dbOper.CommitTransaction();
                }

                // For a typed payer, the row's existing payer account and name columns are looked
                // up in the payment table. If no match is found, a payer record is inserted with
                // the next id from GetIDMaxNum and the authorize flag set to its fixed negative
                // value.
                if (!this.radioBtnPaymentSel_FeiYongBaoXiao.Checked)
                {
                    string strTemp = item.SubItems[this.columnHeaderPaymentAC_FeiYongBaoXiao.Index].Text + "/" + item.SubItems[this.columnHeaderPaymentACNAME_FeiYongBaoXiao.Index].Text;
                    // The payer account and name columns are joined as "account/name". Split always
                    // returns at least one element, so this guard never fires.
                    string[] strTimes = strTemp.Split('/');
                    if (strTimes.Length <= 0)
                    {
                        return;
                    }

                    string strPaymentAC = this.textBoxPaymentACName_FeiYongBaoXiao.Text.Trim();
                    string strPaymentACNAME = this.textBoxPaymentACName_FeiYongBaoXiao.Text.Trim();
                    //更新付款账号
                    string strSql = string.Format("SELECT * FROM xbft_paymentinfor_Corporation WHERE payment_name = '{0}' AND payment_account = '{1}' ",
                    strTimes[1].Replace("'", "''"), strTimes[0].Replace("'", "''"));

                    // An existing payer row is left as it is; only the missing case writes to the
                    // table.
                    DataSet ds = Global.GlobalInfo.dbOper.ExecuteDataSet(strSql);
                    if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                    {

                    }
                    else
                    {
                        string strPayeeNumID = Global.GlobalInfo.GetIDMaxNum(Global.GlobalInfo.xbft_paymentinfor_Corporation);
                        strSql = string.Format("INSERT INTO xbft_paymentinfor_Corporation (payment_name,payment_account,payment_id,payment_WhetherAuthorize) VALUES('{0}', '{1}','{2}','否')",
                        strPaymentACNAME.Replace("'", "''"), strPaymentAC.Replace("'", "''"), strPayeeNumID);

                        // An ExecuteNonQuery result of -1 counts as failure: the transaction is
                        // rolled back and the list row keeps its old values.
                        if (Global.GlobalInfo.dbOper.ExecuteNonQuery(strSql) == -1)
                        {
                            Global.GlobalInfo.dbOper.RollbackTransaction();
                            return;
                        }
                    }
                }

                // The row is written by fixed sub-item positions 1–12, while the selection handler
                // reads columns by header Index. Both must stay in step with the list view's
                // column order.
                if (this.radioBtnPaymentSel_FeiYongBaoXiao.Checked)
                {
                    // The "account/name" combo text puts the account in column 1 and the name in
                    // column 2. Text without a '/' throws here and is caught by the outer handler.
                    item.SubItems[1].Text = this.comboBoxPaymentAcName_FeiYongBaoXiao.Text.Split('/')[0];
                    item.SubItems[2].Text = this.comboBoxPaymentAcName_FeiYongBaoXiao.Text.Split('/')[1];
                }
                else if (this.radioBtnPaymentInsert_FeiYongBaoXiao.Checked)
                {
                    item.SubItems[1].Text = this.textBoxPaymentACName_FeiYongBaoXiao.Text;
                    item.SubItems[2].Text = this.textBoxPaymentACName_FeiYongBaoXiao.Text;
                }


                item.SubItems[3].Text = payeeInfor.m_strPayeeCount;
                item.SubItems[4].Text = payeeInfor.m_strPayeeCountName;

                item.SubItems[5].Text = strBankType;
                item.SubItems[6].Text = strAmount;
                string tempstr = "";
                // The remark is appended to the use type with no separator, e.g. use "A" and
                // remark "B" give "AB".
                if (this.textBoxRemark_FeiYongBaoXiao.Text.Length > 0)
                {
                    tempstr = this.comboBoxUseType_FeiYongBaoXiao.Text + this.textBoxRemark_FeiYongBaoXiao.Text;
                }
                else
                {
                    tempstr = this.comboBoxUseType_FeiYongBaoXiao.Text;
                }

                item.SubItems[7].Text = tempstr;

                // The notify flag is stored as one of two literal strings; the selection handler
                // compares against the positive one to restore the checkbox.
                if (this.checkBoxCallPayee_FeiYongBaoXiao.Checked)
                {
                    item.SubItems[8].Text = "是";
                }
                else
                {
                    item.SubItems[8].Text = "否";
                }


                item.SubItems[9].Text = this.textBoxEvouchno_FeiYongBaoXiao.Text.Trim();
                item.SubItems[10].Text = this.textBoxPhone_FeiYongBaoXiao.Text.Trim();
                item.SubItems[11].Text = this.textBoxEmail_FeiYongBaoXiao.Text.Trim();
                item.SubItems[12].Text = this.textBoxClientNO.Text;

                // The Tag records whether the payee was picked or typed. The selection handler
                // reads it to put the form back into the matching mode.
                item.Tag = strType;

                // Deselecting raises ItemSelectionChanged, which disables the modify and delete
                // buttons until another row is chosen.
                item.Selected = false;
                this.listViewExDev_FeiYongBaoXiao.EnsureVisible(item.Index);

                // The combos are emptied here and refilled from the database by their DropDown
                // handlers the next time they open.
                this.comboBoxCount_FeiYongBaoXiao.Items.Clear();
                this.comboBoxPaymentAcName_FeiYongBaoXiao.Items.Clear();

                this.textBoxPaymentACName_FeiYongBaoXiao.Text = "";
                this.textBoxCountAdd_FeiYongBaoXiao.Text = "";
                this.textBoxCountName_FeiYongBaoXiao.Text = "";
                this.textBoxAmount_FeiYongBaoXiao.Text = "";

                UpdateItemCount();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Resets the inputs through InitForm and then clears the selection. That raises the
        /// selection-changed handler, which disables modify and delete.
        /// </summary>
        private void buttonReset_Click_FeiYongBaoXiao(object sender, EventArgs e)
        {
            InitForm();

            this.listViewExDev_FeiYongBaoXiao.SelectedItems.Clear();
        }

        /// <summary>
        /// Removes the selected rows, walking backwards because each removal also drops the item
        /// from SelectedItems and shifts later indices; walking forwards would skip rows. The
        /// sequence column is then renumbered 1..n in list order, e.g. deleting the second of three
        /// rows leaves 1 and 2.
        /// </summary>
        private void buttonDel_Click_FeiYongBaoXiao(object sender, EventArgs e)
        {
            for (int i = this.listViewExDev_FeiYongBaoXiao.SelectedItems.Count - 1; i >= 0; i--)
            {
                this.listViewExDev_FeiYongBaoXiao.Items.Remove(this.listViewExDev_FeiYongBaoXiao.SelectedItems[i]);
            }

            Int32 nNum = 0;
            foreach (ListViewItem item in this.listViewExDev_FeiYongBaoXiao.Items)
            {
                nNum++;
                item.SubItems[this.columnHeaderNum.Index].Text = nNum.ToString();
            }

            UpdateItemCount();
        }

        /// <summary>
        /// Opens the bank lookup dialog and copies its bank code into the bank box only when the
        /// dialog closes with OK.
        /// </summary>
        private void buttonFind_Click_FeiYongBaoXiao(object sender, EventArgs e)
        {
            BankInquireForm dlg = new BankInquireForm();

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                this.textBoxBank.Text = dlg.strBankCode;
            }
        }

        /// <summary>
        /// Delete is enabled for any selection and modify only for exactly one row. With a single
        /// selected row, that row's values are loaded back into the inputs so they can be edited
        /// and saved with the modify button.
        /// </summary>
        private void listViewExDev_ItemSelectionChanged_FeiYongBaoXiao(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            
            if (this.listViewExDev_FeiYongBaoXiao.SelectedItems.Count > 0)
            {
                this.buttonDel_FeiYongBaoXiao.Enabled = true;
                this.buttonMod_FeiYongBaoXiao.Enabled = false;

                if (1 == this.listViewExDev_FeiYongBaoXiao.SelectedItems.Count)
                {
                    var item = this.listViewExDev_FeiYongBaoXiao.SelectedItems[0];

                    this.buttonMod_FeiYongBaoXiao.Enabled = true;

                    // 设定付款账户的相关信息
                    if (this.radioBtnPaymentSel_FeiYongBaoXiao.Checked)
                    {
                        string strTemp = item.SubItems[columnHeaderPaymentAC_FeiYongBaoXiao.Index].Text
                            + "/" + item.SubItems[columnHeaderPaymentACNAME_FeiYongBaoXiao.Index].Text;
                        // FindString matches by prefix, so the "account/name" entry is added only
                        // when no item starts with it. Setting Text then shows it as the current
                        // choice.
                        if (-1 == this.comboBoxPaymentAcName_FeiYongBaoXiao.FindString(strTemp))
                        {
                            this.comboBoxPaymentAcName_FeiYongBaoXiao.Items.Add(strTemp);
                        }

                        this.comboBoxPaymentAcName_FeiYongBaoXiao.Text = strTemp;
                    }
                    // 设定收款账户相关信息
                    if (item.Tag.ToString() == "选择")
                    {
                        // A Tag equal to the pick-from-list marker puts the payee back into combo
                        // mode with the row's "account/name" entry. Any other Tag value switches
                        // to typed mode.
                        this.radioBtnRecSel_FeiYongBaoXiao.Checked = true;
                        this.radioBtnRecInsert_FeiYongBaoXiao.Checked = false;

                        if (-1 == this.comboBoxCount_FeiYongBaoXiao.FindString(item.SubItems[columnHeaderCount_FeiYongBaoXiao.Index].Text
                            + "/" + item.SubItems[columnHeaderName_FeiYongBaoXiao.Index].Text))
                        {
                            this.comboBoxCount_FeiYongBaoXiao.Items.Add(item.SubItems[columnHeaderCount_FeiYongBaoXiao.Index].Text
                            + "/" + item.SubItems[columnHeaderName_FeiYongBaoXiao.Index].Text);
                        }

                        this.comboBoxCount_FeiYongBaoXiao.Text = item.SubItems[columnHeaderCount_FeiYongBaoXiao.Index].Text
                            + "/" + item.SubItems[columnHeaderName_FeiYongBaoXiao.Index].Text;

                    }
                    else
                    {
                        this.radioBtnRecSel_FeiYongBaoXiao.Checked = false;
                        this.radioBtnRecInsert_FeiYongBaoXiao.Checked = true;

                        // In typed mode the account and name go into the text boxes. Any
                        // type-column text other than the card/passbook label selects the
                        // credit-card radio.
                        this.textBoxCountAdd_FeiYongBaoXiao.Text = item.SubItems[columnHeaderCount_FeiYongBaoXiao.Index].Text;
                        this.textBoxCountName_FeiYongBaoXiao.Text = item.SubItems[columnHeaderName_FeiYongBaoXiao.Index].Text;
                        if (item.SubItems[columnHeaderType_FeiYongBaoXiao.Index].Text == "卡/折")
                        {
                            this.radioButtonCard_FeiYongBaoXiao.Checked = true;
                            this.radioButtonCredit_FeiYongBaoXiao.Checked = false;
                        }
                        else
                        {
                            this.radioButtonCard_FeiYongBaoXiao.Checked = false;
                            this.radioButtonCredit_FeiYongBaoXiao.Checked = true;
                        }
                    }

                    // The amount is copied back as the formatted "0.00" text. Both branches of the
                    // notify test copy the same voucher, phone, e-mail and client fields; only the
                    // checkbox state differs.
                    this.textBoxAmount_FeiYongBaoXiao.Text = item.SubItems[columnHeaderAmount_FeiYongBaoXiao.Index].Text;
                    if (item.SubItems[columnCallpayee_FeiYongBaoXiao.Index].Text == "是")
                    {
                        this.checkBoxCallPayee_FeiYongBaoXiao.Checked = true;
                        this.textBoxEvouchno_FeiYongBaoXiao.Text = item.SubItems[columnevouchno_FeiYongBaoXiao.Index].Text;
                        this.textBoxPhone_FeiYongBaoXiao.Text = item.SubItems[columnPhone_FeiYongBaoXiao.Index].Text;
                        this.textBoxEmail_FeiYongBaoXiao.Text = item.SubItems[columnEmail_FeiYongBaoXiao.Index].Text;
                        this.textBoxClientNO.Text = item.SubItems[columnClientNO_FeiYongBaoXiao.Index].Text;
                    }
                    else
                    {
                        this.checkBoxCallPayee_FeiYongBaoXiao.Checked = false;
                        this.textBoxEvouchno_FeiYongBaoXiao.Text = item.SubItems[columnevouchno_FeiYongBaoXiao.Index].Text;
                        this.textBoxPhone_FeiYongBaoXiao.Text = item.SubItems[columnPhone_FeiYongBaoXiao.Index].Text;
                        this.textBoxEmail_FeiYongBaoXiao.Text = item.SubItems[columnEmail_FeiYongBaoXiao.Index].Text;
                        this.textBoxClientNO.Text = item.SubItems[columnClientNO_FeiYongBaoXiao.Index].Text;
                    }

                }
            }
            else
            {
                // With nothing selected, both row buttons are disabled, so modify can never run
                // without a selected row.
                this.buttonMod_FeiYongBaoXiao.Enabled = false;
                this.buttonDel_FeiYongBaoXiao.Enabled = false;
            }
        }

        /// <summary>
        /// Choosing the CYTANO device hides the bank group and the other-bank type radios. It then
        /// loads the first 16 entries from GetUseList plus the catch-all entry as the use-type
        /// list. The copy loop requires at least 16 entries; a shorter array throws
        /// IndexOutOfRangeException, and a null one throws NullReferenceException.
        /// </summary>
        private void radioButtonCYTANO_CheckedChanged_FeiYongBaoXiao(object sender, EventArgs e)
        {
            if (this.radioButtonCYTANO.Checked)
            {
                this.groupBoxBank_FeiYongBaoXiao.Visible = false;

                devType = Global.GlobalInfo.DevType.CYTANO;
                 this.groupBoxTahangLeiXing.Visible = false;
                this.radioBtnTaHangduigong.Visible = false;
                this.radioBtnTaHangduigong.Enabled = false;
                this.radioBtnTahangDuisi.Visible = false;
                this.radioBtnTahangDuisi.Enabled = false;

                StringCollection strCol = new StringCollection();

                string[] strTemp1 = GetUseList(useType, true);
                string[] strTemp2 = new string[16];
                for (int i = 0; i < 16; i++)
                {
                    strTemp2[i] = strTemp1[i];
                }
                strCol.Clear();
                strCol.AddRange(strTemp2);
                strCol.Add("其它");

                this.comboBoxUseType_FeiYongBaoXiao.Items.Clear();
                foreach (string str in strCol)
                {
                    this.comboBoxUseType_FeiYongBaoXiao.Items.Add(str);
                }

                // Selecting index 0 raises the use-type SelectedIndexChanged handler, which
                // updates the remark controls.
                this.comboBoxUseType_FeiYongBaoXiao.SelectedIndex = 0;
            }
            else
            {
                // Any other device resets the pay route to its first entry. Only for the corporate
                // use type does it show the other-bank type radios with the corporate option
                // checked and rebuild the use-type list.
                devType = Global.GlobalInfo.DevType.Other;

                this.comboBoxPayRout.SelectedIndex = 0;
                if (useType == Global.GlobalInfo.UseType.对公)
                {
                    this.groupBoxTahangLeiXing.Visible = true;
                    this.radioBtnTaHangduigong.Visible = true;
                    this.radioBtnTaHangduigong.Enabled = true;
                    this.radioBtnTaHangduigong.Checked = true;
                    this.radioBtnTahangDuisi.Visible = true;
                    this.radioBtnTahangDuisi.Enabled = true;
                    this.radioBtnTahangDuisi.Checked = false;

                    StringCollection strCol = new StringCollection();
                    string[] strTemp1 = GetUseList(useType, true);
                    string[] strTemp2 = new string[16];
                    for (int i = 0; i < 16; i++)
                    {
                        strTemp2[i] = strTemp1[i];
                    }

                    // The corporate other-bank option gets the first 16 entries, and the private
                    // option gets the full list.
                    if (this.radioBtnTaHangduigong.Checked)
                    {
                        strCol.AddRange(strTemp2);
                    }
                    else
                    {
                        strCol.AddRange(strTemp1);
                    }

                    this.comboBoxUseType_FeiYongBaoXiao.Items.Clear();
                    foreach (string str in strCol)
                    {
                        this.comboBoxUseType_FeiYongBaoXiao.Items.Add(str);
                    }
                    this.comboBoxUseType_FeiYongBaoXiao.SelectedIndex = 0;
                }
            }
        }

        private void comboBoxCount_DropDown_FeiYongBaoXiao(object sender, EventArgs e)
        {
            InitComboBoxCount_FeiYongBaoXiao();
        }

        /// <summary>
        /// Rebuilds the payee combo from every payee row. Only rows with payee_type "c" and the
        /// individual-account flag are kept, each formatted as "account/name" to match what the
        /// edit and selection handlers split and compare.
        /// </summary>
        private void InitComboBoxCount_FeiYongBaoXiao()
        {
            this.comboBoxCount_FeiYongBaoXiao.Items.Clear();
            string strSql = string.Format("SELECT * FROM xbft_payee_Corporation");
            DataSet ds = Global.GlobalInfo.dbOper.ExecuteDataSet(strSql);
            List<String> strlst = new List<String>();
            if (ds.Tables.Count > 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    string strPayeeID = ds.Tables[0].Rows[i]["payee_id"].ToString();
                    string strPayeeName = ds.Tables[0].Rows[i]["payee_name"].ToString();
                    string strPayeeCount = ds.Tables[0].Rows[i]["payee_count"].ToString();
                    string strPayeeType = ds.Tables[0].Rows[i]["payee_type"].ToString();
                    string strCYTANOType = ds.Tables[0].Rows[i]["payee_cytano_type"].ToString();
                    string strTransWay = ds.Tables[0].Rows[i]["TransWay"].ToString();
                    string strPayee = ds.Tables[0].Rows[i]["WhetherCorporation"].ToString();
                    if (strPayeeType == "c"
                        && strPayee == "个人"
                        && -1 == this.comboBoxCount_FeiYongBaoXiao.FindString(strPayeeCount + "/" + strPayeeName))
                    {
                        strlst.Add(strPayeeCount + "/" + strPayeeName);
                    }

                }
                // Entries are added in one AddRange after the loop, in query order.
                this.comboBoxCount_FeiYongBaoXiao.Items.AddRange(strlst.ToArray());
            }

        }

        /// <summary>
        /// Every branch shows the remark label and box. The only difference is that, for the
        /// inter-bank corporate-to-private use type, choosing index 10 also prefills the remark
        /// with a fixed template text that overwrites whatever was typed.
        /// </summary>
        private void comboBoxUseType_SelectedIndexChanged_FeiYongBaoXiao(object sender, EventArgs e)
        {
            if (useType == Global.GlobalInfo.UseType.跨行公转私)
            {
                if (this.comboBoxUseType_FeiYongBaoXiao.SelectedIndex == 10)
                {
                    this.labelRemark_FeiYongBaoXiao.Visible = true;
                    this.textBoxRemark_FeiYongBaoXiao.Visible = true;
                    this.textBoxRemark_FeiYongBaoXiao.Text = "个人合法收入-XXXX";
                }
                else
                {
                    this.labelRemark_FeiYongBaoXiao.Visible = true;
                    this.textBoxRemark_FeiYongBaoXiao.Visible = true;
                }
            }
            else if (useType == Global.GlobalInfo.UseType.对公)
            {
                if (this.comboBoxUseType_FeiYongBaoXiao.SelectedIndex == 16)
                {
                    this.labelRemark_FeiYongBaoXiao.Visible = true;
                    this.textBoxRemark_FeiYongBaoXiao.Visible = true;
                }
                else
                {
                    this.labelRemark_FeiYongBaoXiao.Visible = true;
                    this.textBoxRemark_FeiYongBaoXiao.Visible = true;
                }
            }
            else
            {
                this.labelRemark_FeiYongBaoXiao.Visible = true;
                this.textBoxRemark_FeiYongBaoXiao.Visible = true;
            }
        }


        private void comboBoxBankRout_SelectedIndexChanged_FeiYongBaoXiao(object sender, EventArgs e)
        {

        }
        private void comboBoxBankHead_SelectedIndexChanged_FeiYongBaoXiao(object sender, EventArgs e)
        {

        }

        private void comboBoxBankBranch_SelectedIndexChanged_FeiYongBaoXiao(object sender, EventArgs e)
        {

        }


        private void comboBoxCount_SelectedIndexChanged_FeiYongBaoXiao(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Reads use.txt from the application startup folder with the system default encoding and
        /// returns one '|'-separated line chosen by use type and bIsInit. Corporate init uses line
        /// index 1, private init 3, expense init 5, expense non-init 7, corporate non-init 9, and
        /// inter-bank corporate-to-private init 11. Any other combination returns null after a
        /// content-error message.
        /// </summary>
        private string[] GetUseList_FeiYongBaoXiao(Global.GlobalInfo.UseType useType, bool bIsInit)
        {
            try
            {
                string strFilePath = System.Windows.Forms.Application.StartupPath + "\\use.txt";
                // A missing file shows the path in a message box and returns null. Callers must
                // handle that null.
                if (!File.Exists(strFilePath))
                {
                    MessageBox.Show("未找到配置文件[" + strFilePath + "]！");
                    return null;
                }

                string[] strarrBuff = File.ReadAllLines(strFilePath, Encoding.Default);

                // Every branch below replaces this space-split result. It still reads line index
                // 1, so a file with fewer than two lines throws into the catch.
                string[] strarr = strarrBuff[1].Split(" ".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                if (useType == Global.GlobalInfo.UseType.对公 && bIsInit)
                {
                    strarr = strarrBuff[1].Split('|');
                }
                else if (useType == Global.GlobalInfo.UseType.对私 && bIsInit)
                {
                    strarr = strarrBuff[3].Split('|');
                }
                else if (useType == Global.GlobalInfo.UseType.费用报销 && bIsInit)
                {
                    strarr = strarrBuff[5].Split('|');
                }
                else if (useType == Global.GlobalInfo.UseType.费用报销 && !bIsInit)
                {
                    strarr = strarrBuff[7].Split('|');
                }
                else if (useType == Global.GlobalInfo.UseType.对公 && !bIsInit)
                {
                    strarr = strarrBuff[9].Split('|');
                }
                else if (useType == Global.GlobalInfo.UseType.跨行公转私 && bIsInit)
                {
                    strarr = strarrBuff[11].Split('|');
                }
                else
                {
                    strarr = null;
                }

                if (strarr == null)
                {
                    MessageBox.Show("配置文件[" + strFilePath + "]内容错误！");
                }
                return strarr;
            }
            catch
            {
                // An exception, such as a file too short for the chosen line index, is reported
                // with a generic message and turns into null.
                MessageBox.Show("配置文件内容错误！");
                return null;
            }
        }

        /// <summary>
        /// Returns false when strUse exactly matches an entry in the non-init list from GetUseList,
        /// and true otherwise. A null list also gives true, so every use counts as limited when the
        /// config cannot be read.
        /// </summary>
        private bool IsUseLimited_FeiYongBaoXiao(Global.GlobalInfo.UseType useType, string strUse)
        {
            string[] strarrUse = GetUseList(useType, false);
            if (strarrUse == null)
            {
                return true;
            }

            foreach (string strTempUse in strarrUse)
            {
                if (strUse == strTempUse)
                {
                    return false;
                }
            }
            return true;
        }


        //手机验证
        private void textBoxEvouchno_TextChanged_FeiYongBaoXiao(object sender, EventArgs e)
        {
            // When NameValidate rejects the text, the last character is dropped, or the box is
            // cleared if only one character remains, and the caret moves to the end. Assigning
            // Text raises TextChanged again, so characters keep being trimmed until the text is
            // accepted or the box is empty.
            if (!Global.GlobalInfo.NameValidate(this.textBoxEvouchno_FeiYongBaoXiao, "手机号"))
            {
                if (this.textBoxEvouchno_FeiYongBaoXiao.Text.Length > 1)
                {
                    this.textBoxEvouchno_FeiYongBaoXiao.Text = this.textBoxEvouchno_FeiYongBaoXiao.Text.Remove(this.textBoxEvouchno_FeiYongBaoXiao.Text.Length - 1);
                }
                else
                {
                    this.textBoxEvouchno_FeiYongBaoXiao.Text = "";
                }
                this.textBoxEvouchno_FeiYongBaoXiao.SelectionStart = this.textBoxEvouchno_FeiYongBaoXiao.Text.Length;
            }
        }

        private void textBoxEvouchno_Leave_FeiYongBaoXiao(object sender, EventArgs e)
        {
            // Leaving the box hides any validation tooltip still shown on it.
            Global.GlobalInfo.HideToolTip(this.textBoxEvouchno_FeiYongBaoXiao);
        }

        private void textBoxEvouchno_KeyDown_FeiYongBaoXiao(object sender, KeyEventArgs e)
        {
            // Any key press hides the tooltip so a stale error does not stay visible while the
            // user retypes.
            Global.GlobalInfo.HideToolTip(this.textBoxEvouchno_FeiYongBaoXiao);
        }

        private void textBoxCountName_TextChanged_FeiYongBaoXiao(object sender, EventArgs e)
        {
            // Delegates to LengthValidate with a limit of 50 on the account name.
            Global.GlobalInfo.LengthValidate((Control)sender, 50);
        }


        private void textBoxCountName_Leave_FeiYongBaoXiao(object sender, EventArgs e)
        {
            Global.GlobalInfo.HideToolTip(this.textBoxCountName_FeiYongBaoXiao);
        }

        private void textBoxCountName_KeyDown_FeiYongBaoXiao(object sender, KeyEventArgs e)
        {
            // The tooltip is hidden first, and then the quote key is swallowed. Setting both
            // SuppressKeyPress and Handled stops its character from reaching the box.
            Global.GlobalInfo.HideToolTip(this.textBoxCountName_FeiYongBaoXiao);
            //判断按下的键是否有效
            if (e.KeyCode == Keys.OemQuotes)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
            }
        }

        /// <summary>
        /// Switches the payer input between the account combo and the typed text box and records
        /// the mode in payeeType. The payment query button is shown only in pick-from-list mode. If
        /// neither radio is checked, nothing changes.
        /// </summary>
        private void radioBtnPaymentSel_CheckedChanged_FeiYongBaoXiao(object sender, EventArgs e)
        {
            if (this.radioBtnPaymentSel_FeiYongBaoXiao.Checked)
            {
                this.labelPaymentACName_FeiYongBaoXiao.Visible = false;
                this.labelPaymentAc_FeiYongBaoXiao.Visible = true;
                this.textBoxPaymentACName_FeiYongBaoXiao.Visible = false;
                this.textBoxPaymentACName_FeiYongBaoXiao.Enabled = false;
                this.comboBoxPaymentAcName_FeiYongBaoXiao.Visible = true;
                this.comboBoxPaymentAcName_FeiYongBaoXiao.Enabled = true;

                this.labelPaymentACName_FeiYongBaoXiao.Visible = false;
                this.textBoxPaymentACName_FeiYongBaoXiao.Visible = false;
                payeeType = Global.GlobalInfo.SelectType.Select;
                this.buttonQueryPayment_AuthrizeBoKuan.Visible = true;
            }
            else
            {
                if (this.radioBtnPaymentInsert_FeiYongBaoXiao.Checked)
                {


                    this.labelPaymentACName_FeiYongBaoXiao.Visible = true;
                    this.labelPaymentAc_FeiYongBaoXiao.Visible = false;
                    this.comboBoxPaymentAcName_FeiYongBaoXiao.Visible = false;
                    this.comboBoxPaymentAcName_FeiYongBaoXiao.Enabled = false;
                    this.textBoxPaymentACName_FeiYongBaoXiao.Visible = true;
                    this.textBoxPaymentACName_FeiYongBaoXiao.Enabled = true;

                    this.labelPaymentACName_FeiYongBaoXiao.Visible = true;
                    this.textBoxPaymentACName_FeiYongBaoXiao.Visible = true;
                    payeeType = Global.GlobalInfo.SelectType.Insert;
                    this.buttonQueryPayment_AuthrizeBoKuan.Visible = false;
                }
            }
        }

        private void radioBtnPaymentSel_Click_FeiYongBaoXiao(object sender, EventArgs e)
        {
            // Forces the pick state on click, which raises CheckedChanged and shows the combo.
            radioBtnPaymentSel_FeiYongBaoXiao.Checked = true;
        }

        private void radioBtnPaymentInsert_Click_FeiYongBaoXiao(object sender, EventArgs e)
        {
            // Unchecking the pick radio raises CheckedChanged. That handler switches to typed mode
            // only if the insert radio is already checked.
            radioBtnPaymentSel_FeiYongBaoXiao.Checked = false;
        }

        private void radioButtonSel_Click_FeiYongBaoXiao(object sender, EventArgs e)
        {
            // The two payee-mode radios are set explicitly so exactly one is checked after the
            // click.
            this.radioBtnRecInsert_FeiYongBaoXiao.Checked = false;
            this.radioBtnRecSel_FeiYongBaoXiao.Checked = true;
        }

        private void radioButtonInsert_Click_FeiYongBaoXiao(object sender, EventArgs e)
        {
            // Mirrors the pick-mode click: typed mode on, pick mode off.
            this.radioBtnRecInsert_FeiYongBaoXiao.Checked = true;
            this.radioBtnRecSel_FeiYongBaoXiao.Checked = false;
        }

        /// <summary>
        /// Rebuilds the payer combo from every row of the payment table as "account/name" strings
        /// in query order, with no filtering. The edit handler splits this text on '/'.
        /// </summary>
        private void comboBoxPaymentAcName_DropDown_FeiYongBaoXiao(object sender, EventArgs e)
        {
            this.comboBoxPaymentAcName_FeiYongBaoXiao.Items.Clear();
            string strSql = string.Format("SELECT * FROM xbft_paymentinfor_Corporation");
            DataSet ds = Global.GlobalInfo.dbOper.ExecuteDataSet(strSql);
            List<String> strlst = new List<String>();

            if (ds.Tables.Count > 0)
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    string strPayeeName = dr["payment_name"].ToString();
                    string strPayeeCount = dr["payment_account"].ToString();
                    strlst.Add(strPayeeCount + "/" + strPayeeName);
                }

                this.comboBoxPaymentAcName_FeiYongBaoXiao.Items.AddRange(strlst.ToArray());
            }
        }

        private void comboBoxPayRout_SelectedIndexChanged_FeiYongBaoXiao(object sender, EventArgs e)
        {

        }

        private void radioBtn_Persional_CheckedChanged_FeiYongBaoXiao(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// When the personal radio is checked and the form sits in a TabControl, it clears and
        /// hides the current tab content. It then asks FactoryForm for the personal form matching
        /// useType, shows that form in the tab, and disposes this form. Use types without a branch,
        /// including expense reimbursement, return after the tab has already been cleared and
        /// hidden.
        /// </summary>
        private void radioBtnCorporation_CheckedChanged_FeiYongBaoXiao(object sender, EventArgs e)
        {
            if (this.radioBtn_Persional.Checked)
            {
                if (this.Parent is Crownwood.DotNetMagic.Controls.TabControl)
                {
                    Crownwood.DotNetMagic.Controls.TabControl parent = (Crownwood.DotNetMagic.Controls.TabControl)this.Parent;
                    parent.SelectedTab.Controls.Clear();
                    parent.SelectedTab.Control.Hide();
                    Form frmTemp;
                    if (useType == Global.GlobalInfo.UseType.对公)
                    {
                        frmTemp = (Form)Global.FactoryForm.GetInstance(Global.GlobalInfo.PersonalUseType.对公, null);
                    }
                    else if (useType == Global.GlobalInfo.UseType.对私)
                    {
                        frmTemp = (Form)Global.FactoryForm.GetInstance(Global.GlobalInfo.PersonalUseType.对私, null);
                    }
                    else if (useType == Global.GlobalInfo.UseType.跨行公转私)
                    {
                        frmTemp = (Form)Global.FactoryForm.GetInstance(Global.GlobalInfo.PersonalUseType.跨行公转私, null);
                    }
                    else
                    {
                        return;
                    }

                    parent.SelectedTab.Control = frmTemp;
                    parent.SelectedTab.Control.Show();
                    // Disposing comes last, after the replacement form is in the tab, because this
                    // form is no longer shown once the tab content has been swapped.
                    this.Dispose();
                }
            }
        }
    }
}
