/*
 * Event handlers on the single-payment entry form that add, edit, delete and renumber the rows of
 * a payment batch shown in listViewExDev, and fill the payee bank fields from a bank lookup
 * dialog. buttonAdd_Click and buttonMod_Click run a chain of field checks, then build a
 * StructPayeeInfor either from a stored payee through GetPayeeinfo or from the typed-in fields.
 * They then write typed payees and new payer accounts to the local database through
 * Global.GlobalInfo.dbOper, and copy the values into list view cells. Add appends a row whose
 * first cell is its 1-based position; Mod rewrites the selected row by column index, and Del
 * renumbers what is left. SQL text is built with string.Format, so each value placed inside a
 * quoted literal first goes through QuoteSqlText.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Security.AccessControl; 
namespace BatchFileGenerationTools
{
    public partial class PaymentForm_OneByOne : Form
    {
        /// <summary>
        /// Doubles every single quote so the value can sit inside a '...' SQL literal: O'Neil
        /// becomes O''Neil. Null is returned as null, which string.Format renders as empty text, so
        /// the literal becomes ''.
        /// </summary>
        private static string QuoteSqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Checks the form, resolves payee and payer, stores them, and appends one row to
        /// listViewExDev. The checks run in a fixed order, and the first one that fails shows a
        /// tooltip on its control and returns before any database write or list change. Any
        /// exception, including one from decimal.Parse on text that is not a number, lands in the
        /// catch block at the end.
        /// </summary>
        private void buttonAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Payer checks: a selected payer needs text in the combo box, and a typed payer
                // needs both a name and an account.
                if (radioBtnPaymentSel.Checked && comboBoxPaymentAcName.Text == "")
                {
                    Global.GlobalInfo.ShowToolTip("错误", "请选择一个付款账号！", comboBoxPaymentAcName, 3000);
                    return;
                }
                if (radioBtnPaymentInsert.Checked && (textBoxPaymentACName.Text == ""))
                {
                    Global.GlobalInfo.ShowToolTip("错误", "请输入付款账户名称！", textBoxPaymentACName, 3000);
                    return;
                }
                if (radioBtnPaymentInsert.Checked && (textBoxPaymentAccount.Text == ""))
                {
                    Global.GlobalInfo.ShowToolTip("错误", "请输入付款账号！", textBoxPaymentAccount, 3000);
                    return;
                }
                // Payee checks follow the same pattern as the payer checks, with the select radio
                // button requiring a chosen account.
                if (radioButtonSel.Checked && comboBoxCount.Text == "")
                {
                    Global.GlobalInfo.ShowToolTip("错误", "请选择一个收款账号！", comboBoxCount, 3000);
                    return;
                }
                // A payee name and account are only required when the insert radio button is
                // checked.
                if (radioButtonInsert.Checked && textBoxCountName.Text == "")
                {
                    Global.GlobalInfo.ShowToolTip("错误", "请输入账户名称！", textBoxCountName, 3000);
                    return;
                }
                if (radioButtonInsert.Checked && textBoxCountAdd.Text == "")
                {
                    Global.GlobalInfo.ShowToolTip("错误", "请输入收款账号！", textBoxCountAdd, 3000);
                    return;
                }
                // The empty check runs first, so decimal.Parse never sees an empty string. A zero
                // amount such as 0.00 is rejected, and NameValidate is given the format key 两位小数
                // for the text box.
                if (textBoxAmount.Text == "" || decimal.Parse(textBoxAmount.Text) == 0 || !Global.GlobalInfo.NameValidate(textBoxAmount, "两位小数"))
                {
                    Global.GlobalInfo.ShowToolTip("错误", "请正确输入金额！只能由数字及.组成，保留两位小数，不能为零！", textBoxAmount, 3000);
                    return;
                }
                // The comparison is strict, so exactly 50000 passes and 50000.01 is rejected. The
                // rule applies only when radioButtonOther is checked and the route is 网银互联.
                if (decimal.Parse(textBoxAmount.Text) > 50000 && radioButtonOther.Checked && comboBoxPayRout.Text == "网银互联")
                {
                    Global.GlobalInfo.ShowToolTip("错误", "请正确输入金额！网银互联汇路交易金额不能超过5万限额！", textBoxAmount, 3000);
                    return;
                }
                // This bound is inclusive: 50000.00 is rejected and 49999.99 passes. It applies
                // only for use type 费用报销 when IsUseLimited returns true for the chosen use text.
                if (useType == Global.GlobalInfo.UseType.费用报销 && decimal.Parse(textBoxAmount.Text) >= 50000 && IsUseLimited(useType, comboBoxUseType.Text))
                {
                    Global.GlobalInfo.ShowToolTip("错误", "该笔业务，金额不能大于等于50000元人民币！", textBoxAmount, 3000);
                    return;
                }

                // For use type 其它 the remark later becomes the whole use cell, so it must not be
                // empty here.
                if (comboBoxUseType.Text == "其它" && textBoxRemark.Text == "")
                {
                    Global.GlobalInfo.ShowToolTip("错误", "备注不能为空,请填写备注!", textBoxAmount, 3000);
                    return;
                }

                if (textBoxClientNO.Text == "")
                {
                    Global.GlobalInfo.ShowToolTip("错误", "客户号不能为空,请填写客户号!", textBoxClientNO, 3000);
                    return;
                }

                // When the payee is to be contacted, at least one of phone or email must be filled
                // in.
                if (checkBoxCallPayee.Checked && (textBoxPhone.Text == "" && textBoxEmail.Text == ""))
                {
                    Global.GlobalInfo.ShowToolTip("错误", "电话和E-Mail不能为都为空,请填写!", textBoxAmount, 3000);
                    return;
                }

                // The length is checked only if the phone is non-blank after trimming, but it is
                // measured on the untrimmed text. Between 6 and 20 characters inclusive passes.
                if (textBoxPhone.Text.Trim() != "")
                {
                    if (textBoxPhone.Text.Length > 20 || textBoxPhone.Text.Length < 6)
                    {
                        Global.GlobalInfo.ShowToolTip("错误", "手机号格式不正确！", textBoxPhone, 3000);
                        return;
                    }
                }

                // Normalises the amount to two decimals for the list, e.g. "12.5" becomes "12.50".
                string strAmount = decimal.Parse(textBoxAmount.Text).ToString("0.00");
                // Row count before adding, so the new row's number is count + 1: with three rows
                // the new one shows "4".
                int count = listViewExDev.Items.Count;
                string strType = "";
                string strCardType = "";
                string strBankType = "";
                string evouchno = "";
                //序号
                ListViewItem item = new ListViewItem((count + 1).ToString());
                evouchno = this.textBoxEvouchno.Text;
                //插入数据库
                StructPayeeInfor payee = new StructPayeeInfor();
                string sql;
                DataSet dataSet;
                // Selected payee: GetPayeeinfo fills payee, and a false result ends the handler
                // with nothing stored or added. Bank code c maps to 本行 and o to 他行, and any other
                // code aborts with a message box. Card codes c, a and cc map directly. p or empty
                // shows 对公账户 only for a same-bank payee and is blank otherwise, and any other code
                // leaves the card type blank.
                if (radioButtonSel.Checked)
                {
                    //账户类型
                    strType = "选择";
                    //收付人信息
                    if (!GetPayeeinfo(ref payee))
                    {
                        return;
                    }
                    //行内外
                    if (payee.m_strBankType == "c")
                    {
                        strBankType = "本行";
                    }
                    else if (payee.m_strBankType == "o")
                    {
                        strBankType = "他行";
                    }
                    else
                    {
                        MessageBox.Show("error");
                        return;
                    }

                    //收付款账户类型
                    if (payee.m_strCardType == "c")
                    {
                        strCardType = "卡";
                    }
                    else if (payee.m_strCardType == "a")
                    {
                        strCardType = "折";
                    }
                    else if (payee.m_strCardType == "cc")
                    {
                        strCardType = "信用卡";
                    }
                    else if (payee.m_strCardType == "p" || payee.m_strCardType == "")
                    {
                        if (strBankType == "本行")
                        {
                            strCardType = "对公账户";
                        }
                        else
                        {
                            strCardType = "";
                        }
                    }
                }
                else
                {
                    // Typed payee: the currency is fixed to 人民币. radioButtonCYTANO gives a
                    // same-bank corporate payee with fixed bank info and route 行内; otherwise the
                    // other-bank fields come from the route combo box and the bank text box.
                    strType = "录入";
                    payee.m_strPayeeCount = textBoxCountAdd.Text.Trim();
                    payee.m_strPayeeCountName = textBoxCountName.Text.Trim();

                    payee.m_strCurrency = "人民币";
                    if (radioButtonCYTANO.Checked)
                    {
                        strBankType = "本行";
                        payee.m_strBankType = "c";
                        strCardType = "对公账户";
                        payee.m_strCardType = "p";
                        payee.m_strCountType = "企业";
                        payee.m_strBankinfo = "示例行";
                        payee.m_strBankRout = "行内";
                    }
                    else
                    {
                        // All five conditions must hold to reject: use type Pay, route 小额实时支付, an
                        // amount of 50000 or more, a payee name of four characters or fewer, and
                        // IsUseLimited true. For example, a three-character name at 50000 is
                        // rejected, while a five-character name at the same amount passes this
                        // check.
                        if ((useType == Global.GlobalInfo.UseType.Pay)
                            && (comboBoxPayRout.Text == "小额实时支付")
                            && decimal.Parse(textBoxAmount.Text) >= 50000
                            && textBoxCountName.Text.Trim().Length <= 4
                            && IsUseLimited(useType, comboBoxUseType.Text))
                        {
                            Global.GlobalInfo.ShowToolTip("错误", "金额不能大于等于50000元人民币！", textBoxAmount, 3000);
                            return;
                        }
                        if (textBoxBank.Text.Trim() == "")
                        {
                            Global.GlobalInfo.ShowToolTip("错误", "请选择一个开户行！", textBoxBank, 3000);
                            return;
                        }
                        strBankType = "他行";
                        string strComboBoxPayRout = comboBoxPayRout.Text.Trim();
                        payee.m_strBankType = "o";
                        // The chained assignment blanks both the stored card code and the
                        // displayed card type for typed other-bank payees.
                        payee.m_strCardType = strCardType = "";
                        payee.m_strBankRout = comboBoxPayRout.Text.Trim();
                        // Bank info is stored as "bank/code", joining textBoxBank and
                        // textBoxLianHangHao. For route 同城票交 only the bank name is kept.
                        if (comboBoxPayRout.Text.Trim() != "同城票交")
                        {
                            payee.m_strBankinfo = textBoxBank.Text.Trim() + "/" + this.textBoxLianHangHao.Text.Trim();
                        }
                        else
                        {
                            payee.m_strBankinfo = textBoxBank.Text.Trim();
                        }
                        //企业、个人
                        if (this.radioBtnTaHangduigong.Checked)
                        {
                            // Account type is set only by these two radio buttons; with neither
                            // checked, m_strCountType keeps the value it got from new
                            // StructPayeeInfor().
                            payee.m_strCountType = "企业";
                        }
                        else if(this.radioBtnTahangDuisi.Checked)
                        {
                            payee.m_strCountType = "个人";
                        }
                    }

                    //录入数据到客户端数据库
                    Global.GlobalInfo.dbOper.BeginTransaction();
                    // Payee rows are keyed by name, account and route (TransWay). A match is
                    // updated in place, and otherwise a new row is saved; both run inside the
                    // transaction begun just above and committed right after.
                    sql = string.Format("SELECT * FROM xbft_payee_Corporation WHERE payee_name = '{0}' AND payee_count = '{1}' AND TransWay = '{2}'",
                        QuoteSqlText(payee.m_strPayeeCountName), QuoteSqlText(payee.m_strPayeeCount), QuoteSqlText(payee.m_strBankRout));
                    dataSet =  Global.GlobalInfo.dbOper.ExecuteDataSet(sql);
                    // A match means the first returned table has at least one row; no table counts
                    // as no match.
                    if (dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows.Count > 0)
                    {
                        this.UpdatePayeeinfo(ref payee);
                    }
                    else
                    {
                        this.SavePayeeinfo(ref payee);
                    }
                    Global.GlobalInfo.dbOper.CommitTransaction();
                }

                // Runs whenever the payer select radio button is not checked, so a typed payer is
                // recorded even when the payee came from the stored list.
                if (!radioBtnPaymentSel.Checked)
                {
                    string strPaymentName = textBoxPaymentACName.Text.Trim();
                    string strPaymentAccount = textBoxPaymentAccount.Text.Trim();
                    sql = string.Format("SELECT * FROM xbft_paymentinfor_Corporation WHERE payment_name = '{0}' AND payment_account = '{1}' ", QuoteSqlText(strPaymentName), QuoteSqlText(strPaymentAccount));
                    DataSet ds = Global.GlobalInfo.dbOper.ExecuteDataSet(sql);
                    // Payer rows are matched on name and account. A new payer gets an id from
                    // GetIDMaxNum(xbft_paymentinfor_Corporation) and is inserted only when no matching row exists.
                    if (ds.Tables.Count <= 0 || ds.Tables[0].Rows.Count <= 0)
                    {
                        string payment_id = Global.GlobalInfo.GetIDMaxNum(Global.GlobalInfo.xbft_paymentinfor_Corporation);
                        sql = string.Format("INSERT INTO xbft_paymentinfor_Corporation (payment_name,payment_account,payment_id) VALUES('{0}', '{1}','{2}')", QuoteSqlText(strPaymentName), QuoteSqlText(strPaymentAccount), QuoteSqlText(payment_id));
                        if (Global.GlobalInfo.dbOper.ExecuteNonQuery(sql) == -1)
                        {
                            // ExecuteNonQuery returning -1 is treated as failure: the handler
                            // rolls back and returns, so no row is added to the list.
                            Global.GlobalInfo.dbOper.RollbackTransaction();
                            return;
                        }
                    }
                }

                //录入数据到客户端数据库 结束

                if (radioBtnPaymentSel.Checked)
                {
                    // The payer cell shows either the selected combo text or "account/name" for a
                    // typed payer. With neither payer radio button checked, no payer cell is added
                    // and every later cell shifts one column left.
                    item.SubItems.Add(comboBoxPaymentAcName.Text);
                }
                else if (radioBtnPaymentInsert.Checked)
                {
                    item.SubItems.Add(textBoxPaymentAccount.Text + "/" + textBoxPaymentACName.Text);
                }
                // Cells are added in column order. Mod and Del address cells through
                // columnHeader*.Index, so this order must stay in step with the list view's
                // columns.
                item.SubItems.Add(payee.m_strPayeeCountName);
                item.SubItems.Add(payee.m_strPayeeCount);
                item.SubItems.Add(strType);
                item.SubItems.Add(strBankType);
                item.SubItems.Add(strAmount);
                // The use cell is the use type followed directly by the remark, with no separator:
                // type "A" with remark "B" gives "AB". For 其它, the remark alone is used.
                if (comboBoxUseType.Text != "其它")
                {
                    string strRemark = "";
                    if (textBoxRemark.Text.Length > 0)
                    {
                        strRemark = comboBoxUseType.Text + textBoxRemark.Text;
                    }
                    else
                    {
                        strRemark = comboBoxUseType.Text;
                    }
                    item.SubItems.Add(strRemark);
                }
                else
                {
                    item.SubItems.Add(textBoxRemark.Text);
                }
                item.SubItems.Add(payee.m_strBankinfo);
                item.SubItems.Add(strCardType);
                item.SubItems.Add(payee.m_strBankRout);
                // The reserve flag is shown as 是 or 否; the contact-payee flag below uses the same
                // pair.
                if (this.checkBoxReserve.Checked)
                {
                    item.SubItems.Add("是");
                }
                else
                {
                    item.SubItems.Add("否");
                }
                item.SubItems.Add(textBoxClientNO.Text);
                item.SubItems.Add(evouchno);
                if (checkBoxCallPayee.Checked)
                {
                    item.SubItems.Add("是");
                }
                else
                {
                    item.SubItems.Add("否");
                }
                item.SubItems.Add(textBoxPhone.Text);
                item.SubItems.Add(textBoxEmail.Text);
                listViewExDev.Items.Add(item);

                // Clears the selection, scrolls to the new row, and empties the payee and payer
                // entry fields and the amount. Remark, client number, voucher, phone and email are
                // kept for the next entry. Both combo boxes lose their item lists, so they must be
                // refilled before the next selection.
                listViewExDev.SelectedItems.Clear();
                item.Selected = false;
                listViewExDev.EnsureVisible(item.Index);
                comboBoxCount.Items.Clear();
                comboBoxPaymentAcName.Items.Clear();
                textBoxPaymentAccount.Text = "";
                textBoxCountAdd.Text = "";
                textBoxCountName.Text = "";
                textBoxAmount.Text = "";
                // UpdateItemCount is called after every list change in this file.
                UpdateItemCount(); 
            }
            catch (Exception ex)
            {
                // Shows the full exception text, including the stack trace.
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Rewrites the selected row in place. It uses the payee, amount and phone checks from add,
        /// but does not check the payer fields, the 其它 remark, the client number or the contact
        /// details. If no row is selected, SelectedItems[0] throws and the catch block shows the
        /// error.
        /// </summary>
        private void buttonMod_Click(object sender, EventArgs e)
        {
            try
            {
                if (radioButtonSel.Checked && comboBoxCount.Text == "")
                {
                    Global.GlobalInfo.ShowToolTip("错误", "请选择一个收款账号！", comboBoxCount, 3000);
                    return;
                }
                if (radioButtonInsert.Checked && textBoxCountName.Text == "")
                {
                    Global.GlobalInfo.ShowToolTip("错误", "请输入账户名称！", textBoxCountName, 3000);
                    return;
                }
                if (radioButtonInsert.Checked && textBoxCountAdd.Text == "")
                {
                    Global.GlobalInfo.ShowToolTip("错误", "请输入收款账号！", textBoxCountAdd, 3000);
                    return;
                }
                if (textBoxAmount.Text == "" || decimal.Parse(textBoxAmount.Text) == 0 || !Global.GlobalInfo.NameValidate(textBoxAmount, "两位小数"))
                {
                    Global.GlobalInfo.ShowToolTip("错误", "请正确输入金额！只能由数字及.组成，保留两位小数，不能为零！", textBoxAmount, 3000);
                    return;
                }
                if (decimal.Parse(textBoxAmount.Text) > 50000 && radioButtonOther.Checked && comboBoxPayRout.Text == "网银互联")
                {
                    Global.GlobalInfo.ShowToolTip("错误", "请正确输入金额！网银互联汇路交易金额不能超过5万限额！", textBoxAmount, 3000);
                    return;
                }

                if (useType == Global.GlobalInfo.UseType.费用报销 && decimal.Parse(textBoxAmount.Text) >= 50000 && IsUseLimited(useType, comboBoxUseType.Text))
                {
                    Global.GlobalInfo.ShowToolTip("错误", "该笔业务，金额不能大于等于50000元人民币！", textBoxAmount, 3000);
                    return;
                }

                if (textBoxPhone.Text.Trim() != "")
                {
                    if (textBoxPhone.Text.Length > 20 || textBoxPhone.Text.Length < 6)
                    {
                        Global.GlobalInfo.ShowToolTip("错误", "手机号格式不正确！", textBoxPhone, 3000);
                        return;
                    }
                }
                ListViewItem item = listViewExDev.SelectedItems[0];
                string strType = "";//账户类型
                string strCardType = "";//账户卡类型
                string strBankType = "";//是否行内交易
                string evouchno = "";
                //从GUI中取得值
                evouchno = this.textBoxEvouchno.Text.Trim();
                StructPayeeInfor payee = new StructPayeeInfor();
                // Payee resolution and the code-to-text mapping match buttonAdd_Click.
                if (radioButtonSel.Checked)
                {
                    //账户类型
                    strType = "选择";
                    //收付人信息
                    if (!GetPayeeinfo(ref payee))
                    {
                        return;
                    }
                    //行内外
                    if (payee.m_strBankType == "c")
                    {
                        strBankType = "本行";
                    }
                    else if (payee.m_strBankType == "o")
                    {
                        strBankType = "他行";
                    }
                    else
                    {
                        MessageBox.Show("error");
                        return;
                    }

                    //收付款账户类型
                    if (payee.m_strCardType == "c")
                    {
                        strCardType = "卡";
                    }
                    else if (payee.m_strCardType == "a")
                    {
                        strCardType = "折";
                    }
                    else if (payee.m_strCardType == "cc")
                    {
                        strCardType = "信用卡";
                    }
                    else if (payee.m_strCardType == "p" || payee.m_strCardType == "")
                    {
                        if (strBankType == "本行")
                        {
                            strCardType = "对公账户";
                        }
                        else
                        {
                            strCardType = "";
                        }
                    }
                }
                else
                {
                    strType = "录入";
                    payee.m_strPayeeCount = textBoxCountAdd.Text.Trim();
                    payee.m_strPayeeCountName = textBoxCountName.Text.Trim();
                    
                    payee.m_strCurrency = "人民币";
                    if (radioButtonCYTANO.Checked)
                    {
                        strBankType = "本行";
                        payee.m_strBankType = "c";
                        strCardType = "对公账户";
                        payee.m_strCardType = "p";
                        payee.m_strCountType = "企业";
                        payee.m_strBankinfo = "示例行";
                        payee.m_strBankRout = "行内";
                    }
                    else
                    {
                        // Same combined limit as in add: Pay use type, route 小额实时支付, 50000 or
                        // more, a name of four characters or fewer, and IsUseLimited true.
                        if((useType == Global.GlobalInfo.UseType.Pay)
                            && (comboBoxPayRout.Text == "小额实时支付")
                            && decimal.Parse(textBoxAmount.Text) >= 50000
                            && textBoxCountName.Text.Trim().Length <= 4
                            && IsUseLimited(useType, comboBoxUseType.Text))
                        {
                            Global.GlobalInfo.ShowToolTip("错误", "金额不能大于等于50000元人民币！", textBoxAmount, 3000);
                            return;
                        }
                        if (textBoxBank.Text.Trim() == "")
                        {
                            Global.GlobalInfo.ShowToolTip("错误", "请选择一个开户行！", textBoxAmount, 3000);
                            return;
                        }
                        strBankType = "他行";
                        string strComboBoxPayRout = comboBoxPayRout.Text.Trim();
                        payee.m_strBankType = "o";
                        payee.m_strCardType = strCardType = "";
                        // The route text becomes part of the payee key used in the database
                        // queries that follow.
                        payee.m_strBankRout = comboBoxPayRout.Text.Trim();
                        if (comboBoxPayRout.Text.Trim() != "同城票交")
                        {
                            payee.m_strBankinfo = textBoxBank.Text.Trim() + "/" + this.textBoxLianHangHao.Text.Trim();
                        }
                        else
                        {
                            payee.m_strBankinfo = textBoxBank.Text.Trim();
                        }

                        if (this.radioBtnTaHangduigong.Checked)
                        {
                            payee.m_strCountType = "企业";
                        }
                        else if (this.radioBtnTahangDuisi.Checked)
                        {
                            payee.m_strCountType = "个人";
                        }
                        
                    }
                    //录入数据到客户端数据库
                    Global.GlobalInfo.dbOper.BeginTransaction();
                    // The row's cells still hold the old payee here, because they are rewritten
                    // only after the database step. If name, account or route changed, the old
                    // payee row, found by those old values, is deleted first, so changing a key
                    // moves the record instead of leaving the old one behind.
                    if (item.SubItems[columnHeaderName.Index].Text != payee.m_strPayeeCountName || item.SubItems[columnHeaderCount.Index].Text != payee.m_strPayeeCount || item.SubItems[columnHeaderRout.Index].Text != payee.m_strBankRout)
                    {
                        string sql = string.Format("DELETE FROM xbft_payee_Corporation WHERE payee_name = '{0}' AND payee_count = '{1}' AND TransWay = '{2}'",
                            QuoteSqlText(item.SubItems[columnHeaderName.Index].Text), QuoteSqlText(item.SubItems[columnHeaderCount.Index].Text), QuoteSqlText(item.SubItems[columnHeaderRout.Index].Text));
                        if (Global.GlobalInfo.dbOper.ExecuteNonQuery(sql) == -1)
                        {
                            Global.GlobalInfo.dbOper.RollbackTransaction();
                            return;
                        }
                    }
                    // Then the same update-or-save as in add runs on the new key, inside the same
                    // transaction.
                    string strSql = string.Format("SELECT * FROM xbft_payee_Corporation WHERE payee_name = '{0}' AND payee_count = '{1}' AND TransWay = '{2}'",
                        QuoteSqlText(payee.m_strPayeeCountName), QuoteSqlText(payee.m_strPayeeCount), QuoteSqlText(payee.m_strBankRout));
                    DataSet dataSet = Global.GlobalInfo.dbOper.ExecuteDataSet(strSql);
                    if (dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows.Count > 0)
                    {
                        this.UpdatePayeeinfo(ref payee);
                    }
                    else
                    {
                        this.SavePayeeinfo(ref payee);
                    }
                    Global.GlobalInfo.dbOper.CommitTransaction();
                }//录入数据到客户端数据库 结束

                // The payer cell is updated before the payer is written to the database.
                if (radioBtnPaymentSel.Checked)
                {
                    item.SubItems[columnHeaderPaymentAC.Index].Text = comboBoxPaymentAcName.Text;
                }
                else if (radioBtnPaymentInsert.Checked)
                {
                    item.SubItems[columnHeaderPaymentAC.Index].Text = textBoxPaymentAccount.Text + "/" + textBoxPaymentACName.Text;
                }
                //录入数据到客户端数据库
                if (!radioBtnPaymentSel.Checked)
                {
                    // Payer storage matches add: name and account are the key, and a new id comes
                    // from GetIDMaxNum only when no row matches.
                    string strPaymentName = textBoxPaymentACName.Text.Trim();
                    string strPaymentAccount = textBoxPaymentAccount.Text.Trim();
                    string sql = string.Format("SELECT * FROM xbft_paymentinfor_Corporation WHERE payment_name = '{0}' AND payment_account = '{1}' ", QuoteSqlText(strPaymentName), QuoteSqlText(strPaymentAccount));
                    DataSet ds = Global.GlobalInfo.dbOper.ExecuteDataSet(sql);
                    if (ds.Tables.Count <= 0 || ds.Tables[0].Rows.Count <= 0)
                    {
                        string payment_id = Global.GlobalInfo.GetIDMaxNum(Global.GlobalInfo.xbft_paymentinfor_Corporation);
                        sql = string.Format("INSERT INTO xbft_paymentinfor_Corporation (payment_name,payment_account,payment_id) VALUES('{0}', '{1}','{2}')", QuoteSqlText(strPaymentName), QuoteSqlText(strPaymentAccount), QuoteSqlText(payment_id));
                        if (Global.GlobalInfo.dbOper.ExecuteNonQuery(sql) == -1)
                        {
                            Global.GlobalInfo.dbOper.RollbackTransaction();
                            return;
                        }
                    }
                }
                //录入数据到客户端数据库 结束

                item.SubItems[columnHeaderPayeeType.Index].Text = strType;
                // The remaining cells are written by column index, so column order here does not
                // matter.
                item.SubItems[columnHeaderBankType.Index].Text = strBankType;
                item.SubItems[columnHeaderBank.Index].Text = payee.m_strBankinfo;
                item.SubItems[columnHeaderType.Index].Text = strCardType;
                item.SubItems[columnHeaderName.Index].Text = payee.m_strPayeeCountName;
                item.SubItems[columnHeaderCount.Index].Text = payee.m_strPayeeCount;
                // The amount cell gets the raw text rather than the "0.00" format add uses, so
                // "12.5" stays "12.5".
                item.SubItems[columnHeaderAmount.Index].Text = textBoxAmount.Text;
                if (comboBoxUseType.Text != "其它")
                {
                    if (textBoxRemark.Text.Length > 0)
                    {
                        // Unlike add, the remark is trimmed before joining, so type "A" with
                        // remark " B " gives "AB".
                        item.SubItems[columnHeaderUse.Index].Text = comboBoxUseType.Text + textBoxRemark.Text.Trim();
                    }
                    else
                    {
                        item.SubItems[columnHeaderUse.Index].Text = comboBoxUseType.Text;
                    }
                }
                else
                {
                    item.SubItems[columnHeaderUse.Index].Text = textBoxRemark.Text.Trim();
                }
                item.SubItems[columnHeaderRout.Index].Text = payee.m_strBankRout;
                // The voucher cell is written only when columnevouchno is among the list view's
                // columns.
                if (this.listViewExDev.Columns.Contains(columnevouchno))
                {
                    item.SubItems[columnevouchno.Index].Text = evouchno;
                }
                if (this.checkBoxReserve.Checked)
                {
                    item.SubItems[columnHeaderReserve.Index].Text = "是";
                }
                else
                {
                    item.SubItems[columnHeaderReserve.Index].Text = "否";
                }
                // The client number, unlike phone and email, is stored untrimmed.
                item.SubItems[columnHeaderClientNO.Index].Text = textBoxClientNO.Text;
                if (this.checkBoxCallPayee.Checked)
                {
                    item.SubItems[columnHeaderWhetherCallPayee.Index].Text = "是";
                }
                else
                {
                    item.SubItems[columnHeaderWhetherCallPayee.Index].Text = "否";
                }
                item.SubItems[columnHeaderPhone.Index].Text = textBoxPhone.Text.Trim();
                item.SubItems[columnHeaderEmail.Index].Text = textBoxEmail.Text.Trim();
                UpdateItemCount();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Resets the fields through InitForm, then clears the list selection.
        /// </summary>
        private void buttonReset_Click(object sender, EventArgs e)
        {
            this.InitForm();
            this.listViewExDev.SelectedItems.Clear();
        }

        private void buttonDel_Click(object sender, EventArgs e)
        {
            // Walks the selection from the end, because each Remove shrinks SelectedItems; going
            // downward keeps the indices still to be visited valid.
            for (int i = listViewExDev.SelectedItems.Count - 1; i >= 0; i--)
            {
                this.listViewExDev.Items.Remove(listViewExDev.SelectedItems[i]);
            }
            // Renumbers the rows 1..n in display order. For example, with rows 1 to 5, deleting 2
            // and 4 leaves 1, 3, 5, which become 1, 2, 3.
            int No = 0;
            foreach (ListViewItem Item in this.listViewExDev.Items)
            {
                No++;
                Item.SubItems[columnHeaderNum.Index].Text = No.ToString();
            }
            UpdateItemCount();
        }

        /// <summary>
        /// Opens the bank lookup dialog that belongs to the selected route. 大额实时支付 and 小额实时支付 share
        /// BankInquireForm, while the other listed routes each have their own form. Routes with no
        /// branch, such as 同城票交, do nothing here.
        /// </summary>
        private void buttonFind_Click(object sender, EventArgs e)
        {
            // SelectedIndex -1 means no route is chosen from the list, so no dialog is opened.
            if (comboBoxPayRout.SelectedIndex == -1)
            {
                Global.GlobalInfo.ShowToolTip("错误", "请选择一个汇路！", comboBoxPayRout, 3000);
                return;
            }
            if (comboBoxPayRout.Text == "网银互联")
            {
                BankInquireForm_WangYinHuLian formBankInquire = new BankInquireForm_WangYinHuLian();
                // Fields change only if the dialog returns OK with a non-empty strBankCode.
                if (formBankInquire.ShowDialog() == DialogResult.OK && formBankInquire.strBankCode != "")
                {
                    // strBankCode must hold exactly one slash. "BankA/12345" puts BankA into
                    // textBoxBank and 12345 into textBoxLianHangHao, while "a/b/c" splits into
                    // three parts and changes nothing.
                    string[] strsplit = formBankInquire.strBankCode.Split('/');
                    if (strsplit.Length == 2)
                    {
                        this.textBoxBank.Text = strsplit[0];
                        this.textBoxLianHangHao.Text = strsplit[1];
                        // Clears the dialog's result after it is used. The return only skips the
                        // rest of the else-if chain, which would not run anyway.
                        formBankInquire.strBankCode = "";
                        return;
                    }
                }
            }
            else if (comboBoxPayRout.Text == "大额实时支付")
            {
                BankInquireForm formBankInquire = new BankInquireForm();
                if (formBankInquire.ShowDialog() == DialogResult.OK && formBankInquire.strBankCode != "")
                {
                    string[] strsplit = formBankInquire.strBankCode.Split('/');
                    if (strsplit.Length == 2)
                    {
                        this.textBoxBank.Text = strsplit[0];
                        this.textBoxLianHangHao.Text = strsplit[1];
                        formBankInquire.strBankCode = "";
                        return;
                    }
                }
            }
            else if (comboBoxPayRout.Text == "小额实时支付")
            {
                BankInquireForm formBankInquire = new BankInquireForm();
                if (formBankInquire.ShowDialog() == DialogResult.OK && formBankInquire.strBankCode != "")
                {
                    string[] strsplit = formBankInquire.strBankCode.Split('/');
                    if (strsplit.Length == 2)
                    {
                        this.textBoxBank.Text = strsplit[0];
                        this.textBoxLianHangHao.Text = strsplit[1];
                        formBankInquire.strBankCode = "";
                        return;
                    }
                }
            }
            else if (comboBoxPayRout.Text == "上海同城实时支付")
            {
                BankInquireForm_ShangHaiTongCheng formBankInquire = new BankInquireForm_ShangHaiTongCheng();
                if (formBankInquire.ShowDialog() == DialogResult.OK && formBankInquire.strBankCode != "")
                {
                    string[] strsplit = formBankInquire.strBankCode.Split('/');
                    if (strsplit.Length == 2)
                    {
                        this.textBoxBank.Text = strsplit[0];
                        this.textBoxLianHangHao.Text = strsplit[1];
                        formBankInquire.strBankCode = "";
                        return;
                    }
                }
            }
            else if (comboBoxPayRout.Text == "苏州实时支付")
            {
                BankInquireForm_SuZhou formBankInquire = new BankInquireForm_SuZhou();
                if (formBankInquire.ShowDialog() == DialogResult.OK && formBankInquire.strBankCode != "")
                {
                    string[] strsplit = formBankInquire.strBankCode.Split('/');
                    if (strsplit.Length == 2)
                    {
                        this.textBoxBank.Text = strsplit[0];
                        this.textBoxLianHangHao.Text = strsplit[1];
                        formBankInquire.strBankCode = "";
                        return;
                    }
                }
            }
            else if (comboBoxPayRout.Text == "深圳同城票交")
            {
               BankInquireForm_Shenzhentongcheng formBankInquire = new BankInquireForm_Shenzhentongcheng();
               if (formBankInquire.ShowDialog() == DialogResult.OK && formBankInquire.strBankCode != "")
                {
                    string[] strsplit = formBankInquire.strBankCode.Split('/');
                    if (strsplit.Length == 2)
                    {
                        this.textBoxBank.Text = strsplit[0];
                        this.textBoxLianHangHao.Text = strsplit[1];
                        formBankInquire.strBankCode = "";
                        return;
                    }
                }
            }
            else if (comboBoxPayRout.Text == "重庆人行通")
            {
                // This last branch has no return, but it is the final statement, so the result is
                // the same as in the other branches.
                BankInquireForm_Chongqingrenhangtong formBankInquire = new BankInquireForm_Chongqingrenhangtong();
                if (formBankInquire.ShowDialog() == DialogResult.OK && formBankInquire.strBankCode != "")
                {
                    string[] strsplit = formBankInquire.strBankCode.Split('/');
                    if (strsplit.Length == 2)
                    {
                        this.textBoxBank.Text = strsplit[0];
                        this.textBoxLianHangHao.Text = strsplit[1];
                        formBankInquire.strBankCode = "";
                    }
                }
            }
        }
    }
}
