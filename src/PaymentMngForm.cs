/*
 * Maintains payer account records in the xbft_paymentinfor_Corporation table and mirrors them in a
 * list view whose zero-width last column carries each row's payment_id. Loading or resetting the
 * form calls InitForm, which toggles the "all" payee radio button so that
 * radioButtonPayee_CheckedChanged reloads every row from the table. Add and modify both go through
 * SaveInfo, which validates the inputs, writes one row inside a transaction and leaves that row's
 * ID in strID before the list is touched. Delete removes rows by the hidden ID and renumbers the
 * first column. Selecting a single row copies its cells back into the input controls, and the bank
 * route combo boxes look up bank names and codes from xbft_bank_mng.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace BatchFileGenerationTools
{
    public partial class PaymentMngForm : Form
    {
        /// <summary>
        /// Assigned only in InitForm.
        /// </summary>
        private Global.GlobalInfo.PayeeType payeeType;
        private StringCollection m_ListContent = new StringCollection();
        /// <summary>
        /// Public flag, cleared after each successful add.
        /// </summary>
        public bool bModifiedFlag = false;
        /// <summary>
        /// ID of the row last written by SaveInfo: a fresh ID from GetIDMaxNum on insert, or the
        /// selected row's hidden ID on update. buttonAdd reads it right after SaveInfo returns to
        /// fill the new row's hidden ID cell, so those two steps must stay in that order.
        /// </summary>
        private string strID = "";
        public PaymentMngForm()
        {
            InitializeComponent();
        }

        // 转义SQL字符串中的单引号
        private static string EscapeSql(string strValue)
        {
            // Example: a'b becomes a''b, so the value can sit between single quotes in the SQL
            // text; null comes back as null.
            return strValue == null ? strValue : strValue.Replace("'", "''");
        }

        private void PaymentMngForm_Load(object sender, EventArgs e)
        {
            InitForm();
        }

        private void InitForm()
        {
            radioButtonCYTANO.Checked = true;
            // Unchecking first makes the next line a real change, so CheckedChanged fires and the
            // list is reloaded even when the button was already checked, as on a reset; without
            // this a reset would not reload the table.
            radioButtonPayeeAll.Checked = false;
            radioButtonPayeeAll.Checked = true;
            // Raises comboBoxBankRout_SelectedIndexChanged only when the index actually changes,
            // which on first load fills the bank name combo; the bank group is hidden right after.
            comboBoxBankRout.SelectedIndex = 0;
            groupBoxBank.Visible = false;
            labelType.Visible = true;
            comboBoxType.Visible = true;
            comboBoxType.SelectedIndex = 0;
            payeeType = Global.GlobalInfo.PayeeType.CYTANO;
            // Already checked by the designer, so this normally raises no event; the shared
            // handler acts only when the personal option is checked.
            radioBtnCorporation.Checked = true;
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // SaveInfo(0) validates and inserts; if it fails it has already shown a tooltip or
                // rolled back, and no list row is added.
                if (!SaveInfo(0))
                {
                    return;
                }

                // New row number is the current count plus one, e.g. 3 rows gives "4". Sub-items
                // must follow the order the columns were added in (number, account, name,
                // currency, flag, type, state, control flag, proxy, authorize, ID), not their
                // on-screen order, where account and name are swapped.
                int nIndex = listViewExDev.Items.Count;
                ListViewItem lvItem = new ListViewItem((nIndex + 1).ToString());
                lvItem.SubItems.Add(this.textBoxCount.Text);
                lvItem.SubItems.Add(textBoxName.Text);
                lvItem.SubItems.Add(comboBoxCurrency.Text); 
                lvItem.SubItems.Add(comboBoxHuiChaoFlag.Text);
                lvItem.SubItems.Add(comboBoxType.Text);
                lvItem.SubItems.Add(comboBoxState.Text);       
                lvItem.SubItems.Add(comboBoxHuoqiKongZhiFlag.Text);
                lvItem.SubItems.Add(comboBoxProxyAccount.Text);
                lvItem.SubItems.Add(comboBoxAuthorize.Text);                     
                // 添加到视图    
                lvItem.SubItems.Add(strID);     
                // The hidden ID sub-item added above comes from strID as set by SaveInfo(0);
                // modify and delete later locate the database row by it.
                listViewExDev.Items.Add(lvItem); 
                               
                //添加后清除输入内容
                textBoxName.Text = "";
                textBoxCount.Text = "";
                comboBoxCurrency.Text = "";
                comboBoxHuiChaoFlag.Text = "";
                comboBoxType.Text = "";
                comboBoxState.Text = ""; 
                comboBoxHuoqiKongZhiFlag.Text = "";
                comboBoxAuthorize.Text = "";
                bModifiedFlag = false;
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void buttonMod_Click(object sender, EventArgs e)
        {
            try
            {
                // The selection handler enables this button only when exactly one row is selected;
                // this check covers calls with none.
                if (listViewExDev.SelectedItems.Count < 1)
                {
                    return;
                }
                 
                // SaveInfo(1) takes the ID from the selected row's hidden cell and updates that
                // record; list cells change only after the database write has succeeded.
                if (!SaveInfo(1))
                {
                    return;
                }          
                
                ListViewItem lvItem = listViewExDev.SelectedItems[0];

                // Cells are addressed through each header's Index, its position in the Columns
                // collection, so these stay correct even though display order differs; the number
                // and ID cells are left unchanged.
                lvItem.SubItems[columnHeaderName.Index].Text = textBoxName.Text;
                lvItem.SubItems[columnHeaderCount.Index].Text = this.textBoxCount.Text;
                lvItem.SubItems[columnHeaderCurrency.Index].Text = comboBoxCurrency.Text; 
                lvItem.SubItems[columnHeaderHuiChaoFlag.Index].Text = comboBoxHuiChaoFlag.Text;
                lvItem.SubItems[columnHeaderAccountType.Index].Text = comboBoxType.Text;
                lvItem.SubItems[columnHeaderState.Index].Text = comboBoxState.Text; 
                lvItem.SubItems[columnHeaderHuoQiKongZhiFLag.Index].Text = comboBoxHuoqiKongZhiFlag.Text;
                lvItem.SubItems[columnHeaderProxy.Index].Text = comboBoxProxyAccount.Text;
                lvItem.SubItems[columnHeaderauthorize.Index].Text = comboBoxAuthorize.Text;                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        // 保存信息
        private bool SaveInfo(int nAction)
        {
            // Only the two text boxes are trimmed; combo box texts are taken as displayed, e.g.
            // "是" or "人民币", and those display strings are what the table stores.
            string strName = textBoxName.Text.Trim();
            string strCount = textBoxCount.Text.Trim(); 
            string strType = comboBoxType.Text;
            string strState = comboBoxState.Text;            
            string strAuthorize = comboBoxAuthorize.Text;
            string strCurrency = comboBoxCurrency.Text;
            string strHuiChaoFlag = comboBoxHuiChaoFlag.Text;
            string strProxyAccount = comboBoxProxyAccount.Text;
            string strHuoqiKongZhiFlag = comboBoxHuoqiKongZhiFlag.Text;
            
            // Checks run in a fixed order and stop at the first empty field, pointing a tooltip at
            // that control with 3000 passed straight to ShowToolTip; no database work starts until
            // all nine values are present.
            if (string.IsNullOrEmpty(strName))
            {
                Global.GlobalInfo.ShowToolTip("错误", "请输入账户名称！", textBoxName, 3000);
                return false;
            }

            if (string.IsNullOrEmpty(strCount))
            {
                Global.GlobalInfo.ShowToolTip("错误", "请输入付款账号！", textBoxCount, 3000);
                return false;
            }

            if (string.IsNullOrEmpty(strType))
            {
                Global.GlobalInfo.ShowToolTip("错误", "请输入账户类型！", comboBoxType, 3000);
                return false;
            }

            if (string.IsNullOrEmpty(strState))
            {
                Global.GlobalInfo.ShowToolTip("错误", "请输入状态！", comboBoxState, 3000);
                return false;
            }

            if (string.IsNullOrEmpty(strAuthorize))
            {
                Global.GlobalInfo.ShowToolTip("错误", "请输入是否为本行授权账户！", comboBoxAuthorize, 3000);
                return false;
            }
            if (string.IsNullOrEmpty(strCurrency))
            {
                Global.GlobalInfo.ShowToolTip("错误", "请输入货币代码！", comboBoxCurrency, 3000);
                return false;
            }
            if (string.IsNullOrEmpty(strHuiChaoFlag))
            {
                Global.GlobalInfo.ShowToolTip("错误", "请输入汇钞标志！", comboBoxHuiChaoFlag, 3000);
                return false;
            }

            if (string.IsNullOrEmpty(strProxyAccount))
            {
                Global.GlobalInfo.ShowToolTip("错误", "请输入是否为代发工资账户！", comboBoxProxyAccount, 3000);
                return false;
            }

            if (string.IsNullOrEmpty(strHuoqiKongZhiFlag))
            {
                Global.GlobalInfo.ShowToolTip("错误", "请输入是否为活期出款控制账户标志！", comboBoxHuoqiKongZhiFlag, 3000);
                return false;
            }
            
            // The transaction wraps a single statement: a -1 from ExecuteNonQuery counts as
            // failure and is rolled back, any other result is committed.
            Global.GlobalInfo.dbOper.BeginTransaction();
            string strSql;
            // nAction 0 inserts a new row; any other value updates the row whose ID sits in the
            // first selected list item, so a non-zero action needs at least one selected item.
            if (nAction == 0)
            {
                // Asks GetIDMaxNum for the next ID of the CORPORATION table type and keeps it in
                // strID for the caller.
                strID = Global.GlobalInfo.GetIDMaxNum((int)Global.GlobalInfo.TableType.CORPORATION);
                strSql = string.Format("INSERT INTO xbft_paymentinfor_Corporation (payment_id,payment_account,payment_name,payment_currency,payment_HuiChaoFlag,payment_AccountType,payment_state,payment_HuoqichukuanFlag,payment_WhetherProxy,payment_WhetherAuthorize) VALUES('{0}', '{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}','{9}')",
                    EscapeSql(strID), EscapeSql(strCount), EscapeSql(strName), EscapeSql(strCurrency), EscapeSql(strHuiChaoFlag), EscapeSql(strType), EscapeSql(strState), EscapeSql(strHuoqiKongZhiFlag), EscapeSql(strProxyAccount), EscapeSql(strAuthorize));
            }
            else
            {
                strID = listViewExDev.SelectedItems[0].SubItems[columnHeaderID.Index].Text;
                // Every column except payment_id is overwritten from the form and the WHERE clause
                // keys on the selected row's ID; all values go through EscapeSql because they are
                // spliced into the statement text.
                strSql = string.Format("UPDATE xbft_paymentinfor_Corporation SET  payment_account = '{0}', payment_name= '{1}', payment_currency= '{2}', payment_HuiChaoFlag= '{3}', payment_AccountType= '{4}', payment_state= '{5}', payment_HuoqichukuanFlag= '{6}', payment_WhetherProxy= '{7}', payment_WhetherAuthorize= '{8}' where payment_id = '{9}'",
                    EscapeSql(strCount), EscapeSql(strName), EscapeSql(strCurrency), EscapeSql(strHuiChaoFlag), EscapeSql(strType), EscapeSql(strState), EscapeSql(strHuoqiKongZhiFlag), EscapeSql(strProxyAccount), EscapeSql(strAuthorize), EscapeSql(strID));
            }            

            if (Global.GlobalInfo.dbOper.ExecuteNonQuery(strSql) == -1)
            {
                Global.GlobalInfo.dbOper.RollbackTransaction();
                return false;
            }

            Global.GlobalInfo.dbOper.CommitTransaction();

            return true;
        }

        private void buttonReset_Click(object sender, EventArgs e)
        {
            // InitForm re-raises the payee radio change and so rebuilds the list from the table;
            // any selection left afterwards is cleared.
            InitForm();
            listViewExDev.SelectedItems.Clear();
        }

        private void buttonFind_Click(object sender, EventArgs e)
        {
            // Opens the bank lookup dialog modally and copies its strBankCode into textBoxBank
            // only when it closes with OK.
            BankInquireForm inquireForm = new BankInquireForm();
            if (inquireForm.ShowDialog() == DialogResult.OK)
            {
                textBoxBank.Text = inquireForm.strBankCode;
            }
        }

        private void buttonDel_Click(object sender, EventArgs e)
        {
            // Only Yes and No are offered, so anything but No goes on to delete.
            if (MessageBox.Show(null, "是否删除选中项？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
            {
                return;
            }
            
            string strSql;
             
                // Walks the selection from its end because each removal also drops the item from
                // SelectedItems; counting down keeps the remaining indexes valid. A row whose
                // DELETE returns -1 stays in the list.
                for (int i = listViewExDev.SelectedItems.Count - 1; i >= 0; i--)
                {
                    // Rows are matched by the hidden ID, so only the selected row is deleted.
                    strSql = "DELETE FROM xbft_paymentinfor_Corporation WHERE payment_id = @0";
                    // The hidden ID is handed to ExecuteNonQuery as the argument for @0 instead of
                    // being spliced into the text.
                    if (Global.GlobalInfo.dbOper.ExecuteNonQuery(strSql, listViewExDev.SelectedItems[i].SubItems[columnHeaderID.Index].Text) != -1)
                    {
                        listViewExDev.Items.Remove(listViewExDev.SelectedItems[i]);
                    }
                }

                // Renumbers the first column from 1 after deletions, e.g. rows 1, 2, 3 with 2
                // deleted become 1, 2; hidden IDs are untouched.
                int nSort = 0;
                foreach (ListViewItem item in listViewExDev.Items)
                {
                    nSort++;
                    item.SubItems[0].Text = nSort.ToString();
                }
        }

        private void listViewExDev_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            // Raised once for each item whose selection state changes, so a multi-row change calls
            // this several times; each call looks at the whole current selection.
            if (listViewExDev.SelectedItems.Count > 0)
            {
                this.textBoxName.Text = "";
                this.textBoxCount.Text = "";
                buttonDel.Enabled = true;
                // With several rows selected only delete is enabled and the name and account boxes
                // stay empty.
                buttonMod.Enabled = false;
               
                if (1 == listViewExDev.SelectedItems.Count )
                {
                    // Exactly one row: enable modify and copy each cell back into its input
                    // control through the header indexes, the reverse of buttonMod_Click.
                    buttonMod.Enabled = true;
                    ListViewItem lvItem = listViewExDev.SelectedItems[0];
                    this.textBoxName.Text = lvItem.SubItems[columnHeaderName.Index].Text;
                    this.textBoxCount.Text = lvItem.SubItems[columnHeaderCount.Index].Text;
                    this.comboBoxType.Text = lvItem.SubItems[columnHeaderAccountType.Index].Text;
                    this.comboBoxState.Text = lvItem.SubItems[columnHeaderState.Index].Text;
                    this.comboBoxAuthorize.Text = lvItem.SubItems[columnHeaderauthorize.Index].Text;
                    this.comboBoxCurrency.Text = lvItem.SubItems[columnHeaderCurrency.Index].Text;
                    this.comboBoxHuiChaoFlag.Text = lvItem.SubItems[columnHeaderHuiChaoFlag.Index].Text;
                    this.comboBoxProxyAccount.Text = lvItem.SubItems[columnHeaderProxy.Index].Text;
                    this.comboBoxHuoqiKongZhiFlag.Text = lvItem.SubItems[columnHeaderHuoQiKongZhiFLag.Index].Text;
                }
            }
            else
            {
                // Nothing selected: all inputs, including the bank text box and the hidden note
                // box, are emptied and both edit buttons are disabled.
                this.textBoxName.Text = "";
                textBoxBank.Text = "";
                this.textBoxCount.Text = "";
                this.textBoxNote.Text = "";
                this.comboBoxType.Text = "";
                this.comboBoxState.Text = "";
                this.comboBoxAuthorize.Text = "";
                this.comboBoxCurrency.Text = "";
                this.comboBoxHuiChaoFlag.Text = "";
                this.comboBoxProxyAccount.Text = "";
                this.comboBoxHuoqiKongZhiFlag.Text = "";

                buttonMod.Enabled = false;
                buttonDel.Enabled = false;
            }
        }

        private void buttonInquire_Click(object sender, EventArgs e)
        {
            BankInquireForm inquireForm = new BankInquireForm();
            
            if (inquireForm.ShowDialog() == DialogResult.OK)
            {
                textBoxBank.Text = inquireForm.strBankCode;
            }
        }

        private void radioButtonCYTANO_CheckedChanged(object sender, EventArgs e)
        {
            
        }

        private void textBoxCount_TextChanged(object sender, EventArgs e)
        {

        }

        private void textBoxCount_Leave(object sender, EventArgs e)
        {
            // Leaving the box hides any validation tooltip that SaveInfo attached to it.
            Global.GlobalInfo.HideToolTip(textBoxCount);
        }

        private void textBoxCount_KeyDown(object sender, KeyEventArgs e)
        {
            Global.GlobalInfo.HideToolTip(textBoxCount);
            // Editing and clipboard keys (Backspace, Delete, left, right, Ctrl+C, Ctrl+V) return
            // early and are never blocked.
            if (e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete
                    || e.KeyCode == Keys.Right || e.KeyCode == Keys.Left
                    || (e.KeyCode == Keys.C && e.Control)
                    || (e.KeyCode == Keys.V && e.Control))
            {
                return;
            }

            // The OemQuotes key is swallowed, so it types nothing into the account box.
            if (e.KeyCode == Keys.OemQuotes)
            {
               
                e.SuppressKeyPress = true;
                e.Handled = true;

            }
        }

        private void comboBoxBankRout_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Any route change clears the chosen bank text first.
                textBoxBank.Text = "";

                // Index 0, the first route item, loads the distinct bank names stored under
                // bank_rout '11' in bank_index order and hides Find; any other route hides the
                // name and branch pickers and shows Find, so the code then comes from the lookup
                // dialog.
                if (comboBoxBankRout.SelectedIndex == 0)
                {
                    labelBankName.Visible = true;
                    comboBoxBankHead.Visible = true;
                    comboBoxBankHead.Items.Clear();
                    comboBoxBankBranch.Items.Clear();

                    buttonFind.Visible = false;

                    string strSql = string.Format("SELECT DISTINCT bank FROM xbft_bank_mng WHERE bank_rout = '11' ORDER BY bank_index");
                    // 查询持卡人常用银行信息表
                    DataSet dsInfo = Global.GlobalInfo.dbOper.ExecuteDataSet(strSql);
                    // Anything other than exactly one result table leaves the name combo empty.
                    if (dsInfo.Tables.Count != 1)
                    {
                        return;
                    }
                    foreach (DataRow dr in dsInfo.Tables[0].Rows)
                    {
                        string strBank = dr["bank"].ToString();

                        // One bank name given as a literal is left out of the list.
                        if (strBank == "中国民生银行")
                        {
                            continue;
                        }
                        comboBoxBankHead.Items.Add(strBank);
                    }

                    // Selecting the first name raises comboBoxBankHead_SelectedIndexChanged, which
                    // fills textBoxBank for it.
                    if (comboBoxBankHead.Items.Count > 0)
                    {
                        comboBoxBankHead.SelectedIndex = 0;
                    }
                }
                else
                {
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
            string strCode = "";
            // Branch entries are cleared whenever the bank name changes.
            comboBoxBankBranch.Items.Clear();

            string strBank = comboBoxBankHead.SelectedItem.ToString();
            if (strBank == "")
            {
                return;
            }

            string strSql = string.Format("SELECT name, code FROM xbft_bank_mng WHERE bank_rout = '11' AND bank = '{0}' ORDER BY bank_index", EscapeSql(strBank));
                       
            DataSet dsInfo = Global.GlobalInfo.dbOper.ExecuteDataSet(strSql);
            if (dsInfo.Tables.Count != 1)
            {
                return;
            }

            // Only the first returned row's code is used; bank X with code 123 gives "X/123". The
            // branch picker is kept hidden.
            strCode = dsInfo.Tables[0].Rows[0]["code"].ToString();
            textBoxBank.Text = strBank + "/" + strCode;
            labelBranch.Visible = false;
            comboBoxBankBranch.Visible = false;
        }

        private void comboBoxBankBranch_SelectedIndexChanged(object sender, EventArgs e)
        {
            string strCode = "";
            string strBank = comboBoxBankHead.SelectedItem.ToString();
            string strBranch = comboBoxBankBranch.SelectedItem.ToString();
            if (strBranch == "")
            {
                return;
            }

            // Same lookup narrowed by branch name; textBoxBank becomes branch/code from the first
            // matching row.
            string strSql = string.Format("SELECT code FROM xbft_bank_mng WHERE bank_rout = '11' AND bank = '{0}' AND name = '{1}' ORDER BY bank_index", EscapeSql(strBank), EscapeSql(strBranch));

            DataSet dsInfo = Global.GlobalInfo.dbOper.ExecuteDataSet(strSql);
            if (dsInfo.Tables.Count != 1)
            {
                return;
            }

            strCode = dsInfo.Tables[0].Rows[0]["code"].ToString();
            textBoxBank.Text = strBranch + "/"  + strCode;
        }

        private void radioButtonPayee_CheckedChanged(object sender, EventArgs e)
        {
             try 
	        {	       		                          
		        // Whichever of the three radio buttons raised the event, every row of the table is
		        // loaded; all three are hidden by the designer.
		        string sqlExecute = string.Format("SELECT * FROM xbft_paymentinfor_Corporation");
                DataSet dataSet = Global.GlobalInfo.dbOper.ExecuteDataSet(sqlExecute);

                if (dataSet.Tables.Count <= 0)
                    {
                        return;
                    }
                    string strPaymentName = "";
                    string strPaymentaccount = "";
                    string strPaymentAccountType = "";
                    string strPaymentState = "";
                    string strPaymentAuthorize = "";
                    string strPaymentCurrency = "";
                    string strPaymentHuiChaoFlag = "";
                    string strPaymentProxyAccount = "";
                    string strPaymentHuoqiKongZhiFlag = "";
                    string strPaymentID = "";
                  
                    // The list is rebuilt from scratch, so numbering restarts at 1 and any
                    // selection is lost.
                    listViewExDev.Items.Clear();
                
                    int i = 0;
                    foreach (DataRow row in dataSet.Tables[0].Rows)
                    {
                        strPaymentaccount = row["payment_account"].ToString();                      
                        strPaymentName = row["payment_name"].ToString();                     
                        strPaymentAccountType = row["payment_AccountType"].ToString();
                        strPaymentState = row["payment_state"].ToString();
                        strPaymentAuthorize = row["payment_WhetherAuthorize"].ToString();

                        strPaymentCurrency = row["payment_currency"].ToString();
                        strPaymentHuiChaoFlag = row["payment_HuiChaoFlag"].ToString();
                        strPaymentProxyAccount = row["payment_WhetherProxy"].ToString();
                        strPaymentHuoqiKongZhiFlag = row["payment_HuoqichukuanFlag"].ToString();

                        // payment_id goes into the hidden last column, which modify and delete
                        // depend on.
                        strPaymentID = row["payment_id"].ToString();                                      
                       
                        i++;                       
                        ListViewItem lvItem = new ListViewItem(i.ToString());
                        lvItem.SubItems.Add(strPaymentaccount);
                        lvItem.SubItems.Add(strPaymentName);
                        lvItem.SubItems.Add(strPaymentCurrency);
                        lvItem.SubItems.Add(strPaymentHuiChaoFlag);
                        lvItem.SubItems.Add(strPaymentAccountType);
                        lvItem.SubItems.Add(strPaymentState);
                        lvItem.SubItems.Add(strPaymentHuoqiKongZhiFlag);
                        lvItem.SubItems.Add(strPaymentProxyAccount);
                        lvItem.SubItems.Add(strPaymentAuthorize);                        
                        lvItem.SubItems.Add(strPaymentID);
                                        
                        listViewExDev.Items.Add(lvItem);
                    }
	        }
	        catch (Exception ex)
	        {
		        MessageBox.Show(ex.Message);
                return;
	        }          
           
        }


        private void textBoxName_TextChanged(object sender, EventArgs e)
        {
            // 50 is the limit handed to LengthValidate for the name; the account box instead gets
            // MaxLength 50 from the designer.
            Global.GlobalInfo.LengthValidate(sender as Control, 50);
        }

        private void textBoxName_Leave(object sender, EventArgs e)
        {
            // Leaving the box or pressing a key in it hides the validation tooltip SaveInfo may
            // have attached.
            Global.GlobalInfo.HideToolTip(textBoxName);
        }

        private void textBoxName_KeyDown(object sender, KeyEventArgs e)
        {
            Global.GlobalInfo.HideToolTip(textBoxName);
        }
        

        private void textBoxNote_TextChanged(object sender, EventArgs e)
        {
            // The note box is given a limit of 255.
            Global.GlobalInfo.LengthValidate(sender as Control, 255);
        }

        private void textBoxNote_Leave(object sender, EventArgs e)
        {
            Global.GlobalInfo.HideToolTip(textBoxNote);
        }

        private void textBoxNote_KeyDown(object sender, KeyEventArgs e)
        {
            Global.GlobalInfo.HideToolTip(textBoxNote);
        }

      
        private void PaymentMngForm_SizeChanged(object sender, EventArgs e)
        {
            // Stretches the list group down to the form's bottom edge less 40, with a floor of
            // 400, then sizes the list inside it; e.g. Bottom 900 and group Top 306 give a group
            // 554 high and a list 514 high, while Bottom 700 gives 354, raised to 400.
            this.groupBox2.Height = this.Bottom - this.groupBox2.Top - 40;
            if (groupBox2.Height < 400)
            {
                this.groupBox2.Height = 400;
            }

            this.listViewExDev.Height = this.groupBox2.Height - 40;
            this.listViewExDev.Width = this.groupBox2.Width - 15;
        }

        private void radioBtn_Persional_CheckedChanged(object sender, EventArgs e)
        {
            if (radioBtn_Persional.Checked)
            {
                // Acts only when the personal option becomes checked and this form sits directly
                // in a DotNetMagic tab control; otherwise nothing happens.
                if (this.Parent is Crownwood.DotNetMagic.Controls.TabControl)  
                {
                    // 从deskform发起的，应该重新生成一个界面 
                    Crownwood.DotNetMagic.Controls.TabControl tabDesk = (Crownwood.DotNetMagic.Controls.TabControl)this.Parent;
                    // Swaps the selected tab's content for the personal payment form from
                    // FactoryForm and then disposes this form, so nothing may touch this instance
                    // after these steps.
                    tabDesk.SelectedTab.Controls.Clear();
                    tabDesk.SelectedTab.Control.Hide();
                    Form paymentForm = (Form)Global.FactoryForm.GetInstance(Global.GlobalInfo.PersonalPaymentMngType.CYTANO, null); 
                    tabDesk.SelectedTab.Control = paymentForm;
                    tabDesk.SelectedTab.Control.Show();
                    this.Dispose();
                } 
            }
        }
    }
}
