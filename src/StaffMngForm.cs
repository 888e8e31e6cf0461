/*
 * Manages staff salary-account records in the xbft_staff table. InitForm loads every row into the
 * list view. SaveInfo validates the editor fields, rejects duplicates and runs an INSERT or UPDATE
 * inside a transaction; the add and modify buttons call it first and change the list only when it
 * returns true. The hidden first column holds staff_id, which links each list row to its database
 * row. Selecting exactly one row copies its cells back into the editor, and key and text handlers
 * limit what the account and email boxes accept.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Text.RegularExpressions;
using Global;

namespace BatchFileGenerationTools
{
    public partial class StaffMngForm : Form
    {
        /// <summary>
        /// In the code shown, this is only ever reset to false, at the end of each InitForm run.
        /// </summary>
        public bool bModifiedFlag;

        /// <summary>
        /// staff_id of the last record saved. SaveInfo assigns it, and buttonAdd_Click reads it
        /// right after to fill the new row's hidden ID cell, so SaveInfo must run first.
        /// </summary>
        string strID = "";

        public StaffMngForm()
        {
            InitializeComponent();
        }

        private void StaffMngForm_Load(object sender, EventArgs e)
        {
            InitForm();
        }

        /// <summary>
        /// Resets the editor to defaults and rebuilds the list from the whole table. Any exception,
        /// from the query or from reading a column, is shown in a message box and leaves the list
        /// as far as it got.
        /// </summary>
        private void InitForm()
        {
            try
            {

                radioButtonCYTANO.Checked = true;
                radioButtonOther.Checked = false;
                textBoxName.Text = "";
                textBoxCount.Text = "";
                textBoxNum.Text = "";
                textBoxEmail.Text = "";
                // Selects the first of the four currency items. The list and the database ignore
                // this box: the currency cell is always fixed text and staff_currency is always
                // "r".
                comboBoxCurrency.SelectedIndex = 0;
                string strSQL = string.Format("SELECT * FROM xbft_staff");
                DataSet dsStaff = GlobalInfo.dbOper.ExecuteDataSet(strSQL);
                List<ListViewItem> lsvis = new List<ListViewItem>();
                // If the query returns no table, the old list items are kept rather than cleared.
                if (dsStaff.Tables.Count > 0)
                {
                    listViewExDev.Items.Clear();
                    string strNum;
                    string strType;
                    string strName;
                    string strCount;
                    // This local shadows the field of the same name, so loading rows never changes
                    // the staff_id that buttonAdd_Click reads.
                    string strID;
                    string strEmail;
                    int nCount = 0;
                    foreach (DataRow row in dsStaff.Tables[0].Rows)
                    {
                        strType = row["staff_type"].ToString();
                        // Type codes "c" and "o" are shown as the two bank-type labels; any other
                        // stored value is shown as it is.
                        if (strType == "c") strType = "本行";
                        else if (strType == "o") strType = "他行";
                        strName = row["staff_name"].ToString();
                        strCount = row["staff_count"].ToString();
                        strNum = row["staff_num"].ToString();
                        strEmail = row["email"].ToString();
                        strID = row["staff_id"].ToString();
                        // The sequence column is 1-based in query order, so the third row read
                        // gets 3.
                        nCount++;
                        ListViewItem lvi = new ListViewItem(strID);
                        lvi.SubItems.Add(nCount.ToString());
                        lvi.SubItems.Add(strNum);
                        lvi.SubItems.Add(strName);
                        lvi.SubItems.Add(strCount);
                        lvi.SubItems.Add(strType);
                        // The bank and currency cells are filled with fixed text, not with values
                        // from the row.
                        lvi.SubItems.Add("示例银行");
                        lvi.SubItems.Add("人民币");
                        lvi.SubItems.Add(strEmail);
                        lsvis.Add(lvi);
                    }
                    // Adding all items in one AddRange call avoids redrawing the list once per
                    // row.
                    listViewExDev.Items.AddRange(lsvis.ToArray());
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            bModifiedFlag = false;
        }

        /// <summary>
        /// Writes the new record through SaveInfo(0) and then appends a matching row. The row takes
        /// its ID from the strID field that SaveInfo just set, and its sequence number from the row
        /// count; with 5 rows present, the new row is numbered 6.
        /// </summary>
        private void buttonAdd_Click(object sender, EventArgs e)
        {
            if (!SaveInfo(0))
            {
                return;
            }
            int nCount = listViewExDev.Items.Count;
            string strType = "本行";
            if (radioButtonOther.Checked)
            {
                strType = "他行";
            }
            ListViewItem lvi = new ListViewItem(strID);
            lvi.SubItems.Add((nCount + 1).ToString());
            lvi.SubItems.Add(textBoxNum.Text);
            lvi.SubItems.Add(textBoxName.Text);
            lvi.SubItems.Add(textBoxCount.Text);
            lvi.SubItems.Add(strType);
            lvi.SubItems.Add("示例银行");
            lvi.SubItems.Add("人民币");
            lvi.SubItems.Add(textBoxEmail.Text);
            listViewExDev.Items.Add(lvi);
            // Clearing the selection before resetting the boxes stops the selection handler from
            // refilling the editor afterwards.
            listViewExDev.SelectedItems.Clear();
            lvi.Selected = false;
            listViewExDev.EnsureVisible(lvi.Index);
            textBoxName.Text = "";
            textBoxCount.Text = "";
            textBoxNum.Text = "";
            textBoxEmail.Text = "";
            comboBoxCurrency.SelectedIndex = 0;
        }

        /// <summary>
        /// Doubles every single quote so a value stays inside a '...' SQL literal; O'Neil becomes
        /// O''Neil. A null input is returned as null.
        /// </summary>
        private static string EscapeSql(string strValue)
        {
            return strValue == null ? null : strValue.Replace("'", "''");
        }

        /// <summary>
        /// nAction 0 inserts a new record; any other value updates the row selected in the list, so
        /// one row must be selected. Validation runs first, in the order name, number, account,
        /// then email. Each failure shows a tooltip for 3000 ms and returns false before any
        /// database call. Name, number and account are trimmed before use, but the email is stored
        /// untrimmed.
        /// </summary>
        private bool SaveInfo(int nAction)
        {
            string strSQL;
            string strName = textBoxName.Text.Trim();
            string strCount = textBoxCount.Text.Trim();
            // staff_type is written as "c" or "o" from the radio buttons; staff_currency is always "r".
            string strType = "c";
            if (radioButtonOther.Checked)
            {
                strType = "o";
            }
            string strNum = textBoxNum.Text.Trim();
            string strCurrency = "r";
            string strEmail=textBoxEmail.Text;
            if (string.IsNullOrEmpty(strName))
            {
                GlobalInfo.ShowToolTip("错误", "请输入员工姓名！", textBoxName, 3000);
                return false;
            }
            if (string.IsNullOrEmpty(strNum))
            {
                GlobalInfo.ShowToolTip("错误", "请输入员工编号！", textBoxNum, 3000);
                return false;
            }
            if (string.IsNullOrEmpty(strCount))
            {
                GlobalInfo.ShowToolTip("错误", "请输入工资账号！", textBoxCount, 3000);
                return false;
            }
            // The email is rejected only when it is not blank and has no '@'; a blank email
            // passes.
            if (textBoxEmail.Text.Trim() != "" && textBoxEmail.Text.Trim().IndexOf('@') == -1)
            {
                GlobalInfo.ShowToolTip("错误", "邮箱格式不正确,必须有@符！", textBoxEmail, 3000);
                return false;
            }
            // The transaction opens before the duplicate checks. Every exit after this point
            // either commits or rolls back.
            GlobalInfo.dbOper.BeginTransaction();
            strSQL = string.Format("SELECT * FROM xbft_staff WHERE staff_num = '{0}'", EscapeSql(strNum));
            // On update, this is the selected row's staff_id, passed as @0, so a row may keep its
            // own staff number. On add it is an empty string, so only rows whose staff_id is empty
            // are left out of the check.
            string strOwnID = nAction == 0 ? "" : listViewExDev.SelectedItems[0].SubItems[columnHeaderID.Index].Text;
            DataSet dsPayee = GlobalInfo.dbOper.ExecuteDataSet(strSQL + " AND staff_id <> @0", strOwnID);
            // The staff number check skips the row being updated; the name/account check applies
            // only on add. An update may keep its own staff number and name/account pair.
            if (dsPayee.Tables.Count > 0 && dsPayee.Tables[0].Rows.Count > 0)
            {
                GlobalInfo.ShowToolTip("错误", "员工编号重复,请重新输入员工编号！", textBoxNum, 3000);
                GlobalInfo.dbOper.CommitTransaction();
                return false;
            }

            // This query runs for both actions, but its result blocks the save only on add.
            strSQL = string.Format("SELECT * FROM xbft_staff WHERE staff_name = '{0}' AND staff_count = '{1}'", EscapeSql(strName), EscapeSql(strCount));
            dsPayee = GlobalInfo.dbOper.ExecuteDataSet(strSQL);
            if (dsPayee.Tables.Count > 0 && dsPayee.Tables[0].Rows.Count > 0 && nAction == 0)
            {
                GlobalInfo.ShowToolTip("错误", "账户信息重复，请重新输入员工账户信息", textBoxNum, 3000);
                GlobalInfo.dbOper.CommitTransaction();
                return false;
            }

            if (nAction == 0)
            {
                
                // The new id is taken from GlobalInfo.GetIDMaxNum and kept in the strID field so
                // that buttonAdd_Click can put it on the new list row.
                strID = GlobalInfo.GetIDMaxNum(GlobalInfo.STAFF_IMAGE);
                strSQL = string.Format("INSERT INTO xbft_staff " +
                    "(staff_id, staff_num, staff_name, staff_type, staff_count, staff_currency, email ) VALUES" +
                    "('{0}', '{1}', '{2}', '{3}', '{4}', '{5}', '{6}')",
                    EscapeSql(strID), EscapeSql(strNum), EscapeSql(strName), strType, EscapeSql(strCount), strCurrency, EscapeSql(strEmail));
            }
            else
            {
                // An update is keyed by the staff_id in the selected row's hidden ID cell.
                strID = listViewExDev.SelectedItems[0].SubItems[columnHeaderID.Index].Text;
                strSQL = string.Format("UPDATE xbft_staff SET " +
                    "staff_num = '{0}', staff_name = '{1}', staff_type = '{2}', " +
                    "staff_count = '{3}', staff_currency = '{4}', email = '{5}' WHERE staff_id = '{6}'",
                    EscapeSql(strNum), EscapeSql(strName), strType, EscapeSql(strCount), strCurrency, EscapeSql(strEmail), EscapeSql(strID));
            }
            // A result of -1 is treated as failure: the write is rolled back and false is returned
            // with no message from this method.
            if (GlobalInfo.dbOper.ExecuteNonQuery(strSQL) == -1)
            {
                GlobalInfo.dbOper.RollbackTransaction();
                return false;
            }
            GlobalInfo.dbOper.CommitTransaction();
            return true;

        }

        /// <summary>
        /// After SaveInfo(1) succeeds, the selected row's cells are updated in place from the
        /// editor. The sequence number and currency cells are left untouched.
        /// </summary>
        private void buttonMod_Click(object sender, EventArgs e)
        {
            if (!SaveInfo(1))
            {
                return;
            }
            ListViewItem lvi = listViewExDev.SelectedItems[0];
            lvi.SubItems[columnHeaderStaffName.Index].Text = textBoxName.Text;
            lvi.SubItems[columnHeaderCount.Index].Text = textBoxCount.Text;
            lvi.SubItems[columnHeaderStaffNum.Index].Text = textBoxNum.Text;
            // Unlike InitForm and buttonAdd_Click, which write fixed text here, this copies
            // whatever the bank text box holds into the bank cell.
            lvi.SubItems[columnHeaderBank.Index].Text = textBoxBank.Text;
            lvi.SubItems[columnHeaderEmail.Index].Text = textBoxEmail.Text;
            if (radioButtonCYTANO.Checked)
            {
                lvi.SubItems[columnHeaderType.Index].Text = "本行";
            }
            else
            {
                lvi.SubItems[columnHeaderType.Index].Text = "他行";
            }
        }

        private void buttonReset_Click(object sender, EventArgs e)
        {
                
        }

        /// <summary>
        /// Asks for confirmation, then deletes each selected row from the database one statement at
        /// a time, with no transaction. A row stays in the list if its delete returns -1.
        /// </summary>
        private void buttonDel_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(null, "是否删除选中项？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
            {
                return;
            }
            string strSQL;
            string strID;
            // The loop runs backwards because removing an item also drops it from SelectedItems.
            // Going from the end keeps the remaining lower indexes valid.
            for (int i = listViewExDev.SelectedItems.Count - 1; i >= 0; i--)
            {
                strID = listViewExDev.SelectedItems[i].SubItems[columnHeaderID.Index].Text;
                strSQL = string.Format("DELETE FROM xbft_staff WHERE staff_id = '{0}'", EscapeSql(strID));
                if (GlobalInfo.dbOper.ExecuteNonQuery(strSQL) != -1)
                {
                    listViewExDev.Items.Remove(listViewExDev.SelectedItems[i]);
                }
            }
            // Renumbers the sequence column so there are no gaps; deleting row 2 of 4 leaves 1, 2,
            // 3.
            int nCount = 0;
            foreach (ListViewItem lvi in listViewExDev.Items)
            {
                nCount++;
                lvi.SubItems[columnHeaderNum.Index].Text = nCount.ToString();
            }
        }

        /// <summary>
        /// Delete is enabled for any selection, but Modify only when exactly one row is selected;
        /// only then is the editor filled from that row. With nothing selected, the editor is reset
        /// and both buttons are disabled.
        /// </summary>
        private void listViewExDev_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {

            if (listViewExDev.SelectedItems.Count > 0)
            {
                buttonDel.Enabled = true;
                buttonMod.Enabled = false;
                if (listViewExDev.SelectedItems.Count == 1)
                {
                    ListViewItem lvi = listViewExDev.SelectedItems[0];
                    buttonMod.Enabled = true;
                    textBoxName.Text = lvi.SubItems[columnHeaderStaffName.Index].Text;
                    textBoxCount.Text = lvi.SubItems[columnHeaderCount.Index].Text;
                    textBoxNum.Text = lvi.SubItems[columnHeaderStaffNum.Index].Text;
                    textBoxBank.Text = lvi.SubItems[columnHeaderBank.Index].Text;
                    textBoxEmail.Text = lvi.SubItems[columnHeaderEmail.Index].Text;
                    // Only the exact own-bank label checks the first radio button; any other type
                    // text, including a raw code, checks the other one.
                    if (lvi.SubItems[columnHeaderType.Index].Text == "本行")
                    {
                        radioButtonCYTANO.Checked = true;
                        radioButtonOther.Checked = false;
                    }
                    else
                    {
                        radioButtonCYTANO.Checked = false;
                        radioButtonOther.Checked = true;
                    }
                }
            }
            else
            {
                radioButtonCYTANO.Checked = true;
                radioButtonOther.Checked = false;
                textBoxName.Text = "";
                textBoxCount.Text = "";
                textBoxNum.Text = "";
                textBoxBank.Text = "";
                textBoxEmail.Text = "";
                comboBoxCurrency.SelectedIndex = 0;
                buttonMod.Enabled = false;
                buttonDel.Enabled = false;
            }
        }

        /// <summary>
        /// Both radio buttons share this handler, which shows the bank group only while the
        /// other-bank option is checked.
        /// </summary>
        private void radioButtonCYTANO_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonCYTANO.Checked)
            {
                groupBoxBank.Visible = false;
            }
            else
            {
                groupBoxBank.Visible = true;
            }
        }

        /// <summary>
        /// Opens the bank lookup dialog modally. Only on OK is its strBankCode copied into the
        /// disabled bank box; on cancel the previous value stays.
        /// </summary>
        private void buttonInquire_Click(object sender, EventArgs e)
        {
            BankInquireForm bankinqForm = new BankInquireForm();
            if (bankinqForm.ShowDialog() == DialogResult.OK)
            {
                textBoxBank.Text = bankinqForm.strBankCode;
            }
        }

        private void buttonInqPayee_Click(object sender, EventArgs e)
        {

        }

        private void textBoxCount_TextChanged(object sender, EventArgs e)
        {


        }

        private void textBoxCount_Leave(object sender, EventArgs e)
        {
            GlobalInfo.HideToolTip(textBoxCount);
        }

        /// <summary>
        /// Filters keys by allow-list. Backspace, Delete, Left, Right, Ctrl+C and Ctrl+V pass at
        /// once, and the quote key is always blocked. Shift with a digit-row, numpad or minus key
        /// is blocked, which keeps shifted symbols out. Unshifted digits, letters (with or without
        /// Shift) and minus are then allowed, and every other key is suppressed.
        /// </summary>
        private void textBoxCount_KeyDown(object sender, KeyEventArgs e)
        {
            GlobalInfo.HideToolTip(textBoxCount);
            if (e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete || e.KeyCode == Keys.Right || e.KeyCode == Keys.Left)
            {
                return;
            }
            else if (e.KeyCode == Keys.C && e.Control == true)
            {
                return;
            }
            else if (e.KeyCode == Keys.V && e.Control == true)
            {
                return;
            }
            else if (e.KeyCode == Keys.OemQuotes)
            {
                e.SuppressKeyPress = true; e.Handled = true;
                return;
            }
            // Keys.D0 up to, but not including, Keys.A covers the top-row digits plus the unused
            // codes between them.
            if ((e.KeyCode >= Keys.D0 && e.KeyCode < Keys.A)
                || (e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9)
                || e.KeyCode == Keys.OemMinus)
            {
                if (e.Shift)
                {
                    e.SuppressKeyPress = true; e.Handled = true;
                    return;
                }
            }
            if ((e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.Z)
                || (e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9)
                || e.KeyCode == Keys.OemMinus)
            {
                e.SuppressKeyPress = false; e.Handled = false;
                return;
            }
            e.SuppressKeyPress = true; e.Handled = true;
        }

        private void textBoxNum_TextChanged(object sender, EventArgs e)
        {
            // The limit of 50 matches the MaxLength set on this box.
            Global.GlobalInfo.LengthValidate((Control)sender, maxInfoLength: 50);
        }

        private void textBoxNum_Leave(object sender, EventArgs e)
        {

        }

        private void textBoxNum_KeyDown(object sender, KeyEventArgs e)
        {
            GlobalInfo.HideToolTip(textBoxNum);
        }

        private void textBoxName_TextChanged(object sender, EventArgs e)
        {
            Global.GlobalInfo.LengthValidate((Control)sender, maxInfoLength: 50);
        }

        private void textBoxName_Leave(object sender, EventArgs e)
        {
            GlobalInfo.HideToolTip(textBoxName);
        }

        private void textBoxName_KeyDown(object sender, KeyEventArgs e)
        {
            GlobalInfo.HideToolTip(textBoxName);
        }

        /// <summary>
        /// Strips disallowed characters and then moves the caret to the end, so a character typed
        /// mid-text sends the caret to the end. Reassigning Text raises this event again, and the
        /// already cleaned text passes through unchanged.
        /// </summary>
        private void textBoxEmail_TextChanged(object sender, EventArgs e)
        {
            textBoxEmail.Text = CleanInput(textBoxEmail.Text);
            textBoxEmail.SelectionStart = textBoxEmail.Text.Length;

        }

        private string CleanInput(string strIn)
        {
            // Replace invalid characters with empty strings.
            return Regex.Replace(strIn, @"[^a-zA-Z_0-9_@_\._-]", "");
        }

        private void textBoxEmail_Leave(object sender, EventArgs e)
        {
            GlobalInfo.HideToolTip(textBoxEmail);
        }

        private void textBoxEmail_KeyDown(object sender, KeyEventArgs e)
        {
            GlobalInfo.HideToolTip(textBoxEmail);
        }

        /// <summary>
        /// Stretches the list group to 55 pixels above the form's bottom edge, with a minimum of
        /// 400. For example, with Bottom 700 and Top 245 the group is 400 high, and with Bottom 600
        /// the computed 300 is raised to 400. The list is then made 60 pixels shorter than the
        /// group.
        /// </summary>
        private void StaffMngForm_SizeChanged(object sender, EventArgs e)
        {
            groupBox1.Height = this.Bottom - groupBox1.Top - 55;
            if (groupBox1.Height < 400) groupBox1.Height = 400;

            listViewExDev.Height = groupBox1.Height - 60;
        }

        /// <summary>
        /// Reloads the table and then clears any selection, so the editor and the Modify and Delete
        /// buttons fall back to their empty state.
        /// </summary>
        private void buttonReset_Click_1(object sender, EventArgs e)
        {
            InitForm();
            listViewExDev.SelectedItems.Clear();
            
        }
        
    }
}
