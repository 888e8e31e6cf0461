/*
 * Windows Forms screen for listing, adding, modifying and deleting payee records in the xbft_payee
 * table; other-bank payees also keep one bank_code per route in xbft_payee_bankrout. Input goes
 * from the edit controls into SaveInfo, which checks it, turns display texts into stored codes and
 * writes inside a dbOper transaction. The add and modify handlers then patch the list view, while
 * radioButtonPayee_CheckedChanged rebuilds the list from the database by turning codes back into
 * texts. Two fields carry state between handlers: the radio handler sets payeeType for SaveInfo,
 * and SaveInfo sets strID for the add handler. Many handlers rely on WinForms raising events when
 * a property is assigned, so the order of assignments matters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Global;

namespace BatchFileGenerationTools
{
    /// <summary>
    /// 收款人信息维护窗体
    /// </summary>
    public class PersonalPayeeMngForm : Form
    {
        /// <summary>当前收款人类型(本行/他行)</summary>
        private Global.GlobalInfo.PayeeType payeeType;

        /// <summary>
        /// 模块修改标志
        /// </summary>
        public bool bModifiedFlag;

        /// <summary>
        /// ID of the payee last saved by SaveInfo: a new ID on add, or the selected row's ID on
        /// modify. buttonAdd_Click reads it after SaveInfo returns to fill the hidden ID cell, so
        /// SaveInfo must run first.
        /// </summary>
        private string strID;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label labelType;
        private System.Windows.Forms.ComboBox comboBoxType;
        private System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.Button buttonAdd;
        /// <summary>
        /// Subitems follow the column order set in InitializeComponent: number, account type, name,
        /// account, route 11 bank, route 12 bank, note, ID, phone. Reads and updates index cells
        /// through each ColumnHeader.Index, but the add and load paths append cells by position, so
        /// both must keep this order.
        /// </summary>
        private CustomListView.ListViewEx listViewExDev;
        private System.Windows.Forms.ColumnHeader columnHeaderNum;
        private System.Windows.Forms.ColumnHeader columnHeaderBankOpen;
        private System.Windows.Forms.ColumnHeader columnHeaderType;
        private System.Windows.Forms.ColumnHeader columnHeaderName;
        private System.Windows.Forms.ColumnHeader columnHeaderCount;
        private System.Windows.Forms.ColumnHeader columnHeaderNote;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBoxCount;
        private System.Windows.Forms.TextBox textBoxNote;
        private System.Windows.Forms.Button buttonMod;
        private System.Windows.Forms.Button buttonDel;
        private System.Windows.Forms.ColumnHeader columnHeaderID;
        private System.Windows.Forms.RadioButton radioButtonCYTANO;
        private System.Windows.Forms.RadioButton radioButtonOther;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ColumnHeader columnHeaderBankwyhl;
        private System.Windows.Forms.GroupBox groupBoxBank;
        private System.Windows.Forms.Button buttonFind;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox comboBoxBankRout;
        private System.Windows.Forms.Label labelBankName;
        private System.Windows.Forms.Label labelBankRout;
        private System.Windows.Forms.ComboBox comboBoxBankHead;
        private System.Windows.Forms.ComboBox comboBoxBankBranch;
        private System.Windows.Forms.Label labelBranch;


        /// <summary>
        /// Disabled in the designer, so only code fills it. For route 11 the bank combos write
        /// "&lt;bank&gt;/&lt;code&gt;", and for route 12 the lookup dialog writes its strBankCode.
        /// SaveInfo stores this text as bank_code.
        /// </summary>
        private TextBox textBoxBank; // 开户行汇路和代码
        private Button buttonReset;
        private RadioButton radioButtonPayeeAll;
        private Label label5;
        private RadioButton radioButtonPayeeOther;
        private RadioButton radioButtonPayeeCYTANO;
        private Label label6;
        private TextBox textBoxPhoneNum;
        private ColumnHeader columnHeaderPhoneNum;
        private RadioButton radioBtnCorporation;
        private RadioButton radioBtn_Persional;

        /// <summary>
        /// 窗体构造函数
        /// </summary>
        public PersonalPayeeMngForm()
        {
            InitializeComponent();
        }

        private void PersonalPayeeMngForm_Load(object sender, EventArgs e)
        {
            // Runs on Load, after all controls exist, because the property changes in InitForm
            // fire handlers that query the database and touch other controls.
            InitForm();
        }

        private void InitForm()
        {
            // When this changes the check state, radioButtonCYTANO_CheckedChanged runs. That
            // handler sets payeeType and shows the account-type combo. SaveInfo depends on
            // payeeType.
            radioButtonCYTANO.Checked = true;
            // Unchecking and then checking the All filter forces radioButtonPayee_CheckedChanged
            // to run even if All was already checked, because assigning an unchanged Checked value
            // raises no event. The list is therefore reloaded from the database.
            radioButtonPayeeAll.Checked = false;
            radioButtonPayeeAll.Checked = true;
            // A move from the combo's initial index -1 to 0 fires
            // comboBoxBankRout_SelectedIndexChanged, which fills the bank list for route 11. If
            // the index is already 0, no event fires and the bank controls stay as they are.
            comboBoxBankRout.SelectedIndex = 0;
        }

        /// <summary>
        /// SQL字符串值转义
        /// </summary>
        /// <param name="value">原始值</param>
        /// <returns>转义后的值</returns>
        private static string EscapeSql(string value)
        {
            // Doubles each single quote so the value can sit inside the quoted SQL literals built
            // with string.Format; for example O'Neil becomes O''Neil. A null value is returned as
            // null.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 添加点击函数
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void buttonAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // SaveInfo checks the input and writes to the database first. On failure it has
                // already shown a tooltip or rolled back, so the list is left untouched.
                if (!SaveInfo(0))
                {
                    return;
                }

                // If a filter other than All was active, switching to All fires
                // radioButtonPayee_CheckedChanged. That reload picks up the payee just inserted,
                // so the item built below is not added. If All was already checked, no event fires
                // and the item must be appended by hand.
                bool bReloaded = !radioButtonPayeeAll.Checked;
                radioButtonPayeeAll.Checked = true;

                // Counted after any reload, so the new number is one past the last row; for
                // example, 5 rows give number 6.
                int nListIndex = listViewExDev.Items.Count;

                ListViewItem listViewItem = new ListViewItem((nListIndex + 1).ToString());

                // Same-bank payees show the account-type text. Other-bank payees get an empty type
                // cell, which listViewExDev_ItemSelectionChanged uses to tell the two kinds apart.
                if (payeeType == GlobalInfo.PayeeType.CYTANO)
                {
                    listViewItem.SubItems.Add(comboBoxType.Text);
                }
                else
                {
                    listViewItem.SubItems.Add("");
                }

                listViewItem.SubItems.Add(textBoxName.Text);
                listViewItem.SubItems.Add(textBoxCount.Text);

                // The bank text goes into the column of the selected route, and the other route
                // column stays empty. For a same-bank payee SaveInfo has already cleared
                // textBoxBank, so both cells end up empty.
                if (comboBoxBankRout.SelectedIndex == 0)
                {
                    listViewItem.SubItems.Add(textBoxBank.Text);
                }
                else
                {
                    listViewItem.SubItems.Add("");
                }

                if (comboBoxBankRout.SelectedIndex == 1)
                {
                    listViewItem.SubItems.Add(textBoxBank.Text);
                }
                else
                {
                    listViewItem.SubItems.Add("");
                }

                listViewItem.SubItems.Add(textBoxNote.Text);
                // SaveInfo has just set strID to the newly generated ID.
                listViewItem.SubItems.Add(strID);

                listViewItem.SubItems.Add(this.textBoxPhoneNum.Text); // 手机号码


                if (!bReloaded)
                {
                    listViewExDev.Items.Add(listViewItem);
                }
                // Clears the text inputs so the next entry starts empty; the route, account-type
                // and payee-type selections are kept.
                textBoxName.Text = "";
                textBoxBank.Text = "";
                textBoxCount.Text = "";
                textBoxNote.Text = "";
                this.textBoxPhoneNum.Text = "";
                bModifiedFlag = false;
            }
            catch (Exception ex)
            {
                // Exceptions from SaveInfo or from building the list item are shown in a message
                // box rather than passed on.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 修改提交点击函数
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void buttonMod_Click(object sender, EventArgs e)
        {
            try
            {
                // SaveInfo(1) takes the ID from the selected row and updates that record.
                // buttonMod is enabled only while exactly one row is selected, so SelectedItems[0]
                // below is that row.
                if (!SaveInfo(1))
                {
                    return;
                }

                ListViewItem listViewItem = listViewExDev.SelectedItems[0];

                if (radioButtonCYTANO.Checked)
                {
                    listViewItem.SubItems[columnHeaderType.Index].Text = comboBoxType.Text;
                }
                else
                {
                    listViewItem.SubItems[columnHeaderType.Index].Text = "";
                }

                listViewItem.SubItems[columnHeaderName.Index].Text = textBoxName.Text;
                listViewItem.SubItems[columnHeaderCount.Index].Text = textBoxCount.Text;

                // Only the cell for the current route is overwritten; the other route's cell keeps
                // its old text. This matches SaveInfo, which replaces only the xbft_payee_bankrout
                // row for the current route.
                if (comboBoxBankRout.SelectedIndex == 0)
                {
                    listViewItem.SubItems[columnHeaderBankwyhl.Index].Text = textBoxBank.Text;
                }
                else if (comboBoxBankRout.SelectedIndex == 1)
                {
                    listViewItem.SubItems[columnHeaderBankOpen.Index].Text = textBoxBank.Text;
                }

                listViewItem.SubItems[columnHeaderNote.Index].Text = textBoxNote.Text;

                listViewItem.SubItems[this.columnHeaderPhoneNum.Index].Text = this.textBoxPhoneNum.Text;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 保存收款人信息
        /// </summary>
        /// <param name="nAction">修改操作(0:增加，1:修改)</param>
        /// <returns>是否保存成功</returns>
        private bool SaveInfo(int nAction)
        {
            string strSQL;
            string strPayeeType; //收款人类型

            // Values are read before validation and before textBoxBank is cleared below, so
            // strBank keeps the text the user chose.
            string strName = textBoxName.Text;
            string strCount = textBoxCount.Text;

            string strCYTANOType = comboBoxType.Text;
            // Maps the combo text to the one-letter code stored in payee_cytano_type. Any other
            // text, including the third item, becomes "p". radioButtonPayee_CheckedChanged maps
            // these codes back to the same texts.
            if (strCYTANOType == "民生卡")
            {
                strCYTANOType = "c";
            }
            else if (strCYTANOType == "活期一本通")
            {
                strCYTANOType = "a";
            }
            else
            {
                strCYTANOType = "p";
            }

            string strBank = textBoxBank.Text;
            string strNote = textBoxNote.Text;

            string strPhoneNum = this.textBoxPhoneNum.Text;

            // Stays "0" for same-bank payees, where it is never written. Other-bank payees get
            // "11" for route index 0 and "12" for index 1; radioButtonPayee_CheckedChanged maps
            // the same codes back to the two bank columns.
            string strBankrout = "0";

            if (payeeType == GlobalInfo.PayeeType.CYTANO)
            {
                // Same-bank payees are stored with payee_type "c" and no bank row. Clearing
                // textBoxBank here is what leaves the bank cells empty in buttonAdd_Click.
                strPayeeType = "c";
                textBoxBank.Text = "";
            }
            else
            {
                // Other-bank payees are stored with payee_type "o" and an empty account-type code,
                // so their type cell is empty when the list is reloaded.
                strPayeeType = "o";
                strCYTANOType = "";

                if (string.IsNullOrEmpty(strBank))
                {
                    GlobalInfo.ShowToolTip("错误", "请选择一个开户行！", textBoxBank, 3000);
                    return false;
                }

                if (comboBoxBankRout.SelectedIndex == 0)
                {
                    strBankrout = "11";
                }
                else
                {
                    strBankrout = "12";
                }
            }

            // All checks run before BeginTransaction, so an early return leaves no transaction
            // open.
            if (string.IsNullOrEmpty(strName))
            {
                GlobalInfo.ShowToolTip("错误", "请输入账户名称！", textBoxName, 3000);
                return false;
            }

            //账户名验证(非个人，是对公账户且为本行)
            if (payeeType == GlobalInfo.PayeeType.CYTANO && textBoxName.Text.Length <= 4 && comboBoxType.Text == "对公账户" && radioButtonCYTANO.Checked)
            {
                // Applies only to same-bank corporate accounts: a name of 4 characters or fewer is
                // refused, and 5 or more passes. Length counts .NET chars, so each Chinese
                // character counts as one.
                GlobalInfo.ShowToolTip("错误", "请正确输入账户名称！对公账户名称长度应大于四个字符或汉字！", textBoxName, 3000);
                return false;
            }

            if (string.IsNullOrEmpty(strCount))
            {
                GlobalInfo.ShowToolTip("错误", "请输入收款账号！", textBoxCount, 3000);
                return false;
            }

            // The payee row and its bank row are written in one transaction. Each -1 result below
            // rolls back and returns false, so a failed statement leaves neither half saved.
            GlobalInfo.dbOper.BeginTransaction();

            if (nAction == 0)
            {
                // The new ID comes from GlobalInfo.GetIDMaxNum for xbft_payee and is kept in
                // strID. payee_type, payee_cytano_type and the route code come only from the fixed
                // literals above and go in without EscapeSql; all user text is escaped.
                strID = GlobalInfo.GetIDMaxNum(GlobalInfo.xbft_payee);
                strSQL = string.Format("INSERT INTO xbft_payee (payee_id, payee_name, payee_type, payee_cytano_type, payee_count, note, grp_id, payee_phone) VALUES('{0}', '{1}', '{2}', '{3}', '{4}', '{5}', '00000', '{6}')", EscapeSql(strID), EscapeSql(strName), strPayeeType, strCYTANOType, EscapeSql(strCount), EscapeSql(strNote), EscapeSql(strPhoneNum));
            }
            else
            {
                strID = listViewExDev.SelectedItems[0].SubItems[columnHeaderID.Index].Text;
                // Placeholder {5} is the ID in the WHERE clause and {6} is the phone. The argument
                // list must match these indices, not the column order.
                strSQL = string.Format("UPDATE xbft_payee SET payee_name = '{0}', payee_type = '{1}', payee_cytano_type = '{2}', payee_count = '{3}', note = '{4}', payee_phone = '{6}' WHERE payee_id = '{5}'", EscapeSql(strName), strPayeeType, strCYTANOType, EscapeSql(strCount), EscapeSql(strNote), EscapeSql(strID), EscapeSql(strPhoneNum));
            }

            // A -1 result from ExecuteNonQuery counts as failure.
            if (GlobalInfo.dbOper.ExecuteNonQuery(strSQL) == -1)
            {
                GlobalInfo.dbOper.RollbackTransaction();
                return false;
            }

            if (payeeType == GlobalInfo.PayeeType.Other)
            {
                // Deletes any existing bank row for this payee and route before inserting, so
                // repeated saves leave one row per route. A row stored under the other route is
                // kept.
                strSQL = string.Format("DELETE FROM xbft_payee_bankrout WHERE payee_id = '{0}' AND bank_rout = '{1}'", EscapeSql(strID), strBankrout);
                if (GlobalInfo.dbOper.ExecuteNonQuery(strSQL) == -1)
                {
                    GlobalInfo.dbOper.RollbackTransaction();
                    return false;
                }

                strSQL = string.Format("INSERT INTO xbft_payee_bankrout (payee_id, bank_rout, bank_code) VALUES('{0}', '{1}', '{2}')", EscapeSql(strID), strBankrout, EscapeSql(strBank));
                if (GlobalInfo.dbOper.ExecuteNonQuery(strSQL) == -1)
                {
                    GlobalInfo.dbOper.RollbackTransaction();
                    return false;
                }
            }

            GlobalInfo.dbOper.CommitTransaction();
            return true;
        }

        /// <summary>
        /// 重置点击事件
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void buttonReset_Click(object sender, EventArgs e)
        {
            // Re-runs InitForm, which resets the payee type to same-bank and reloads the list,
            // then clears any remaining selection.
            InitForm();
            listViewExDev.SelectedItems.Clear();
        }

        /// <summary>
        /// 开户行查询点击事件
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void buttonFind_Click(object sender, EventArgs e)
        {
            // Opens the bank lookup dialog used for route 12. On OK its strBankCode replaces
            // textBoxBank; on cancel the box keeps its text.
            BankInquireForm form = new BankInquireForm();
            if (form.ShowDialog() == DialogResult.OK)
            {
                textBoxBank.Text = form.strBankCode;
            }
        }

        /// <summary>
        /// 删除事件
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void buttonDel_Click(object sender, EventArgs e)
        {
            // Passes a null owner. Answering No leaves the database and the list unchanged.
            if (MessageBox.Show(null, "是否删除选中项？", "提示",
                MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation)
                == DialogResult.No)
            {
                return;
            }

            string strSQL, strPayeeID;
            // Walks the selection from the end because removing an item shrinks SelectedItems;
            // going backwards keeps the lower indices still to be visited valid.
            for (int i = listViewExDev.SelectedItems.Count - 1; i >= 0; i--)
            {
                strPayeeID = listViewExDev.SelectedItems[i].SubItems[columnHeaderID.Index].Text;

                // Bank rows are deleted before the payee row; if that delete returns -1, the payee
                // is skipped and stays in the list. Each payee is deleted with separate
                // statements, outside a transaction.
                strSQL = string.Format("DELETE FROM xbft_payee_bankrout WHERE payee_id = '{0}'", EscapeSql(strPayeeID));
                if (GlobalInfo.dbOper.ExecuteNonQuery(strSQL) == -1)
                {
                    continue;
                }

                strSQL = string.Format("DELETE FROM xbft_payee WHERE payee_id = '{0}'", EscapeSql(strPayeeID));
                // The list item is removed only when the payee delete did not return -1.
                if (GlobalInfo.dbOper.ExecuteNonQuery(strSQL) != -1)
                {
                    listViewExDev.Items.Remove(listViewExDev.SelectedItems[i]);
                }
            }

            // Renumbers the first column from 1 to n so the numbers stay consecutive; for example,
            // deleting row 2 of 3 leaves rows 1 and 2.
            int nIndex = 0;
            foreach (ListViewItem listViewItem in listViewExDev.Items)
            {
                nIndex++;
                listViewItem.SubItems[0].Text = nIndex.ToString();
            }
        }

        private void listViewExDev_ItemSelectionChanged(object sender,
            ListViewItemSelectionChangedEventArgs e)
        {
            // Any selection enables delete and clears the edit fields. Modify is enabled, and the
            // fields are filled, only when exactly one row is selected.
            if (listViewExDev.SelectedItems.Count > 0)
            {
                textBoxName.Text = "";
                textBoxBank.Text = "";
                textBoxCount.Text = "";
                textBoxNote.Text = "";
                this.textBoxPhoneNum.Text = "";
                buttonDel.Enabled = true;
                buttonMod.Enabled = false;

                if (listViewExDev.SelectedItems.Count == 1)
                {
                    ListViewItem listViewItem = listViewExDev.SelectedItems[0];
                    buttonMod.Enabled = true;
                    textBoxName.Text = listViewItem.SubItems[columnHeaderName.Index].Text;
                    textBoxCount.Text = listViewItem.SubItems[columnHeaderCount.Index].Text;
                    textBoxNote.Text = listViewItem.SubItems[columnHeaderNote.Index].Text;
                    this.textBoxPhoneNum.Text = listViewItem.SubItems[this.columnHeaderPhoneNum.Index].Text;

                    // A non-empty type cell marks a same-bank payee. Checking radioButtonCYTANO
                    // fires its handler, which resets comboBoxType to index 0, so the type mapping
                    // below must come after it.
                    if (listViewItem.SubItems[columnHeaderType.Index].Text != "")
                    {
                        string strType = listViewItem.SubItems[columnHeaderType.Index].Text;
                        radioButtonCYTANO.Checked = true;
                        radioButtonOther.Checked = false;

                        // Maps the shown text back to the index in the designer's item order; any
                        // other text leaves the index at 0.
                        if (strType == "民生卡")
                        {
                            comboBoxType.SelectedIndex = 0;
                        }
                        else if (strType == "活期一本通")
                        {
                            comboBoxType.SelectedIndex = 1;
                        }
                        else if (strType == "对公账户")
                        {
                            comboBoxType.SelectedIndex = 2;
                        }
                    }
                    else
                    {
                        // Setting comboBoxBankRout.SelectedIndex fires its handler, which clears
                        // textBoxBank and, for route 11, refills it from the first bank. The text
                        // must therefore be assigned after the index. If both route cells are
                        // filled, the route 11 cell, handled second, wins.
                        if (listViewItem.SubItems[columnHeaderBankOpen.Index].Text != "")
                        {
                            comboBoxBankRout.SelectedIndex = 1;
                            textBoxBank.Text = listViewItem.SubItems[columnHeaderBankOpen.Index].Text;
                        }

                        if (listViewItem.SubItems[columnHeaderBankwyhl.Index].Text != "")
                        {
                            comboBoxBankRout.SelectedIndex = 0;
                            textBoxBank.Text = listViewItem.SubItems[columnHeaderBankwyhl.Index].Text;
                        }

                        // Switching to other-bank fires the shared radio handler, which shows the
                        // bank group and sets payeeType to Other for SaveInfo.
                        radioButtonCYTANO.Checked = false;
                        radioButtonOther.Checked = true;
                    }
                }
            }
            else
            {
                textBoxName.Text = "";
                textBoxBank.Text = "";
                textBoxCount.Text = "";
                textBoxNote.Text = "";
                this.textBoxPhoneNum.Text = "";
                buttonMod.Enabled = false;
                buttonDel.Enabled = false;
            }
        }

        /// <summary>
        /// 开户行查询按钮点击事件
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void buttonInquire_Click(object sender, EventArgs e)
        {
            // Does the same lookup as buttonFind_Click.
            BankInquireForm form = new BankInquireForm();
            if (form.ShowDialog() == DialogResult.OK)
            {
                textBoxBank.Text = form.strBankCode;
            }
        }

        /// <summary>
        /// Both radioButtonCYTANO and radioButtonOther are wired here, so one switch calls this
        /// twice. It reads only radioButtonCYTANO.Checked, so both calls end in the same state. The
        /// payeeType set here decides how SaveInfo stores the payee.
        /// </summary>
        private void radioButtonCYTANO_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonCYTANO.Checked)
            {
                groupBoxBank.Visible = false;
                labelType.Visible = true;
                comboBoxType.Visible = true;
                // Each switch to same-bank resets the account type to the first item.
                comboBoxType.SelectedIndex = 0;
                payeeType = GlobalInfo.PayeeType.CYTANO;
            }
            else
            {
                groupBoxBank.Visible = true;
                labelType.Visible = false;
                comboBoxType.Visible = false;
                payeeType = GlobalInfo.PayeeType.Other;
            }
        }

        private void textBoxCount_TextChanged(object sender, System.EventArgs e)
        {
            // When GlobalInfo.NameValidate rejects the text, the last character is dropped, taking
            // it as the one just typed. Assigning Text raises TextChanged again, so the check
            // repeats on the shorter text until it passes or the box is empty. The caret is then
            // put at the end.
            if (!GlobalInfo.NameValidate(textBoxCount, "账号"))
            {
                if (textBoxCount.Text.Length > 1)
                {
                    textBoxCount.Text = textBoxCount.Text.Remove(textBoxCount.Text.Length - 1);
                }
                else
                {
                    textBoxCount.Text = "";
                }

                textBoxCount.SelectionStart = textBoxCount.Text.Length;
            }
        }

        private void textBoxCount_Leave(object sender, System.EventArgs e)
        {
            // Hides the tooltip that validation may have shown for this box; the other Leave and
            // KeyDown handlers below do the same for their boxes.
            GlobalInfo.HideToolTip(textBoxCount);
        }

        private void textBoxCount_KeyDown(object sender, KeyEventArgs e)
        {
            GlobalInfo.HideToolTip(textBoxCount);
        }

        private void comboBoxBankRout_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Any bank chosen for the previous route is discarded.
                textBoxBank.Text = "";

                if (comboBoxBankRout.SelectedIndex == 0)
                {
                    labelBankName.Visible = true;
                    comboBoxBankHead.Visible = true;

                    comboBoxBankHead.Items.Clear();
                    comboBoxBankBranch.Items.Clear();

                    buttonFind.Visible = false;
                    // Lists the distinct bank names for route 11; the one name given by the
                    // literal below is left out of the head combo.
                    string strSQL = string.Format("SELECT DISTINCT bank FROM xbft_bank_mng WHERE bank_rout = '11' ORDER BY bank_index");

                    DataSet ds = GlobalInfo.dbOper.ExecuteDataSet(strSQL);
                    if (ds.Tables.Count == 1)
                    {
                        string bankName;
                        foreach (DataRow dataRow in ds.Tables[0].Rows)
                        {
                            bankName = dataRow["bank"].ToString();
                            if (bankName != "中国民生银行")
                            {
                                comboBoxBankHead.Items.Add(bankName);
                            }
                        }

                        if (comboBoxBankHead.Items.Count > 0)
                        {
                            // Selecting the first bank fires
                            // comboBoxBankHead_SelectedIndexChanged, which fills textBoxBank for
                            // it.
                            comboBoxBankHead.SelectedIndex = 0;
                        }
                    }
                }
                else
                {
                    // Route 12 uses the lookup dialog instead of the bank combos, so the combos
                    // are hidden and the query button is shown.
                    labelBankName.Visible = false;
                    comboBoxBankHead.Visible = false;
                    labelBranch.Visible = false;
                    comboBoxBankBranch.Visible = false;
                    buttonFind.Visible = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void comboBoxBankHead_SelectedIndexChanged(object sender, EventArgs e)
        {
            string strBankCode = "";
            comboBoxBankBranch.Items.Clear();

            // Takes the code from the first row returned for this bank, ordered by bank_index, and
            // shows "<bank>/<code>" in textBoxBank. SaveInfo stores that whole string as
            // bank_code.
            string strBankHead = comboBoxBankHead.SelectedItem.ToString();
            if (strBankHead == "")
            {
                return;
            }

            string strSQL = string.Format("SELECT name, code FROM xbft_bank_mng WHERE bank_rout = '11' AND bank = '{0}' ORDER BY bank_index", EscapeSql(strBankHead));

            DataSet ds = GlobalInfo.dbOper.ExecuteDataSet(strSQL);
            if (ds.Tables.Count != 1)
            {
                return;
            }

            strBankCode = ds.Tables[0].Rows[0]["code"].ToString();
            textBoxBank.Text = strBankHead + "/" + strBankCode;

            // The branch controls stay hidden on this path, and the bank's first code is used.
            labelBranch.Visible = false;
            comboBoxBankBranch.Visible = false;
        }

        private void comboBoxBankBranch_SelectedIndexChanged(object sender, EventArgs e)
        {
            string strBankCode = "";
            string strBankHead = comboBoxBankHead.SelectedItem.ToString();
            string strBankBranch = comboBoxBankBranch.SelectedItem.ToString();

            if (strBankBranch == "")
            {
                return;
            }

            // Looks up the code for the chosen bank and branch pair, then shows "<branch>/<code>"
            // in textBoxBank.
            string strSQL = string.Format("SELECT code FROM xbft_bank_mng WHERE bank_rout = '11' AND bank = '{0}' AND name = '{1}' ORDER BY bank_index", EscapeSql(strBankHead), EscapeSql(strBankBranch));

            DataSet ds = GlobalInfo.dbOper.ExecuteDataSet(strSQL);
            if (ds.Tables.Count == 1)
            {
                strBankCode = ds.Tables[0].Rows[0]["code"].ToString();
                textBoxBank.Text = strBankBranch + "/" + strBankCode;
            }
        }

        /// <summary>
        /// All three filter radios are wired here, so one switch raises this for the button being
        /// unchecked and for the one being checked. Each call clears and rebuilds the list, so the
        /// last call decides the contents.
        /// </summary>
        private void radioButtonPayee_CheckedChanged(object sender, EventArgs e)
        {
            // Stays empty when All is checked, so every payee is loaded.
            string strWhereClause = "";

            //本行
            if (radioButtonPayeeCYTANO.Checked)
            {
                strWhereClause = " WHERE payee_type = 'c'";
            }
            else if (radioButtonPayeeOther.Checked)
            {
                strWhereClause = " WHERE payee_type = 'o'";
            }

            listViewExDev.Items.Clear();

            try
            {
                string strSQL = string.Format("SELECT * FROM xbft_payee{0}", strWhereClause);
                DataSet ds = GlobalInfo.dbOper.ExecuteDataSet(strSQL);

                if (ds.Tables.Count > 0)
                {
                    listViewExDev.Items.Clear();

                    int nIndex = 0;
                    string strCYTANOType, strName, strCount, strNote, strID, bankOpen, bankwyhl;

                    string strPhoneNum;

                    foreach (DataRow dataRow in ds.Tables[0].Rows)
                    {
                        bankOpen = "";
                        bankwyhl = "";

                        // Maps the stored code back to the combo text used by SaveInfo. Any other
                        // value, including the empty code of other-bank payees, is shown as
                        // stored, which keeps their type cell empty.
                        strCYTANOType = dataRow["payee_cytano_type"].ToString();
                        if (strCYTANOType == "c")
                        {
                            strCYTANOType = "民生卡";
                        }
                        else if (strCYTANOType == "a")
                        {
                            strCYTANOType = "活期一本通";
                        }
                        else if (strCYTANOType == "p")
                        {
                            strCYTANOType = "对公账户";
                        }

                        strName = dataRow["payee_name"].ToString();
                        strCount = dataRow["payee_count"].ToString();
                        strNote = dataRow["note"].ToString();
                        strID = dataRow["payee_id"].ToString();


                        // Each other-bank payee needs one extra query for its bank rows. Route 11
                        // fills the first bank column and route 12 the second; if a route has
                        // several rows, the last one read wins.
                        if (dataRow["payee_type"].ToString() == "o")
                        {
                            strSQL = string.Format("SELECT * FROM xbft_payee_bankrout WHERE payee_id = '{0}'", EscapeSql(strID));
                            DataSet ds1 = GlobalInfo.dbOper.ExecuteDataSet(strSQL);
                            if (ds1.Tables.Count > 0)
                            {
                                foreach (DataRow dataRoutRow in ds1.Tables[0].Rows)
                                {
                                    if (dataRoutRow["bank_rout"].ToString() == "11")
                                    {
                                        bankwyhl = dataRoutRow["bank_code"].ToString();
                                    }
                                    else if (dataRoutRow["bank_rout"].ToString() == "12")
                                    {
                                        bankOpen = dataRoutRow["bank_code"].ToString();
                                    }
                                }
                            }
                        }

                        strPhoneNum = dataRow["payee_phone"].ToString();

                        // Row numbers run from 1 in query order.
                        nIndex++;
                        ListViewItem listViewItem = new ListViewItem(nIndex.ToString());
                        listViewItem.SubItems.Add(strCYTANOType);
                        listViewItem.SubItems.Add(strName);
                        listViewItem.SubItems.Add(strCount);
                        listViewItem.SubItems.Add(bankwyhl);
                        listViewItem.SubItems.Add(bankOpen);
                        listViewItem.SubItems.Add(strNote);
                        listViewItem.SubItems.Add(strID);

                        listViewItem.SubItems.Add(strPhoneNum);
                        listViewExDev.Items.Add(listViewItem);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #region 编辑筛选



        private void textBoxName_TextChanged(object sender, EventArgs e)
        {
            // The name limit passed to GlobalInfo.LengthValidate is 50 here, and the note limit
            // below is 255.
            GlobalInfo.LengthValidate((Control)sender, 50);
        }

        private void textBoxName_Leave(object sender, EventArgs e)
        {
            GlobalInfo.HideToolTip(textBoxName);
        }

        private void textBoxName_KeyDown(object sender, KeyEventArgs e)
        {
            GlobalInfo.HideToolTip(textBoxName);
        }


        private void textBoxPhoneNum_TextChanged(object sender, EventArgs e)
        {
            // Uses the same drop-last-character loop as textBoxCount_TextChanged; the designer
            // also caps this box at 11 characters.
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
            GlobalInfo.HideToolTip(this.textBoxPhoneNum);
        }

        private void textBoxPhoneNum_KeyDown(object sender, KeyEventArgs e)
        {
            GlobalInfo.HideToolTip(this.textBoxPhoneNum);
        }

        private void textBoxNote_TextChanged(object sender, EventArgs e)
        {
            GlobalInfo.LengthValidate((Control)sender, 255);
        }

        private void textBoxNote_Leave(object sender, EventArgs e)
        {
            GlobalInfo.HideToolTip(textBoxNote);
        }

        private void textBoxNote_KeyDown(object sender, KeyEventArgs e)
        {
            GlobalInfo.HideToolTip(textBoxNote);
        }



        #endregion

        private void radioBtnCorporation_CheckedChanged(object sender, EventArgs e)
        {
            // Acts only when this form is hosted as a page of the TabControl named in the check.
            // It replaces the tab's content with the form returned by
            // Global.FactoryForm.GetInstance, then disposes itself. Outside such a tab, checking
            // the button does nothing.
            if (this.Parent is Crownwood.DotNetMagic.Controls.TabControl)
            {
                Crownwood.DotNetMagic.Controls.TabControl tabControl = (Crownwood.DotNetMagic.Controls.TabControl)this.Parent;
                tabControl.SelectedTab.Controls.Clear();   // 清空页
                tabControl.SelectedTab.Control.Hide();

                Form form = (Form)Global.FactoryForm.GetInstance(Global.GlobalInfo.PayeeType.CYTANO, null);  // 获取新页面
                tabControl.SelectedTab.Control = form;            // 绑定到TAB
                tabControl.SelectedTab.Control.Show();

                // Called last because the new form is already bound to the tab. Dispose() runs the
                // Dispose(bool) override below with disposing set to true.
                base.Dispose();

            }
        }

        private void radioBtn_Persional_CheckedChanged(object sender, EventArgs e)
        {

        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// Releases the designer components container when disposing is true, then lets Form
        /// release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
       
        /// <summary>
        /// Creates the controls, sets their layout and wires every event handler. columnHeaderID
        /// has width 0, so the ID cell is hidden but still read by modify and delete. The two route
        /// combo items give indices 0 and 1, which SaveInfo maps to route codes 11 and 12.
        /// </summary>
        private void InitializeComponent()
        {
         
        
            this.labelType = new System.Windows.Forms.Label();
            this.comboBoxType = new System.Windows.Forms.ComboBox();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.listViewExDev = new CustomListView.ListViewEx();
            this.columnHeaderNum = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderType = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderName = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderCount = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderBankwyhl = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderBankOpen = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderNote = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderID = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderPhoneNum = new System.Windows.Forms.ColumnHeader();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxCount = new System.Windows.Forms.TextBox();
            this.textBoxNote = new System.Windows.Forms.TextBox();
            this.buttonMod = new System.Windows.Forms.Button();
            this.buttonDel = new System.Windows.Forms.Button();
            this.radioButtonCYTANO = new System.Windows.Forms.RadioButton();
            this.radioButtonOther = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBoxPhoneNum = new System.Windows.Forms.TextBox();
            this.groupBoxBank = new System.Windows.Forms.GroupBox();
            this.textBoxBank = new System.Windows.Forms.TextBox();
            this.buttonFind = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.labelBankName = new System.Windows.Forms.Label();
            this.comboBoxBankRout = new System.Windows.Forms.ComboBox();
            this.labelBankRout = new System.Windows.Forms.Label();
            this.comboBoxBankHead = new System.Windows.Forms.ComboBox();
            this.comboBoxBankBranch = new System.Windows.Forms.ComboBox();
            this.labelBranch = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.radioButtonPayeeAll = new System.Windows.Forms.RadioButton();
            this.label5 = new System.Windows.Forms.Label();
            this.radioButtonPayeeOther = new System.Windows.Forms.RadioButton();
            this.radioButtonPayeeCYTANO = new System.Windows.Forms.RadioButton();
            this.buttonReset = new System.Windows.Forms.Button();
            this.radioBtnCorporation = new System.Windows.Forms.RadioButton();
            this.radioBtn_Persional = new System.Windows.Forms.RadioButton();
            this.groupBox1.SuspendLayout();
            this.groupBoxBank.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelType
            // 
            this.labelType.AutoSize = true;
            this.labelType.Location = new System.Drawing.Point(438, 41);
            this.labelType.Name = "labelType";
            this.labelType.Size = new System.Drawing.Size(65, 12);
            this.labelType.TabIndex = 0;
            this.labelType.Text = "账户类型：";
            // 
            // comboBoxType
            // 
            this.comboBoxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxType.FormattingEnabled = true;
            this.comboBoxType.Items.AddRange(new object[] {
            "民生卡",
            "活期一本通",
            "对公账户"});
            this.comboBoxType.Location = new System.Drawing.Point(509, 38);
            this.comboBoxType.Name = "comboBoxType";
            this.comboBoxType.Size = new System.Drawing.Size(262, 20);
            this.comboBoxType.TabIndex = 1;
            // 
            // textBoxName
            // 
            this.textBoxName.Location = new System.Drawing.Point(114, 38);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(262, 21);
            this.textBoxName.TabIndex = 2;
            this.textBoxName.TextChanged += new System.EventHandler(this.textBoxName_TextChanged);
            this.textBoxName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxName_KeyDown);
            this.textBoxName.Leave += new System.EventHandler(this.textBoxName_Leave);
            // 
            // buttonAdd
            // 
            this.buttonAdd.Location = new System.Drawing.Point(173, 221);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(84, 23);
            this.buttonAdd.TabIndex = 3;
            this.buttonAdd.Text = "新增";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // listViewExDev
            // 
            this.listViewExDev.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderNum,
            this.columnHeaderType,
            this.columnHeaderName,
            this.columnHeaderCount,
            this.columnHeaderBankwyhl,
            this.columnHeaderBankOpen,
            this.columnHeaderNote,
            this.columnHeaderID,
            this.columnHeaderPhoneNum});
            this.listViewExDev.FullRowSelect = true;
            this.listViewExDev.GridLines = true;
            this.listViewExDev.HideSelection = false;
            this.listViewExDev.Location = new System.Drawing.Point(0, 42);
            this.listViewExDev.Name = "listViewExDev";
            this.listViewExDev.Size = new System.Drawing.Size(868, 207);
            this.listViewExDev.TabIndex = 17;
            this.listViewExDev.UseCompatibleStateImageBehavior = false;
            this.listViewExDev.View = System.Windows.Forms.View.Details;
            this.listViewExDev.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.listViewExDev_ItemSelectionChanged);
            // 
            // columnHeaderNum
            // 
            this.columnHeaderNum.Text = "编号";
            this.columnHeaderNum.Width = 40;
            // 
            // columnHeaderType
            // 
            this.columnHeaderType.Text = "民生账户类型";
            this.columnHeaderType.Width = 95;
            // 
            // columnHeaderName
            // 
            this.columnHeaderName.Text = "收款账户名称";
            this.columnHeaderName.Width = 90;
            // 
            // columnHeaderCount
            // 
            this.columnHeaderCount.Text = "收款账号";
            this.columnHeaderCount.Width = 162;
            // 
            // columnHeaderBankwyhl
            // 
            this.columnHeaderBankwyhl.Text = "网银互联";
            this.columnHeaderBankwyhl.Width = 120;
            // 
            // columnHeaderBankOpen
            // 
            this.columnHeaderBankOpen.Text = "大小额实时支付";
            this.columnHeaderBankOpen.Width = 120;
            // 
            // columnHeaderNote
            // 
            this.columnHeaderNote.Text = "备注";
            this.columnHeaderNote.Width = 120;
            // 
            // columnHeaderID
            // 
            this.columnHeaderID.Text = "ID";
            this.columnHeaderID.Width = 0;
            // 
            // columnHeaderPhoneNum
            // 
            this.columnHeaderPhoneNum.Text = "收款人手机号";
            this.columnHeaderPhoneNum.Width = 100;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(43, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 18;
            this.label2.Text = "账户名称：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(43, 68);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 19;
            this.label3.Text = "收款账号：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(67, 122);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 20;
            this.label4.Text = "备注：";
            // 
            // textBoxCount
            // 
            this.textBoxCount.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxCount.Location = new System.Drawing.Point(114, 65);
            this.textBoxCount.MaxLength = 50;
            this.textBoxCount.Name = "textBoxCount";
            this.textBoxCount.Size = new System.Drawing.Size(262, 21);
            this.textBoxCount.TabIndex = 21;
            this.textBoxCount.TextChanged += new System.EventHandler(this.textBoxCount_TextChanged);
            this.textBoxCount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxCount_KeyDown);
            this.textBoxCount.Leave += new System.EventHandler(this.textBoxCount_Leave);
            // 
            // textBoxNote
            // 
            this.textBoxNote.Location = new System.Drawing.Point(114, 119);
            this.textBoxNote.Name = "textBoxNote";
            this.textBoxNote.Size = new System.Drawing.Size(262, 21);
            this.textBoxNote.TabIndex = 22;
            this.textBoxNote.TextChanged += new System.EventHandler(this.textBoxNote_TextChanged);
            this.textBoxNote.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxNote_KeyDown);
            this.textBoxNote.Leave += new System.EventHandler(this.textBoxNote_Leave);
            // 
            // buttonMod
            // 
            this.buttonMod.Enabled = false;
            this.buttonMod.Location = new System.Drawing.Point(302, 221);
            this.buttonMod.Name = "buttonMod";
            this.buttonMod.Size = new System.Drawing.Size(84, 23);
            this.buttonMod.TabIndex = 26;
            this.buttonMod.Text = "修改提交";
            this.buttonMod.UseVisualStyleBackColor = true;
            this.buttonMod.Click += new System.EventHandler(this.buttonMod_Click);
            // 
            // buttonDel
            // 
            this.buttonDel.Enabled = false;
            this.buttonDel.Location = new System.Drawing.Point(431, 221);
            this.buttonDel.Name = "buttonDel";
            this.buttonDel.Size = new System.Drawing.Size(84, 23);
            this.buttonDel.TabIndex = 29;
            this.buttonDel.Text = "删除";
            this.buttonDel.UseVisualStyleBackColor = true;
            this.buttonDel.Click += new System.EventHandler(this.buttonDel_Click);
            // 
            // radioButtonCYTANO
            // 
            this.radioButtonCYTANO.AutoSize = true;
            this.radioButtonCYTANO.Location = new System.Drawing.Point(114, 16);
            this.radioButtonCYTANO.Name = "radioButtonCYTANO";
            this.radioButtonCYTANO.Size = new System.Drawing.Size(47, 16);
            this.radioButtonCYTANO.TabIndex = 25;
            this.radioButtonCYTANO.Text = "本行";
            this.radioButtonCYTANO.UseVisualStyleBackColor = true;
            this.radioButtonCYTANO.CheckedChanged += new System.EventHandler(this.radioButtonCYTANO_CheckedChanged);
            // 
            // radioButtonOther
            // 
            this.radioButtonOther.AutoSize = true;
            this.radioButtonOther.Location = new System.Drawing.Point(167, 16);
            this.radioButtonOther.Name = "radioButtonOther";
            this.radioButtonOther.Size = new System.Drawing.Size(47, 16);
            this.radioButtonOther.TabIndex = 26;
            this.radioButtonOther.Text = "他行";
            this.radioButtonOther.UseVisualStyleBackColor = true;
            this.radioButtonOther.CheckedChanged += new System.EventHandler(this.radioButtonCYTANO_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(67, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 30;
            this.label1.Text = "类型：";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.textBoxPhoneNum);
            this.groupBox1.Controls.Add(this.groupBoxBank);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.labelType);
            this.groupBox1.Controls.Add(this.comboBoxType);
            this.groupBox1.Controls.Add(this.radioButtonOther);
            this.groupBox1.Controls.Add(this.radioButtonCYTANO);
            this.groupBox1.Controls.Add(this.textBoxName);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.textBoxCount);
            this.groupBox1.Controls.Add(this.textBoxNote);
            this.groupBox1.Location = new System.Drawing.Point(10, 52);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(870, 154);
            this.groupBox1.TabIndex = 31;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "请新增或修改收款人信息";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(19, 95);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(89, 12);
            this.label6.TabIndex = 34;
            this.label6.Text = "收款人手机号：";
            // 
            // textBoxPhoneNum
            // 
            this.textBoxPhoneNum.Location = new System.Drawing.Point(114, 92);
            this.textBoxPhoneNum.MaxLength = 11;
            this.textBoxPhoneNum.Name = "textBoxPhoneNum";
            this.textBoxPhoneNum.Size = new System.Drawing.Size(262, 21);
            this.textBoxPhoneNum.TabIndex = 33;
            this.textBoxPhoneNum.TextChanged += new System.EventHandler(this.textBoxPhoneNum_TextChanged);
            this.textBoxPhoneNum.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxPhoneNum_KeyDown);
            this.textBoxPhoneNum.Leave += new System.EventHandler(this.textBoxPhoneNum_Leave);
            // 
            // groupBoxBank
            // 
            this.groupBoxBank.Controls.Add(this.textBoxBank);
            this.groupBoxBank.Controls.Add(this.buttonFind);
            this.groupBoxBank.Controls.Add(this.label7);
            this.groupBoxBank.Controls.Add(this.labelBankName);
            this.groupBoxBank.Controls.Add(this.comboBoxBankRout);
            this.groupBoxBank.Controls.Add(this.labelBankRout);
            this.groupBoxBank.Controls.Add(this.comboBoxBankHead);
            this.groupBoxBank.Controls.Add(this.comboBoxBankBranch);
            this.groupBoxBank.Controls.Add(this.labelBranch);
            this.groupBoxBank.Location = new System.Drawing.Point(423, 18);
            this.groupBoxBank.Name = "groupBoxBank";
            this.groupBoxBank.Size = new System.Drawing.Size(407, 130);
            this.groupBoxBank.TabIndex = 32;
            this.groupBoxBank.TabStop = false;
            this.groupBoxBank.Text = "开户行选择";
            // 
            // textBoxBank
            // 
            this.textBoxBank.Enabled = false;
            this.textBoxBank.Location = new System.Drawing.Point(77, 98);
            this.textBoxBank.Name = "textBoxBank";
            this.textBoxBank.Size = new System.Drawing.Size(262, 21);
            this.textBoxBank.TabIndex = 33;
            // 
            // buttonFind
            // 
            this.buttonFind.Location = new System.Drawing.Point(345, 18);
            this.buttonFind.Name = "buttonFind";
            this.buttonFind.Size = new System.Drawing.Size(47, 23);
            this.buttonFind.TabIndex = 32;
            this.buttonFind.Text = "查询";
            this.buttonFind.UseVisualStyleBackColor = true;
            this.buttonFind.Click += new System.EventHandler(this.buttonFind_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(18, 103);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 30;
            this.label7.Text = "开户行：";
            // 
            // labelBankName
            // 
            this.labelBankName.AutoSize = true;
            this.labelBankName.Location = new System.Drawing.Point(6, 49);
            this.labelBankName.Name = "labelBankName";
            this.labelBankName.Size = new System.Drawing.Size(65, 12);
            this.labelBankName.TabIndex = 0;
            this.labelBankName.Text = "银行名称：";
            // 
            // comboBoxBankRout
            // 
            this.comboBoxBankRout.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBankRout.FormattingEnabled = true;
            this.comboBoxBankRout.Items.AddRange(new object[] {
            "网银互联",
            "大小额实时支付"});
            this.comboBoxBankRout.Location = new System.Drawing.Point(77, 20);
            this.comboBoxBankRout.Name = "comboBoxBankRout";
            this.comboBoxBankRout.Size = new System.Drawing.Size(262, 20);
            this.comboBoxBankRout.TabIndex = 29;
            this.comboBoxBankRout.SelectedIndexChanged += new System.EventHandler(this.comboBoxBankRout_SelectedIndexChanged);
            // 
            // labelBankRout
            // 
            this.labelBankRout.AutoSize = true;
            this.labelBankRout.Location = new System.Drawing.Point(30, 23);
            this.labelBankRout.Name = "labelBankRout";
            this.labelBankRout.Size = new System.Drawing.Size(41, 12);
            this.labelBankRout.TabIndex = 21;
            this.labelBankRout.Text = "汇路：";
            // 
            // comboBoxBankHead
            // 
            this.comboBoxBankHead.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBankHead.FormattingEnabled = true;
            this.comboBoxBankHead.Location = new System.Drawing.Point(77, 46);
            this.comboBoxBankHead.Name = "comboBoxBankHead";
            this.comboBoxBankHead.Size = new System.Drawing.Size(262, 20);
            this.comboBoxBankHead.TabIndex = 4;
            this.comboBoxBankHead.SelectedIndexChanged += new System.EventHandler(this.comboBoxBankHead_SelectedIndexChanged);
            // 
            // comboBoxBankBranch
            // 
            this.comboBoxBankBranch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBankBranch.FormattingEnabled = true;
            this.comboBoxBankBranch.Location = new System.Drawing.Point(77, 72);
            this.comboBoxBankBranch.Name = "comboBoxBankBranch";
            this.comboBoxBankBranch.Size = new System.Drawing.Size(262, 20);
            this.comboBoxBankBranch.TabIndex = 6;
            this.comboBoxBankBranch.Visible = false;
            this.comboBoxBankBranch.SelectedIndexChanged += new System.EventHandler(this.comboBoxBankBranch_SelectedIndexChanged);
            // 
            // labelBranch
            // 
            this.labelBranch.AutoSize = true;
            this.labelBranch.Location = new System.Drawing.Point(30, 75);
            this.labelBranch.Name = "labelBranch";
            this.labelBranch.Size = new System.Drawing.Size(41, 12);
            this.labelBranch.TabIndex = 3;
            this.labelBranch.Text = "分行：";
            this.labelBranch.Visible = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.radioButtonPayeeAll);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.radioButtonPayeeOther);
            this.groupBox2.Controls.Add(this.radioButtonPayeeCYTANO);
            this.groupBox2.Controls.Add(this.listViewExDev);
            this.groupBox2.Location = new System.Drawing.Point(12, 250);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(874, 255);
            this.groupBox2.TabIndex = 32;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "收款人列表";
            // 
            // radioButtonPayeeAll
            // 
            this.radioButtonPayeeAll.AutoSize = true;
            this.radioButtonPayeeAll.Location = new System.Drawing.Point(83, 18);
            this.radioButtonPayeeAll.Name = "radioButtonPayeeAll";
            this.radioButtonPayeeAll.Size = new System.Drawing.Size(47, 16);
            this.radioButtonPayeeAll.TabIndex = 34;
            this.radioButtonPayeeAll.Text = "全部";
            this.radioButtonPayeeAll.UseVisualStyleBackColor = true;
            this.radioButtonPayeeAll.CheckedChanged += new System.EventHandler(this.radioButtonPayee_CheckedChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(36, 20);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 33;
            this.label5.Text = "类型：";
            // 
            // radioButtonPayeeOther
            // 
            this.radioButtonPayeeOther.AutoSize = true;
            this.radioButtonPayeeOther.Location = new System.Drawing.Point(189, 18);
            this.radioButtonPayeeOther.Name = "radioButtonPayeeOther";
            this.radioButtonPayeeOther.Size = new System.Drawing.Size(47, 16);
            this.radioButtonPayeeOther.TabIndex = 32;
            this.radioButtonPayeeOther.Text = "他行";
            this.radioButtonPayeeOther.UseVisualStyleBackColor = true;
            this.radioButtonPayeeOther.CheckedChanged += new System.EventHandler(this.radioButtonPayee_CheckedChanged);
            // 
            // radioButtonPayeeCYTANO
            // 
            this.radioButtonPayeeCYTANO.AutoSize = true;
            this.radioButtonPayeeCYTANO.Location = new System.Drawing.Point(136, 18);
            this.radioButtonPayeeCYTANO.Name = "radioButtonPayeeCYTANO";
            this.radioButtonPayeeCYTANO.Size = new System.Drawing.Size(47, 16);
            this.radioButtonPayeeCYTANO.TabIndex = 31;
            this.radioButtonPayeeCYTANO.Text = "本行";
            this.radioButtonPayeeCYTANO.UseVisualStyleBackColor = true;
            this.radioButtonPayeeCYTANO.CheckedChanged += new System.EventHandler(this.radioButtonPayee_CheckedChanged);
            // 
            // buttonReset
            // 
            this.buttonReset.Location = new System.Drawing.Point(560, 221);
            this.buttonReset.Name = "buttonReset";
            this.buttonReset.Size = new System.Drawing.Size(84, 23);
            this.buttonReset.TabIndex = 33;
            this.buttonReset.Text = "刷新";
            this.buttonReset.UseVisualStyleBackColor = true;
            this.buttonReset.Click += new System.EventHandler(this.buttonReset_Click);
            // 
            // radioBtnCorporation
            // 
            this.radioBtnCorporation.AutoSize = true;
            this.radioBtnCorporation.Location = new System.Drawing.Point(12, 16);
            this.radioBtnCorporation.Name = "radioBtnCorporation";
            this.radioBtnCorporation.Size = new System.Drawing.Size(59, 16);
            this.radioBtnCorporation.TabIndex = 53;
            this.radioBtnCorporation.Text = "企业版";
            this.radioBtnCorporation.UseVisualStyleBackColor = true;
            this.radioBtnCorporation.CheckedChanged += new System.EventHandler(this.radioBtnCorporation_CheckedChanged);
            // 
            // radioBtn_Persional
            // 
            this.radioBtn_Persional.AutoSize = true;
            this.radioBtn_Persional.Checked = true;
            this.radioBtn_Persional.Location = new System.Drawing.Point(94, 16);
            this.radioBtn_Persional.Name = "radioBtn_Persional";
            this.radioBtn_Persional.Size = new System.Drawing.Size(83, 16);
            this.radioBtn_Persional.TabIndex = 52;
            this.radioBtn_Persional.TabStop = true;
            this.radioBtn_Persional.Text = "个人商户版";
            this.radioBtn_Persional.UseVisualStyleBackColor = true;
            this.radioBtn_Persional.CheckedChanged += new System.EventHandler(this.radioBtn_Persional_CheckedChanged);
            // 
            // PersonalPayeeMngForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ClientSize = new System.Drawing.Size(898, 600);
            this.Controls.Add(this.radioBtnCorporation);
            this.Controls.Add(this.radioBtn_Persional);
            this.Controls.Add(this.buttonReset);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.buttonDel);
            this.Controls.Add(this.buttonMod);
            this.Controls.Add(this.buttonAdd);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PersonalPayeeMngForm";
            this.ShowInTaskbar = false;
            this.Text = "PersonalPayeeMngForm";
            this.Load += new System.EventHandler(this.PersonalPayeeMngForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBoxBank.ResumeLayout(false);
            this.groupBoxBank.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
       }
}
