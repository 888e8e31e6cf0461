/*
 * Manages a list of payees stored in the xbft_payee_Corporation table. The list view is filled
 * from the database through a filter radio group. Add and modify go through PayeeMngModfiyForm,
 * and its result is written back into the list row cell by cell. Delete removes the selected
 * payees from three tables and renumbers the rows. A group of editor fields, created hidden,
 * mirrors the selected row, and the bank-type and account-type radios keep the payeeType field and
 * the visible controls in step. Choosing the personal-merchant radio replaces this form in its
 * parent tab with another form.
 */
using Global;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace BatchFileGenerationTools
{
    public partial class PayeeMngListForm : Form
    {
        /// <summary>
        /// CYTANO for an own-bank payee, Other for an other-bank one. The bank-type, account-type
        /// and selection handlers set it, and SaveInfo reads it to decide whether to rewrite the
        /// route row in xbft_payee_bankrout.
        /// </summary>
        GlobalInfo.PayeeType payeeType = GlobalInfo.PayeeType.CYTANO;
        public bool bModifiedFlag = false;
        /// <summary>
        /// Written by SaveInfo.
        /// </summary>
        string strID;
        /// <summary>
        /// Counts the list loads, so a load that pumps messages sees when a newer one has started.
        /// </summary>
        int nListLoad = 0;

        public PayeeMngListForm()
        {
            // Builds the controls and wires every handler; no list data is loaded until the Load
            // event runs InitForm.
            InitializeComponent();
        }

        private void PayeeMngListForm_Load(object sender, EventArgs e)
        {
            // Everything that fills the list starts here, through the filter radios that InitForm
            // toggles.
            InitForm();
        }

        /// <summary>
        /// SQL 字符串转义
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubles each single quote so a value can sit inside a quoted SQL literal, e.g. it's
            // becomes it''s. Null stays null, and String.Format writes a null argument as an empty
            // string.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 初始化页面
        /// </summary>
        private void InitForm()
        {
            // Setting this radio raises radioButtonCYTANO_CheckedChanged only when its state
            // changes, so the block below repeats that handler's own-bank branch for the case
            // where it was already checked.
            radioButtonCYTANO.Checked = true;

            // Clearing and then setting the All radio makes sure its CheckedChanged fires at least
            // once. That runs radioButtonPayee_CheckedChanged and reloads the whole list even when
            // All was already selected, which is how the refresh button reloads.
            radioButtonPayeeAll.Checked = false;
            radioButtonPayeeAll.Checked = true;
            // When the index changes, this raises comboBoxBankRout_SelectedIndexChanged, which
            // hides the head and branch selectors and shows the find button.
            comboBoxBankRout.SelectedIndex = 0;
            // The assignment above makes this test pass every time.
            if (radioButtonCYTANO.Checked == true)
            {
                groupBoxBank.Visible = false;
                if (this.radioBtnType_Corporation.Checked == true)//对公
                {
                    this.labelType.Visible = false;
                    this.comboBoxType.Visible = false;
                    // Index 0 is 卡, the first of the three account types in the designer list.
                    this.comboBoxType.SelectedIndex = 0;
                }
                else
                {
                    this.labelType.Visible = true;
                    this.comboBoxType.Visible = true;
                    this.comboBoxType.SelectedIndex = 0;
                }
                payeeType = GlobalInfo.PayeeType.CYTANO;
            }

        }

        /// <summary>
        /// 增加按钮
        /// </summary>
        private void buttonAdd_Click(object sender, EventArgs e)
        {
            // The payee is inserted by the dialog; this method only appends a matching row, and
            // only when the dialog returns OK.
            PayeeMngModfiyForm dlg = new PayeeMngModfiyForm();
            dlg.StartPosition = FormStartPosition.CenterParent;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // Switches the filter to All. If another filter was active, this reloads the list
                // through radioButtonPayee_CheckedChanged before the new row is appended.
                radioButtonPayeeAll.Checked = true;
                // The new row number is the current count plus one, e.g. 5 rows give "6".
                int nNum = listViewExDev.Items.Count;
                ListViewItem item = new ListViewItem((nNum + 1).ToString());

                // The cells below must follow the same Columns order as the loader, because
                // buttonMod_Click and the selection handler read them back by ColumnHeader.Index.
                StructPayeeInfor structPayeeInfor = dlg.PAYEEINFO;
                item.SubItems.Add(structPayeeInfor.m_strPayeeCount);
                // The Type cell holds the card type only for own-bank individuals and is blank
                // otherwise. The selection handler reads a blank Type cell on an own-bank row as a
                // corporate account.
                if (structPayeeInfor.m_strCountType == "企业")
                {
                    item.SubItems.Add("");
                    item.SubItems.Add("企业");
                }
                else if (structPayeeInfor.m_strCountType == "个人")
                {
                    if (structPayeeInfor.m_strBankType == "本行")
                    {
                        item.SubItems.Add(structPayeeInfor.m_strCardType);
                    }
                    else
                    {
                        item.SubItems.Add("");
                    }
                    item.SubItems.Add("个人");
                }
                // Fills the inside/outside cell, translating the dialog's 本行/他行 into the 行内/行外
                // text that the loader also writes.
                if (structPayeeInfor.m_strBankType == "本行")
                {
                    item.SubItems.Add("行内");
                }
                else if (structPayeeInfor.m_strBankType == "他行")
                {
                    item.SubItems.Add("行外");
                }
                item.SubItems.Add(structPayeeInfor.m_strPayeeCountName);
                item.SubItems.Add(structPayeeInfor.m_strCurrency);
                // Own-bank rows get a fixed bank name and 行内 in the route cell; other-bank rows
                // get the bank and route the dialog returned.
                if (structPayeeInfor.m_strBankType == "本行")
                {
                    item.SubItems.Add("示例银行");
                    item.SubItems.Add("行内");
                }
                else if (structPayeeInfor.m_strBankType == "他行")
                {
                    item.SubItems.Add(structPayeeInfor.m_strBankinfo);//开户机构名称
                    item.SubItems.Add(structPayeeInfor.m_strBankRout);//汇路
                }
                item.SubItems.Add(structPayeeInfor.m_strRemark);
                item.SubItems.Add(structPayeeInfor.m_strID);
                item.SubItems.Add(structPayeeInfor.m_strPhone);
                item.SubItems.Add(structPayeeInfor.m_strEmail);
                item.SubItems.Add(structPayeeInfor.m_strBianHao);
                // The ID is kept both in the ID cell and in Tag. buttonMod_Click reads Tag, while
                // SaveInfo and buttonDel_Click read the ID cell.
                item.Tag = structPayeeInfor.m_strID;
                listViewExDev.Items.Add(item);
            }
        }

        /// <summary>
        /// 修改按钮
        /// </summary>
        private void buttonMod_Click(object sender, EventArgs e)
        {
            try
            {
                // Double-clicking calls this method too, so a double click on empty space ends
                // here with the tooltip.
                if (listViewExDev.SelectedItems.Count <= 0)
                {
                    GlobalInfo.ShowToolTip("错误", "请选择一条要修改的记录！", this.listViewExDev, 3000);
                    return;
                }

                PayeeMngModfiyForm dlg = new PayeeMngModfiyForm();
                // Marks the dialog as editing an existing payee rather than adding one.
                dlg.bModifiedFlag = true;
                StructPayeeInfor structPayeeInfor = new StructPayeeInfor();
                ListViewItem item = listViewExDev.SelectedItems[0];
                // Every field is read from the selected row by its column index, so the row's cell
                // order must match the Columns collection.
                structPayeeInfor.m_strPayeeCountName = item.SubItems[this.columnHeaderName.Index].Text;
                structPayeeInfor.m_strPayeeCount = item.SubItems[this.columnHeaderCount.Index].Text;
                structPayeeInfor.m_strRemark = item.SubItems[this.columnHeaderNote.Index].Text;
                structPayeeInfor.m_strPhone = item.SubItems[this.columnHeaderPhoneNum.Index].Text;
                // A row with an empty currency cell is offered to the dialog as 人民币.
                if (item.SubItems[this.columnHeaderMoneyType.Index].Text == "")
                {
                    structPayeeInfor.m_strCurrency = "人民币";
                }
                else
                {
                    structPayeeInfor.m_strCurrency = item.SubItems[this.columnHeaderMoneyType.Index].Text;
                }
                structPayeeInfor.m_strEmail = item.SubItems[this.columnHeaderEmail.Index].Text;
                structPayeeInfor.m_strBankinfo = item.SubItems[this.columnHeaderOpenBank.Index].Text;
                structPayeeInfor.m_strCardType = item.SubItems[this.columnHeaderType.Index].Text;





                structPayeeInfor.m_strBankRout = item.SubItems[this.columnHeaderTransWay.Index].Text;
                structPayeeInfor.m_strBankType = item.SubItems[this.columnHeaderWhetherAlvoTraBank.Index].Text;

                structPayeeInfor.m_strCountType = item.SubItems[this.columnHeaderCorpoPerson.Index].Text;





                // The ID comes from Tag, which the loader and buttonAdd_Click both set to
                // payee_id.
                structPayeeInfor.m_strID = (string)item.Tag;
                structPayeeInfor.m_strBianHao = item.SubItems[this.columnHeaderBianHao.Index].Text;
                dlg.PAYEEINFO = structPayeeInfor;
                dlg.StartPosition = FormStartPosition.CenterParent;
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    StructPayeeInfor structP = dlg.PAYEEINFO;
                    // Own-bank results show the card type, and 行内 in both the route and the
                    // inside/outside cells. Other-bank results get a blank Type cell, the returned
                    // route and 行外.
                    if (structP.m_strBankType == "本行")
                    {
                        item.SubItems[this.columnHeaderType.Index].Text = structP.m_strCardType;
                        item.SubItems[this.columnHeaderTransWay.Index].Text = "行内";
                        item.SubItems[this.columnHeaderWhetherAlvoTraBank.Index].Text = "行内";
                    }
                    else
                    {
                        item.SubItems[this.columnHeaderType.Index].Text = "";
                        item.SubItems[this.columnHeaderTransWay.Index].Text = structP.m_strBankRout;
                        item.SubItems[this.columnHeaderWhetherAlvoTraBank.Index].Text = "行外";
                    }
                    item.SubItems[this.columnHeaderName.Index].Text = structP.m_strPayeeCountName;
                    item.SubItems[this.columnHeaderCount.Index].Text = structP.m_strPayeeCount;
                    item.SubItems[this.columnHeaderNote.Index].Text = structP.m_strRemark;
                    item.SubItems[this.columnHeaderPhoneNum.Index].Text = structP.m_strPhone;
                    item.SubItems[this.columnHeaderMoneyType.Index].Text = structP.m_strCurrency;
                    item.SubItems[this.columnHeaderEmail.Index].Text = structP.m_strEmail;
                    item.SubItems[this.columnHeaderOpenBank.Index].Text = structP.m_strBankinfo;
                    item.SubItems[this.columnHeaderCorpoPerson.Index].Text = structP.m_strCountType;
                    item.SubItems[this.columnHeaderBianHao.Index].Text = structP.m_strBianHao;


                    item.Tag = structP.m_strID;
                }
            }
            catch (System.Exception ex)
            {
                // Any exception, for example from a row with fewer cells than a column index, is
                // reported in a message box.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Validates the editor fields and writes one payee inside a database transaction. nAction
        /// 0 inserts under a new ID; any other value updates the payee whose ID is in the selected
        /// row's ID cell, so a selection must exist. It returns false after a tooltip when
        /// validation fails, or after a rollback when any statement returns -1.
        /// </summary>
        private bool SaveInfo(int nAction)
        {
            string strSql = "";
            string strPayeeType = "";
            string strPayeeCount = this.textBoxCount.Text;

            // The displayed account type is turned into the stored payee_cytano_type code, which
            // the loader maps back.
            string strCytanoType = this.comboBoxType.Text;

            // Corporate own-bank accounts store "p", which the loader shows as a blank Type cell.
            // Corporate other-bank accounts store an empty code.
            if (radioBtnType_Corporation.Checked == true)
            {
                if (radioButtonCYTANO.Checked == true)
                {
                    strCytanoType = "p";
                }
                else
                {
                    strCytanoType = ""; //新增对公企业的时候不传送卷种类型
                }
            }
            else
            {
                // For personal own-bank accounts, e.g. 折 becomes "a", 卡 becomes "c" and 信用卡
                // becomes "cc". Personal other-bank accounts store an empty code.
                if (radioButtonCYTANO.Checked == true)
                {
                    if (strCytanoType == "卡")
                    {
                        strCytanoType = "c";
                    }
                    else if (strCytanoType == "折")
                    {
                        strCytanoType = "a";
                    }
                    else if (strCytanoType == "信用卡")
                    {
                        strCytanoType = "cc";
                    }
                }
                else //新增对私他行时候不传送卷种类型
                {
                    strCytanoType = "";
                }
            }



            string BankType = "";
            // This text goes into the WhetherCorporation column, which the loader shows in the
            // company/individual cell.
            if (radioBtnType_Corporation.Checked == true)
            {
                BankType = "企业";
            }
            else
            {
                BankType = "个人";
            }
            string strPayeeName = this.textBoxName.Text.Trim();
            string strPayeeMoneyType = this.comboBoxMoneyType.Text.Trim();
            string strPayeeBank = this.textBoxBank.Text.Trim();
            string strPayeeNote = this.textBoxNote.Text.Trim();
            string strPayeePhone = this.textBoxPhoneNum.Text.Trim();
            // Own-bank payees keep 行内 as their route; the other-bank branch replaces it with the
            // selected route.
            string strBankRout = "行内";
            string strPayeeEmail = this.textBoxEmail.Text.Trim();

            // Bank text has the form name/code, as built by comboBoxBankHead_SelectedIndexChanged,
            // and element 0 is the part before the first slash. Split always returns at least one
            // element, so text without a slash is used whole.
            string[] NewText = textBoxBank.Text.Split(new char[] { '/' });
            string strbankname = NewText[0];

            // strbankname was split from the box above, before this branch overwrites the box with
            // the fixed own-bank name.
            if (radioButtonCYTANO.Checked == true)
            {
                strPayeeType = "c";
                this.textBoxBank.Text = "示例银行";
                strPayeeBank = this.textBoxBank.Text;
            }
            else
            {
                strPayeeType = "o";
                strCytanoType = "";
                // For other-bank payees the bank check runs before the name, account and currency
                // checks.
                if (string.IsNullOrEmpty(strPayeeBank))
                {
                    GlobalInfo.ShowToolTip("错误", "请选择一个开户行！", this.textBoxBank, 3000);
                    return false;
                }
                strBankRout = this.comboBoxBankRout.Text;
            }
            // Checks run in order and stop at the first failure. Nothing has been written yet,
            // because the transaction starts only after all checks pass.
            if (string.IsNullOrEmpty(strPayeeName))
            {
                GlobalInfo.ShowToolTip("错误", "请输入账户名称！", this.textBoxName, 3000);
                return false;
            }
            if (string.IsNullOrEmpty(strPayeeCount))
            {
                GlobalInfo.ShowToolTip("错误", "请输入收款账号！", this.textBoxCount, 3000);
                return false;
            }
            if (string.IsNullOrEmpty(strPayeeMoneyType))
            {
                GlobalInfo.ShowToolTip("错误", "请选择币种！", this.comboBoxMoneyType, 3000);
                return false;
            }
            // One transaction covers the payee row and the route rows, so a failure in any of them
            // rolls back all of them.
            GlobalInfo.dbOper.BeginTransaction();
            if (nAction == 0) // 新增
            {
                // The new ID comes from GlobalInfo.GetIDMaxNum for the payee table. The
                // client-number column is always written empty, and grp_id is a constant.
                strID = GlobalInfo.GetIDMaxNum(GlobalInfo.xbft_payee);
                strSql = String.Format("INSERT INTO xbft_payee_Corporation (payee_id, payee_ClientNO,WhetherCorporation,payee_name, payee_type, payee_cytano_type, payee_count,payee_MoneyType, note, grp_id, payee_phone,payee_Email,TransWay,payee_bankname) VALUES('{0}', '{1}', '{2}', '{3}', '{4}', '{5}','{6}','{7}','{8}', '00000', '{9}','{10}','{11}','{12}')", SqlText(strID), "", SqlText(BankType), SqlText(strPayeeName), SqlText(strPayeeType), SqlText(strCytanoType), SqlText(strPayeeCount),
                                                                                                                                                                SqlText(strPayeeMoneyType), SqlText(strPayeeNote), SqlText(strPayeePhone), SqlText(strPayeeEmail), SqlText(strBankRout), SqlText(strbankname));
            }
            else // 修改
            {
                strID = listViewExDev.SelectedItems[0].SubItems[columnHeaderID.Index].Text;
                // The placeholders are not in argument order: {5} is the ID and is used only in
                // the WHERE clause.
                strSql = String.Format("UPDATE xbft_payee_Corporation SET payee_name = '{0}', payee_type = '{1}', payee_cytano_type = '{2}', payee_count = '{3}', note = '{4}', payee_phone = '{6}',payee_ClientNO = '{7}',payee_MoneyType = '{8}',payee_Email = '{9}',WhetherCorporation = '{10}',TransWay = '{11}',payee_bankname = '{12}' WHERE payee_id = '{5}'", SqlText(strPayeeName), SqlText(strPayeeType), SqlText(strCytanoType), SqlText(strPayeeCount), SqlText(strPayeeNote), SqlText(strID), SqlText(strPayeePhone), "", SqlText(strPayeeMoneyType), SqlText(strPayeeEmail), SqlText(BankType), SqlText(strBankRout), SqlText(strbankname));
            }
            // ExecuteNonQuery returning -1 is treated as failure here and in every statement
            // below.
            if (GlobalInfo.dbOper.ExecuteNonQuery(strSql) == -1)
            {
                GlobalInfo.dbOper.RollbackTransaction();
                return false;
            }

            // For other-bank payees, the route row for this ID and route is deleted and then
            // inserted again, so the pair ends up in the table once. bank_code receives the whole
            // box text, e.g. name/code.
            if (payeeType == GlobalInfo.PayeeType.Other) // 他行
            {
                strSql = string.Format("DELETE FROM xbft_payee_bankrout WHERE payee_id = '{0}' AND bank_rout = '{1}'", SqlText(strID), SqlText(strBankRout));
                if (GlobalInfo.dbOper.ExecuteNonQuery(strSql) == -1)
                {
                    GlobalInfo.dbOper.RollbackTransaction();
                    return false;
                }
                strSql = string.Format("INSERT INTO xbft_payee_bankrout (payee_id, bank_rout, bank_code) VALUES('{0}', '{1}', '{2}')", SqlText(strID), SqlText(strBankRout), SqlText(strPayeeBank));
                if (GlobalInfo.dbOper.ExecuteNonQuery(strSql) == -1)
                {
                    GlobalInfo.dbOper.RollbackTransaction();
                    return false;
                }
            }
            GlobalInfo.dbOper.CommitTransaction();
            return true;
        }

        /// <summary>
        /// 刷新按钮
        /// </summary>
        public void buttonReset_Click(object sender, EventArgs e)
        {
            // Resets the editor state and reloads the list through the filter radios, then leaves
            // Modify and Delete disabled until a row is selected.
            InitForm();
            listViewExDev.SelectedItems.Clear();
            listViewExDev.Focus();
            buttonMod.Enabled = false;
            buttonDel.Enabled = false;

        }

        /// <summary>
        /// 查询开户行信息
        /// </summary>
        private void buttonFind_Click(object sender, EventArgs e)
        {
            BankInquireForm dlg = new BankInquireForm();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // The code picked in the bank inquiry dialog replaces the bank text; nothing
                // changes if the dialog is cancelled.
                textBoxBank.Text = dlg.strBankCode;
            }
        }

        /// <summary>
        /// 删除按钮
        /// </summary>
        private void buttonDel_Click(object sender, EventArgs e)
        {
            if (listViewExDev.SelectedItems.Count <= 0)
            {
                GlobalInfo.ShowToolTip("错误", "请选择一条要删除的记录！", this.listViewExDev, 3000);
                return;
            }
            // Passing null as owner shows the confirmation without an owner window; answering No
            // leaves everything untouched.
            if (MessageBox.Show(null, "是否删除选中项？", "提示",
                                            MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
            {
                return;
            }
            int nIndex;
            string strID;
            string strSql;
            // Walks the selection backwards, because removing an item also drops it from
            // SelectedItems. For example, with 3 items selected, indexes 2, 1 and 0 stay valid in
            // turn.
            for (nIndex = this.listViewExDev.SelectedItems.Count - 1; nIndex >= 0; nIndex--)
            {
                strID = this.listViewExDev.SelectedItems[nIndex].SubItems[this.columnHeaderID.Index].Text;
                strSql = String.Format("DELETE FROM xbft_payee_bankrout WHERE payee_id = '{0}'", SqlText(strID));
                // If a statement returns -1, the remaining deletes for that ID are skipped and its
                // row stays in the list. Deletes already run for that ID are not undone, since no
                // transaction is used here.
                if (GlobalInfo.dbOper.ExecuteNonQuery(strSql) == -1) continue;

                strSql = String.Format("DELETE FROM xbft_payee_Corporation WHERE payee_id = '{0}'", SqlText(strID));
                if (GlobalInfo.dbOper.ExecuteNonQuery(strSql) == -1) continue;

                // Staff rows are linked to the payee through chamberlainNO and are removed with
                // it.
                strSql = string.Format("DELETE FROM xbft_staff WHERE chamberlainNO = '{0}'", SqlText(strID));
                if (GlobalInfo.dbOper.ExecuteNonQuery(strSql) == -1) continue;

                listViewExDev.Items.Remove(this.listViewExDev.SelectedItems[nIndex]);
            }

            // Renumbers the first cell from 1, e.g. rows 1–4 with row 2 deleted become 1, 2, 3.
            int nNum = 0;
            foreach (ListViewItem item in this.listViewExDev.Items)
            {
                nNum++;
                item.SubItems[0].Text = nNum.ToString();
            }
        }

        /// <summary>
        /// 列表框选中项变更
        /// </summary>
        private void listViewExDev_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            // This runs once for each item whose selection changes, and it always reads the
            // current selection, not just the item in the event.
            if (listViewExDev.SelectedItems.Count > 0)
            {
                textBoxClientNO.Text = "";
                this.textBoxName.Text = "";
                this.textBoxBank.Text = "";
                this.textBoxCount.Text = "";
                this.textBoxNote.Text = "";
                this.textBoxPhoneNum.Text = "";
                this.textBoxEmail.Text = "";
                // With several rows selected only Delete is enabled, and the editor fields stay
                // empty.
                buttonDel.Enabled = true;
                buttonMod.Enabled = false;
                if (1 == listViewExDev.SelectedItems.Count) // 单选一项
                {
                    ListViewItem item = listViewExDev.SelectedItems[0];
                    buttonMod.Enabled = true;

                    this.textBoxName.Text = item.SubItems[this.columnHeaderName.Index].Text;
                    this.textBoxCount.Text = item.SubItems[this.columnHeaderCount.Index].Text;
                    this.textBoxNote.Text = item.SubItems[this.columnHeaderNote.Index].Text;
                    this.textBoxPhoneNum.Text = item.SubItems[this.columnHeaderPhoneNum.Index].Text;
                    this.textBoxBank.Text = item.SubItems[this.columnHeaderOpenBank.Index].Text;
                    this.textBoxEmail.Text = item.SubItems[this.columnHeaderEmail.Index].Text;
                    this.comboBoxMoneyType.Text = item.SubItems[this.columnHeaderMoneyType.Index].Text;

                    // The inside/outside cell decides the bank-type radio, the visibility of the
                    // bank group and payeeType.
                    if (item.SubItems[columnHeaderWhetherAlvoTraBank.Index].Text == "行内")
                    {
                        groupBoxBank.Visible = false;
                        radioButtonCYTANO.Checked = true;
                        radioButtonOther.Checked = false;

                        // A non-blank Type cell on an own-bank row marks a personal account. This
                        // pairs with the loader showing the corporate code "p" as a blank cell.
                        if (item.SubItems[this.columnHeaderType.Index].Text != "")
                        {
                            this.radioBtnType_Corporation.Checked = false;
                            this.radioBtnType_Personal.Checked = true;
                            this.comboBoxType.Visible = true;
                            this.labelType.Visible = true;

                            string str = item.SubItems[this.columnHeaderType.Index].Text;
                            // A value outside the three designer entries leaves the combo box on
                            // its previous index.
                            switch (str)
                            {
                                case "卡":
                                    comboBoxType.SelectedIndex = 0;
                                    break;
                                case "折":
                                    comboBoxType.SelectedIndex = 1;
                                    break;
                                case "信用卡":
                                    comboBoxType.SelectedIndex = 2;
                                    break;
                            }
                        }
                        else
                        {
                            this.radioBtnType_Corporation.Checked = true;
                            this.radioBtnType_Personal.Checked = false;
                            this.comboBoxType.Visible = false;
                            this.labelType.Visible = false;
                        }
                        payeeType = GlobalInfo.PayeeType.CYTANO;
                    }
                    else if (item.SubItems[columnHeaderWhetherAlvoTraBank.Index].Text == "行外")
                    {
                        groupBoxBank.Visible = true;
                        radioButtonCYTANO.Checked = false;
                        radioButtonOther.Checked = true;

                        this.comboBoxType.Visible = false;
                        this.labelType.Visible = false;

                        // The bank and route boxes are filled only when the row has a route;
                        // otherwise they keep the values cleared above.
                        if (item.SubItems[this.columnHeaderTransWay.Index].Text != "") //他行企业新增的时候没有汇路
                        {
                            this.textBoxBank.Text = item.SubItems[this.columnHeaderOpenBank.Index].Text;
                            this.comboBoxBankRout.Text = item.SubItems[this.columnHeaderTransWay.Index].Text;
                        }
                        payeeType = GlobalInfo.PayeeType.Other;
                    }
                    // The company/individual cell has the last word on the account-type radios,
                    // after any choice made from the Type cell above.
                    if (item.SubItems[this.columnHeaderCorpoPerson.Index].Text == "企业")
                    {
                        this.radioBtnType_Corporation.Checked = true;
                        this.radioBtnType_Personal.Checked = false;
                    }
                    else if (item.SubItems[this.columnHeaderCorpoPerson.Index].Text == "个人")
                    {
                        this.radioBtnType_Corporation.Checked = false;
                        this.radioBtnType_Personal.Checked = true;
                    }
                }
            }
            else
            {
                // With nothing selected, the editor fields are emptied and Modify and Delete are
                // disabled.
                this.textBoxName.Text = "";
                this.textBoxBank.Text = "";
                this.textBoxCount.Text = "";
                this.textBoxNote.Text = "";
                this.textBoxPhoneNum.Text = "";
                this.textBoxEmail.Text = "";
                this.textBoxClientNO.Text = "";
                buttonMod.Enabled = false;
                buttonDel.Enabled = false;
            }
        }

        /// <summary>
        /// 开户行查询
        /// </summary>
        private void buttonInquire_Click(object sender, EventArgs e)
        {
            BankInquireForm dlg = new BankInquireForm();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                this.textBoxBank.Text = dlg.strBankCode;
            }
        }

        /// <summary>
        /// 选择本行或者他行
        /// </summary>
        private void radioButtonCYTANO_CheckedChanged(object sender, EventArgs e)
        {
            // Both bank-type radios are wired here, so one switch runs this twice, once for the
            // unchecked button and once for the checked one. Each run reads radioButtonCYTANO, so
            // the second run sets the final state.
            if (radioButtonCYTANO.Checked == true)
            {
                this.groupBoxBank.Visible = false;
                if (this.radioBtnType_Corporation.Checked == true)//对公
                {
                    this.labelType.Visible = false;
                    this.comboBoxType.Visible = false;
                    // Each switch back to own-bank resets the account type to 卡.
                    this.comboBoxType.SelectedIndex = 0;
                }
                else
                {
                    this.labelType.Visible = true;
                    this.comboBoxType.Visible = true;
                    this.comboBoxType.SelectedIndex = 0;
                }

                payeeType = GlobalInfo.PayeeType.CYTANO;
                labelPrompt.Visible = false;
            }
            else
            {
                // For other-bank payees, the bank and route group and the route hint are shown,
                // and the account-type selector is hidden.
                this.groupBoxBank.Visible = true;//开户行选择框
                labelType.Visible = false;//账户类型框
                comboBoxType.Visible = false;
                payeeType = GlobalInfo.PayeeType.Other;
                labelPrompt.Visible = true;
            }
        }

        /// <summary>
        /// 收款账号只能为数字
        /// </summary>
        private void textBoxCount_TextChanged(object sender, EventArgs e)
        {
            // When GlobalInfo.NameValidate rejects the text, the last character is dropped, or the
            // box is emptied if one character or none is left. Setting Text raises TextChanged
            // again, so the check repeats on the shorter text until it passes or the box is empty.
            // The caret is then moved to the end.
            if (!GlobalInfo.NameValidate(this.textBoxCount, "账号"))
            {
                if (this.textBoxCount.Text.Length > 1)
                {
                    this.textBoxCount.Text = this.textBoxCount.Text.Remove(this.textBoxCount.Text.Length - 1);
                }
                else
                {
                    this.textBoxCount.Text = "";
                }
                this.textBoxCount.SelectionStart = this.textBoxCount.Text.Length;
            }
        }
        private void textBoxCount_Leave(object sender, EventArgs e)
        {

        }
        private void textBoxCount_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// 选择选择汇路
        /// </summary>
        private void comboBoxBankRout_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Any route choice hides the head and branch selectors, so the bank is picked
                // through the find button.
                this.labelBankName.Visible = false;
                this.comboBoxBankHead.Visible = false;
                labelBranch.Visible = false;
                this.comboBoxBankBranch.Visible = false;
                buttonFind.Visible = true;
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 选择选择开户行
        /// </summary>
        private void comboBoxBankHead_SelectedIndexChanged(object sender, EventArgs e)
        {
            string strBankCode = "";
            string sql = "";
            DataSet ds;
            // The branch list is cleared on every head change, even when the method returns early
            // below.
            this.comboBoxBankBranch.Items.Clear();
            string strBankHead = this.comboBoxBankHead.SelectedItem.ToString();
            if (strBankHead == "")
            {
                return;
            }

            // The first row in bank_index order gives the code for the chosen head bank.
            sql = String.Format("SELECT name, code FROM xbft_bank_mng WHERE bank_rout = '11' AND bank = '{0}' ORDER BY bank_index", SqlText(strBankHead));
            ds = GlobalInfo.dbOper.ExecuteDataSet(sql);
            // If there is no table or no row, the bank text keeps its previous value.
            if (ds.Tables.Count != 1 || ds.Tables[0].Rows.Count == 0) return;

            strBankCode = ds.Tables[0].Rows[0]["code"].ToString();
            // A head named X with code 123 gives X/123; SaveInfo later splits this on the slash.
            textBoxBank.Text = strBankHead + "/" + strBankCode;

            labelBranch.Visible = false;
            comboBoxBankBranch.Visible = false;
        }

        private void comboBoxBankBranch_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 显示全部或本行系统内或本行系统外
        /// </summary>
        private void radioButtonPayee_CheckedChanged(object sender, EventArgs e)
        {
            // Takes a new load token; the check inside the loop compares it with nListLoad.
            int nLoad = ++nListLoad;
            string strWhere = "";
            // All gives no WHERE clause, own-bank filters on payee_type 'c', and other-bank on
            // 'o'. Both the radio being unchecked and the one being checked raise this handler,
            // and each run reads the current radio state.
            if (radioButtonPayeeCYTANO.Checked == true)
            {
                strWhere = " WHERE payee_type = 'c'";
            }
            else if (radioButtonPayeeOther.Checked == true)
            {
                strWhere = " WHERE payee_type = 'o'";
            }
            // Clearing before the query means a failed query leaves the list empty.
            listViewExDev.Items.Clear();
            try
            {
                string strSql = String.Format("SELECT * FROM xbft_payee_Corporation{0}", strWhere);
                DataSet ds = GlobalInfo.dbOper.ExecuteDataSet(strSql);
                if (ds.Tables.Count > 0)
                {
                    listViewExDev.Items.Clear();
                    string strPayeeType;
                    string strPayeeName;
                    string strPayeeCount;
                    string strPayeeNote;
                    string strPayeeID;
                    string strPhone;
                    int nNum = 0;
                    int i = 0;
                    List<ListViewItem> items = new List<ListViewItem>();
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        // The stored account-type codes are turned back into display text, with
                        // "p" shown as blank. Any other value is shown as stored.
                        strPayeeType = dr["payee_cytano_type"].ToString();
                        if (strPayeeType == "c")
                        {
                            strPayeeType = "卡";
                        }
                        else if (strPayeeType == "a")
                        {
                            strPayeeType = "折";
                        }
                        else if (strPayeeType == "cc")
                        {
                            strPayeeType = "信用卡";
                        }
                        else if (strPayeeType == "p")
                        {
                            strPayeeType = "";
                        }
                        strPayeeName = dr["payee_name"].ToString();
                        strPayeeCount = dr["payee_count"].ToString();
                        strPayeeNote = dr["note"].ToString();
                        strPayeeID = dr["payee_id"].ToString();
                        strPhone = dr["payee_phone"].ToString();

                        nNum++;
                        // Cells must be added in the order of the Columns collection, not
                        // DisplayIndex, because other handlers read them back by
                        // ColumnHeader.Index. That order is Num, Count, Type, CorpoPerson,
                        // WhetherAlvoTraBank, Name, MoneyType, OpenBank, TransWay, Note, ID,
                        // PhoneNum, Email, BianHao.
                        ListViewItem item = new ListViewItem(nNum.ToString());
                        item.SubItems.Add(strPayeeCount);
                        item.SubItems.Add(strPayeeType);

                        item.SubItems.Add(dr["WhetherCorporation"].ToString());
                        // Only 'o' is shown as 行外; any other payee_type is shown as 行内.
                        if (dr["payee_type"].ToString() == "o")
                        {
                            item.SubItems.Add("行外");
                        }
                        else
                        {
                            item.SubItems.Add("行内");
                        }
                        item.SubItems.Add(dr["payee_name"].ToString());
                        item.SubItems.Add(dr["payee_MoneyType"].ToString());
                        // Trim('/') strips slashes from both ends, e.g. "Name/" becomes "Name".
                        if (dr["payee_bankname"].ToString().EndsWith("/"))
                        {
                            item.SubItems.Add(dr["payee_bankname"].ToString().Trim('/'));
                        }
                        else
                        {
                            item.SubItems.Add(dr["payee_bankname"].ToString());
                        }

                        item.SubItems.Add(dr["TransWay"].ToString());

                        item.SubItems.Add(strPayeeNote);
                        item.SubItems.Add(strPayeeID);
                        item.SubItems.Add(strPhone);
                        item.SubItems.Add(dr["payee_Email"].ToString());
                        item.SubItems.Add(dr["bianhao"].ToString());
                        item.Tag = dr["payee_id"].ToString();

                        items.Add(item);

                        // Every 10000 rows the pending items are added in one AddRange. At i =
                        // 10000 the first batch holds 10001 items, rows 0 to 10000.
                        if (i % 10000 == 0 && i != 0)
                        {
                            this.listViewExDev.Items.AddRange(items.ToArray());
                            items.Clear();
                        }

                        // Pumps messages every 10 rows so the window stays responsive. User input
                        // is handled while the loop is still running; if it started a newer load,
                        // that load has filled the list and this one stops.
                        if (i % 10 == 0) Application.DoEvents();
                        if (nLoad != nListLoad) return;

                        i++;
                    }


                    // Adds whatever rows are left after the last full batch.
                    this.listViewExDev.Items.AddRange(items.ToArray());
                    items.Clear();
                }
            }
            catch (System.Exception ex)
            {
                // Query or cell errors are shown in a message box; rows added before the error
                // stay in the list.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 客户姓名输入长度限制
        /// </summary>
        private void textBoxName_TextChanged(object sender, EventArgs e)
        {
            // The name, client-number and email boxes all share this handler, so it limits
            // whichever box raised the event to 50 characters.
            GlobalInfo.LengthValidate((Control)sender, 50);
        }
        private void textBoxName_Leave(object sender, EventArgs e)
        {

        }
        private void textBoxName_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// 选择手机号码只能为数字
        /// </summary>
        private void textBoxPhoneNum_TextChanged(object sender, EventArgs e)
        {
            // Same trimming loop as the account box: a rejected character is removed and the check
            // repeats through TextChanged.
            if (!GlobalInfo.NameValidate(this.textBoxPhoneNum, "手机号"))
            {
                if (this.textBoxPhoneNum.Text.Length > 1)
                {
                    this.textBoxPhoneNum.Text = this.textBoxPhoneNum.Text.Remove(this.textBoxPhoneNum.Text.Length - 1);
                }
                else
                {
                    this.textBoxPhoneNum.Text = "";
                }
                this.textBoxPhoneNum.SelectionStart = this.textBoxPhoneNum.Text.Length;
            }
        }

        private void textBoxPhoneNum_Leave(object sender, EventArgs e)
        {

        }
        private void textBoxPhoneNum_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// 备注输入长度限制
        /// </summary>
        private void textBoxNote_TextChanged(object sender, EventArgs e)
        {
            // Limits the note to 255 characters.
            GlobalInfo.LengthValidate((Control)sender, 255);
        }
        private void textBoxNote_Leave(object sender, EventArgs e)
        {

        }
        private void textBoxNote_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// 切换到个人商户版
        /// </summary>
        private void radioBtn_Persional_CheckedChanged(object sender, EventArgs e)
        {
            // Both edition radios raise this handler. It acts only when the personal-merchant
            // radio is checked and the form sits inside the library's TabControl.
            if (this.radioBtn_Persional.Checked && this.Parent is Crownwood.DotNetMagic.Controls.TabControl)
            {
                Crownwood.DotNetMagic.Controls.TabControl ctrl = (Crownwood.DotNetMagic.Controls.TabControl)this.Parent;

                // The selected tab's content is cleared and hidden, and the form returned by
                // FactoryForm.GetInstance for the personal type becomes the tab's control.
                ctrl.SelectedTab.Controls.Clear();
                ctrl.SelectedTab.Control.Hide();
                Form dlg = (Form)Global.FactoryForm.GetInstance(Global.GlobalInfo.PersonalPayeeType.CYTANO, null);

                ctrl.SelectedTab.Control = dlg;

                ctrl.SelectedTab.Control.Show();
                // The form disposes itself after the swap, so no code after this call may use its
                // controls.
                this.Dispose();
            }
        }
        /// <summary>
        ///对公对私选项
        /// </summary>
        private void radioBtnType_Corporation_CheckedChanged(object sender, EventArgs e)
        {
            // Only the corporate radio is wired to this handler. The two radios share groupBox3,
            // so switching either one changes the corporate radio's Checked and runs this. Only
            // personal own-bank accounts show the account-type selector. Other-bank payees show
            // the bank group in both branches, and every branch resets the account type to index
            // 0.
            if (this.radioBtnType_Personal.Checked == true)//对私 
            {
                if (this.radioButtonCYTANO.Checked == true)//行内
                {
                    this.groupBoxBank.Visible = false;
                    this.labelType.Visible = true;//账户类型框显示
                    this.comboBoxType.Visible = true;
                    this.comboBoxType.SelectedIndex = 0;

                    payeeType = GlobalInfo.PayeeType.CYTANO;
                }
                else if (this.radioButtonOther.Checked == true)//行外
                {
                    this.groupBoxBank.Visible = true;//开户行选择框显示
                    this.labelType.Visible = false;//账户类型框隐藏
                    this.comboBoxType.Visible = false;
                    this.comboBoxType.SelectedIndex = 0;

                    payeeType = GlobalInfo.PayeeType.Other;
                }
            }
            else if (this.radioBtnType_Corporation.Checked == true)//对公 
            {
                if (this.radioButtonCYTANO.Checked == true)//行内
                {
                    this.groupBoxBank.Visible = false;//开户行选择框隐藏
                    this.labelType.Visible = false;//账户类型框隐藏
                    this.comboBoxType.Visible = false;
                    this.comboBoxType.SelectedIndex = 0;
                    payeeType = GlobalInfo.PayeeType.CYTANO;
                }
                else if (this.radioButtonOther.Checked == true)//行外
                {
                    this.groupBoxBank.Visible = true;//开户行选择框显示
                    this.labelType.Visible = false;//账户类型框隐藏
                    this.comboBoxType.Visible = false;
                    this.comboBoxType.SelectedIndex = 0;
                    payeeType = GlobalInfo.PayeeType.Other;
                }
            }
        }

        private void PayeeMngListForm_SizeChanged(object sender, EventArgs e)
        {
            // The list group keeps 1/20 of the form width as margin, e.g. a width of 1021 gives
            // 1021 - 51 = 970.
            this.groupBox2.Width = this.Width - this.Width / 20;
            this.groupBox2.Height = this.Bottom - this.groupBox2.Top - 40;
            // The group never gets shorter than 400 pixels, so small forms scroll instead
            // (AutoScroll is on).
            if (this.groupBox2.Height < 400) this.groupBox2.Height = 400;
            // The buttons sit 40 pixels above the group's bottom edge, in a row that starts a
            // third of the way across, with 10-pixel gaps between them.
            this.buttonAdd.Top = this.groupBox2.Bottom - this.buttonAdd.Height - 40;
            this.buttonMod.Top = this.buttonAdd.Top;
            this.buttonDel.Top = this.buttonAdd.Top;
            this.buttonReset.Top = this.buttonAdd.Top;
            this.buttonAdd.Left = this.groupBox2.Left + this.groupBox2.Width / 3;
            this.buttonMod.Left = this.buttonAdd.Right + 10;
            this.buttonDel.Left = this.buttonMod.Right + 10;
            this.buttonReset.Left = this.buttonDel.Right + 10;
            // The list fills the space down to 10 pixels above the buttons.
            this.listViewExDev.Height = this.buttonAdd.Top - this.listViewExDev.Top - 10;
            this.listViewExDev.Width = this.groupBox2.Width - 10;
        }

        private void PayeeMngListForm_Shown(object sender, EventArgs e)
        {
        }

        private void listViewExDev_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // buttonMod_Click does not use its sender or event arguments, so null is passed for
            // both.
            buttonMod_Click(null, null);
        }

    }
}
