/*
 * Manages corporate payee records. The form loads rows from xbft_payee_Corporation into
 * listViewExDev, copies a selected row into the edit fields, and writes adds, edits and deletes
 * back through GlobalInfo.dbOper, using SQL built by String.Format and quoted by EscapeSql.
 * SaveInfo is the single write path for both add and modify; it validates the fields and runs the
 * payee statement, plus the xbft_payee_bankrout statements for other-bank payees, inside one
 * transaction. The radio-button handlers keep payeeType and comboBoxType in step with the
 * own-bank/other-bank and corporate/personal choices, and SaveInfo reads that state. List rows are
 * built positionally, so buttonAdd_Click and radioButtonPayee_CheckedChanged must append SubItems
 * in the column order set in InitializeComponent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using Global;
namespace BatchFileGenerationTools
{
	
	
	public class PayeeMngForm : System.Windows.Forms.Form
	{

        /// <summary>
        /// Only buttonAdd_Click writes it in this class, setting it to false after a successful
        /// add.
        /// </summary>
        public bool bModifiedFlag;
        /// <summary>
        /// Own-bank or other-bank mode, set by the radio handlers and by selecting a list row;
        /// SaveInfo writes xbft_payee_bankrout rows only when it is Other.
        /// </summary>
        Global.GlobalInfo.PayeeType payeeType;
        /// <summary>
        /// payee_id of the record SaveInfo last inserted or updated; buttonAdd_Click copies it into
        /// the hidden ID column of the new row.
        /// </summary>
        private string strID;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label labelType;
        private System.Windows.Forms.ComboBox comboBoxType;
        private System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.Button buttonAdd;
        private CustomListView.ListViewEx listViewExDev;
        private System.Windows.Forms.ColumnHeader columnHeaderNum;
        private System.Windows.Forms.ColumnHeader columnHeaderTransWay;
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
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBoxBank;
        private System.Windows.Forms.Button buttonFind;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox comboBoxBankRout;
        private System.Windows.Forms.Label labelBankName;
        private System.Windows.Forms.Label labelBankRout;
        private System.Windows.Forms.ComboBox comboBoxBankHead;
        private System.Windows.Forms.ComboBox comboBoxBankBranch;
        private System.Windows.Forms.Label labelBranch;
        private System.Windows.Forms.TextBox textBoxBank;
        private System.Windows.Forms.Button buttonReset;
        private System.Windows.Forms.RadioButton radioButtonPayeeAll;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.RadioButton radioButtonPayeeOther;
        private System.Windows.Forms.RadioButton radioButtonPayeeCYTANO;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBoxPhoneNum;
        private System.Windows.Forms.ColumnHeader columnHeaderPhoneNum;
        private System.Windows.Forms.RadioButton radioBtnCorporation;
        private System.Windows.Forms.RadioButton radioBtn_Persional;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBoxClientNO;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton radioBtnType_Corporation;
        private System.Windows.Forms.RadioButton radioBtnType_Personal;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBoxMoneyType;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox textBoxEmail;
        private System.Windows.Forms.ColumnHeader columnHeaderClientNO;
        private System.Windows.Forms.ColumnHeader columnHeaderCorpoPerson;
        private System.Windows.Forms.ColumnHeader columnHeaderWhetherAlvoTraBank;
        private System.Windows.Forms.ColumnHeader columnHeaderMoneyType;
        private System.Windows.Forms.ColumnHeader columnHeaderEmail;
        private System.Windows.Forms.ColumnHeader columnHeaderOpenBank;
        private System.Windows.Forms.Label labelPrompt;

        public PayeeMngForm()
        {
            this.InitializeComponent();
        }


        #region 窗口载入
        /// <summary>
        /// Runs once on form load; all initial state comes from InitForm, which the reset button
        /// also reuses.
        /// </summary>
        private void PayeeMngForm_Load( object sender, EventArgs e )
        {
            this.InitForm();
        }

        /// <summary>
        /// Puts the form back into own-bank mode and reloads the list. Setting radioButtonCYTANO
        /// raises radioButtonCYTANO_CheckedChanged only when the value actually changes. The block
        /// below therefore repeats the same visibility setup for the case where the radio was
        /// already checked, as happens on a reset.
        /// </summary>
        private void InitForm()
        {
            radioButtonCYTANO.Checked = true;
          

			int nTransWayIndex = this.columnHeaderTransWay.Index;
            int nTypeIndex = this.columnHeaderType.Index;

            // Clearing and then setting the All filter forces radioButtonPayee_CheckedChanged to
            // fire even if All was already checked, so the list is reloaded from the database
            // every time.
            radioButtonPayeeAll.Checked = false;
            radioButtonPayeeAll.Checked = true;

            // Selecting the first route raises comboBoxBankRout_SelectedIndexChanged, which hides
            // the bank head and branch pickers and shows the find button.
            comboBoxBankRout.SelectedIndex = 0;
           
            if( radioButtonCYTANO.Checked )
            {
                this.groupBoxBank.Visible = false;
                 // Corporate own-bank payees have no account type, so the type picker is hidden;
                 // index 0 is still selected so comboBoxType holds a defined value either way.
                 if (radioBtnType_Corporation.Checked)
                { 
                this.labelType.Visible = false;
                this.comboBoxType.Visible = false;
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
        #endregion

        /// <summary>
        /// Saves a new payee through SaveInfo(0). Only if that succeeds does it show the payee in
        /// the list and clear the input fields. Any exception is shown in a message box.
        /// </summary>
        private void buttonAdd_Click(object sender, System.EventArgs e)
        {
            try
            {

                if (!this.SaveInfo(0))
                {
                    return;
                }

                // The filter state is captured before forcing All. If All was not checked, setting
                // it raises radioButtonPayee_CheckedChanged, which reloads every row from the
                // database, including the one just inserted, so the hand-built row must not be
                // added as well. If All was already checked, no event fires and the row is
                // appended below.
                bool bAllChecked = this.radioButtonPayeeAll.Checked;
                this.radioButtonPayeeAll.Checked = true;
                // Row number continues the current count; for example, 7 rows give the new row
                // number 8.
                int num = this.listViewExDev.Items.Count;
                ListViewItem listViewItem = new ListViewItem((num + 1).ToString());

                #region 填写ListView项
                // SubItems follow the column order: account, type, corporate/personal, in/out of
                // bank, name, currency, bank name, route, note, ID, phone, e-mail.
                listViewItem.SubItems.Add(this.textBoxCount.Text);
                // Account type is shown only for personal own-bank payees; corporate and
                // other-bank rows get an empty cell.
                if (this.radioBtnType_Corporation.Checked)
                {
                    listViewItem.SubItems.Add("");

                }
                else
                {
                    if (this.radioButtonCYTANO.Checked)
                    {
                        listViewItem.SubItems.Add(this.comboBoxType.Text);
                    }
                    else
                    {
                        listViewItem.SubItems.Add("");
                    }
                }
                
                // If neither the corporate nor the personal radio is checked, the method returns
                // at the else branch below. By then the record is already saved, and no row is
                // shown or fields cleared.
                if (this.radioBtnType_Corporation.Checked)
                {
                    listViewItem.SubItems.Add("企业");
                }
                else if (this.radioBtnType_Personal.Checked)
                {
                    listViewItem.SubItems.Add("个人");
                }
                else return;

                if (this.radioButtonCYTANO.Checked)
                {
                    listViewItem.SubItems.Add("行内");
                }
                else if (this.radioButtonOther.Checked)
                {
                    listViewItem.SubItems.Add("行外");
                }
                listViewItem.SubItems.Add(this.textBoxName.Text);
                listViewItem.SubItems.Add(this.comboBoxMoneyType.Text);
                // Own-bank rows get a fixed bank name and the in-bank marker in the route column;
                // other-bank rows take the chosen bank text and route.
                if (this.radioButtonCYTANO.Checked)
                {
                    listViewItem.SubItems.Add("中国民生银行");
                    listViewItem.SubItems.Add("行内");
                }
                else if (this.radioButtonOther.Checked)
                {
                    listViewItem.SubItems.Add(textBoxBank.Text);
                    listViewItem.SubItems.Add(this.comboBoxBankRout.Text);
                }
                listViewItem.SubItems.Add(this.textBoxNote.Text);
                // strID was set by SaveInfo from GlobalInfo.GetIDMaxNum, so the hidden ID cell
                // matches the inserted payee_id.
                listViewItem.SubItems.Add(this.strID);
                listViewItem.SubItems.Add(this.textBoxPhoneNum.Text);
                listViewItem.SubItems.Add(this.textBoxEmail.Text);

                if (bAllChecked)
                {
                    this.listViewExDev.Items.Add(listViewItem);
                }

                #endregion



                // Clearing happens whether or not the row was appended here, and the currency
                // picker goes back to its first entry.
                this.textBoxClientNO.Text = "";
                this.comboBoxMoneyType.SelectedIndex = 0 ;
                this.textBoxName.Text = "";
                textBoxBank.Text = "";
                this.textBoxCount.Text = "";
                this.textBoxNote.Text = "";
                textBoxPhoneNum.Text = "";
                textBoxEmail.Text = "";
                this.bModifiedFlag = false;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// Updates the single selected payee. buttonMod is enabled only when exactly one row is
        /// selected, so SelectedItems[0] exists. The visible row is patched in place instead of
        /// reloading the list, so its number is unchanged.
        /// </summary>
        private void buttonMod_Click( object sender, System.EventArgs e )
        {
            try
            {
                if( !this.SaveInfo(1) )
                {
                    return;
                }

                ListViewItem item = this.listViewExDev.SelectedItems[0];
                if (radioButtonCYTANO.Checked)
                {
                    // Type text is kept in the list only in own-bank mode.
                    item.SubItems[this.columnHeaderType.Index].Text = this.comboBoxType.Text;
                }
                else
                {
                    item.SubItems[this.columnHeaderType.Index].Text ="";
                }
                  item.SubItems[this.columnHeaderName.Index].Text = this.textBoxName.Text;
                  item.SubItems[this.columnHeaderCount.Index].Text = this.textBoxCount.Text;
                if( this.radioButtonCYTANO.Checked )
                {
                    // For own-bank payees the route column holds the in-bank marker rather than a
                    // route name, matching what buttonAdd_Click writes.
                    item.SubItems[this.columnHeaderTransWay.Index].Text = "行内" ;
                }
                else
                {
                    item.SubItems[this.columnHeaderTransWay.Index].Text = this.comboBoxBankRout.Text;
                }
                item.SubItems[this.columnHeaderNote.Index].Text = this.textBoxNote.Text;
                item.SubItems[this.columnHeaderPhoneNum.Index].Text =this.textBoxPhoneNum.Text;
                item.SubItems[this.columnHeaderNote.Index].Text = this.textBoxNote.Text;
                item.SubItems[this.columnHeaderMoneyType.Index].Text = this.comboBoxMoneyType.Text;
                item.SubItems[this.columnHeaderEmail.Index].Text = this.textBoxEmail.Text;
                item.SubItems[this.columnHeaderOpenBank.Index].Text = this.textBoxBank.Text;
                // The corporate/personal and in/out-of-bank cells are rewritten from the radios,
                // so a row can change category on modify.
                item.SubItems[this.columnHeaderCorpoPerson.Index].Text = this.radioBtnType_Corporation.Checked ? "企业" : "个人";
                if( this.radioButtonCYTANO.Checked )
                {
                    item.SubItems[this.columnHeaderWhetherAlvoTraBank.Index].Text = "行内"  ;
                }
                else
                {
                    item.SubItems[this.columnHeaderWhetherAlvoTraBank.Index].Text = "行外";
                }

            }
            catch( Exception exception )
            {
                MessageBox.Show( exception.Message );
            }
        }

        /// <summary>
        /// Doubles every single quote so a value can sit inside a quoted SQL literal; for example,
        /// O'Neil becomes O''Neil. null is passed back unchanged, and String.Format then renders it
        /// as empty text.
        /// </summary>
        private static string EscapeSql(string strValue)
        {
            if (strValue == null)
            {
                return strValue;
            }
            return strValue.Replace("'", "''");
        }

        /// <summary>
        /// Validates the edit fields and writes one payee. nAction 0 inserts with a new ID; any
        /// other value updates the ID of the selected row. Returns false after showing a tooltip on
        /// the offending control when a required field is empty. Also returns false, after rolling
        /// back, when any statement reports -1. All statements share one transaction on
        /// GlobalInfo.dbOper, committed only after the last one succeeds.
        /// </summary>
        private bool SaveInfo( int nAction )
        {
            string strCMD;
            string strType;

            // The client number is always written as an empty string; SaveInfo does not read
            // textBoxClientNO.
            string strClientNO= "";
            string strCount = this.textBoxCount.Text;

            // Starts from the visible type text and is replaced by a stored code in the block
            // below.
            string strCYTANOType = this.comboBoxType.Text;
            // Account-type codes stored in payee_cytano_type: "p" for a corporate own-bank
            // account, "c"/"a"/"cc" for the three personal types, and "" for other-bank payees.
            // radioButtonPayee_CheckedChanged maps them back, so both mappings must change
            // together.
            if (radioBtnType_Corporation.Checked)
            {
                if (radioButtonCYTANO.Checked)
                {
                    strCYTANOType = "p";
                }
                else
                {
                    strCYTANOType = "";
                }
            }

            else
            {
                if (radioButtonCYTANO.Checked)
                {
                    if (strCYTANOType == "卡")
                    {
                        strCYTANOType = "c";
                    }
                    else if (strCYTANOType == "折")
                    {
                        strCYTANOType = "a";
                    }
                    else if (strCYTANOType == "信用卡")
                    {
                        strCYTANOType = "cc";
                    }
                }
                else
                {
                    strCYTANOType = "";
                }
            }

            // The corporate/personal label is stored in WhetherCorporation and read back into the
            // CorpoPerson column on reload.
            string strCType;
            if (radioBtnType_Corporation.Checked)
            {
                strCType = "企业";
            }
            else
            {
                strCType = "个人";

            }


            // Name, currency, bank, note and phone are trimmed; the account number is not, so
            // spaces around it are stored as typed.
            string strName = this.textBoxName.Text.Trim();
           
            string strCM = this.comboBoxMoneyType.Text.Trim();
            string strBank = this.textBoxBank.Text.Trim();
            string strNote = this.textBoxNote.Text.Trim();
            string strPhoneNum = this.textBoxPhoneNum.Text.Trim();

            // Defaults to the in-bank marker for own-bank payees and becomes the selected route
            // text for other-bank payees; it is stored in TransWay and also used as bank_rout.
            string strWhetherAlvoTra = "行内"; 

            // strMoneyType carries the e-mail text and is written to payee_Email; the currency
            // comes from strCM.
            string strMoneyType = this.textBoxEmail.Text.Trim();
            string strBankNames = textBoxBank.Text;
            string[] strS;
            string strBankname;
           
            // Only the part before the first '/' is stored as payee_bankname; for example, "X
            // Bank/123" yields "X Bank", and text with no '/' is kept whole.
            strS = strBankNames.Split('/');
            strBankname = strS[0];

            // Own-bank mode overwrites textBoxBank with the fixed bank name before validation, so
            // the empty-bank check applies only to other-bank payees.
            if( this.radioButtonCYTANO.Checked )
            {
                strType = "c";
                this.textBoxBank.Text = "中国民生银行";
                strBank = this.textBoxBank.Text;
                strBankname = strBank;
            }
            else
            {
                // Other-bank payees never store an account type. They need a bank filled in by the
                // lookup code, because textBoxBank is disabled for typing.
                strType = "o";
                strCYTANOType = "";
                if( String.IsNullOrEmpty(strBank) )
                {
                    GlobalInfo.ShowToolTip("错误", "请选择一个开户行！", this.textBoxBank ,  3000 );
                    return false;
                }
                strWhetherAlvoTra = this.comboBoxBankRout.Text;
            }

            // Checks run in a fixed order and stop at the first failure, so only one tooltip is
            // shown per attempt.
            if( String.IsNullOrEmpty(strName) )
            {
                GlobalInfo.ShowToolTip("错误", "请输入账户名称！", this.textBoxName, 3000 );
                return false;
            }
            if( String.IsNullOrEmpty(strCount) )
            {
                GlobalInfo.ShowToolTip("错误", "请输入收款账号！", this.textBoxCount, 3000 );
                return false;
            }
            if (String.IsNullOrEmpty(strCM))
            {
                GlobalInfo.ShowToolTip("错误", "请选择币种！", this.comboBoxMoneyType, 3000);
                return false;
            }
            
            // The transaction opens only after all validation passes, so the early returns above
            // leave nothing to roll back.
            GlobalInfo.dbOper.BeginTransaction();

            if( nAction == 0 )
            {
                // IDs come from GlobalInfo.GetIDMaxNum for xbft_payee and are kept in strID for
                // buttonAdd_Click; grp_id is always written as 00000.
                this.strID = GlobalInfo.GetIDMaxNum(GlobalInfo.xbft_payee);
                strCMD = String.Format("INSERT INTO xbft_payee_Corporation (payee_id, payee_ClientNO,WhetherCorporation,payee_name, payee_type, payee_cytano_type, payee_count,payee_MoneyType, note, grp_id, payee_phone,payee_Email,TransWay,payee_bankname) VALUES('{0}', '{1}', '{2}', '{3}', '{4}', '{5}','{6}','{7}','{8}', '{9}', '{10}','{11}','{12}','{13}')",
                                      EscapeSql(this.strID), EscapeSql(strClientNO), EscapeSql(strCType), EscapeSql(strName), EscapeSql(strType), EscapeSql(strCYTANOType), EscapeSql(strCount), EscapeSql(strCM), EscapeSql(strNote), "00000", EscapeSql(strPhoneNum), EscapeSql(strMoneyType), EscapeSql(strWhetherAlvoTra), EscapeSql(strBankname));
            }
            else
            {
                // On update, the ID comes from the hidden ID column of the selected row.
                // Placeholder {5} is the WHERE key, so the arguments are not listed in placeholder
                // order.
                this.strID = listViewExDev.SelectedItems[0].SubItems[this.columnHeaderID.Index].Text;
	        	strCMD = String.Format("UPDATE xbft_payee_Corporation SET payee_name = '{0}', payee_type = '{1}', payee_cytano_type = '{2}', payee_count = '{3}', note = '{4}', payee_phone = '{6}',payee_ClientNO = '{7}',payee_MoneyType = '{8}',payee_Email = '{9}',WhetherCorporation = '{10}',TransWay = '{11}',payee_bankname = '{12}' WHERE payee_id = '{5}'",
                                      EscapeSql(strName), EscapeSql(strType), EscapeSql(strCYTANOType), EscapeSql(strCount), EscapeSql(strNote), EscapeSql(this.strID), EscapeSql(strPhoneNum), EscapeSql(strClientNO), EscapeSql(strCM), EscapeSql(strMoneyType), EscapeSql(strCType), EscapeSql(strWhetherAlvoTra), EscapeSql(strBankname));
            }

            // Only -1 from ExecuteNonQuery counts as failure; any other count, including 0 rows
            // matched by an UPDATE, goes on as success.
            if( GlobalInfo.dbOper.ExecuteNonQuery(strCMD) == -1 )
            {
                GlobalInfo.dbOper.RollbackTransaction();
                return false;
            }

            // Route rows are kept only for other-bank payees. The (payee_id, bank_rout) pair is
            // deleted and then reinserted with the bank text as bank_code, so repeated saves of
            // the same route leave one row for it.
            if( this.payeeType == GlobalInfo.PayeeType.Other )
            {
                strCMD = String.Format("DELETE FROM xbft_payee_bankrout WHERE payee_id = '{0}' AND bank_rout = '{1}'", EscapeSql(this.strID), EscapeSql(strWhetherAlvoTra));
                if( GlobalInfo.dbOper.ExecuteNonQuery(strCMD) == -1 )
                {
                    GlobalInfo.dbOper.RollbackTransaction();
                    return false;
                }

                strCMD = String.Format("INSERT INTO xbft_payee_bankrout (payee_id, bank_rout, bank_code) VALUES('{0}', '{1}', '{2}')", EscapeSql(this.strID), EscapeSql(strWhetherAlvoTra), EscapeSql(strBank));
                if( GlobalInfo.dbOper.ExecuteNonQuery(strCMD) == -1 )
                {
                    GlobalInfo.dbOper.RollbackTransaction();
                    return false;
                }
            }
           
            GlobalInfo.dbOper.CommitTransaction();

            return true;
        }


        /// <summary>
        /// InitForm reloads the list. If a row was selected, clearing the selection raises
        /// listViewExDev_ItemSelectionChanged, which empties the fields and disables modify and
        /// delete.
        /// </summary>
        private void buttonReset_Click(object sender, System.EventArgs e)
        {
            this.InitForm();
            this.listViewExDev.SelectedItems.Clear();
        }

        /// <summary>
        /// Opens the bank lookup dialog that matches the route text; the large-value and
        /// small-value routes share BankInquireForm, and any other route opens nothing. Because
        /// dispatch is by text, the duplicate route entries in the combo behave the same. On OK
        /// with a non-empty code, the code is split at '/' into textBoxBank.
        /// </summary>
        private void buttonFind_Click(object sender, System.EventArgs e)
        {
            // -1 means no route is selected yet.
            if (comboBoxBankRout.SelectedIndex == -1)
            {
                GlobalInfo.ShowToolTip("错误", "请选择一个汇路！", this.comboBoxBankRout, 3000);
                return;
            }
            if (comboBoxBankRout.Text == "网银互联")
            {
                BankInquireForm_WangYinHuLian wangYinHuLianForm = new BankInquireForm_WangYinHuLian();
                if (wangYinHuLianForm.ShowDialog() == DialogResult.OK && wangYinHuLianForm.strBankCode != "")
                {
                    string[] strBankname;
                    strBankname = wangYinHuLianForm.strBankCode.Split('/');
                    this.textBoxBank.Text = strBankname[0];
                    this.textBoxBank.Text = strBankname[1];
                }
            }
            else if (comboBoxBankRout.Text == "大额实时支付")
            {
                BankInquireForm bankInquireForm = new BankInquireForm();
                if (bankInquireForm.ShowDialog() == DialogResult.OK && bankInquireForm.strBankCode != "")
                {
                    string[] strBankname;
                    strBankname = bankInquireForm.strBankCode.Split('/');
                    this.textBoxBank.Text = strBankname[0];
                    this.textBoxBank.Text = strBankname[1];
                }
            }
            else if (comboBoxBankRout.Text == "小额实时支付")
            {
                BankInquireForm bankInquireForm = new BankInquireForm();
                if (bankInquireForm.ShowDialog() == DialogResult.OK && bankInquireForm.strBankCode != "")
                {
                    string[] strBankname;
                    strBankname = bankInquireForm.strBankCode.Split('/');
                    this.textBoxBank.Text = strBankname[0];
                    this.textBoxBank.Text = strBankname[1];
                }

            }
            else if (comboBoxBankRout.Text == "上海同城实时支付")
            {
                BankInquireForm_ShangHaiTongCheng bankInquireForm = new BankInquireForm_ShangHaiTongCheng();
                if (bankInquireForm.ShowDialog() == DialogResult.OK && bankInquireForm.strBankCode != "")
                {
                    string[] strBankname;
                    strBankname = bankInquireForm.strBankCode.Split('/');
                    this.textBoxBank.Text = strBankname[0];
                    this.textBoxBank.Text = strBankname[1];
                }
            }
        }
		#region 删除

        /// <summary>
        /// Deletes every selected payee after a Yes/No prompt. For each ID the route rows go first,
        /// then the payee row. The statements run one by one without a transaction. If either
        /// returns -1, that item stays in the list and the loop moves on.
        /// </summary>
        private void buttonDel_Click(object sender, System.EventArgs e)
        {
            if (MessageBox.Show(null, "是否删除选中项？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
            {
                return;
            }
            string cmd;
            string strID;
            // Walking backwards keeps index i valid, because removing an item also drops it from
            // SelectedItems and shifts later entries down.
            for (int i = this.listViewExDev.SelectedItems.Count - 1; i >= 0; --i)
            {
                strID = this.listViewExDev.SelectedItems[i].SubItems[this.columnHeaderID.Index].Text;
                cmd = string.Format("DELETE FROM xbft_payee_bankrout WHERE payee_id = '{0}'", EscapeSql(strID));
                if (GlobalInfo.dbOper.ExecuteNonQuery(cmd) == -1)
                {
                    continue;
                }
                cmd = string.Format("DELETE FROM xbft_payee_Corporation WHERE payee_id = '{0}'", EscapeSql(strID));
                if (GlobalInfo.dbOper.ExecuteNonQuery(cmd) == -1)
                {
                    continue;
                }
                this.listViewExDev.Items.Remove(this.listViewExDev.SelectedItems[i]);
            }
            // Renumbers the remaining rows from 1; for example, deleting row 2 of 4 leaves 1, 2,
            // 3.
            int nIndex = 0;
            foreach (ListViewItem li in this.listViewExDev.Items)
            {
                ++nIndex;
                li.SubItems[0].Text = nIndex.ToString();
            }
        }
   		#endregion
		
		/// <summary>
		/// Raised for each item whose selection changes. With several rows selected, only delete is
		/// enabled. For exactly one row, the fields and radios are loaded from its cells, and
		/// payeeType is set from its in/out-of-bank cell.
		/// </summary>
		private void listViewExDev_ItemSelectionChanged( object sender, ListViewItemSelectionChangedEventArgs e )
        {
            if( this.listViewExDev.SelectedItems.Count > 0 )
            {
                this.textBoxClientNO.Text = "";
                this.textBoxName.Text = "";
                this.textBoxBank.Text = "";
                this.textBoxCount.Text = "";
                this.textBoxNote.Text = "";
                this.textBoxPhoneNum.Text = "";
                this.textBoxEmail.Text = "";
                int SelectedCount = this.listViewExDev.SelectedItems.Count;
                this.buttonDel.Enabled = true;
                this.buttonMod.Enabled = false;
                if (SelectedCount == 1)
                {
                    ListViewItem li = this.listViewExDev.SelectedItems[0];

                    this.buttonMod.Enabled = true;
                    this.textBoxName.Text = li.SubItems[this.columnHeaderName.Index].Text;

                    this.textBoxCount.Text = li.SubItems[this.columnHeaderCount.Index].Text;
                    this.textBoxNote.Text = li.SubItems[this.columnHeaderNote.Index].Text;
                    textBoxPhoneNum.Text = li.SubItems[this.columnHeaderPhoneNum.Index].Text;
                    this.textBoxBank.Text = li.SubItems[this.columnHeaderOpenBank.Index].Text;
                    this.textBoxEmail.Text = li.SubItems[this.columnHeaderEmail.Index].Text;
                    this.comboBoxMoneyType.Text = li.SubItems[this.columnHeaderMoneyType.Index].Text;
                    string strType = li.SubItems[this.columnHeaderType.Index].Text;
                    if (li.SubItems[this.columnHeaderWhetherAlvoTraBank.Index].Text == "行内")
                    {
                        this.groupBoxBank.Visible = false;
                        // Checking this radio runs radioButtonCYTANO_CheckedChanged, which resets
                        // comboBoxType to index 0. The real account type therefore has to be
                        // selected after this line, not before.
                        radioButtonCYTANO.Checked = true;
                        radioButtonOther.Checked = false;
                        // Own-bank rows with a blank type cell are treated as corporate, since
                        // radioButtonPayee_CheckedChanged shows the corporate code as a blank
                        // cell.
                        if (li.SubItems[this.columnHeaderType.Index].Text !="")                        
                        {                       
                        radioBtnType_Corporation.Checked = false;
                        radioBtnType_Personal.Checked = true;                      
                        this.comboBoxType.Visible = true;
                        this.labelType.Visible = true;
                        // Indexes follow the designer order of the three comboBoxType items.
                        if (strType == "卡")
                        {
                            this.comboBoxType.SelectedIndex = 0;
                        }
                        else if (strType == "折")
                        {
                            this.comboBoxType.SelectedIndex = 1;
                        }
                        else if (strType == "信用卡")
                        {
                            this.comboBoxType.SelectedIndex = 2;
                        }
                    }
                        else
{              radioBtnType_Corporation.Checked = true;
               radioBtnType_Personal.Checked = false;
               this.comboBoxType.Visible = false;
               this.labelType.Visible = false;
}
                        payeeType = GlobalInfo.PayeeType.CYTANO;
                    }
                    else if (li.SubItems[this.columnHeaderWhetherAlvoTraBank.Index].Text == "行外")
                    {
                        this.groupBoxBank.Visible = true;
                        this.radioButtonCYTANO.Checked = false;
                        this.radioButtonOther.Checked = true;
                        this.comboBoxType.Visible = false;
                        this.labelType.Visible = false;
                        // Bank text and route are copied only when the route cell is non-empty.
                        if (li.SubItems[this.columnHeaderTransWay.Index].Text != "")
                        {
                            this.textBoxBank.Text = li.SubItems[this.columnHeaderOpenBank.Index].Text;
                            this.comboBoxBankRout.Text = li.SubItems[this.columnHeaderTransWay.Index].Text;
                        }
                        payeeType = GlobalInfo.PayeeType.Other;
                    }
                    // The stored corporate/personal label has the final say and can override the
                    // choice made from the type cell above. Changing the corporate radio also runs
                    // radioBtnType_Corporation_CheckedChanged.
                    if (li.SubItems[this.columnHeaderCorpoPerson.Index].Text == "企业")
                    {
                        radioBtnType_Corporation.Checked = true;
                        radioBtnType_Personal.Checked = false;

                    }
                    else if (li.SubItems[this.columnHeaderCorpoPerson.Index].Text == "个人") 
                    { 
                        radioBtnType_Corporation.Checked = false;
                        radioBtnType_Personal.Checked = true;
                    }
                }

            }
            else
            {
                // No selection: every field is emptied and both buttons are disabled.
                this.textBoxName.Text = "";
                this.textBoxBank.Text = "";
                this.textBoxCount.Text = "";
                this.textBoxNote.Text = "";
                this.textBoxPhoneNum.Text = "";
                this.textBoxEmail.Text = "";
                this.textBoxClientNO.Text = "";
                this.buttonMod.Enabled = false;
                this.buttonDel.Enabled = false;

            }
         }
		
		#region 查询事件触发
        /// <summary>
        /// Unlike buttonFind_Click, puts the whole strBankCode from the dialog into textBoxBank
        /// without splitting it.
        /// </summary>
        private void buttonInquire_Click( object sender, System.EventArgs e )
        {
            BankInquireForm f = new BankInquireForm();
            if( f.ShowDialog() == DialogResult.OK )
            {
                this.textBoxBank.Text = f.strBankCode;
            }
        }
        #endregion

        /// <summary>
        /// Wired to both the own-bank and other-bank radios, so a switch runs it twice. Each run
        /// reads only radioButtonCYTANO, so both runs reach the same state. Own-bank hides the bank
        /// group and the route prompt and sets payeeType to CYTANO; other-bank shows them and sets
        /// payeeType to Other.
        /// </summary>
        private void radioButtonCYTANO_CheckedChanged(object sender, EventArgs e)
        {
            if( this.radioButtonCYTANO.Checked )
            {
                this.groupBoxBank.Visible = false;
                if (radioBtnType_Corporation.Checked)
                {
                    this.labelType.Visible = false;
                    this.comboBoxType.Visible = false;
                    this.comboBoxType.SelectedIndex = 0;

                }
                else
                {
                    this.labelType.Visible = true;
                    this.comboBoxType.Visible = true;
                    this.comboBoxType.SelectedIndex = 0;
                }
                payeeType = GlobalInfo.PayeeType.CYTANO;
                this.labelPrompt.Visible = false;
            }
            else
            {
                this.groupBoxBank.Visible = true;
                this.labelType.Visible = false;
                this.comboBoxType.Visible = false;
                payeeType = GlobalInfo.PayeeType.Other;
                this.labelPrompt.Visible = true;
               
            }
        }

        /// <summary>
        /// When GlobalInfo.NameValidate rejects the account text, the last character is dropped.
        /// Assigning Text raises this handler again, so trimming repeats until the text passes or
        /// is empty; a rejected paste loses characters from the end one at a time. The caret is
        /// then moved to the end.
        /// </summary>
        private void textBoxCount_TextChanged(object sender, EventArgs e)
        {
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
        /// Any route change hides the bank head and branch pickers and shows the find button, so
        /// banks are then picked through the lookup dialogs.
        /// </summary>
        private void comboBoxBankRout_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.labelBankName.Visible = false;
                this.comboBoxBankHead.Visible = false;
                this.labelBranch.Visible = false;
                this.comboBoxBankBranch.Visible = false;
                this.buttonFind.Visible = true;
            }
            catch (Exception excep)
            {
                MessageBox.Show(excep.Message);
            }
        }

        /// <summary>
        /// Looks up the chosen head bank under bank_rout '11' in xbft_bank_mng and writes head/code
        /// into textBoxBank. For example, head H with first code 001 gives "H/001", which SaveInfo
        /// splits back to H for payee_bankname. Only the first row's code is used; the branch list
        /// is cleared and stays hidden.
        /// </summary>
        private void comboBoxBankHead_SelectedIndexChanged(object sender, EventArgs e)
        {
       

            string strBankCode;
            strBankCode = "";
            comboBoxBankBranch.Items.Clear();
            string strHead = this.comboBoxBankHead.SelectedItem.ToString();
            if (strHead == "")
            {
                return;
            }

           
            
            string strCMD = String.Format("SELECT name, code FROM xbft_bank_mng WHERE bank_rout = '11' AND bank = '{0}' ORDER BY bank_index", EscapeSql(strHead));
            DataSet tmpDataSet = GlobalInfo.dbOper.ExecuteDataSet(strCMD);
            // Returns without changing textBoxBank unless exactly one table comes back.
            if (tmpDataSet.Tables.Count != 1)
            {
                return;
            }
            
            strBankCode = tmpDataSet.Tables[0].Rows[0]["code"].ToString();
            this.textBoxBank.Text = strHead + "/" + strBankCode;
            this.labelBranch.Visible = false;
            this.comboBoxBankBranch.Visible = false;
        }

        private void comboBoxBankBranch_SelectedIndexChanged(object sender, EventArgs e)
        {
          
        }

        /// <summary>
        /// Reloads the list from xbft_payee_Corporation, filtered to payee_type c or o, or
        /// unfiltered for All or when no filter radio is checked. Both the radio being unchecked
        /// and the one being checked raise it, so a switch reloads twice, each time with the
        /// current filter. Rows are numbered from 1, and their cells are appended in column order.
        /// Any exception is shown in a message box.
        /// </summary>
        private void radioButtonPayee_CheckedChanged(object sender, EventArgs e)
        {
            string strWhereCmd = "";
            if (radioButtonPayeeCYTANO.Checked)
            {
                strWhereCmd = " WHERE payee_type = 'c'";
            }
            else if (radioButtonPayeeOther.Checked)
            {
                strWhereCmd = " WHERE payee_type = 'o'";
            }
            this.listViewExDev.Items.Clear();
            try
            {
                String strCMD = String.Format("SELECT * FROM xbft_payee_Corporation{0}", strWhereCmd);
                DataSet tmpDataSet = GlobalInfo.dbOper.ExecuteDataSet(strCMD);
                if (tmpDataSet.Tables.Count > 0)
                {
                    this.listViewExDev.Items.Clear();
                    string strCYTANOType;
                    string strName;
                    string strCount;
                    string strNote;
                    string strID;
                    string strPhone;
                    int nIndex = 0;
                    foreach (DataRow row in tmpDataSet.Tables[0].Rows)
                    {
                        // The corporate own-bank code p is shown as a blank cell, and codes not
                        // listed here are shown unchanged.
                        strCYTANOType = row["payee_cytano_type"].ToString();
                        if (strCYTANOType == "c")
                        {
                            strCYTANOType = "卡";
                        }
                        else if (strCYTANOType == "a")
                        {
                            strCYTANOType = "折";
                        }
                        else if (strCYTANOType == "cc")
                        {
                            strCYTANOType = "信用卡";
                        }
                        else if (strCYTANOType == "p")
                        {
                            strCYTANOType = "";
                        }
                        strName = row["payee_name"].ToString();
                        strCount = row["payee_count"].ToString();
                        strNote = row["note"].ToString();
                        strID = row["payee_id"].ToString();
                        strPhone = row["payee_phone"].ToString();


                        ++nIndex;
                        ListViewItem li = new ListViewItem(nIndex.ToString());

                        li.SubItems.Add(strCount);
                        li.SubItems.Add(strCYTANOType);
                        li.SubItems.Add(row["WhetherCorporation"].ToString());
                        // Any payee_type other than o, including c, is shown as in-bank.
                        if (row["payee_type"].ToString() == "o")
                        {
                            li.SubItems.Add("行外");
                        }
                        else
                        {
                            li.SubItems.Add("行内");
                        }
                        li.SubItems.Add(row["payee_name"].ToString());
                        li.SubItems.Add(row["payee_MoneyType"].ToString());
                        li.SubItems.Add(row["payee_bankname"].ToString());
                        li.SubItems.Add(row["TransWay"].ToString());
                        li.SubItems.Add(strNote);
                        li.SubItems.Add(strID);
                        li.SubItems.Add(strPhone);
                        li.SubItems.Add(row["payee_Email"].ToString());
                        

                        this.listViewExDev.Items.Add(li);
                    }
                }

            }
            catch (Exception excep)
            {
                MessageBox.Show(excep.Message);
            }

        }

        /// <summary>
        /// Passes a limit of 50 to GlobalInfo.LengthValidate; textBoxClientNO and textBoxEmail are
        /// wired to this handler too.
        /// </summary>
        private void textBoxName_TextChanged(object sender, EventArgs e)
        {
            GlobalInfo.LengthValidate((Control)sender, 50);
        }

        private void textBoxName_Leave(object sender, EventArgs e)
        {
 
        }

        private void textBoxName_KeyDown(object sender, KeyEventArgs e)
        {
          
        }

        /// <summary>
        /// Same trimming loop as textBoxCount_TextChanged, checked by GlobalInfo.NameValidate under
        /// the phone label.
        /// </summary>
        private void textBoxPhoneNum_TextChanged(object sender, EventArgs e)
        {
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
        /// Passes a limit of 255 to GlobalInfo.LengthValidate.
        /// </summary>
        private void textBoxNote_TextChanged(object sender, EventArgs e)
        {
            GlobalInfo.LengthValidate((Control)sender, 255);
        }

        private void textBoxNote_Leave(object sender, EventArgs e)
        {
          
        }

        private void textBoxNote_KeyDown(object sender, KeyEventArgs e)
        {
       
        }

        /// <summary>
        /// Wired to both edition radios, but acts only when the personal radio is checked and the
        /// form sits in a Crownwood TabControl. It clears the selected tab and puts the form
        /// returned by Global.FactoryForm.GetInstance for PersonalPayeeType.CYTANO in its place. It
        /// then disposes this form, so nothing here may run against this form after that call.
        /// </summary>
        private void radioBtn_Persional_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioBtn_Persional.Checked == true)
            {
                if (this.Parent is Crownwood.DotNetMagic.Controls.TabControl)
                {
                    Crownwood.DotNetMagic.Controls.TabControl parent = (Crownwood.DotNetMagic.Controls.TabControl)this.Parent;
                    parent.SelectedTab.Controls.Clear();
                    parent.SelectedTab.Control.Hide();
                    Form form = (Form)Global.FactoryForm.GetInstance(Global.GlobalInfo.PersonalPayeeType.CYTANO, null);
                    parent.SelectedTab.Control = form;
                    parent.SelectedTab.Control.Show();
                    this.Dispose();
                }
                
            }

        }

        /// <summary>
        /// Wired only to the corporate radio. Both account-type radios share groupBox3, though, so
        /// switching either one changes the corporate radio and runs this. It sets bank-group and
        /// type-picker visibility for the four combinations of corporate/personal and own/other
        /// bank, sets payeeType, and resets comboBoxType to index 0.
        /// </summary>
        private void radioBtnType_Corporation_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioBtnType_Personal.Checked)
            {
                if (this.radioButtonCYTANO.Checked)
                {
                    this.groupBoxBank.Visible = false;

                    this.labelType.Visible = true;
                    this.comboBoxType.Visible = true;
                    this.comboBoxType.SelectedIndex = 0;
                    payeeType = GlobalInfo.PayeeType.CYTANO;

                }
                else if (this.radioButtonOther.Checked)
                {
                    this.groupBoxBank.Visible = true;
                    this.labelType.Visible = false;
                    this.comboBoxType.Visible = false;
                    this.comboBoxType.SelectedIndex = 0;
                    payeeType = GlobalInfo.PayeeType.Other;
                }
            }
            else if (this.radioBtnType_Corporation.Checked)
            {
                if (this.radioButtonCYTANO.Checked)
                {
                    this.groupBoxBank.Visible = false;

                    this.labelType.Visible = false;
                    this.comboBoxType.Visible = false;
                    this.comboBoxType.SelectedIndex = 0;
                    payeeType = GlobalInfo.PayeeType.CYTANO;

                }
                else if (this.radioButtonOther.Checked)
                {
                    this.groupBoxBank.Visible = true;
                    this.labelType.Visible = false;
                    this.comboBoxType.Visible = false;
                    this.comboBoxType.SelectedIndex = 0;
                    payeeType = GlobalInfo.PayeeType.Other;
                }
            }          
           
        }



        //窗体位置更新
        private void PayeeMngForm_SizeChanged(object sender, EventArgs e)
        {
            // The list area grows with the form. The group height is the form bottom minus the
            // group top minus 40, at least 400, and the list is 60 shorter. For example, Bottom
            // 700 and Top 258 give 402 and 342; Bottom 600 gives 302, which is raised to 400, so
            // the list is 340.
            this.groupBox2.Height = this.Bottom - this.groupBox2.Top - 40;
            if (this.groupBox2.Height < 400)
            {
                groupBox2.Height = 400;
            }
            this.listViewExDev.Height = this.groupBox2.Height - 60;
        }

        /// <summary>
        /// Releases the designer container, when there is one, before the base form disposes
        /// itself.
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
        /// Designer layout. The Columns.AddRange order of listViewExDev defines the SubItems
        /// positions every row builder depends on, and the zero-width ID column carries payee_id
        /// for modify and delete. The item order of comboBoxType fixes the type indexes used on
        /// selection, and radioBtnType_Corporation starts checked.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelType = new System.Windows.Forms.Label();
            this.comboBoxType = new System.Windows.Forms.ComboBox();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.listViewExDev = new CustomListView.ListViewEx();
            this.columnHeaderNum = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderCount = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderType = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderCorpoPerson = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderWhetherAlvoTraBank = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderName = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderMoneyType = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderOpenBank = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderTransWay = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderNote = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderID = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderPhoneNum = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderEmail = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderClientNO = new System.Windows.Forms.ColumnHeader();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxCount = new System.Windows.Forms.TextBox();
            this.textBoxNote = new System.Windows.Forms.TextBox();
            this.buttonMod = new System.Windows.Forms.Button();
            this.buttonDel = new System.Windows.Forms.Button();
            this.radioButtonCYTANO = new System.Windows.Forms.RadioButton();
            this.radioButtonOther = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelPrompt = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.comboBoxMoneyType = new System.Windows.Forms.ComboBox();
            this.labelBankName = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.radioBtnType_Corporation = new System.Windows.Forms.RadioButton();
            this.radioBtnType_Personal = new System.Windows.Forms.RadioButton();
            this.comboBoxBankHead = new System.Windows.Forms.ComboBox();
            this.comboBoxBankBranch = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.labelBranch = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.textBoxPhoneNum = new System.Windows.Forms.TextBox();
            this.groupBoxBank = new System.Windows.Forms.GroupBox();
            this.textBoxBank = new System.Windows.Forms.TextBox();
            this.buttonFind = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.comboBoxBankRout = new System.Windows.Forms.ComboBox();
            this.labelBankRout = new System.Windows.Forms.Label();
            this.textBoxClientNO = new System.Windows.Forms.TextBox();
            this.textBoxEmail = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.radioButtonPayeeAll = new System.Windows.Forms.RadioButton();
            this.label5 = new System.Windows.Forms.Label();
            this.radioButtonPayeeOther = new System.Windows.Forms.RadioButton();
            this.radioButtonPayeeCYTANO = new System.Windows.Forms.RadioButton();
            this.buttonReset = new System.Windows.Forms.Button();
            this.radioBtnCorporation = new System.Windows.Forms.RadioButton();
            this.radioBtn_Persional = new System.Windows.Forms.RadioButton();
            this.groupBox1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBoxBank.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelType
            // 
            this.labelType.AutoSize = true;
            this.labelType.Location = new System.Drawing.Point(379, 38);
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
            "卡",
            "折",
            "信用卡"});
            this.comboBoxType.Location = new System.Drawing.Point(440, 35);
            this.comboBoxType.Name = "comboBoxType";
            this.comboBoxType.Size = new System.Drawing.Size(120, 20);
            this.comboBoxType.TabIndex = 1;
            // 
            // textBoxName
            // 
            this.textBoxName.Location = new System.Drawing.Point(99, 21);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(140, 21);
            this.textBoxName.TabIndex = 2;
            this.textBoxName.TextChanged += new System.EventHandler(this.textBoxName_TextChanged);
            this.textBoxName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxName_KeyDown);
            this.textBoxName.Leave += new System.EventHandler(this.textBoxName_Leave);
            // 
            // buttonAdd
            // 
            this.buttonAdd.Location = new System.Drawing.Point(173, 230);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(58, 23);
            this.buttonAdd.TabIndex = 3;
            this.buttonAdd.Text = "新增";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // listViewExDev
            // 
            this.listViewExDev.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderNum,
            this.columnHeaderCount,
            this.columnHeaderType,
            this.columnHeaderCorpoPerson,
            this.columnHeaderWhetherAlvoTraBank,
            this.columnHeaderName,
            this.columnHeaderMoneyType,
            this.columnHeaderOpenBank,
            this.columnHeaderTransWay,
            this.columnHeaderNote,
            this.columnHeaderID,
            this.columnHeaderPhoneNum,
            this.columnHeaderEmail});
            this.listViewExDev.FullRowSelect = true;
            this.listViewExDev.GridLines = true;
            this.listViewExDev.HideSelection = false;
            this.listViewExDev.Location = new System.Drawing.Point(2, 42);
            this.listViewExDev.Name = "listViewExDev";
            this.listViewExDev.Size = new System.Drawing.Size(868, 290);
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
            // columnHeaderCount
            // 
            this.columnHeaderCount.Text = "收款账号";
            this.columnHeaderCount.Width = 162;
            // 
            // columnHeaderType
            // 
            this.columnHeaderType.Text = "民生账户类型";
            this.columnHeaderType.Width = 95;
            // 
            // columnHeaderCorpoPerson
            // 
            this.columnHeaderCorpoPerson.Text = "账号企业个人类型";
            this.columnHeaderCorpoPerson.Width = 100;
            // 
            // columnHeaderWhetherAlvoTraBank
            // 
            this.columnHeaderWhetherAlvoTraBank.Text = "民生银行系统内外";
            this.columnHeaderWhetherAlvoTraBank.Width = 100;
            // 
            // columnHeaderName
            // 
            this.columnHeaderName.Text = "收款账户名称";
            this.columnHeaderName.Width = 90;
            // 
            // columnHeaderMoneyType
            // 
            this.columnHeaderMoneyType.Text = "货币类型";
            // 
            // columnHeaderOpenBank
            // 
            this.columnHeaderOpenBank.Text = "开户机构名称";
            // 
            // columnHeaderTransWay
            // 
            this.columnHeaderTransWay.Text = "汇路";
            this.columnHeaderTransWay.Width = 120;
            // 
            // columnHeaderNote
            // 
            this.columnHeaderNote.Text = "备注";
            this.columnHeaderNote.Width = 51;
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
            // columnHeaderEmail
            // 
            this.columnHeaderEmail.Text = "E-mail";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(5, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 12);
            this.label2.TabIndex = 18;
            this.label2.Text = "账户名称*：";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(5, 52);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 12);
            this.label3.TabIndex = 19;
            this.label3.Text = "收款账号*：";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(47, 106);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(48, 12);
            this.label4.TabIndex = 20;
            this.label4.Text = "备注：";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBoxCount
            // 
            this.textBoxCount.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxCount.Location = new System.Drawing.Point(100, 47);
            this.textBoxCount.MaxLength = 50;
            this.textBoxCount.Name = "textBoxCount";
            this.textBoxCount.Size = new System.Drawing.Size(140, 21);
            this.textBoxCount.TabIndex = 21;
            this.textBoxCount.TextChanged += new System.EventHandler(this.textBoxCount_TextChanged);
            this.textBoxCount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxCount_KeyDown);
            this.textBoxCount.Leave += new System.EventHandler(this.textBoxCount_Leave);
            // 
            // textBoxNote
            // 
            this.textBoxNote.Location = new System.Drawing.Point(100, 102);
            this.textBoxNote.Name = "textBoxNote";
            this.textBoxNote.Size = new System.Drawing.Size(140, 21);
            this.textBoxNote.TabIndex = 22;
            this.textBoxNote.TextChanged += new System.EventHandler(this.textBoxNote_TextChanged);
            this.textBoxNote.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxNote_KeyDown);
            this.textBoxNote.Leave += new System.EventHandler(this.textBoxNote_Leave);
            // 
            // buttonMod
            // 
            this.buttonMod.Enabled = false;
            this.buttonMod.Location = new System.Drawing.Point(302, 230);
            this.buttonMod.Name = "buttonMod";
            this.buttonMod.Size = new System.Drawing.Size(58, 23);
            this.buttonMod.TabIndex = 26;
            this.buttonMod.Text = "修改";
            this.buttonMod.UseVisualStyleBackColor = true;
            this.buttonMod.Click += new System.EventHandler(this.buttonMod_Click);
            // 
            // buttonDel
            // 
            this.buttonDel.Enabled = false;
            this.buttonDel.Location = new System.Drawing.Point(431, 230);
            this.buttonDel.Name = "buttonDel";
            this.buttonDel.Size = new System.Drawing.Size(58, 23);
            this.buttonDel.TabIndex = 29;
            this.buttonDel.Text = "删除";
            this.buttonDel.UseVisualStyleBackColor = true;
            this.buttonDel.Click += new System.EventHandler(this.buttonDel_Click);
            // 
            // radioButtonCYTANO
            // 
            this.radioButtonCYTANO.AutoSize = true;
            this.radioButtonCYTANO.Location = new System.Drawing.Point(6, 19);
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
            this.radioButtonOther.Location = new System.Drawing.Point(59, 19);
            this.radioButtonOther.Name = "radioButtonOther";
            this.radioButtonOther.Size = new System.Drawing.Size(47, 16);
            this.radioButtonOther.TabIndex = 26;
            this.radioButtonOther.Text = "他行";
            this.radioButtonOther.UseVisualStyleBackColor = true;
            this.radioButtonOther.CheckedChanged += new System.EventHandler(this.radioButtonCYTANO_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelPrompt);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.comboBoxMoneyType);
            this.groupBox1.Controls.Add(this.labelBankName);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.groupBox4);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.comboBoxBankHead);
            this.groupBox1.Controls.Add(this.comboBoxBankBranch);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.labelBranch);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.textBoxPhoneNum);
            this.groupBox1.Controls.Add(this.comboBoxType);
            this.groupBox1.Controls.Add(this.labelType);
            this.groupBox1.Controls.Add(this.groupBoxBank);
            this.groupBox1.Controls.Add(this.textBoxClientNO);
            this.groupBox1.Controls.Add(this.textBoxEmail);
            this.groupBox1.Controls.Add(this.textBoxName);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.textBoxCount);
            this.groupBox1.Controls.Add(this.textBoxNote);
            this.groupBox1.Location = new System.Drawing.Point(12, 16);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(870, 200);
            this.groupBox1.TabIndex = 31;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "请新增或修改收款人信息";
            // 
            // labelPrompt
            // 
            this.labelPrompt.AutoSize = true;
            this.labelPrompt.ForeColor = System.Drawing.Color.Red;
            this.labelPrompt.Location = new System.Drawing.Point(374, 117);
            this.labelPrompt.Name = "labelPrompt";
            this.labelPrompt.Size = new System.Drawing.Size(365, 12);
            this.labelPrompt.TabIndex = 43;
            this.labelPrompt.Text = "个人商户版的汇路只支持网银互联,小额实时支付,大额实时支付";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(35, 81);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(60, 12);
            this.label10.TabIndex = 42;
            this.label10.Text = "E-mail：";
            this.label10.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // comboBoxMoneyType
            // 
            this.comboBoxMoneyType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMoneyType.FormattingEnabled = true;
            this.comboBoxMoneyType.Items.AddRange(new object[] {
            "人民币",
            "奥地利先令",
            "澳大利亚元",
            "比利时法郎",
            "加拿大元",
            "瑞士法郎",
            "德国马克",
            "丹麦克郎",
            "欧元",
            "芬兰马克",
            "英镑",
            "黄金克",
            "港币",
            "日元",
            "荷兰盾",
            "挪威克郎",
            "新西兰元",
            "盎司黄金",
            "盎司白银",
            "瑞典克郎",
            "新加坡元",
            "美元"});
            this.comboBoxMoneyType.Location = new System.Drawing.Point(100, 130);
            this.comboBoxMoneyType.Name = "comboBoxMoneyType";
            this.comboBoxMoneyType.Size = new System.Drawing.Size(140, 20);
            this.comboBoxMoneyType.TabIndex = 41;
            // 
            // labelBankName
            // 
            this.labelBankName.AutoSize = true;
            this.labelBankName.Location = new System.Drawing.Point(646, 119);
            this.labelBankName.Name = "labelBankName";
            this.labelBankName.Size = new System.Drawing.Size(65, 12);
            this.labelBankName.TabIndex = 0;
            this.labelBankName.Text = "银行名称：";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(47, 133);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 12);
            this.label1.TabIndex = 40;
            this.label1.Text = "币种：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.radioButtonOther);
            this.groupBox4.Controls.Add(this.radioButtonCYTANO);
            this.groupBox4.Location = new System.Drawing.Point(247, 20);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(121, 40);
            this.groupBox4.TabIndex = 39;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "银行类型";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.textBox2);
            this.groupBox3.Controls.Add(this.radioBtnType_Corporation);
            this.groupBox3.Controls.Add(this.radioBtnType_Personal);
            this.groupBox3.Location = new System.Drawing.Point(247, 70);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(121, 40);
            this.groupBox3.TabIndex = 38;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "账号类型";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(3, 141);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(89, 12);
            this.label9.TabIndex = 39;
            this.label9.Text = "收款人手机号：";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(98, 138);
            this.textBox2.MaxLength = 20;
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(262, 21);
            this.textBox2.TabIndex = 38;
            // 
            // radioBtnType_Corporation
            // 
            this.radioBtnType_Corporation.AutoSize = true;
            this.radioBtnType_Corporation.Checked = true;
            this.radioBtnType_Corporation.Location = new System.Drawing.Point(6, 19);
            this.radioBtnType_Corporation.Name = "radioBtnType_Corporation";
            this.radioBtnType_Corporation.Size = new System.Drawing.Size(47, 16);
            this.radioBtnType_Corporation.TabIndex = 36;
            this.radioBtnType_Corporation.TabStop = true;
            this.radioBtnType_Corporation.Text = "对公";
            this.radioBtnType_Corporation.UseVisualStyleBackColor = true;
            this.radioBtnType_Corporation.CheckedChanged += new System.EventHandler(this.radioBtnType_Corporation_CheckedChanged);
            // 
            // radioBtnType_Personal
            // 
            this.radioBtnType_Personal.AutoSize = true;
            this.radioBtnType_Personal.Location = new System.Drawing.Point(59, 19);
            this.radioBtnType_Personal.Name = "radioBtnType_Personal";
            this.radioBtnType_Personal.Size = new System.Drawing.Size(47, 16);
            this.radioBtnType_Personal.TabIndex = 37;
            this.radioBtnType_Personal.Text = "对私";
            this.radioBtnType_Personal.UseVisualStyleBackColor = true;
            // 
            // comboBoxBankHead
            // 
            this.comboBoxBankHead.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBankHead.FormattingEnabled = true;
            this.comboBoxBankHead.Location = new System.Drawing.Point(717, 116);
            this.comboBoxBankHead.Name = "comboBoxBankHead";
            this.comboBoxBankHead.Size = new System.Drawing.Size(120, 20);
            this.comboBoxBankHead.TabIndex = 4;
            this.comboBoxBankHead.SelectedIndexChanged += new System.EventHandler(this.comboBoxBankHead_SelectedIndexChanged);
            // 
            // comboBoxBankBranch
            // 
            this.comboBoxBankBranch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBankBranch.FormattingEnabled = true;
            this.comboBoxBankBranch.Location = new System.Drawing.Point(717, 142);
            this.comboBoxBankBranch.Name = "comboBoxBankBranch";
            this.comboBoxBankBranch.Size = new System.Drawing.Size(120, 20);
            this.comboBoxBankBranch.TabIndex = 6;
            this.comboBoxBankBranch.Visible = false;
            this.comboBoxBankBranch.SelectedIndexChanged += new System.EventHandler(this.comboBoxBankBranch_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(26, 15);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 35;
            this.label8.Text = "客户号：";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label8.Visible = false;
            // 
            // labelBranch
            // 
            this.labelBranch.AutoSize = true;
            this.labelBranch.Location = new System.Drawing.Point(670, 145);
            this.labelBranch.Name = "labelBranch";
            this.labelBranch.Size = new System.Drawing.Size(41, 12);
            this.labelBranch.TabIndex = 3;
            this.labelBranch.Text = "分行：";
            this.labelBranch.Visible = false;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(7, 160);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(88, 12);
            this.label6.TabIndex = 34;
            this.label6.Text = "手机号：";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBoxPhoneNum
            // 
            this.textBoxPhoneNum.Location = new System.Drawing.Point(100, 156);
            this.textBoxPhoneNum.MaxLength = 20;
            this.textBoxPhoneNum.Name = "textBoxPhoneNum";
            this.textBoxPhoneNum.Size = new System.Drawing.Size(140, 21);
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
            this.groupBoxBank.Controls.Add(this.comboBoxBankRout);
            this.groupBoxBank.Controls.Add(this.labelBankRout);
            this.groupBoxBank.Location = new System.Drawing.Point(376, 21);
            this.groupBoxBank.Name = "groupBoxBank";
            this.groupBoxBank.Size = new System.Drawing.Size(335, 89);
            this.groupBoxBank.TabIndex = 32;
            this.groupBoxBank.TabStop = false;
            this.groupBoxBank.Text = "开户行选择";
            // 
            // textBoxBank
            // 
            this.textBoxBank.Enabled = false;
            this.textBoxBank.Location = new System.Drawing.Point(77, 49);
            this.textBoxBank.Name = "textBoxBank";
            this.textBoxBank.Size = new System.Drawing.Size(172, 21);
            this.textBoxBank.TabIndex = 33;
            // 
            // buttonFind
            // 
            this.buttonFind.Location = new System.Drawing.Point(267, 17);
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
            this.label7.Location = new System.Drawing.Point(18, 54);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 30;
            this.label7.Text = "开户行：";
            // 
            // comboBoxBankRout
            // 
            this.comboBoxBankRout.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBankRout.FormattingEnabled = true;
            this.comboBoxBankRout.Items.AddRange(new object[] {
            "大额实时支付",
            "小额实时支付",
            "网银互联",
            "同城票交",
            "上海同城实时支付",
            "深圳同城票交",
            "苏州实时支付",
            "重庆人行通",
            "网银互联",
            "小额实时支付",
            "大额实时支付"});
            this.comboBoxBankRout.Location = new System.Drawing.Point(77, 18);
            this.comboBoxBankRout.Name = "comboBoxBankRout";
            this.comboBoxBankRout.Size = new System.Drawing.Size(172, 20);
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
            // textBoxClientNO
            // 
            this.textBoxClientNO.Location = new System.Drawing.Point(100, 20);
            this.textBoxClientNO.Name = "textBoxClientNO";
            this.textBoxClientNO.Size = new System.Drawing.Size(140, 21);
            this.textBoxClientNO.TabIndex = 2;
            this.textBoxClientNO.Visible = false;
            this.textBoxClientNO.TextChanged += new System.EventHandler(this.textBoxName_TextChanged);
            this.textBoxClientNO.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxName_KeyDown);
            this.textBoxClientNO.Leave += new System.EventHandler(this.textBoxName_Leave);
            // 
            // textBoxEmail
            // 
            this.textBoxEmail.Location = new System.Drawing.Point(100, 75);
            this.textBoxEmail.Name = "textBoxEmail";
            this.textBoxEmail.Size = new System.Drawing.Size(140, 21);
            this.textBoxEmail.TabIndex = 2;
            this.textBoxEmail.TextChanged += new System.EventHandler(this.textBoxName_TextChanged);
            this.textBoxEmail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxName_KeyDown);
            this.textBoxEmail.Leave += new System.EventHandler(this.textBoxName_Leave);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.radioButtonPayeeAll);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.radioButtonPayeeOther);
            this.groupBox2.Controls.Add(this.radioButtonPayeeCYTANO);
            this.groupBox2.Controls.Add(this.listViewExDev);
            this.groupBox2.Location = new System.Drawing.Point(12, 258);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(874, 338);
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
            this.buttonReset.Location = new System.Drawing.Point(560, 230);
            this.buttonReset.Name = "buttonReset";
            this.buttonReset.Size = new System.Drawing.Size(58, 23);
            this.buttonReset.TabIndex = 33;
            this.buttonReset.Text = "刷新";
            this.buttonReset.UseVisualStyleBackColor = true;
            this.buttonReset.Click += new System.EventHandler(this.buttonReset_Click);
            // 
            // radioBtnCorporation
            // 
            this.radioBtnCorporation.AutoSize = true;
            this.radioBtnCorporation.Checked = true;
            this.radioBtnCorporation.Enabled = false;
            this.radioBtnCorporation.Location = new System.Drawing.Point(12, 16);
            this.radioBtnCorporation.Name = "radioBtnCorporation";
            this.radioBtnCorporation.Size = new System.Drawing.Size(59, 16);
            this.radioBtnCorporation.TabIndex = 53;
            this.radioBtnCorporation.TabStop = true;
            this.radioBtnCorporation.Text = "企业版";
            this.radioBtnCorporation.UseVisualStyleBackColor = true;
            this.radioBtnCorporation.Visible = false;
            this.radioBtnCorporation.CheckedChanged += new System.EventHandler(this.radioBtn_Persional_CheckedChanged);
            // 
            // radioBtn_Persional
            // 
            this.radioBtn_Persional.AutoSize = true;
            this.radioBtn_Persional.Enabled = false;
            this.radioBtn_Persional.Location = new System.Drawing.Point(94, 16);
            this.radioBtn_Persional.Name = "radioBtn_Persional";
            this.radioBtn_Persional.Size = new System.Drawing.Size(83, 16);
            this.radioBtn_Persional.TabIndex = 52;
            this.radioBtn_Persional.Text = "个人商户版";
            this.radioBtn_Persional.UseVisualStyleBackColor = true;
            this.radioBtn_Persional.Visible = false;
            this.radioBtn_Persional.CheckedChanged += new System.EventHandler(this.radioBtn_Persional_CheckedChanged);
            // 
            // PayeeMngForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ClientSize = new System.Drawing.Size(898, 644);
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
            this.Name = "PayeeMngForm";
            this.ShowInTaskbar = false;
            this.Text = "PayeeMngForm";
            this.Load += new System.EventHandler(this.PayeeMngForm_Load);
            this.SizeChanged += new System.EventHandler(this.PayeeMngForm_SizeChanged);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBoxBank.ResumeLayout(false);
            this.groupBoxBank.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
