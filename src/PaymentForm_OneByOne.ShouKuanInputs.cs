/*
 * Drives the "授权 收款" panel of the one-by-one payment form, where a list view holds one payment per
 * row and a set of controls edits a row. Selecting exactly one row copies its subitems into the
 * controls. The modify button validates the controls, records the receiving and authorizing
 * accounts in table xbft_paymentinfor_Corporation, and writes the control values back into that
 * same row. Delete removes the selected rows and renumbers the rest, and the receiving-account
 * combo box is rebuilt from the table each time it drops down. Row writes and reads share one
 * column layout: columnHeader2 holds "account/name" of the authorizing side, 3 and 4 the receiving
 * name and account, 5 the action, 7 the amount and 8 the purpose.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Global;
namespace BatchFileGenerationTools
{
    public partial class PaymentForm_OneByOne : Form
    {


        #region 授权 收款
        
        /// <summary>
        /// Checks the inputs in a fixed order and stops at the first failure, showing a tooltip on
        /// a control for three seconds. It then stores account records in the database and
        /// overwrites the single selected row. Any exception raised in these steps is caught and
        /// shown as text in a message box, so the row is left as it was at the point of failure.
        /// </summary>
        private void buttonMod_Click_AuthrizePanel_ShouKuan(object sender, EventArgs e)
        {
            try
            {
                #region 输入合理性判断

                // Authorizing side: the "Sel" radio needs a combo choice, while the "Insert" radio
                // needs both the name and the account text boxes.
                if ((radioBtnPaymentSel_PanelAuthrize_ShouKuan.Checked == true) &&
                           (comboBoxPaymentAcName_PanelAuthrize_ShouKuan.Text == ""))
                {
                    GlobalInfo.ShowToolTip("错误", "请选择一个付款账号！", comboBoxPaymentAcName_PanelAuthrize_ShouKuan, 3000);
                    return;
                }

                if ((radioBtnPaymentInsert_PanelAuthrize_ShouKuan.Checked == true) &&
                    (textBoxPaymentACName_PanelAuthrize_ShouKuan.Text == ""))
                {
                    GlobalInfo.ShowToolTip("错误", "请输入付款账户名称！", textBoxPaymentACName_PanelAuthrize_ShouKuan, 3000);
                    return;
                }

                if ((radioBtnPaymentInsert_PanelAuthrize_ShouKuan.Checked == true) &&
                    (textBoxPaymentAccount_PanelAuthrize_ShouKuan.Text == ""))
                {
                    GlobalInfo.ShowToolTip("错误", "请输入付款账号！", textBoxPaymentAccount_PanelAuthrize_ShouKuan, 3000);
                    return;
                }

                // Receiving side follows the same pattern. The two text-box checks below also
                // require the Insert radio, so with neither receiving radio checked no receiving
                // field is required.
                if ((radioBtnRecSel_PanelAuthrize_ShouKuan.Checked == true) &&
                           (comboBoxCount_PanelAuthrize_ShouKuan.Text == ""))
                {
                    GlobalInfo.ShowToolTip("错误", "请选择一个收款账号！", comboBoxCount_PanelAuthrize_ShouKuan, 3000);

                    return;
                }

                if ((radioBtnRecSel_PanelAuthrize_ShouKuan.Checked == false) &&
                    (textBoxCountName_PanelAuthrize_ShouKuan.Text == "") && radioBtnRecInsert_PanelAuthrize_ShouKuan.Checked == true)
                {
                    GlobalInfo.ShowToolTip("错误", "请输入账户名称！", textBoxCountName_PanelAuthrize_ShouKuan, 3000);

                    return;
                }

                if ((radioBtnRecSel_PanelAuthrize_ShouKuan.Checked == false) &&
                    (textBoxCountAdd_PanelAuthrize_ShouKuan.Text == "")&&radioBtnRecInsert_PanelAuthrize_ShouKuan.Checked==true)
                {
                    GlobalInfo.ShowToolTip("错误", "请输入收款账号！", textBoxCountAdd_PanelAuthrize_ShouKuan, 3000);

                    return;
                }

                // The empty test comes first, so short-circuiting keeps decimal.Parse from ever
                // seeing an empty string. The zero test uses decimal equality, which ignores
                // scale, so "0", "0.0" and "0.00" are all rejected. The "两位小数" rule from
                // NameValidate is applied last.
                if ((textBoxAmount_PanelAuthrize_ShouKuan.Text == "") ||
                    (decimal.Parse(textBoxAmount_PanelAuthrize_ShouKuan.Text) == new decimal(0)) ||
                    (!GlobalInfo.NameValidate(textBoxAmount_PanelAuthrize_ShouKuan, "两位小数")))
                {
                    GlobalInfo.ShowToolTip("错误", "请正确输入金额！只能由数字及.组成，保留两位小数，不能为零！", textBoxAmount_PanelAuthrize_ShouKuan, 3000);
                    return;
                }

                // The 50000 cap only applies when radioButtonOther is checked and the route combo
                // reads "网银互联". For example, 50000.00 passes and 50000.01 is rejected.
                if ((decimal.Parse(textBoxAmount_PanelAuthrize_ShouKuan.Text) > new decimal(50000)) && radioButtonOther.Checked && comboBoxPayRout.Text == "网银互联")
                {
                    GlobalInfo.ShowToolTip("错误", "请正确输入金额！网银互联汇路交易金额不能超过5万限额！", textBoxAmount_PanelAuthrize_ShouKuan, 3000);
                    return;
                }

                // With purpose "其它", the remark is the only purpose text later written to column
                // 8, so it must not be empty.
                if (comboBoxUseType_PanelAuthrize_ShouKuan.Text == "其它" && textBoxRemark_PanelAuthrize_ShouKuan.Text == "")
                {
                    GlobalInfo.ShowToolTip("错误", "备注不能为空,请填写备注!", textBoxAmount_PanelAuthrize_ShouKuan, 3000);
                    return;
                }
                // When the payee is to be notified, at least one of phone or email must be filled.
                if (checkBoxCallPayee_PanelAuthrize_ShouKuan.Checked && textBoxPhone_PanelAuthrize_ShouKuan.Text == "" && textBoxEmail_PanelAuthrize_ShouKuan.Text == "")
                {
                    GlobalInfo.ShowToolTip("错误", "电话和E-Mail不能为都为空,请填写!", textBoxPhone_PanelAuthrize_ShouKuan, 3000);
                    return;
                }

                // The length rule only runs when the phone box is non-blank after trimming. The
                // length itself is measured on the untrimmed text, and the allowed range is 6 to
                // 20 characters inclusive.
                if (textBoxPhone_PanelAuthrize_ShouKuan.Text.Trim()!="")
                {
                    #region 固定电话 手机号
                    if (textBoxPhone_PanelAuthrize_ShouKuan.Text.Length > 20 || textBoxPhone_PanelAuthrize_ShouKuan.Text.Length <6)
                    {
                        GlobalInfo.ShowToolTip("错误", "手机号格式不正确！", textBoxPhone_PanelAuthrize_ShouKuan, 3000);
                        return;
                    }
                    #endregion
                }
             
                #endregion

                // The row being edited. The selection handler only enables this button when
                // exactly one row is selected.
                ListViewItem lvTemp = listViewExDev_PanelAuthrize_ShouKuan.SelectedItems[0];

                string strAlt = textBoxEvouchno.Text;

                #region 自动关联

                string strPayment_name, strPayment_account;

                string strAction;

                string[] strTemp;
                // Receiving account. In "选择" mode the combo text "account/name" (the format built
                // by InitComboBoxCount_AuthrizePanel_ShouKuan) is parsed. In "录入" mode the text
                // boxes are used and the pair is stored in the table.
                if (radioBtnRecSel_PanelAuthrize_ShouKuan.Checked == true)
                {
                    strAction = "选择";

                    // Splitting on '/' puts the account in part 0 and the name in part 1, and any
                    // further parts are ignored. For example, "6222/A/B" gives account "6222" and
                    // name "A". With no slash, the handler returns without changing the row.
                    strTemp = comboBoxCount_PanelAuthrize_ShouKuan.Text.Split(new char[] { '/' });

                    if (strTemp.Length < 2)
                    {
                        return;
                    }
                    strPayment_name = strTemp[1];
                    strPayment_account = strTemp[0];
                    string strBankName_Payment = "本行";
                }
                else
                {
                    strAction = "录入";

                    strPayment_name = textBoxCountName_PanelAuthrize_ShouKuan.Text.Trim();
                    strPayment_account = textBoxCountAdd_PanelAuthrize_ShouKuan.Text.Trim();
                    string strBankName_Payment = "本行";
                    // The lookup and the following update or insert run inside one transaction. An
                    // ExecuteNonQuery result of -1 rolls back and returns before the row is
                    // touched.
                    GlobalInfo.dbOper.BeginTransaction();

                    // Looks up the row's current receiving name and account (columns 3 and 4)
                    // among records flagged '否'. If a record is found, it is renamed to the new
                    // pair; otherwise a new '否' record is inserted. Single quotes are doubled so
                    // each value stays inside its SQL string literal.
                    string sql =
                   string.Format(
                       "SELECT * FROM xbft_paymentinfor_Corporation WHERE payment_name = '{0}' AND payment_account = '{1}' AND payment_WhetherAuthorize = '否'",
                       lvTemp.SubItems[columnHeader3.Index].Text.Replace("'", "''"), lvTemp.SubItems[columnHeader4.Index].Text.Replace("'", "''"));
                    DataSet ds_Temp = GlobalInfo.dbOper.ExecuteDataSet(sql);

                    if (ds_Temp.Tables.Count > 0 && ds_Temp.Tables[0].Rows.Count > 0)
                    {
                        sql =
                            string.Format(
                                "UPDATE xbft_paymentinfor_Corporation SET payment_name = '{0}', payment_account = '{1}' WHERE payment_name = '{2}' AND payment_account = '{3}'",
                                strPayment_name.Replace("'", "''"), strPayment_account.Replace("'", "''"), lvTemp.SubItems[columnHeader3.Index].Text.Replace("'", "''"), lvTemp.SubItems[columnHeader4.Index].Text.Replace("'", "''"));

                        if (GlobalInfo.dbOper.ExecuteNonQuery(sql) == -1)
                        {
                            GlobalInfo.dbOper.RollbackTransaction();
                            return;
                        }
                    }
                    else
                    {
                        // The new record id comes from GlobalInfo.GetIDMaxNum for table id
                        // 授权_企业汇款.
                        string strID = GlobalInfo.GetIDMaxNum((int)GlobalInfo.DBTableId.授权_企业汇款);
                        sql =
                            string.Format(
                                "INSERT INTO xbft_paymentinfor_Corporation (payment_id, payment_name, payment_account,payment_WhetherAuthorize) VALUES('{0}', '{1}', '{2}', '{3}')",
                                strID, strPayment_name.Replace("'", "''"), strPayment_account.Replace("'", "''"), "否");
                        if (GlobalInfo.dbOper.ExecuteNonQuery(sql) == -1)
                        {
                            GlobalInfo.dbOper.RollbackTransaction();
                            return;
                        }
                    }

                    GlobalInfo.dbOper.CommitTransaction();

                }

                // Authorizing account in entry mode. The pair searched for is the row's old column
                // 2 value, split as account then name. If no record matches it, the pair typed in
                // the text boxes is inserted with flag '是'.
                if (!radioBtnPaymentSel_PanelAuthrize_ShouKuan.Checked)
                {
                    strTemp = lvTemp.SubItems[columnHeader2.Index].Text.Split(new char[] { '/' });

                    if (strTemp.Length <= 0)
                    {
                        return;
                    }
                    //以下部分处理授权 改变：从xbft表中查找将授权账户和账号查找出来
                    string strAuthorize_name = textBoxPaymentACName_PanelAuthrize_ShouKuan.Text.Trim();
                    string strAuthorize_account = textBoxPaymentAccount_PanelAuthrize_ShouKuan.Text.Trim();
                    string sql =
                    string.Format(
                        "SELECT * FROM xbft_paymentinfor_Corporation WHERE payment_name = '{0}' AND payment_account = '{1}' ", strTemp[1].Replace("'", "''"), strTemp[0].Replace("'", "''"));
                    DataSet ds = GlobalInfo.dbOper.ExecuteDataSet(sql);

                    if (ds.Tables.Count <= 0 || ds.Tables[0].Rows.Count <= 0)
                    {
                        string strID = GlobalInfo.GetIDMaxNum((int)GlobalInfo.DBTableId.授权_企业汇款);
                        sql =
                    string.Format(
                        "INSERT INTO xbft_paymentinfor_Corporation (payment_name,payment_account,payment_id,payment_WhetherAuthorize) VALUES('{0}', '{1}','{2}','是')", strAuthorize_name.Replace("'", "''"), strAuthorize_account.Replace("'", "''"), strID);
                        if (GlobalInfo.dbOper.ExecuteNonQuery(sql) == -1)
                        {
                            GlobalInfo.dbOper.RollbackTransaction();
                            return;
                        }
                    }
                }
                #endregion

                // Column 2 keeps the "account/name" order in both modes, which is the order the
                // selection handler splits back apart. If neither authorizing radio is checked,
                // column 2 is left unchanged.
                if (radioBtnPaymentSel_PanelAuthrize_ShouKuan.Checked)
                {
                    lvTemp.SubItems[columnHeader2.Index].Text = comboBoxPaymentAcName_PanelAuthrize_ShouKuan.Text;
                }
                else if (radioBtnPaymentInsert_PanelAuthrize_ShouKuan.Checked)
                {
                    lvTemp.SubItems[columnHeader2.Index].Text =
                        textBoxPaymentAccount_PanelAuthrize_ShouKuan.Text.Trim() + "/" +
                        textBoxPaymentACName_PanelAuthrize_ShouKuan.Text.Trim();
                }

                // The action text "选择" or "录入" in column 5 is what the selection handler later
                // uses to choose which receiving radio to check. The bank column is always written
                // as "本行".
                lvTemp.SubItems[columnHeader3.Index].Text = strPayment_name;
                lvTemp.SubItems[columnHeader4.Index].Text = strPayment_account;
                lvTemp.SubItems[columnHeader5.Index].Text = strAction;
                lvTemp.SubItems[columnHeader6.Index].Text = "本行";
                lvTemp.SubItems[columnHeader7.Index].Text = textBoxAmount_PanelAuthrize_ShouKuan.Text;
                // For any purpose other than "其它", column 8 is the purpose followed directly by
                // the remark with no separator; for example, purpose "A" and remark "B" give "AB".
                // The selection handler undoes this by prefix matching against the purpose list.
                if (comboBoxUseType_PanelAuthrize_ShouKuan.Text != "其它")
                {
                    if (textBoxRemark_PanelAuthrize_ShouKuan.Text.Length > 0)
                    {
                        lvTemp.SubItems[columnHeader8.Index].Text =
                            comboBoxUseType_PanelAuthrize_ShouKuan.Text + textBoxRemark_PanelAuthrize_ShouKuan.Text;
                    }
                    else
                    {
                        lvTemp.SubItems[columnHeader8.Index].Text = comboBoxUseType_PanelAuthrize_ShouKuan.Text;
                    }
                }
                else
                {
                    lvTemp.SubItems[columnHeader8.Index].Text = textBoxRemark_PanelAuthrize_ShouKuan.Text;
                }

                //此处写死
                lvTemp.SubItems[columnHeader10.Index].Text = "对公活期";
                // Both flags are stored as "是" or "否". On reload, only an exact "是" checks the box
                // again.
                if (checkBoxReserve_PanelAuthrize_ShouKuan.Checked)
                {
                    lvTemp.SubItems[columnHeader12.Index].Text = "是";
                }
                else
                {
                    lvTemp.SubItems[columnHeader12.Index].Text = "否";
                }

                if (checkBoxCallPayee_PanelAuthrize_ShouKuan.Checked)
                {
                    lvTemp.SubItems[columnHeader13.Index].Text = "是";
                }
                else
                {
                    lvTemp.SubItems[columnHeader13.Index].Text = "否";
                }

                // Columns 14, 15, 16 and 34 take voucher number, phone, email and client number.
                // Column 34 is read from textBoxClientNO rather than a panel-suffixed control.
                lvTemp.SubItems[columnHeader14.Index].Text = textBoxEvouchno_PanelAuthrize_ShouKuan.Text;

                lvTemp.SubItems[columnHeader15.Index].Text = textBoxPhone_PanelAuthrize_ShouKuan.Text;
                lvTemp.SubItems[columnHeader16.Index].Text = textBoxEmail_PanelAuthrize_ShouKuan.Text;
                lvTemp.SubItems[columnHeader34.Index].Text = textBoxClientNO.Text;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Resets the controls through InitForm and then clears the list selection. Clearing
        /// deselects every item, which raises ItemSelectionChanged, and the selection handler's
        /// empty-selection branch then disables the modify and delete buttons.
        /// </summary>
        private void buttonReset_Click_AuthrizePanel_ShouKuan(object sender, EventArgs e)
        {
            InitForm();
            listViewExDev_PanelAuthrize_ShouKuan.SelectedItems.Clear();
        }

        /// <summary>
        /// Removes every selected row. The index counts down because each Remove also drops the
        /// item from SelectedItems, so the remaining lower indices stay valid. For example, with
        /// three rows selected, indices 2, 1 and 0 are removed in that order.
        /// </summary>
        private void buttonDel_Click_AuthrizePanel_ShouKuan(object sender, EventArgs e)
        {
                #region 删除付款信息

                int iForm3 = listViewExDev_PanelAuthrize_ShouKuan.SelectedItems.Count;

                while (iForm3 > 0)
                {
                    iForm3--;

                    listViewExDev_PanelAuthrize_ShouKuan.Items.Remove(listViewExDev_PanelAuthrize_ShouKuan.SelectedItems[
                        iForm3]);
                }

                #endregion

                #region 重新设置序号

                // Renumbers the sequence column from 1 in list order, so deleting row 2 of 4
                // leaves 1, 2, 3. UpdateItemCount then refreshes the displayed count.
                int iNum = 0;
                foreach (ListViewItem item in listViewExDev_PanelAuthrize_ShouKuan.Items)
                {
                    iNum++;
                    item.SubItems[columnHeaderNum.Index].Text = iNum.ToString();
                }

                UpdateItemCount();
                #endregion
        }

        /// <summary>
        /// Opens the bank lookup dialog modally. Only an OK result copies its strBankCode into
        /// textBoxBank; any other result leaves the box unchanged.
        /// </summary>
        private void buttonFind_Click_AuthrizePanel_ShouKuan(object sender, EventArgs e)
        {
            BankInquireForm bankInquireForm = new BankInquireForm();
            if (bankInquireForm.ShowDialog() == DialogResult.OK)
            {
                textBoxBank.Text = bankInquireForm.strBankCode;
            }
        }


        /// <summary>
        /// Delete is enabled for any non-empty selection, but modify only for exactly one row. That
        /// single row is loaded into the controls, reversing what the modify button wrote.
        /// </summary>
        private void listViewExDev_ItemSelectionChanged_AuthrizePanel_ShouKuan(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            if (listViewExDev_PanelAuthrize_ShouKuan.SelectedItems.Count > 0)
            {
                buttonDel_PanelAuthrize_ShouKuan.Enabled = true;
                buttonMod_PanelAuthrize_ShouKuan.Enabled = false;
                if (1 == listViewExDev_PanelAuthrize_ShouKuan.SelectedItems.Count)
                {
                    ListViewItem lvTemp = listViewExDev_PanelAuthrize_ShouKuan.SelectedItems[0];

                    buttonMod_PanelAuthrize_ShouKuan.Enabled = true;

                    #region 授权账户部分
                    // The authorizing part follows whichever radio is currently checked; it does
                    // not switch the radio. In "Sel" mode, the row's value is added to the combo
                    // when FindString misses, so that setting Text can display it. FindString is a
                    // case-insensitive prefix match, so an existing item that starts with the
                    // value counts as found.
                    if (radioBtnPaymentSel_PanelAuthrize_ShouKuan.Checked == true)
                    {
                        if (-1 == comboBoxPaymentAcName_PanelAuthrize_ShouKuan.FindString(lvTemp.SubItems[columnHeader2.Index].Text))
                        {
                            comboBoxPaymentAcName_PanelAuthrize_ShouKuan.Items.Add(lvTemp.SubItems[columnHeader2.Index].Text);
                        }
                        comboBoxPaymentAcName_PanelAuthrize_ShouKuan.Text = lvTemp.SubItems[columnHeader2.Index].Text;
                    }
                    else if (radioBtnPaymentInsert_PanelAuthrize_ShouKuan.Checked == true)
                    {
                        // Text without a '/' gives fewer than two parts and returns early. The
                        // controls below then keep whatever values they held for the previously
                        // loaded row.
                        string[] strTemp = lvTemp.SubItems[columnHeader2.Index].Text.Split(new char[] { '/' });

                        if (strTemp.Length < 2)
                        {
                            return;
                        }

                        string strAuthorize_name = strTemp[1];
                        string strAuthorize_account = strTemp[0];

                        textBoxPaymentACName_PanelAuthrize_ShouKuan.Text = strAuthorize_name;

                        textBoxPaymentAccount_PanelAuthrize_ShouKuan.Text = strAuthorize_account;
                    }
                    #endregion

                    #region 公司账户部分
                    // Action "选择" selects the combo mode and rebuilds "account/name" from columns
                    // 4 and 3. Any other action text selects entry mode and fills the two text
                    // boxes instead.
                    if (lvTemp.SubItems[columnHeader5.Index].Text == "选择")
                    {
                        radioBtnRecSel_PanelAuthrize_ShouKuan.Checked = true;
                        radioBtnRecInsert_PanelAuthrize_ShouKuan.Checked = false;
                        if (-1 == comboBoxCount_PanelAuthrize_ShouKuan.FindString(lvTemp.SubItems[columnHeader4.Index].Text + "/" + lvTemp.SubItems[columnHeader3.Index].Text))
                        {
                            comboBoxCount_PanelAuthrize_ShouKuan.Items.Add(lvTemp.SubItems[columnHeader4.Index].Text + "/" + lvTemp.SubItems[columnHeader3.Index].Text);
                        }

                        comboBoxCount_PanelAuthrize_ShouKuan.Text = lvTemp.SubItems[columnHeader4.Index].Text + "/" + lvTemp.SubItems[columnHeader3.Index].Text;
                    }
                    else
                    {
                        radioBtnRecSel_PanelAuthrize_ShouKuan.Checked = false;
                        radioBtnRecInsert_PanelAuthrize_ShouKuan.Checked = true;
                        textBoxCountAdd_PanelAuthrize_ShouKuan.Text = lvTemp.SubItems[columnHeader4.Index].Text;
                        textBoxCountName_PanelAuthrize_ShouKuan.Text = lvTemp.SubItems[columnHeader3.Index].Text;
                    }
                    #endregion

                    textBoxAmount_PanelAuthrize_ShouKuan.Text = lvTemp.SubItems[columnHeader7.Index].Text;
                    // A purpose text containing '-' is split at the first dash into purpose and
                    // remark, and the remaining parts are rejoined with '-'. For example, "A-B-C"
                    // gives purpose "A" and remark "B-C".
                    if (-1 != lvTemp.SubItems[columnHeader8.Index].Text.IndexOf('-'))
                    {
                        string[] strTemp = lvTemp.SubItems[columnHeader8.Index].Text.Split(new char[] { '-' });

                        if (strTemp.Length == 1)
                        {
                            comboBoxUseType_PanelAuthrize_ShouKuan.Text = lvTemp.SubItems[columnHeader8.Index].Text;
                        }
                        else if (strTemp.Length == 2)
                        {
                            comboBoxUseType_PanelAuthrize_ShouKuan.Text = strTemp[0];
                            textBoxRemark_PanelAuthrize_ShouKuan.Text = strTemp[1];
                        }
                        else if (strTemp.Length > 2)
                        {
                            comboBoxUseType_PanelAuthrize_ShouKuan.Text = strTemp[0];
                            string strFront = strTemp[1];
                            for (int i = 2; i < strTemp.Length; i++)
                            {
                                strFront += "-" + strTemp[i];
                            }
                            textBoxRemark_PanelAuthrize_ShouKuan.Text = strFront;
                        }
                    }
                    else
                    {
                        // Without a dash, the text is matched by prefix against entries 0 through
                        // 15 of GetUseList, followed by "其它". The first entry that matches wins,
                        // so list order matters. The combo is set to that entry and the remainder
                        // of the text becomes the remark.
                        bool bFind = false;
                        StringCollection sc = new StringCollection();
                        string[] atemp = GetUseList(useType, true);
                        string[] btemp;
                        sc.AddRange(atemp);
                        btemp = new string[16];
                        for (int i = 0; i < 16; i++)//去掉招行专用用途
                        {
                            btemp[i] = atemp[i];
                        }
                        sc.Clear();
                        sc.AddRange(btemp);
                        sc.Add("其它");
                        foreach (string item in sc)
                        {
                            if (lvTemp.SubItems[columnHeader8.Index].Text.StartsWith(item))
                            {
                                if (-1 == comboBoxUseType_PanelAuthrize_ShouKuan.FindString(item))
                                {
                                    comboBoxUseType_PanelAuthrize_ShouKuan.Items.Add(item);
                                }
                                comboBoxUseType_PanelAuthrize_ShouKuan.Text = item;
                                // The remark is set only when text follows the purpose. An exact
                                // match clears the remark box.
                                if (item.Length != lvTemp.SubItems[columnHeader8.Index].Text.Length)
                                {
                                    textBoxRemark_PanelAuthrize_ShouKuan.Text =
                                        lvTemp.SubItems[columnHeader8.Index].Text.Substring(item.Length);
                                }
                                else
                                {
                                    textBoxRemark_PanelAuthrize_ShouKuan.Text = "";
                                }
                                bFind = true;
                                break;
                            }
                        }

                        // If no entry prefixes the text, the purpose falls back to "其它" and the
                        // whole column text becomes the remark, matching how buttonMod writes the
                        // "其它" case.
                        if (!bFind)
                        {
                            if (-1 == comboBoxUseType_PanelAuthrize_ShouKuan.FindString("其它"))
                            {
                                comboBoxUseType_PanelAuthrize_ShouKuan.Items.Add("其它");
                            }

                            comboBoxUseType_PanelAuthrize_ShouKuan.Text = "其它";
                            textBoxRemark_PanelAuthrize_ShouKuan.Text = lvTemp.SubItems[columnHeader8.Index].Text;
                        }
                    }
                    // Only an exact "是" checks each box; any other text, including empty, unchecks
                    // it.
                    if (lvTemp.SubItems[columnHeader12.Index].Text == "是")
                    {
                        checkBoxReserve_PanelAuthrize_ShouKuan.Checked = true;
                    }
                    else
                    {
                        checkBoxReserve_PanelAuthrize_ShouKuan.Checked = false;
                    }

                    if (lvTemp.SubItems[columnHeader13.Index].Text == "是")
                    {
                        checkBoxCallPayee_PanelAuthrize_ShouKuan.Checked = true;
                    }
                    else
                    {
                        checkBoxCallPayee_PanelAuthrize_ShouKuan.Checked = false;
                    }

                    textBoxEvouchno_PanelAuthrize_ShouKuan.Text = lvTemp.SubItems[columnHeader14.Index].Text;

                    textBoxPhone_PanelAuthrize_ShouKuan.Text = lvTemp.SubItems[columnHeader15.Index].Text;
                    textBoxEmail_PanelAuthrize_ShouKuan.Text = lvTemp.SubItems[columnHeader16.Index].Text;
                    textBoxClientNO.Text = lvTemp.SubItems[columnHeader34.Index].Text;
                }
            }
            else
            {
                buttonMod_PanelAuthrize_ShouKuan.Enabled = false;

                buttonDel_PanelAuthrize_ShouKuan.Enabled = false;
            }
        }

        /// <summary>
        /// If radioButtonCYTANO is checked, the bank group and the 他行 type radios are hidden and
        /// the account-type controls are shown. devType is set to CYTANO, and the purpose combo is
        /// reloaded with entries 0 through 15 plus "其它", with the first entry selected.
        /// </summary>
        private void radioButtonCMBC_CheckedChanged_AuthrizePanel_ShouKuan(object sender, EventArgs e)
        {
            
            if (radioButtonCYTANO.Checked)
            {
                groupBoxBank_PanelAuthrize_ShouKuan.Visible = false;
                labelCountType_PanelAuthrize_ShouKuan.Visible = true;
                comboBoxCountType_PanelAuthrize_ShouKuan.Visible = true;

                devType = GlobalInfo.DevType.CYTANO;

                groupBoxTahangLeiXing.Visible = false;
                radioBtnTaHangduigong.Visible = false;
                radioBtnTaHangduigong.Enabled = false;
                radioBtnTahangDuisi.Visible = false;
                radioBtnTahangDuisi.Enabled = false;

                StringCollection sc = new StringCollection();

                string[] atemp = GetUseList(useType, true);
                string[] btemp;
                btemp = new string[16];
                for (int i = 0; i < 16; i++)//去掉招行专用用途
                {
                    btemp[i] = atemp[i];
                }
                sc.Clear();
                sc.AddRange(btemp);

                sc.Add("其它");
                comboBoxUseType_PanelAuthrize_ShouKuan.Items.Clear();

                foreach (string strUse in sc)
                {
                    comboBoxUseType_PanelAuthrize_ShouKuan.Items.Add(strUse);
                }

                comboBoxUseType_PanelAuthrize_ShouKuan.SelectedIndex = 0;
                
            }
            else
            {
                // Otherwise devType becomes Other and the route combo resets to its first item.
                // Only for use type 跨行公转私 are the 他行 radios shown and the purpose list reloaded.
                // Because 对公 is checked just before the reload, the 16-entry list is the one
                // loaded here, without "其它".
                labelCountType_PanelAuthrize_ShouKuan.Visible = false;
                comboBoxCountType_PanelAuthrize_ShouKuan.Visible = false;

                devType = GlobalInfo.DevType.Other;  
                comboBoxPayRout.SelectedIndex = 0;
                if (useType == Global.GlobalInfo.UseType.跨行公转私)
                {
                    groupBoxTahangLeiXing.Visible = true;
                    radioBtnTaHangduigong.Visible = true;
                    radioBtnTaHangduigong.Enabled = true;
                    radioBtnTaHangduigong.Checked = true;
                    radioBtnTahangDuisi.Visible = true;
                    radioBtnTahangDuisi.Enabled = true;
                    radioBtnTahangDuisi.Checked = false;

                    StringCollection sc = new StringCollection();

                    string[] atemp = GetUseList(useType, true);
                    string[] btemp;
                    btemp = new string[16];
                    for (int i = 0; i < 16; i++)//去掉招行专用用途
                    {
                        btemp[i] = atemp[i];
                    }
                    if (radioBtnTaHangduigong.Checked == true)
                    {
                        sc.AddRange(btemp);
                    }
                    else
                    {
                        sc.AddRange(atemp);
                    }
                    comboBoxUseType_PanelAuthrize_ShouKuan.Items.Clear();
                    foreach (string strUse in sc)
                    {
                        comboBoxUseType_PanelAuthrize_ShouKuan.Items.Add(strUse);
                    }

                    comboBoxUseType_PanelAuthrize_ShouKuan.SelectedIndex = 0;
                }
            }
        }
        /// <summary>
        /// The list is rebuilt on every drop-down, so records added by the modify button appear
        /// without any other refresh.
        /// </summary>
        private void comboBoxCount_DropDown_AuthrizePanel_ShouKuan(object sender, EventArgs e)
        {
            InitComboBoxCount_AuthrizePanel_ShouKuan();
        }

        /// <summary>
        /// Fills the receiving combo with "account/name" strings for every record flagged '否'. This
        /// is the format the modify and selection handlers split or rebuild. A result with no
        /// tables leaves the combo empty.
        /// </summary>
        private void InitComboBoxCount_AuthrizePanel_ShouKuan()//收款
        {
            comboBoxCount_PanelAuthrize_ShouKuan.Items.Clear();         
            string sqlTemp =
                    string.Format("SELECT * FROM xbft_paymentinfor_Corporation where payment_WhetherAuthorize = '否'");
            DataSet dsTemp = GlobalInfo.dbOper.ExecuteDataSet(sqlTemp);
            List<string> strlist = new List<string>();
            if (dsTemp.Tables.Count > 0)
            {
                string strName, strAccount;
                foreach (DataRow dr in dsTemp.Tables[0].Rows)
                {
                    strName = dr["payment_name"].ToString();
                    strAccount = dr["payment_account"].ToString();
                    strlist.Add(strAccount + "/" + strName);
                }
                comboBoxCount_PanelAuthrize_ShouKuan.Items.AddRange(strlist.ToArray());
            }
        }


        /// <summary>
        /// For 跨行公转私, choosing the entry at index 10 pre-fills the remark with the template
        /// "个人合法收入-XXXX". Index 10 refers to the position in the list as currently loaded into the
        /// combo. Every branch leaves the remark label and box visible.
        /// </summary>
        private void comboBoxUseType_SelectedIndexChanged_AuthrizePanel_ShouKuan(object sender, EventArgs e)
        {
            if (useType==GlobalInfo.UseType.跨行公转私)
            {
                if (comboBoxUseType_PanelAuthrize_ShouKuan.SelectedIndex==10)
                {
                    labelRemark_PanelAuthrize_ShouKuan.Visible = true;
                    textBoxRemark_PanelAuthrize_ShouKuan.Visible = true;
                    textBoxRemark_PanelAuthrize_ShouKuan.Text = "个人合法收入-XXXX";
                }
                else
                {
                    labelRemark_PanelAuthrize_ShouKuan.Visible = true;
                    textBoxRemark_PanelAuthrize_ShouKuan.Visible = true;
                }
            }
            else
                if (useType==GlobalInfo.UseType.对私)
                {
                    if (comboBoxUseType_PanelAuthrize_ShouKuan.SelectedIndex == 16)
                    {
                        labelRemark_PanelAuthrize_ShouKuan.Visible = true;
                        textBoxRemark_PanelAuthrize_ShouKuan.Visible = true;
                    }
                    else
                    {
                        labelRemark_PanelAuthrize_ShouKuan.Visible = true;
                        textBoxRemark_PanelAuthrize_ShouKuan.Visible = true;
                    }
                }
                else
                {
                        labelRemark_PanelAuthrize_ShouKuan.Visible = true;
                        textBoxRemark_PanelAuthrize_ShouKuan.Visible = true;
                }
            
        }




        private void comboBoxBankRout_SelectedIndexChanged_AuthrizePanel_ShouKuan(object sender, EventArgs e)
        {

        }

        private void comboBoxBankHead_SelectedIndexChanged_AuthrizePanel_ShouKuan(object sender, EventArgs e)
        {

        }

        private void comboBoxBankBranch_SelectedIndexChanged_AuthrizePanel_ShouKuan(object sender, EventArgs e)
        {

        }

        private void comboBoxCount_SelectedIndexChanged_AuthrizePanel_ShouKuan(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Reads use.txt from the startup directory with the system default encoding and splits one
        /// line on '|'. 跨行公转私 with bIsInit reads line index 1 and 对私 reads index 3. 费用报销 reads
        /// index 5 when bIsInit is true and 7 when false, and 跨行公转私 without bIsInit reads index 9.
        /// Other combinations yield null with a content-error message. A missing file, or any
        /// exception such as a line index past the end of the file, also shows a message and
        /// returns null.
        /// </summary>
        private string[] GetUseList_AuthrizePanel_ShouKuan(Global.GlobalInfo.UseType useType,bool bIsInit)
        {
            try
            {
                string strFilePath = Application.StartupPath+"\\use.txt";
                if (!File.Exists(strFilePath))
                {
                    MessageBox.Show("未找到配置文件["+strFilePath+"]！");
                    return null;
                }

                string[] list = File.ReadAllLines(strFilePath, Encoding.Default );
                list[1].Split(" ".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                string[] strTemp;
                if (useType==GlobalInfo.UseType.跨行公转私&&bIsInit==true)
                {
                    strTemp = list[1].Split(new char[]{'|'});
                }
                else
                    if (useType==GlobalInfo.UseType.对私&&bIsInit==true)
                    {
                        strTemp = list[3].Split(new char[]{'|'});
                    }
                    else
                        if (useType==GlobalInfo.UseType.费用报销&&bIsInit==true)
                        {
                            strTemp = list[5].Split(new char[] { '|' });
                        }
                        else
                            if (useType==GlobalInfo.UseType.费用报销&&bIsInit==false)
                            {
                                strTemp = list[7].Split(new char[]{'|'});
                            }
                            else
                                if (useType==GlobalInfo.UseType.跨行公转私&&bIsInit==false)
                                {
                                    strTemp = list[9].Split(new char[]{'|'});
                                }
                                else
                                    if (useType==GlobalInfo.UseType.跨行公转私&&bIsInit==true)
                                    {
                                        strTemp = list[11].Split(new char[]{'|'});//第二列
                                    }
                                    else
                                        strTemp = null;

                if (strTemp == null)
                {
                    MessageBox.Show("配置文件[" + strFilePath + "]内容错误！");
                }
               return strTemp;
            }
            catch
            {
                MessageBox.Show("配置文件内容错误！");
                return null;
            }
        }

        /// <summary>
        /// Returns false only when strUse equals an entry of the non-init list from GetUseList,
        /// using ordinal, case-sensitive comparison. It returns true for any other value, and also
        /// when that list is null.
        /// </summary>
        private bool IsUseLimited_AuthrizePanel_ShouKuan(Global.GlobalInfo.UseType useType,string strUse)
        {
            string[] atemp = GetUseList(useType,false);

            if (atemp == null)
            {
                return true;
            }

            foreach (string item in atemp)
            {
                if (strUse == item)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// If the voucher box fails the "手机号" rule, its last character is removed, which is the
        /// character just typed when typing at the end. Assigning a changed Text raises TextChanged
        /// again, so characters keep being removed until the rule passes or the box is empty. For
        /// example, typing "a" after "123" leaves "123".
        /// </summary>
        private void textBoxEvouchno_TextChanged_AuthrizePanel_ShouKuan(object sender, EventArgs e)
        {
            if (!GlobalInfo.NameValidate(textBoxEvouchno_PanelAuthrize_ShouKuan, "手机号"))
            {
                if (textBoxEvouchno_PanelAuthrize_ShouKuan.Text.Length > 1)
                {
                    textBoxEvouchno_PanelAuthrize_ShouKuan.Text = textBoxEvouchno_PanelAuthrize_ShouKuan.Text.Remove(textBoxEvouchno_PanelAuthrize_ShouKuan.Text.Length - 1);
                }
                else
                {
                    textBoxEvouchno_PanelAuthrize_ShouKuan.Text = "";
                }

                // Moves the caret back to the end, since replacing Text would otherwise reset its
                // position.
                textBoxEvouchno_PanelAuthrize_ShouKuan.SelectionStart = textBoxEvouchno_PanelAuthrize_ShouKuan.Text.Length;
            }
        }

        /// <summary>
        /// Hides any validation tooltip on the voucher box when focus leaves it.
        /// </summary>
        private void textBoxEvouchno_Leave_AuthrizePanel_ShouKuan(object sender, EventArgs e)
        {
            GlobalInfo.HideToolTip(textBoxEvouchno_PanelAuthrize_ShouKuan);
        }

        /// <summary>
        /// Any key press on the voucher box also hides its tooltip.
        /// </summary>
        private void textBoxEvouchno_KeyDown_AuthrizePanel_ShouKuan(object sender, KeyEventArgs e)
        {
            GlobalInfo.HideToolTip(textBoxEvouchno_PanelAuthrize_ShouKuan);
        }

        /// <summary>
        /// Maximum length passed to GlobalInfo.LengthValidate for the receiving account name box.
        /// </summary>
        const int DIC_MAX_NUM = 50;

        /// <summary>
        /// Runs the length check against the sender control on every change, with DIC_MAX_NUM as
        /// the limit.
        /// </summary>
        private void textBoxCountName_TextChanged_AuthrizePanel_ShouKuan(object sender, EventArgs e)
        {
            GlobalInfo.LengthValidate((Control)sender, DIC_MAX_NUM);
        }

        private void textBoxCountName_Leave_AuthrizePanel_ShouKuan(object sender, EventArgs e)
        {
            GlobalInfo.HideToolTip(textBoxCountName_PanelAuthrize_ShouKuan);
        }

        /// <summary>
        /// Hides the tooltip, then suppresses the Keys.OemQuotes key, the quote key on US layouts,
        /// so that key's characters are not typed into the account name box.
        /// </summary>
        private void textBoxCountName_KeyDown_AuthrizePanel_ShouKuan(object sender, KeyEventArgs e)
        {
            GlobalInfo.HideToolTip(textBoxCountName_PanelAuthrize_ShouKuan);
            if (e.KeyCode == Keys.OemQuotes)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
            }
        }

        #endregion
    }
}
