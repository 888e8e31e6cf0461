/*
 * Part of the payment form that handles the expense-reimbursement list and its payees: it loads a
 * saved batch's transfer records into a list view, switches the purpose choices and visible panels
 * as the user changes radio buttons, the transfer type or the notify-payee box, and filters keys
 * in an account field. Payee details are read from the combo box text as "account/name", looked up
 * in xbft_payee_Corporation, and inserted when the name and account exist only under types other
 * than "c". Every SQL string is built with string.Format after its text values pass through
 * EscapeSqlText_FeiYongBaoXiao, and a failed insert or update rolls back the shared
 * GlobalInfo.dbOper transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Collections.Specialized;
using System.Data.OleDb;
using System.Data.OracleClient;
using Microsoft.Win32;
using Global;
using Crownwood.DotNetMagic.Common;
using Crownwood.DotNetMagic.Controls;
using Crownwood.DotNetMagic.Docking;

namespace BatchFileGenerationTools
{
    public partial class PaymentForm_OneByOne : Form
    {
        /// <summary>
        /// Makes a value fit inside a single-quoted SQL literal by doubling each single quote, so
        /// "O'Neil" becomes "O''Neil"; null becomes an empty string, so format calls never receive
        /// null.
        /// </summary>
        private static string EscapeSqlText_FeiYongBaoXiao(string strValue)
        {
            return strValue == null ? "" : strValue.Replace("'", "''");
        }

        /// <summary>
        /// Appends every transfer record of one saved batch to the list view; the list is not
        /// cleared first, so a second call adds rows after the existing ones.
        /// </summary>
        private void initListView_FeiYongBaoXiao(string strHistoryFileName)
        {
            string strSql = "";
            strSql = string.Format("SELECT * FROM xbft_hd_TransRecord WHERE filetime_batchnum = '{0}'", EscapeSqlText_FeiYongBaoXiao(strHistoryFileName));
            // If the query returns no tables, the view is left as it was, including its display
            // settings.
            DataSet dataSet = GlobalInfo.dbOper.ExecuteDataSet(strSql);
            if (dataSet.Tables.Count > 0)
            {
                listViewExDev_FeiYongBaoXiao.GridLines = true;//表格是否显示网格线
                listViewExDev_FeiYongBaoXiao.FullRowSelect = true;//是否可以选择行
                listViewExDev_FeiYongBaoXiao.View = System.Windows.Forms.View.Details;//设置表格的显示方式，这个属性有以下几个取值：LargeIcon:大图标格式；SmallIcon:小图标格式；List:列表形式；Details：详细资料形 
                listViewExDev_FeiYongBaoXiao.Scrollable = true;//是否自动显示滚动条 
                listViewExDev_FeiYongBaoXiao.MultiSelect = false;//是否可以多选 
                //表头样式
                listViewExDev_FeiYongBaoXiao.HeaderStyle = ColumnHeaderStyle.Clickable;
                foreach (DataRow dr in dataSet.Tables[0].Rows)
                {
                    string strPaymentAC = dr["PaymentAC"].ToString();
                    string strPayeeName = dr["PayeeName"].ToString();
                    string strPayeeAC = dr["PayeeAC"].ToString();
                    string strPayeeType = dr["PayeeType"].ToString();
                    string strAmount = dr["Amount"].ToString();
                    string strUse = dr["use"].ToString();
                    string strBankName = dr["BankName"].ToString();
                    string strTransWay = dr["TransWay"].ToString();
                    string strevouchno = dr["PayeePhone"].ToString();

                    // The first cell is a running row number taken from the current item count, so
                    // a view that already holds 3 items starts this batch at 4.
                    System.Windows.Forms.ListViewItem lvt = new System.Windows.Forms.ListViewItem((listViewExDev_FeiYongBaoXiao.Items.Count + 1).ToString());  //添加行数
                    lvt.SubItems.Add(strPaymentAC);
                    lvt.SubItems.Add(strPayeeName);
                    lvt.SubItems.Add(strPayeeAC);
                    // The sub-items must be added in the same order as the view's columns; the two
                    // empty cells keep the save-result and recompile columns aligned even though
                    // this query does not fill them.
                    lvt.SubItems.Add("");    //本行issaveSuccessful初始化为空格
                    lvt.SubItems.Add("");    //本行RecompileFlag初始化为空格
                    lvt.SubItems.Add(strAmount);
                    lvt.SubItems.Add(strUse);
                    lvt.SubItems.Add(strBankName);
                    lvt.SubItems.Add(strPayeeType);
                    lvt.SubItems.Add(strTransWay);
                    // The phone value is added only when that optional column exists, so rows
                    // never carry more cells than the view has columns.
                    if (listViewExDev_FeiYongBaoXiao.Columns.Contains(columnevouchno))
                    {
                        lvt.SubItems.Add(strevouchno);
                    }
                    listViewExDev_FeiYongBaoXiao.Items.Add(lvt);
                }
            }

        }

        /// <summary>
        /// Rebuilds the purpose choices for expense reimbursement from the purpose list. The first
        /// 16 entries plus "其它" serve the corporate option, entries from index 16 on serve the
        /// personal option, and the full list is used when neither is checked. With 20 entries, for
        /// example, corporate shows 17 items and personal shows the 4 entries at indexes 16 to 19.
        /// </summary>
        private void radioBtnTaHangduigong_CheckedChanged_FeiYongBaoXiao(object sender, EventArgs e)
        {
            if (useType == GlobalInfo.UseType.费用报销)
            {
                StringCollection sCollectionBaoxiaoUse = new StringCollection();
                string[] sCollectionUse = GetUseList(useType, true);
                string[] strTmp = new string[17];
                // The list needs at least 16 entries; fewer would give this array a negative
                // length or make the copy loop index past the end.
                string[] strTmp1 = new string[sCollectionUse.Length - 16];
                for (int i = 0; i < 16; i++)
                {
                    strTmp[i] = sCollectionUse[i];
                }
                strTmp[16] = "其它";
                int j = 16;
                int k = 0;
                while (j < sCollectionUse.Length)
                {
                    strTmp1[k] = sCollectionUse[j];
                    j++;
                    k++;
                }
                if (radioBtnTaHangduigong.Checked)
                {
                    sCollectionBaoxiaoUse.AddRange(strTmp);
                }
                else if (radioBtnTahangDuisi.Checked)
                {
                    sCollectionBaoxiaoUse.AddRange(strTmp1);
                }
                else
                {
                    sCollectionBaoxiaoUse.AddRange(sCollectionUse);
                }

                comboBoxUseType_FeiYongBaoXiao.Items.Clear();
                foreach (string item in sCollectionBaoxiaoUse)
                {
                    this.comboBoxUseType_FeiYongBaoXiao.Items.Add(item);//付款用途相关
                }
                // Selecting the first item needs the chosen list to be non-empty, which the
                // personal list is not when the purpose list has exactly 16 entries.
                this.comboBoxUseType_FeiYongBaoXiao.SelectedIndex = 0;
            }

        }

        /// <summary>
        /// Both click handlers set the two radio buttons explicitly, so exactly one of them is
        /// checked after a click.
        /// </summary>
        private void radioBtnTaHangduigong_Click_FeiYongBaoXiao(object sender, EventArgs e)
        {
            radioBtnTaHangduigong.Checked = true;
            radioBtnTahangDuisi.Checked = false;
        }

        private void radioBtnTahangDuisi_Click_FeiYongBaoXiao(object sender, EventArgs e)
        {
            radioBtnTaHangduigong.Checked = false;
            radioBtnTahangDuisi.Checked = true;
        }

        /// <summary>
        /// Shows the given client number in the client number box.
        /// </summary>
        public void SetCurrlentClientNo_FeiYongBaoXiao(string strClientNO)
        {
            textBoxClientNO.Text = strClientNO;
        }

        /// <summary>
        /// When batch mode is chosen and this form sits in a tab, the tab's content is replaced by
        /// a new corporate batch payment form.
        /// </summary>
        private void radioBtnBatch_CheckedChanged_FeiYongBaoXiao(object sender, EventArgs e)
        {
            //合并界面
            if (radioBtnBatch.Checked && this.Parent is Crownwood.DotNetMagic.Controls.TabControl)
            {
                Crownwood.DotNetMagic.Controls.TabControl tc = (Crownwood.DotNetMagic.Controls.TabControl)this.Parent;
                // The old content is cleared and hidden before the new form is attached and shown,
                // and this form is disposed only after the swap.
                tc.SelectedTab.Controls.Clear();
                tc.SelectedTab.Control.Hide();
                Form formBatch = new PaymentForm(GlobalInfo.UseType.对公);
                tc.SelectedTab.Control = formBatch;
                tc.SelectedTab.Control.Show();
                this.Dispose();
            }
 
        }

        /// <summary>
        /// Shows and enables exactly one of the four panels for each known transfer type and hides
        /// and disables the rest; any other text leaves the panels unchanged.
        /// </summary>
        private void comboBoxTransType_SelectedIndexChanged_FeiYongBaoXiao(object sender, EventArgs e)
        {
            if (comboBoxTransType.Text == "行内/跨行转账")
            {
                panelBatch.Enabled = true;
                panelBatch.Visible = true;
                //授权拨款面板
                panelAuthrize_BoKuan.Enabled = false;
                panelAuthrize_BoKuan.Visible = false;
                //授权收款面板
                panelAuthrize_ShouKuan.Enabled = false;
                panelAuthrize_ShouKuan.Visible = false;
                //以授权公司名义付款
                panelTransbySubCor.Enabled = false;
                panelTransbySubCor.Visible = false;
            }
            else if (comboBoxTransType.Text == "主动收款")
            {
                panelBatch.Enabled = false;
                panelBatch.Visible = false;
                //授权拨款面板
                panelAuthrize_BoKuan.Enabled = false;
                panelAuthrize_BoKuan.Visible = false;
                //授权收款面板
                panelAuthrize_ShouKuan.Enabled = true;
                panelAuthrize_ShouKuan.Visible = true;
                //以授权公司名义付款
                panelTransbySubCor.Enabled = false;
                panelTransbySubCor.Visible = false;
            }
            else if (comboBoxTransType.Text == "拨款")
            {
                panelBatch.Enabled = false;
                panelBatch.Visible = false;
                //授权拨款面板
                panelAuthrize_BoKuan.Enabled = true;
                panelAuthrize_BoKuan.Visible = true;
                //授权收款面板
                panelAuthrize_ShouKuan.Enabled = false;
                panelAuthrize_ShouKuan.Visible = false;
                //以授权公司名义付款
                panelTransbySubCor.Enabled = false;
                panelTransbySubCor.Visible = false;
            }
            else if (comboBoxTransType.Text == "以授权公司名义付款")
            {
                panelBatch.Enabled = false;
                panelBatch.Visible = false;
                //授权拨款面板
                panelAuthrize_BoKuan.Enabled = false;
                panelAuthrize_BoKuan.Visible = false;
                //授权拨款面板
                panelAuthrize_BoKuan.Enabled = false;
                panelAuthrize_BoKuan.Visible = false;
                //授权收款面板
                panelAuthrize_ShouKuan.Enabled = false;
                panelAuthrize_ShouKuan.Visible = false;
                //以授权公司名义付款
                panelTransbySubCor.Enabled = true;
                panelTransbySubCor.Visible = true;
            }
        }

        /// <summary>
        /// Shows the phone and email fields only while payee notification is checked; unchecking
        /// also clears both boxes, so no earlier entry remains.
        /// </summary>
        private void checkBoxCallPayee_CheckStateChanged_FeiYongBaoXiao(object sender, EventArgs e)
        {
            if (checkBoxCallPayee_FeiYongBaoXiao.Checked)
            {
                labelPhone_FeiYongBaoXiao.Visible = true;
                labelEmail_FeiYongBaoXiao.Visible = true;
                textBoxPhone_FeiYongBaoXiao.Visible = true;
                textBoxEmail_FeiYongBaoXiao.Visible = true;
                textBoxPhone_FeiYongBaoXiao.Enabled = true;
                textBoxEmail_FeiYongBaoXiao.Enabled = true;
            }
            else
            {
                labelPhone_FeiYongBaoXiao.Visible = false;
                labelEmail_FeiYongBaoXiao.Visible = false;
                textBoxPhone_FeiYongBaoXiao.Visible = false;
                textBoxEmail_FeiYongBaoXiao.Visible = false;
                textBoxPhone_FeiYongBaoXiao.Enabled = false;
                textBoxEmail_FeiYongBaoXiao.Enabled = false;
                textBoxPhone_FeiYongBaoXiao.Text = "";
                textBoxEmail_FeiYongBaoXiao.Text = "";
            }
        }

        /// <summary>
        /// Backspace, Delete and the left and right arrows skip all filtering. Ctrl+C and Ctrl+V
        /// are left alone, and the single-quote key is always blocked.
        /// </summary>
        private void textBoxCountAdd_FeiYongBaoXiao_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode != Keys.Back)
               && (e.KeyCode != Keys.Delete)
               && (e.KeyCode != Keys.Right)
               && (e.KeyCode != Keys.Left)
               )
            {
                //C和V
                if ((e.KeyCode == Keys.C) && (e.Control == true))
                {
                    ;
                }
                else if ((e.KeyCode == Keys.V) && (e.Control == true))
                {
                    ;
                }
                else if (e.KeyCode == Keys.OemQuotes)
                {
                    e.SuppressKeyPress = true;
                    e.Handled = true;
                }
                else if (((int)e.KeyCode > 47 && (int)e.KeyCode < 65) || ((int)e.KeyCode > 95 && (int)e.KeyCode < 106) || e.KeyCode == Keys.OemMinus)
                {
                    if (e.Shift)
                    {
                        e.SuppressKeyPress = true;
                        e.Handled = true;
                    }
                    else
                    {
                        e.SuppressKeyPress = false;
                        e.Handled = false;
                    }
                }
                else
                {
                    // Codes reaching this branch that lie in the allowed ranges are letters 65 to
                    // 90, which pass with or without Shift; every other key is suppressed.
                    if (((int)e.KeyCode > 47 && (int)e.KeyCode < 91) || ((int)e.KeyCode > 95 && (int)e.KeyCode < 106) || e.KeyCode == Keys.OemMinus)
                    {
                        e.SuppressKeyPress = false;
                        e.Handled = false;
                    }
                    else
                    {
                        e.SuppressKeyPress = true;
                        e.Handled = true;
                    }

                }
            }
        }

        /// <summary>
        /// 统一ComboBox下拉框存的格式
        /// </summary>
        private bool GetPayeeinfo_FeiYongBaoXiao(ref StructPayeeInfor payeeinfo)
        {
            //收款人信息初始化
            string strCount = comboBoxCount_FeiYongBaoXiao.Text;
            // The combo text is split on '/', so "001/Alpha" gives account "001" and name "Alpha";
            // any parts after the second are ignored, and text without a slash returns false
            // before any query.
            string[] strTmpCount = strCount.Split('/');
            if (strTmpCount.Length < 2)
            {
                return false;
            }
            payeeinfo.m_strPayeeCount = strTmpCount[0];
            payeeinfo.m_strPayeeCountName = strTmpCount[1];
            // Both the name and the account must match; no matching row returns false and changes
            // nothing in the database.
            string strSql = string.Format("SELECT * FROM xbft_payee_Corporation WHERE payee_name = '{0}' AND payee_count = '{1}'", EscapeSqlText_FeiYongBaoXiao(payeeinfo.m_strPayeeCountName), EscapeSqlText_FeiYongBaoXiao(payeeinfo.m_strPayeeCount));
            DataSet dataSet = GlobalInfo.dbOper.ExecuteDataSet(strSql);
            String payee_type = "";
            Boolean haveFlag = true;
            if (dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows.Count > 0)
            {
                // The first row whose type is "c" fills the bank name, transfer route, card type,
                // corporation flag and currency fields and returns true at once, so later rows are
                // not read.
                foreach (DataRow dr in dataSet.Tables[0].Rows)
                {
                    payee_type = dr["payee_type"].ToString();
                    if (payee_type == "c") //多条查询结果中对公的信息
                    {
                        payeeinfo.m_strBankType = payee_type;
                        payeeinfo.m_strBankinfo = dr["payee_bankname"].ToString();
                        payeeinfo.m_strBankRout = dr["TransWay"].ToString();
                        payeeinfo.m_strCardType = dr["payee_cmbc_type"].ToString();
                        payeeinfo.m_strCountType = dr["WhetherCorporation"].ToString();
                        payeeinfo.m_strCurrency = dr["payee_MoneyType"].ToString();
                        haveFlag = false;
                        return true;
                    }
                }
                //多条查询结果中没有对公的，无结果时也会执行
                if (haveFlag)
                {
                    SavePayeeinfo_FeiYongBaoXiao(ref payeeinfo);
                }
                return true;
            }
            else
            {
                //没有名字账户对应的结果，不存储
                return false;
            }
        }

        /// <summary>
        /// 将在线输入的收款人信息保存到数据
        /// </summary>
        private void SavePayeeinfo_FeiYongBaoXiao(ref StructPayeeInfor payeeinfo)
        {
            // The new payee_id comes from GlobalInfo.GetIDMaxNum(2), and every inserted row gets
            // the fixed note "选择" and group id "00000".
            string strIdMaxNum = GlobalInfo.GetIDMaxNum(2);
            string strSql = "INSERT INTO xbft_payee_Corporation (payee_id, payee_name, payee_type, payee_cmbc_type, payee_count, note, grp_id,TransWay,payee_bankname,WhetherCorporation) " +
                "VALUES('{0}', '{1}', '{2}', '{3}', '{4}', '{5}', '00000','{6}','{7}','{8}')";
            // Arguments follow the placeholder order: id, name, bank type, card type, account,
            // note, route, bank name, corporation flag. The struct's currency and phone are not
            // part of this insert.
            strSql = string.Format(strSql, EscapeSqlText_FeiYongBaoXiao(strIdMaxNum), EscapeSqlText_FeiYongBaoXiao(payeeinfo.m_strPayeeCountName), EscapeSqlText_FeiYongBaoXiao(payeeinfo.m_strBankType), EscapeSqlText_FeiYongBaoXiao(payeeinfo.m_strCardType), EscapeSqlText_FeiYongBaoXiao(payeeinfo.m_strPayeeCount), "选择", EscapeSqlText_FeiYongBaoXiao(payeeinfo.m_strBankRout), EscapeSqlText_FeiYongBaoXiao(payeeinfo.m_strBankinfo), EscapeSqlText_FeiYongBaoXiao(payeeinfo.m_strCountType));
            // A result of -1 from ExecuteNonQuery rolls back the shared transaction, and nothing
            // is reported to the caller.
            if (GlobalInfo.dbOper.ExecuteNonQuery(strSql) == -1)
            {
                GlobalInfo.dbOper.RollbackTransaction();
            }
        }

        /// <summary>
        /// Updates the bank name and phone of the payee rows that match name, account and transfer
        /// route together.
        /// </summary>
        private void UpdatePayeeinfo_FeiYongBaoXiao(ref StructPayeeInfor payeeinfo)
        {
            string strSql = "UPDATE xbft_payee_Corporation SET payee_bankname ='{3}'," +
                "payee_phone = '{4}' WHERE payee_name = '{0}' AND payee_count = '{1}' AND TransWay = '{2}'";
            // The format arguments are given in placeholder-number order, not in the order the
            // placeholders appear in the statement: {0} name, {1} account, {2} route, {3} bank
            // name, {4} phone.
            strSql = string.Format(strSql, EscapeSqlText_FeiYongBaoXiao(payeeinfo.m_strPayeeCountName), EscapeSqlText_FeiYongBaoXiao(payeeinfo.m_strPayeeCount), EscapeSqlText_FeiYongBaoXiao(payeeinfo.m_strBankRout), EscapeSqlText_FeiYongBaoXiao(payeeinfo.m_strBankinfo), EscapeSqlText_FeiYongBaoXiao(payeeinfo.m_strPhone));
            // As with the insert, a -1 result rolls back the shared transaction and the caller is
            // not told.
            if (GlobalInfo.dbOper.ExecuteNonQuery(strSql) == -1)
            {
                GlobalInfo.dbOper.RollbackTransaction();
            }
        }
    }
}
