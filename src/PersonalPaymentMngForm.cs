/*
 * Maintains payer records in the xbft_paymentinfor table from a page with no border. The user
 * types a name and an account. Add inserts a row and appends it to the list, Modify updates the
 * selected row, and Delete removes the selected rows and renumbers the rest. Each list row carries
 * its database key in the ID column, which has width 0 and so stays hidden, and the modify and
 * delete paths read the key from that column. SaveInfo also leaves the key in strID, which
 * buttonAdd_Click reads straight after. The route, head bank and branch selectors build a
 * "name/code" text in textBoxBank. Checking the corporate radio button replaces this form inside
 * its hosting tab.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace BatchFileGenerationTools
{
    public partial class PersonalPaymentMngForm : Form
    {
        /// <summary>
        /// 收款人类型
        /// </summary>
        Global.GlobalInfo.PayeeType payeeType;

        /// <summary>
        /// Public flag; the only write shown is the reset to false after a successful add.
        /// </summary>
        public bool bModifiedFlag;
        /// <summary>
        /// Written by SaveInfo, which stores a newly generated ID on insert or the selected row's
        /// ID on update. buttonAdd_Click reads it to fill the hidden ID cell, so SaveInfo must run
        /// before that read.
        /// </summary>
        private string strID;

        /// <summary>
        /// 构造函数
        /// </summary>
        public PersonalPaymentMngForm()
        {
            // Only builds the controls and wires their handlers; no data is loaded until the Load
            // event calls InitForm.
            InitializeComponent();
        }

        /// <summary>
        /// 初始化窗体
        /// </summary>
        private void InitForm()
        {
            // Setting this raises radioButtonCYTANO_CheckedChanged only if the value actually
            // changes. That handler shows the account-type controls and sets payeeType.
            this.radioButtonCYTANO.Checked = true;
            // Clearing and then setting the radio guarantees at least one CheckedChanged, and so a
            // list reload through radioButtonPayee_CheckedChanged. If the radio was already
            // checked, both steps fire and the list loads twice.
            this.radioButtonPayeeAll.Checked = false;
            this.radioButtonPayeeAll.Checked = true;
            // Moving from no selection to index 0 fires comboBoxBankRout_SelectedIndexChanged,
            // which fills the head-bank list; if the index is already 0, nothing fires.
            this.comboBoxBankRout.SelectedIndex = 0;
            this.groupBoxBank.Visible = false;
            this.labelType.Visible = true;
            this.comboBoxType.Visible = true;
            this.comboBoxType.SelectedIndex = 0;
            this.radioBtn_Persional.Checked = true;

            payeeType = Global.GlobalInfo.PayeeType.CYTANO;
        }

        /// <summary>
        /// SQL字符串转义
        /// </summary>
        /// <param name="strValue"></param>
        /// <returns></returns>
        private static string EscapeSql(string strValue)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal, for
            // example a'b becomes a''b. A null input returns null.
            return strValue == null ? null : strValue.Replace("'", "''");
        }

        #region "Events"

        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PersonalPaymentMngForm_Load(object sender, EventArgs e)
        {
            InitForm();
        }

        /// <summary>
        /// 添加付款人信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Action 0 means insert. A false result covers both failed validation and a failed
                // statement, and in either case the list is left unchanged.
                if (!SaveInfo(0))
                {
                    return;
                }

                // The display number is the current count plus one, so with 3 rows the new row
                // shows "4"; buttonDel_Click renumbers the rows after deletions.
                int nIndex = this.listViewExDev.Items.Count;

                ListViewItem lvItem = new ListViewItem((nIndex + 1).ToString());
                lvItem.SubItems.Add(this.textBoxName.Text);
                lvItem.SubItems.Add(this.textBoxCount.Text);
                // Holds the ID that SaveInfo just generated, which is what later Modify and Delete
                // actions use to find this row.
                lvItem.SubItems.Add(strID);
                this.listViewExDev.Items.Add(lvItem);

                // Only the name and account boxes are cleared.
                this.textBoxName.Text = "";
                this.textBoxCount.Text = "";
                bModifiedFlag = false;
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }

        /// <summary>
        /// 修改付款人信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonMod_Click(object sender, EventArgs e)
        {
            try
            {
                // Action 1 means update; SaveInfo reads the selected row's ID itself, so an empty
                // selection throws there and is reported by the catch below.
                if (!SaveInfo(1))
                {
                    return;
                }

                // Modify is enabled only while exactly one row is selected, which the selection
                // handler enforces, so index 0 is that row.
                ListViewItem lvItem = this.listViewExDev.SelectedItems[0];
                lvItem.SubItems[this.columnHeaderName.Index].Text = this.textBoxName.Text;
                // The ID cell is left alone because the update never changes payment_id.
                lvItem.SubItems[this.columnHeaderCount.Index].Text = this.textBoxCount.Text;
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }

        /// <summary>
        /// 保存付款人信息
        /// </summary>
        /// <returns></returns>
        private bool SaveInfo(int nAction)
        {
            string strSQL;
            string strName = this.textBoxName.Text;
            string strAccount = this.textBoxCount.Text;        
           

            // Each check shows an error tooltip on the empty box for 3000 ms and stops before any
            // database work.
            if (string.IsNullOrEmpty(strName))
            {
                Global.GlobalInfo.ShowToolTip("错误", "请输入账户名称！", this.textBoxName, 3000);
                return false;
            }

            if (string.IsNullOrEmpty(strAccount))
            {
                Global.GlobalInfo.ShowToolTip("错误", "请输入付款账号！", this.textBoxCount, 3000);
                return false;
            }
            

            // The transaction is opened before the insert ID is fetched, so the ID lookup runs
            // inside it.
            Global.GlobalInfo.dbOper.BeginTransaction();

            // Any action value other than 0 takes the update branch.
            if (nAction == 0)
            {
                strID = Global.GlobalInfo.GetIDMaxNum(2);
                strSQL = "INSERT INTO xbft_paymentinfor " +
                            "(" +
                            "payment_id, " +
                            "payment_name," +
                            "payment_account" +
                            ") " +
                            "VALUES" +
                            "(" +
                                "'" +
                        EscapeSql(strID) + "', " +
                                "'" +
                        EscapeSql(strName) + "'," +
                        "'" + EscapeSql(strAccount) + "'" +
                            ")";
            }
            else
            {
                // The key comes from the hidden ID column of the selected row, not from the text
                // boxes, so editing the name or account still updates the same record.
                strID = this.listViewExDev.SelectedItems[0].SubItems[this.columnHeaderID.Index].Text;
                strSQL = "UPDATE xbft_paymentinfor SET " +
                            "payment_name = " + "'" + EscapeSql(strName) + "'," +
                            "payment_account = " + "'" + EscapeSql(strAccount) + "' " +
                            "where payment_id = " + "'" + EscapeSql(strID) + "' ";
            }            

            // Only -1 is treated as failure and rolled back. Any other count, including 0 rows
            // matched, is committed and reported as success.
            if (Global.GlobalInfo.dbOper.ExecuteNonQuery(strSQL) == -1)
            {
                Global.GlobalInfo.dbOper.RollbackTransaction();
                return false;
            }
            
            Global.GlobalInfo.dbOper.CommitTransaction();

            return true;
        }

        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonReset_Click(object sender, EventArgs e)
        {
            // Reinitialising reloads the whole list through the payee radio toggle in InitForm.
            this.InitForm();

            // Clearing the selection raises ItemSelectionChanged, which empties the input boxes
            // and disables Modify and Delete.
            this.listViewExDev.SelectedItems.Clear();
        }

        /// <summary>
        /// 查询开户行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonFind_Click(object sender, EventArgs e)
        {
            // The bank code is copied only when the dialog returns OK; cancelling leaves
            // textBoxBank as it was.
            BankInquireForm bankInquireForm = new BankInquireForm();
            if (bankInquireForm.ShowDialog() == DialogResult.OK)
            {
                this.textBoxBank.Text = bankInquireForm.strBankCode;
            }
        }

        /// <summary>
        /// 删除付款人信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonDel_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(null, "是否删除选中项？", "提示",
                                   MessageBoxButtons.YesNo,
                                   MessageBoxIcon.Warning) == DialogResult.No)
            {
                return;
            }

            int i;
            string strSQL;
            // Walks the selection backwards because removing an item shrinks SelectedItems, and a
            // forward index would skip the item that moves into the freed slot.
            for (i = listViewExDev.SelectedItems.Count - 1; i >= 0; i--)
            {
                // Deletes by the hidden ID, so only the selected row goes.
                strSQL = "DELETE FROM xbft_paymentinfor WHERE payment_id = @0";
                // The ID goes in as a parameter for @0 rather than being spliced into the text. A
                // row whose DELETE returns -1 stays in the list and stays selected.
                if (Global.GlobalInfo.dbOper.ExecuteNonQuery(strSQL, listViewExDev.SelectedItems[i].SubItems[this.columnHeaderID.Index].Text) != -1)
                {
                    listViewExDev.Items.Remove(listViewExDev.SelectedItems[i]);
                }
            }

            // Rewrites the number column from 1 upward; deleting row 2 of 1, 2, 3 leaves 1, 2.
            int nItemIndex = 0;
            foreach (ListViewItem lvItem in this.listViewExDev.Items)
            {
                nItemIndex++;
                lvItem.SubItems[0].Text = nItemIndex.ToString();
            }
        }

        /// <summary>
        /// 显示选中的付款人信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listViewExDev_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            // The handler runs once for each item whose state changes, so it reads the current
            // SelectedItems instead of the event arguments.
            if (this.listViewExDev.SelectedItems.Count > 0)
            {
                this.textBoxName.Text = "";
                this.textBoxCount.Text = "";                
                this.buttonDel.Enabled = true;
                // With several rows selected, Delete stays on but Modify is off and the boxes
                // remain empty. Only a single selection fills the boxes and enables Modify.
                this.buttonMod.Enabled = false;

                if (1 == this.listViewExDev.SelectedItems.Count)
                {
                    ListViewItem lvItem = this.listViewExDev.SelectedItems[0];
                    this.buttonMod.Enabled = true;

                    this.textBoxName.Text = lvItem.SubItems[this.columnHeaderName.Index].Text;
                    this.textBoxCount.Text = lvItem.SubItems[this.columnHeaderCount.Index].Text;                    
                    
                }
            }
            else
            {
                // With nothing selected, every input box is cleared, including the bank and note
                // boxes, and both buttons are disabled.
                this.textBoxName.Text = "";
                this.textBoxBank.Text = "";
                this.textBoxCount.Text = "";
                this.textBoxNote.Text = "";
                this.buttonMod.Enabled = false;
                this.buttonDel.Enabled = false;
            }
        }

        /// <summary>
        /// 查询开户行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonInquire_Click(object sender, EventArgs e)
        {
            // Behaves like buttonFind_Click: it copies the chosen bank code only when the dialog
            // returns OK.
            BankInquireForm bankInquireForm = new BankInquireForm();
            if (bankInquireForm.ShowDialog() == DialogResult.OK)
            {
                this.textBoxBank.Text = bankInquireForm.strBankCode;
            }
        }

        /// <summary>
        /// 选择账户类型
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioButtonCYTANO_CheckedChanged(object sender, EventArgs e)
        {
            // Both account radios share this handler, and it fires for the one being unchecked as
            // well. Because it tests only radioButtonCYTANO, both calls reach the same state.
            if (this.radioButtonCYTANO.Checked)
            {
                this.groupBoxBank.Visible = false;
                this.labelType.Visible = true;
                this.comboBoxType.Visible = true;
                // Resets the account type to the first entry each time this option is chosen.
                this.comboBoxType.SelectedIndex = 0;
                payeeType = Global.GlobalInfo.PayeeType.CYTANO;
            }
            else
            {
                this.groupBoxBank.Visible = false;                
                this.labelType.Visible = false;
                this.comboBoxType.Visible = false;
                payeeType = Global.GlobalInfo.PayeeType.Other;
            }
        }

        /// <summary>
        /// 帐号验证
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBoxCount_TextChanged(object sender, EventArgs e)
        {
            // When validation fails, the last character is dropped. Assigning Text raises this
            // handler again, so characters keep coming off the end until the text passes or is
            // empty; for example, "123x" becomes "123" if "123" is valid.
            if (!Global.GlobalInfo.NameValidate(this.textBoxCount, "账号"))
            {
                if (this.textBoxCount.Text.Length > 1)
                {
                    this.textBoxCount.Text = this.textBoxCount.Text.Remove(this.textBoxCount.Text.Length - 1);
                }
                else
                {
                    this.textBoxCount.Text = "";
                }
                // Puts the caret back at the end, because replacing Text would otherwise move it.
                this.textBoxCount.SelectionStart = this.textBoxCount.Text.Length;
            }
        }

        /// <summary>
        /// Removes any error tooltip left by SaveInfo once focus leaves the box.
        /// </summary>
        private void textBoxCount_Leave(object sender, EventArgs e)
        {
            Global.GlobalInfo.HideToolTip(this.textBoxCount);
        }

        /// <summary>
        /// Any key press also dismisses the error tooltip.
        /// </summary>
        private void textBoxCount_KeyDown(object sender, KeyEventArgs e)
        {
            Global.GlobalInfo.HideToolTip(this.textBoxCount);
        }

        /// <summary>
        /// 选择汇路
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxBankRout_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Any change of route discards the bank text built so far.
                this.textBoxBank.Text = "";
                // Index 0 fills the head-bank list from the database. Any other route hides the
                // head and branch selectors and offers the Find button instead.
                if (this.comboBoxBankRout.SelectedIndex == 0)
                {
                    this.labelBankName.Visible = true;
                    this.comboBoxBankHead.Visible = true;
                    this.comboBoxBankHead.Items.Clear();
                    this.comboBoxBankBranch.Items.Clear();

                    this.buttonFind.Visible = false;

                    string strSQL;
                    DataSet ds;

                    // Lists each bank once among rows whose bank_rout is '11', ordered by
                    // bank_index.
                    strSQL = string.Format("SELECT DISTINCT bank FROM xbft_bank_mng WHERE bank_rout = '11' ORDER BY bank_index");
                    ds = Global.GlobalInfo.dbOper.ExecuteDataSet(strSQL);
                    // If the query does not return exactly one table, the handler leaves with the
                    // head and branch lists already cleared.
                    if (ds.Tables.Count != 1)
                    {
                        return;
                    }

                    string strName;
                    foreach (DataRow row in ds.Tables[0].Rows)
                    {
                        strName = row["bank"].ToString();
                        // One bank name is left out of the list.
                        if( strName == "中国民生银行")
                            continue;
                        this.comboBoxBankHead.Items.Add(strName);
                    }

                    if (this.comboBoxBankHead.Items.Count > 0)
                    {
                        // Selecting the first bank raises comboBoxBankHead_SelectedIndexChanged,
                        // which fills textBoxBank right away.
                        this.comboBoxBankHead.SelectedIndex = 0;
                    }
                }
                else
                {
                    this.labelBankName.Visible = false;
                    this.comboBoxBankHead.Visible = false;
                    this.labelBranch.Visible = false;
                    this.comboBoxBankBranch.Visible = false;

                    this.buttonFind.Visible = true;
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }

        /// <summary>
        /// 选择总行名称
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxBankHead_SelectedIndexChanged(object sender, EventArgs e)
        {
            string strCode = "";
            // The branch list is cleared here and not refilled, and the branch selector is hidden
            // again below.
            this.comboBoxBankBranch.Items.Clear();


            string strHead = this.comboBoxBankHead.SelectedItem.ToString();
            if (strHead == "")
            {
                return;
            }

            string strSQL = string.Format("SELECT name, code FROM xbft_bank_mng WHERE bank_rout = '11' AND bank = '{0}' ORDER BY bank_index", EscapeSql(strHead));
            System.Data.DataSet ds = Global.GlobalInfo.dbOper.ExecuteDataSet(strSQL);
            if (ds.Tables.Count != 1)
            {
                return;
            }

            // Takes the code from the first matching row in bank_index order. A bank "X" whose
            // first row has code "C1" gives "X/C1".
            strCode = ds.Tables[0].Rows[0]["code"].ToString();
            textBoxBank.Text = strHead + "/" + strCode;
            this.labelBranch.Visible = false;
            this.comboBoxBankBranch.Visible = false;
        }

        /// <summary>
        /// Composes "branch/code" from the head bank and branch currently selected, matching on
        /// both names in the same route filter.
        /// </summary>
        private void comboBoxBankBranch_SelectedIndexChanged(object sender, EventArgs e)
        {
            string strCode = "";
            string strHead = this.comboBoxBankHead.SelectedItem.ToString();
            string strBranch = this.comboBoxBankBranch.SelectedItem.ToString();
            if (strBranch == "")
            {
                return;
            }

            // Both names are escaped because they are placed inside quoted literals.
            string strSQL = string.Format("SELECT code FROM xbft_bank_mng WHERE bank_rout = '11' AND bank = '{0}' AND name = '{1}' ORDER BY bank_index", EscapeSql(strHead), EscapeSql(strBranch));
            System.Data.DataSet ds = Global.GlobalInfo.dbOper.ExecuteDataSet(strSQL);
            if (ds.Tables.Count != 1)
            {
                return;
            }

            strCode = ds.Tables[0].Rows[0]["code"].ToString();

            textBoxBank.Text = strBranch + "/" + strCode;
        }

        /// <summary>
        /// 付款人列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioButtonPayee_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                string strSQL;
                // Loads every payer row; which payee radio changed has no effect on the query.
                strSQL = string.Format("SELECT * FROM xbft_paymentinfor");

                DataSet ds = Global.GlobalInfo.dbOper.ExecuteDataSet(strSQL);
                // The list is rebuilt only when a table comes back, otherwise the current rows
                // stay.
                if (ds.Tables.Count > 0)
                {
                    this.listViewExDev.Items.Clear();

                    string strName;
                    string strAccount;                    
                    int nIndex = 0;
                    ListViewItem lvItem;
                    foreach (DataRow row in ds.Tables[0].Rows)
                    {
                        strName = row["payment_name"].ToString();
                        strAccount = row["payment_account"].ToString();
                                               

                        nIndex++;
                        lvItem = new ListViewItem(nIndex.ToString());
                        lvItem.SubItems.Add(strName);
                        lvItem.SubItems.Add(strAccount);
                        // This sub-item is the fourth, matching the position of columnHeaderID,
                        // which later reads depend on.
                        lvItem.SubItems.Add(row["payment_id"].ToString());
                        this.listViewExDev.Items.Add(lvItem);
                    }
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }

        /// <summary>
        /// 帐户名称验证
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBoxName_TextChanged(object sender, EventArgs e)
        {
            // Enforces a 50-character limit on the name; the note box uses 255.
            Global.GlobalInfo.LengthValidate((Control)sender, 50);
        }

        private void textBoxName_Leave(object sender, EventArgs e)
        {
            Global.GlobalInfo.HideToolTip(this.textBoxName);
        }

        private void textBoxName_KeyDown(object sender, KeyEventArgs e)
        {
            Global.GlobalInfo.HideToolTip(this.textBoxName);
        }

        /// <summary>
        /// 备注验证
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBoxNote_TextChanged(object sender, EventArgs e)
        {
            Global.GlobalInfo.LengthValidate((Control)sender, 255);
        }

        private void textBoxNote_Leave(object sender, EventArgs e)
        {
            Global.GlobalInfo.HideToolTip(this.textBoxNote);
        }

        private void textBoxNote_KeyDown(object sender, KeyEventArgs e)
        {
            Global.GlobalInfo.HideToolTip(this.textBoxNote);
        }

        /// <summary>
        /// 调整列表布局
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PersonalPaymentMngForm_SizeChanged(object sender, EventArgs e)
        {
            // Places the list group 10 pixels below the buttons group, as wide as the input group.
            // Its height is the form's bottom minus groupBox1's bottom minus 100; with the form at
            // top 0 and height 538, that is 538 − 120 − 100 = 318.
            this.groupBox2.Location = new Point(this.groupBox3.Location.X, this.groupBox3.Bottom + 10);
            this.groupBox2.Size = new System.Drawing.Size(this.groupBox1.Width, this.Bottom - this.groupBox1.Bottom - 100);

            // Keeps the list 8 pixels narrower than its group and the same height.
            this.listViewExDev.Size = new Size(this.groupBox2.Width - 8, this.groupBox2.Height);
        }

        #endregion

        #region 切换版本
        /// <summary>
        /// 企业版
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioBtnCorporation_CheckedChanged(object sender, EventArgs e)
        {
            // Acts only when the form is hosted directly in the tab control. It does not test
            // Checked, so both checking and unchecking the radio swap the page.
            if (this.Parent is Crownwood.DotNetMagic.Controls.TabControl)
            {
                Crownwood.DotNetMagic.Controls.TabControl tc = (Crownwood.DotNetMagic.Controls.TabControl)(this.Parent);
                // The tab is emptied and this form hidden before the replacement is attached, so
                // the two forms never show together.
                tc.SelectedTab.Controls.Clear();
                tc.SelectedTab.Control.Hide();                
                Form baseForm = (Form)Global.FactoryForm.GetInstance(Global.GlobalInfo.PaymentMngType.CYTANO, null);
                tc.SelectedTab.Control = baseForm;
                tc.SelectedTab.Control.Show();  
                // Disposal comes last, after the tab refers only to the new form.
                this.Dispose();
            }       
        }
        #endregion

    }
}
