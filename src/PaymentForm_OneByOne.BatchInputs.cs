/*
 * Handles the events of a payment entry form: copying a selected list row back into the edit
 * controls, switching between in-bank and other-bank payee modes, loading payer and payee choices
 * from database tables, reading purpose lists from use.txt, and checking typed input. Choosing a
 * saved payee in comboBoxCount runs a database lookup that sets the bank-type radios and the
 * route. Changing the route in comboBoxPayRout runs a second lookup that fills the bank name and
 * code. The handlers share the form fields useType, devType, payeeType and m_bComboxPayRoutClick.
 * GetUseList supplies the purpose lists, and every caller treats the first 16 entries as in-bank
 * purposes.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Windows.Forms;
using Crownwood.DotNetMagic.Common;
using Crownwood.DotNetMagic.Controls;
using Excel = Microsoft.Office.Interop.Excel;
using CustomListView;


using Global;

namespace BatchFileGenerationTools
{
    public partial class PaymentForm_OneByOne : Form
    {
        /// <summary>
        /// Copies the selected row into the edit controls so it can be changed. Delete is enabled
        /// for any selection, but modify only when exactly one row is selected, and only then are
        /// the controls filled. The fields covered are amount, purpose and remark, payer, payee,
        /// bank type, route and bank, voucher number, client number, and the notify-payee contact
        /// data.
        /// </summary>
        private void listViewExDev_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            if (listViewExDev.SelectedItems.Count > 0)
            {
                buttonDel.Enabled = true;
                buttonMod.Enabled = false;
                if (1 == listViewExDev.SelectedItems.Count)
                {
                    ListViewItem lvi = listViewExDev.SelectedItems[0];

                    buttonMod.Enabled = true;
                    textBoxAmount.Text = lvi.SubItems[columnHeaderAmount.Index].Text;

                    // 读取用途列，配置comboBoxUseType和textBoxRemark
                    if (-1 != lvi.SubItems[columnHeaderUse.Index].Text.IndexOf('-'))
                    {
                        // A purpose containing '-' is split into a purpose type and a remark. Only
                        // the first part is the type, and every later part goes into the remark,
                        // so "A-B-C" gives type "A" and remark "B-C".
                        string[] ss = lvi.SubItems[columnHeaderUse.Index].Text.Split('-');
                        if (ss.Length == 1)
                        {
                            comboBoxUseType.Text = lvi.SubItems[columnHeaderUse.Index].Text;
                        }
                        else if (ss.Length == 2)
                        {
                            comboBoxUseType.Text = ss[0];
                            textBoxRemark.Text = ss[1];
                        }
                        else if (ss.Length > 2)
                        {
                            comboBoxUseType.Text = ss[0];
                            string str = ss[1];
                            // Puts the dashes back between parts 2 and onward, so a remark that
                            // contained dashes comes back unchanged.
                            for (int i = 2; i < ss.Length; i++)
                            {
                                str += "-" + ss[i];
                            }
                            textBoxRemark.Text = str;
                        }
                    }
                    else
                    {
                        // With no dash, the stored purpose is the type and the remark run
                        // together. It is matched by prefix against the configured list, and
                        // whatever text follows the matched prefix becomes the remark.
                        bool bFind = false;
                        StringCollection collect = new StringCollection();

                        // The full init list for useType is split in two. ssUse holds the first 16
                        // entries plus "其它" in slot 16, which is why it has 17 slots. ssRes holds
                        // every entry from index 16 on. For example, a 20-entry list gives 17
                        // entries in ssUse and 4 in ssRes, so the list must have at least 16
                        // entries.
                        string[] preList = GetUseList(useType, true);
                        string[] ssUse = new string[17];
                        string[] ssRes = new string[preList.Length - 16];

                        // 前16个是本行用途
                        for (int i = 0; i < 16; i++)
                        {
                            ssUse[i] = preList[i];
                        }

                        ssUse[16] = "其它";
                        int j = 16;
                        int k = 0;
                        while (j < preList.Length)
                        {
                            ssRes[k] = preList[j];
                            j++;
                            k++;
                        }

                        // The first prefix match wins. A match here checks radioBtnTaHangduigong,
                        // adds the purpose to the combo if FindString finds no item starting with
                        // it, and takes the rest of the text as the remark. An exact match leaves
                        // the remark empty.
                        foreach (string sUse in ssUse)
                        {
                            if (lvi.SubItems[columnHeaderUse.Index].Text.StartsWith(sUse))
                            {
                                radioBtnTaHangduigong.Checked = true;
                                radioBtnTahangDuisi.Checked = false;
                                if (-1 == comboBoxUseType.FindString(sUse))
                                {
                                    comboBoxUseType.Items.Add(sUse);
                                }
                                comboBoxUseType.Text = sUse;

                                if (sUse.Length != lvi.SubItems[columnHeaderUse.Index].Text.Length)
                                {
                                    textBoxRemark.Text = lvi.SubItems[columnHeaderUse.Index].Text.Substring(sUse.Length);
                                }
                                else
                                {
                                    textBoxRemark.Text = "";
                                }

                                bFind = true;
                                break;
                            }
                        }

                        // This loop runs even after a match in ssUse. A row that also starts with
                        // an entry of ssRes ends with that entry as its purpose and with
                        // radioBtnTahangDuisi checked.
                        foreach (string sUse in ssRes)
                        {
                            if (lvi.SubItems[columnHeaderUse.Index].Text.StartsWith(sUse))
                            {
                                radioBtnTaHangduigong.Checked = false;
                                radioBtnTahangDuisi.Checked = true;
                                if (-1 == comboBoxUseType.FindString(sUse))
                                {
                                    comboBoxUseType.Items.Add(sUse);
                                }
                                comboBoxUseType.Text = sUse;

                                if (sUse.Length != lvi.SubItems[columnHeaderUse.Index].Text.Length)
                                {
                                    textBoxRemark.Text = lvi.SubItems[columnHeaderUse.Index].Text.Substring(sUse.Length);
                                }
                                else
                                {
                                    textBoxRemark.Text = "";
                                }

                                bFind = true;
                                break;
                            }
                        }

                        // No prefix matched, so the whole text becomes the remark under "其它". "其它"
                        // is added only when no item starts with "其它" or with "个人其它合法收入", because
                        // FindString matches by prefix.
                        if (!bFind)
                        {
                            if (-1 == comboBoxUseType.FindString("其它") && -1 == comboBoxUseType.FindString("个人其它合法收入"))
                            {
                                comboBoxUseType.Items.Add("其它");
                            }
                            comboBoxUseType.Text = "其它";
                            textBoxRemark.Text = lvi.SubItems[columnHeaderUse.Index].Text;
                        }
                    }

                    // The payer column holds "account/name", the format the payer combo is filled
                    // with. In select mode the whole string goes into the combo and is added if
                    // missing. In insert mode it is split: part 0 is the account and part 1 is the
                    // name.
                    if (radioBtnPaymentSel.Checked)
                    {
                        if (-1 == comboBoxPaymentAcName.FindString(lvi.SubItems[columnHeaderPaymentAC.Index].Text))
                        {
                            comboBoxPaymentAcName.Items.Add(lvi.SubItems[columnHeaderPaymentAC.Index].Text);
                        }
                        comboBoxPaymentAcName.Text = lvi.SubItems[columnHeaderPaymentAC.Index].Text;
                    }
                    else if (radioBtnPaymentInsert.Checked)
                    {
                        string[] paymentAccountName = lvi.SubItems[columnHeaderPaymentAC.Index].Text.Split('/');
                        string strPaymentName = paymentAccountName[1];
                        string strPaymentAccName = paymentAccountName[0];
                        textBoxPaymentACName.Text = strPaymentName;
                        textBoxPaymentAccount.Text = strPaymentAccName;
                    }

                    // A payee type of "选择" means the payee was picked from the saved list. The
                    // combo then shows "count/name", the same format InitComboBoxCount builds, and
                    // is added if missing. Any other type fills the free-entry account and name
                    // boxes.
                    if (lvi.SubItems[columnHeaderPayeeType.Index].Text == "选择")
                    {
                        if (-1 == comboBoxCount.FindString(lvi.SubItems[columnHeaderCount.Index].Text
                                                                + "/" + lvi.SubItems[columnHeaderName.Index].Text))
                        {
                            comboBoxCount.Items.Add(lvi.SubItems[columnHeaderCount.Index].Text
                                                        + "/" + lvi.SubItems[columnHeaderName.Index].Text);
                        }
                        radioButtonSel.Checked = true;
                        radioButtonInsert.Checked = false;
                        comboBoxCount.Text = lvi.SubItems[columnHeaderCount.Index].Text
                                                        + "/" + lvi.SubItems[columnHeaderName.Index].Text;
                    }
                    else
                    {
                        radioButtonSel.Checked = false;
                        radioButtonInsert.Checked = true;
                        textBoxCountAdd.Text = lvi.SubItems[columnHeaderCount.Index].Text;
                        textBoxCountName.Text = lvi.SubItems[columnHeaderName.Index].Text;
                    }

                    // "本行" checks the in-bank radio. Any other bank type checks the other-bank
                    // radio and restores the route and bank.
                    if (lvi.SubItems[columnHeaderBankType.Index].Text == "本行")
                    {
                        radioButtonCYTANO.Checked = true;
                        radioButtonOther.Checked = false;
                    }
                    else
                    {
                        radioButtonCYTANO.Checked = false;
                        radioButtonOther.Checked = true;

                        comboBoxPayRout.Text = lvi.SubItems[columnHeaderRout.Index].Text;
                        // For routes other than "同城票交", the bank column is "bank name/bank code".
                        // With fewer than two parts the handler returns here, so the voucher,
                        // client number and notify fields keep whatever the previous selection
                        // left in them.
                        if (lvi.SubItems[columnHeaderRout.Index].Text != "同城票交")
                        {
                            string[] SubBanks = lvi.SubItems[columnHeaderBank.Index].Text.Split('/');
                            if (SubBanks.Length < 2)
                            {
                                return;
                            }
                            textBoxBank.Text = SubBanks[0];
                            textBoxLianHangHao.Text = SubBanks[1];
                        }
                        else
                        {
                            textBoxBank.Text = lvi.SubItems[columnHeaderBank.Index].Text;
                        }
                    }
                    // The voucher column may not be present in the list view, so it is read only
                    // when it is.
                    if (listViewExDev.Columns.Contains(this.columnevouchno))
                    {
                        textBoxEvouchno.Text = lvi.SubItems[this.columnevouchno.Index].Text;
                    }
                    textBoxClientNO.Text = lvi.SubItems[this.columnHeaderClientNO.Index].Text;
                    // "是" in the notify column shows the email and phone boxes and fills them. Any
                    // other value hides both boxes and clears them, so stale contact data from an
                    // earlier row is not kept.
                    if (lvi.SubItems[this.columnHeaderWhetherCallPayee.Index].Text == "是")
                    {
                        this.textBoxEmail.Visible = true;
                        this.textBoxPhone.Visible = true;
                        this.checkBoxCallPayee.Checked = true;
                        this.textBoxEmail.Text = lvi.SubItems[this.columnHeaderEmail.Index].Text;
                        this.textBoxPhone.Text = lvi.SubItems[this.columnHeaderPhone.Index].Text;
                    }
                    else
                    {
                        this.textBoxEmail.Visible = false;
                        this.textBoxPhone.Visible = false;
                        this.checkBoxCallPayee.Checked = false;
                        this.textBoxEmail.Text = "";
                        this.textBoxPhone.Text = "";
                    }
                }
            }
            else
            {
                // With nothing selected there is no row to change or remove.
                buttonMod.Enabled = false;
                buttonDel.Enabled = false;
            }
        }

        /// <summary>
        /// Opens the payee lookup dialog. On OK with a non-empty result, the result is added to
        /// comboBoxCount if no identical item exists and then shown as the combo text. Setting the
        /// text may raise the combo's selection handler if it matches an item.
        /// </summary>
        private void buttonInqPayee_Click(object sender, EventArgs e)
        {
            PayeeInquireForm dlg = new PayeeInquireForm();
            if (DialogResult.OK == dlg.ShowDialog() && dlg.strPayeeInfor != "")
            {
                if (-1 == comboBoxCount.Items.IndexOf(dlg.strPayeeInfor))
                {
                    comboBoxCount.Items.Add(dlg.strPayeeInfor);
                }
                comboBoxCount.Text = dlg.strPayeeInfor;
            }
        }

        /// <summary>
        /// Switches between an in-bank payee and a payee at another bank, and records the choice in
        /// devType. The two type radios are disabled while a saved payee is being selected, since
        /// comboBoxCount_SelectedIndexChanged sets them from the stored record. They stay enabled
        /// for a typed payee.
        /// </summary>
        private void radioButtonCYTANO_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonCYTANO.Checked)
            {
                groupBoxBank.Visible = false;
                devType = GlobalInfo.DevType.CYTANO;
                this.groupBoxTahangLeiXing.Visible = false;
                if (this.radioButtonSel.Checked)
                {
                    this.radioBtnTaHangduigong.Enabled = false;
                    this.radioBtnTahangDuisi.Enabled = false;
                }
                else
                {
                    this.radioBtnTaHangduigong.Enabled = true;
                    this.radioBtnTahangDuisi.Enabled = true;
                }
                StringCollection collect = new StringCollection();

                // The in-bank purpose list is the first 16 init entries plus "其它", so use.txt must
                // provide at least 16 entries for this useType.
                string[] preList = GetUseList(useType, true);
                string[] ssUse = new string[16];

                // 前16个是本行用途
                for (int i = 0; i < 16; i++)
                {
                    ssUse[i] = preList[i];
                }

                collect.Clear();
                collect.AddRange(ssUse);
                collect.Add("其它");

                comboBoxUseType.Items.Clear();
                foreach (string str in collect)
                {
                    comboBoxUseType.Items.Add(str);
                }

                // Selecting index 0 raises comboBoxUseType_SelectedIndexChanged, which shows the
                // remark controls.
                comboBoxUseType.SelectedIndex = 0;
            }
            else
            {
                // Other bank: shows the bank group and resets the route to its first entry. That
                // selection raises comboBoxPayRout_SelectedIndexChanged, which may fill the bank
                // name and code from the saved payee.
                groupBoxBank.Visible = true;
                devType = GlobalInfo.DevType.Other;

                comboBoxPayRout.SelectedIndex = 0;

                // Only for 对公 is the type group shown and the purpose list rebuilt. Other use
                // types keep their current purpose list.
                if (GlobalInfo.UseType.对公 == useType)
                {
                    this.groupBoxTahangLeiXing.Visible = true;
                    this.radioBtnTaHangduigong.Visible = true;
                    this.radioBtnTaHangduigong.Checked = true;
                    this.radioBtnTahangDuisi.Visible = true;
                    this.radioBtnTahangDuisi.Checked = false;
                    if (this.radioButtonSel.Checked)
                    {
                        this.radioBtnTaHangduigong.Enabled = false;
                        this.radioBtnTahangDuisi.Enabled = false;
                    }
                    else
                    {
                        this.radioBtnTaHangduigong.Enabled = true;
                        this.radioBtnTahangDuisi.Enabled = true;
                    }
                    StringCollection collect = new StringCollection();

                    string[] preList = GetUseList(useType, true);
                    string[] ssUse = new string[16];
                    // 前16个是本行用途
                    for (int i = 0; i < 16; i++)
                    {
                        ssUse[i] = preList[i];
                    }

                    // With the duigong radio checked, the combo gets the first 16 entries.
                    // Otherwise it gets the whole init list, including the entries past index 16
                    // that belong to the other type.
                    if (radioBtnTaHangduigong.Checked)
                        collect.AddRange(ssUse);
                    else
                        collect.AddRange(preList);

                    comboBoxUseType.Items.Clear();
                    foreach (string str in collect)
                    {
                        comboBoxUseType.Items.Add(str);
                    }

                    comboBoxUseType.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// The payee list is rebuilt each time the drop-down opens, so payees saved since the last
        /// opening appear.
        /// </summary>
        private void comboBoxCount_DropDown(object sender, EventArgs e)
        {
            InitComboBoxCount();
        }
        /// <summary>
        /// Fills the payer combo with one "account/name" entry per row of the payer table. The list
        /// view handler later splits this format on '/'. If the query returns no table, the combo
        /// stays empty.
        /// </summary>
        private void InitComboBoxPayment()
        {
            comboBoxPaymentAcName.Items.Clear();
            string sql = string.Format("SELECT * FROM xbft_paymentinfor_Corporation");
            DataSet ds = GlobalInfo.dbOper.ExecuteDataSet(sql);
            List<string> liststrIfno = new List<string>();
            if (ds.Tables.Count > 0)
            {
                string name;
                string account;
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    name = ds.Tables[0].Rows[i]["payment_name"].ToString();
                    account = ds.Tables[0].Rows[i]["payment_account"].ToString();
                    liststrIfno.Add(account + "/" + name);
                }
                comboBoxPaymentAcName.Items.AddRange(liststrIfno.ToArray());
            }
        }
        /// <summary>
        /// Rebuilds the saved-payee combo as "count/name" entries. Type "c" records are listed only
        /// when WhetherCorporation is "企业". Records of any other type are listed only when their
        /// TransWay is one of the routes named below. The combo is cleared first and all entries
        /// are added together after the loop.
        /// </summary>
        private void InitComboBoxCount()
        {
            comboBoxCount.Items.Clear();
            string sql = string.Format("SELECT * FROM xbft_payee_Corporation");
            DataSet ds = GlobalInfo.dbOper.ExecuteDataSet(sql);
            List<string> liststrIfno = new List<string>();
            if (ds.Tables.Count > 0)
            {
                string payee_id;
                string name;
                string Count;
                string type;
                string cytano_type;
                string transWay;
                string WhetherCorporation;
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    payee_id = ds.Tables[0].Rows[i]["payee_id"].ToString();
                    name = ds.Tables[0].Rows[i]["payee_name"].ToString();
                    Count = ds.Tables[0].Rows[i]["payee_count"].ToString();
                    type = ds.Tables[0].Rows[i]["payee_type"].ToString();
                    cytano_type = ds.Tables[0].Rows[i]["payee_cytano_type"].ToString();
                    transWay = ds.Tables[0].Rows[i]["TransWay"].ToString();
                    WhetherCorporation = ds.Tables[0].Rows[i]["WhetherCorporation"].ToString();
                    if (type == "c")
                    {

                        if (WhetherCorporation == "企业")
                        {
                            if (-1 == comboBoxCount.FindString(Count + "/" + name))
                            {
                                liststrIfno.Add(Count + "/" + name);
                            }
                        }
                    }
                    else
                    {
                        if (transWay == "小额实时支付" || transWay == "大额实时支付" || transWay == "上海同城实时支付"
                            || transWay == "网银互联支付" || transWay == "网银互联" || transWay == "同城票交" || transWay == "深圳同城票交"
                            || transWay == "重庆人行通" || transWay == "苏州实时支付")
                        {
                            if (-1 == comboBoxCount.FindString(Count + "/" + name))
                            {
                                liststrIfno.Add(Count + "/" + name);
                            }
                        }
                    }
                }
                comboBoxCount.Items.AddRange(liststrIfno.ToArray());
            }
        }

        /// <summary>
        /// Shows the remark label and box in every branch. The only difference is for 跨行公转私: index
        /// 10 also prefills the remark with the template "个人合法收入-XXXX". Index positions follow the
        /// order of entries on the matching line of use.txt.
        /// </summary>
        private void comboBoxUseType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (GlobalInfo.UseType.跨行公转私 == useType)
            {
                if (comboBoxUseType.SelectedIndex == 10)
                {
                    label8.Visible = true;
                    textBoxRemark.Visible = true;
                    textBoxRemark.Text = "个人合法收入-XXXX";
                }
                else
                {
                    label8.Visible = true;
                    textBoxRemark.Visible = true;
                }
            }
            else if (GlobalInfo.UseType.对公 == useType)
            {
                if (comboBoxUseType.SelectedIndex == 16)
                {
                    label8.Visible = true;
                    textBoxRemark.Visible = true;
                }
                else
                {
                    label8.Visible = true;
                    textBoxRemark.Visible = true;
                }
            }
            else
            {
                label8.Visible = true;
                textBoxRemark.Visible = true;
            }
        }

        /// <summary>
        /// When the route changes, looks up the current payee's stored record and fills the bank
        /// name and code if the stored route matches the chosen one. The bank fields start disabled
        /// with the find button shown. "同城票交" makes the bank name editable and hides the find
        /// button. Each early return clears m_bComboxPayRoutClick, the flag set by
        /// comboBoxBankRout_Click.
        /// </summary>
        private void comboBoxPayRout_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                int index = comboBoxPayRout.SelectedIndex;


                string sql = "";
                string name = "";
                string Count = "";
                textBoxBank.Enabled = false;
                textBoxLianHangHao.Enabled = false;
                buttonFind.Visible = true;
                if (comboBoxPayRout.Text == "同城票交")
                {
                    textBoxBank.Enabled = true;
                    buttonFind.Visible = false;
                }
                // The payee comes from the "count/name" combo in select mode and from the two text
                // boxes in insert mode. If it is missing, the bank fields are cleared and no
                // lookup runs.
                if (radioButtonSel.Checked)
                {
                    if (comboBoxCount.Text == "" || comboBoxCount.SelectedIndex == -1)
                    {
                        textBoxBank.Text = "";
                        this.textBoxLianHangHao.Text = "";
                        this.m_bComboxPayRoutClick = false;
                        return;
                    }
                    string[] str = comboBoxCount.Text.Split('/');
                    if (str.Length == 0)
                    {
                        this.m_bComboxPayRoutClick = false;
                        return;
                    }
                    Count = str[0];
                    name = str[1];
                }
                else if (radioButtonInsert.Checked)
                {
                    if (textBoxCountAdd.Text == "" || textBoxCountName.Text == "")
                    {
                        textBoxBank.Text = "";
                        this.textBoxLianHangHao.Text = "";
                        if (comboBoxPayRout.Text == "同城票交")
                        {
                            textBoxBank.Enabled = true;
                            buttonFind.Visible = false;
                        }
                        this.m_bComboxPayRoutClick = false;
                        return;
                    }
                    Count = textBoxCountAdd.Text;
                    name = textBoxCountName.Text;
                }
                // Neither an account nor a name is known, so there is nothing to look up.
                if (Count == "" && name == "")
                {
                    this.m_bComboxPayRoutClick = false;
                    return;
                }
                // The old bank values are cleared before the lookup, so they stay empty when no
                // stored record matches.
                textBoxBank.Text = "";
                this.textBoxLianHangHao.Text = "";
                // Single quotes in the name and account are doubled so that they stay literal
                // inside the SQL string. Only records whose TransWay is one of the listed routes,
                // '行内' included, are returned.
                sql = string.Format("SELECT * FROM xbft_payee_Corporation WHERE payee_name = '{0}' AND payee_count = '{1}' "
                + " AND ( "
                + " TransWay = '网银互联'"
                + "OR TransWay = '上海同城实时支付'"
                + "OR TransWay = '大额实时支付'"
                + "OR TransWay = '小额实时支付'"
                + "OR TransWay = '行内' "
                + "OR TransWay = '同城票交' "
                + "OR TransWay = '深圳同城票交' "
                + "OR TransWay = '重庆人行通' "
                + "OR TransWay = '苏州实时支付') "
                + " "
                , name.Replace("'", "''"), Count.Replace("'", "''"));

                DataSet ds = GlobalInfo.dbOper.ExecuteDataSet(sql);
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    // Rows are checked in order. The first row whose type is not "o" ends the
                    // handler with the bank fields empty. A row with a different route clears the
                    // fields and the loop goes on. The first row with the chosen route fills the
                    // fields and ends the handler. For example, a record with route "大额实时支付" and
                    // bank "X/123" gives bank X and code 123 when that route is chosen, and empty
                    // fields for any other route.
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        if (dr["payee_type"].ToString() != "o")
                        {
                            this.m_bComboxPayRoutClick = false;
                            return;
                        }
                        else
                        {
                            if (comboBoxPayRout.Text != dr["TransWay"].ToString())
                            {
                                this.textBoxBank.Text = "";
                                this.textBoxLianHangHao.Text = "";
                            }
                            else
                            {
                                string[] str = dr["payee_bankname"].ToString().Split('/');
                                if (str.Length == 0)
                                {
                                    this.m_bComboxPayRoutClick = false;
                                    return;
                                }
                                // A "同城票交" record stores only a bank name, so only part 0 is used
                                // and the box stays editable. Other routes expect "name/code" and
                                // lock the name box.
                                if (comboBoxPayRout.Text == "同城票交")
                                {
                                    textBoxBank.Enabled = true;
                                    this.textBoxBank.Text = str[0];
                                }
                                else
                                {
                                    textBoxBank.Enabled = false;
                                    this.textBoxBank.Text = str[0];
                                    this.textBoxLianHangHao.Text = str[1];
                                }
                                // The stored WhetherCorporation value decides which of the two
                                // type radios is checked. Values other than "企业" and "个人" leave
                                // both radios as they were.
                                if (dr["WhetherCorporation"].ToString() == "企业")
                                {
                                    radioBtnTahangDuisi.Checked = false;
                                    radioBtnTaHangduigong.Checked = true;
                                }
                                else if (dr["WhetherCorporation"].ToString() == "个人")
                                {
                                    radioBtnTahangDuisi.Checked = true;
                                    radioBtnTaHangduigong.Checked = false;
                                }
                                this.m_bComboxPayRoutClick = false;
                                return;
                            }
                        }
                    }
                }

            }
            catch (System.Exception ex)
            {
                // Any exception in the lookup is shown to the user and the handler returns. The
                // flag is left as it was.
                MessageBox.Show(ex.Message);
                return;
            }
        }

        private void comboBoxBankHead_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void comboBoxBankBranch_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Marks that the route combo was clicked. comboBoxPayRout_SelectedIndexChanged clears this
        /// flag on its early returns.
        /// </summary>
        private void comboBoxBankRout_Click(object sender, EventArgs e)
        {
            m_bComboxPayRoutClick = true;
        }

        /// <summary>
        /// Parses the chosen "count/name" entry and loads that payee's record with the same route
        /// filter used for the route combo. Only the first returned row is used. Text with fewer
        /// than two parts returns silently. A query with no matching row shows an error naming the
        /// account and name.
        /// </summary>
        private void comboBoxCount_SelectedIndexChanged(object sender, EventArgs e)
        {
            string strCount;
            string strName;
            string strType;
            try
            {
                string str = comboBoxCount.Text;
                string[] strInfo = str.Split('/');
                if (strInfo.Length < 2)
                {
                    return;
                }
                else
                {
                    strCount = strInfo[0];
                    strName = strInfo[1];
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            string sql = string.Format("SELECT * FROM xbft_payee_Corporation WHERE payee_name = '{0}' AND payee_count = '{1}' "
            + " AND ( "
            + " TransWay = '网银互联'"
            + "OR TransWay = '上海同城实时支付'"
            + "OR TransWay = '大额实时支付'"
            + "OR TransWay = '小额实时支付'"
            + "OR TransWay = '行内' "
            + "OR TransWay = '同城票交' "
            + "OR TransWay = '深圳同城票交' "
            + "OR TransWay = '重庆人行通' "
            + "OR TransWay = '苏州实时支付') "
            + " "
            , strName.Replace("'", "''"), strCount.Replace("'", "''"));

            DataSet ds = GlobalInfo.dbOper.ExecuteDataSet(sql);
            if (ds.Tables.Count != 1 || ds.Tables[0].Rows.Count == 0)
            {
                string strInfo2 = string.Format("数据库错误！未找到收款方账户{0},{1}的信息，请确认该记录是否存在", strCount, strName);
                MessageBox.Show(strInfo2);
                return;
            }
            DataRow dr = ds.Tables[0].Rows[0];

            strType = ds.Tables[0].Rows[0]["payee_type"].ToString();
            // Type "c" is treated as an in-bank payee, so the bank group and find button are
            // hidden. Any other type selects the other-bank mode and shows them.
            if (strType == "c")
            {
                groupBoxBank.Visible = false;
                radioButtonOther.Checked = false;
                radioButtonCYTANO.Checked = true;
                buttonFind.Visible = false;
            }
            else
            {
                radioButtonOther.Checked = true;
                radioButtonCYTANO.Checked = false;
                groupBoxBank.Visible = true;
                buttonFind.Visible = true;
                // In select mode, the stored route is added to the route combo if no item starts
                // with it, and is then set as the combo text. The stored WhetherCorporation value
                // sets the type radios, as in the route handler.
                if (radioButtonSel.Checked && !string.IsNullOrEmpty(comboBoxCount.Text))
                {
                    string strRout = ds.Tables[0].Rows[0]["TransWay"].ToString();
                    if (-1 == comboBoxPayRout.FindString(strRout))
                    {
                        comboBoxPayRout.Items.Add(strRout);
                    }
                    // 当收款人输入有误时，取消页面上一次的输入
                    comboBoxPayRout.SelectedIndex = -1;
                    comboBoxPayRout.Text = strRout;

                    this.groupBoxTahangLeiXing.Visible = true;

                    if (ds.Tables[0].Rows[0]["WhetherCorporation"].ToString() == "企业")
                    {
                        this.radioBtnTahangDuisi.Checked = false;
                        this.radioBtnTaHangduigong.Checked = true;
                    }
                    else if (ds.Tables[0].Rows[0]["WhetherCorporation"].ToString() == "个人")
                    {
                        this.radioBtnTahangDuisi.Checked = true;
                        this.radioBtnTaHangduigong.Checked = false;
                    }
                }
                else if (radioButtonInsert.Checked)
                {
                    this.buttonFind.Enabled = true;
                    this.buttonFind.Visible = true;
                }
            }
        }

        private string[] GetUseList(GlobalInfo.UseType useType, bool bIsInit)
        {
            try
            {
                string fullName = Application.StartupPath + "\\use.txt";
                if (!File.Exists(fullName))
                {
                    MessageBox.Show("未找到配置文件[" + fullName + "]！");
                    return null;
                }

                string[] strUses = File.ReadAllLines(fullName, Encoding.Default);

                strUses [1].Split(" ".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                string[] ss;

                if (GlobalInfo.UseType.对公 == useType && true == bIsInit)
                {
                    ss = strUses[1].Split('|');
                }
                else if (GlobalInfo.UseType.对私 == useType && true == bIsInit)
                {
                    ss = strUses[3].Split('|');
                }
                else if (GlobalInfo.UseType.费用报销 == useType && true == bIsInit)
                {
                    ss = strUses[5].Split('|');
                }
                else if (GlobalInfo.UseType.费用报销 == useType && false == bIsInit)
                {
                    ss = strUses[7].Split('|');
                }
                else if (GlobalInfo.UseType.对公 == useType && false == bIsInit)
                {
                    ss = strUses[9].Split('|');
                }
                else if (GlobalInfo.UseType.跨行公转私 == useType && true == bIsInit)
                {
                    ss = strUses[11].Split('|');
                }
                else
                {
                    ss = null;
                }

                if (ss == null)
                {
                    MessageBox.Show("配置文件[" + fullName + "]内容错误！");
                }
                return ss;
            }
            catch
            {
                MessageBox.Show("配置文件内容错误！");
                return null;
            }
        }

        /// <summary>
        /// Returns false only when strUse exactly equals an entry of the non-init list for useType.
        /// Anything else, including a null list, counts as limited. For example, with the list
        /// ["A","B"], "A" gives false and "C" gives true.
        /// </summary>
        private bool IsUseLimited(GlobalInfo.UseType useType, string strUse)
        {
            string[] ss = GetUseList(useType, false);
            if (ss == null)
            {
                return true;
            }

            foreach (string s in ss)
            {
                if (strUse == s)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// This handler checks textBoxEvouchno. When a keystroke fails
        /// validation, the last character is dropped and the caret moves to the end.
        /// </summary>
        private void textBoxEvouchno_TextChanged(object sender, EventArgs e)
        {
            // Setting Text raises TextChanged again. The shortened text is therefore checked
            // again, and characters keep being removed from the end until it passes or the box is
            // empty.
            if (!GlobalInfo.NameValidate(textBoxEvouchno, "手机号"))
            {
                if (textBoxEvouchno.Text.Length > 1)
                {
                    textBoxEvouchno.Text = textBoxEvouchno.Text.Remove(textBoxEvouchno.Text.Length - 1);
                }
                else
                {
                    textBoxEvouchno.Text = "";
                }
                textBoxEvouchno.SelectionStart = textBoxEvouchno.Text.Length;
            }
        }

        /// <summary>
        /// Hides the tooltip the checks may have shown, both when focus leaves and on any key
        /// press.
        /// </summary>
        private void textBoxEvouchno_Leave(object sender, EventArgs e)
        {
            GlobalInfo.HideToolTip(textBoxEvouchno);
        }

        private void textBoxEvouchno_KeyDown(object sender, KeyEventArgs e)
        {
            GlobalInfo.HideToolTip(textBoxEvouchno);
        }

        /// <summary>
        /// Keeps the typed payee name within 50 characters.
        /// </summary>
        private void textBoxCountName_TextChanged(object sender, EventArgs e)
        {
            GlobalInfo.LengthValidate((Control)sender, 50);
        }

        private void textBoxCountName_Leave(object sender, EventArgs e)
        {
            GlobalInfo.HideToolTip(textBoxCountName);
        }

        /// <summary>
        /// Suppresses the OemQuotes key so it types no character into the payee name.
        /// </summary>
        private void textBoxCountName_KeyDown(object sender, KeyEventArgs e)
        {
            GlobalInfo.HideToolTip(textBoxCountName);
            if (e.KeyCode == Keys.OemQuotes)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
            }
        }

        /// <summary>
        /// Switches payer entry between picking from the saved payer combo and typing the account
        /// and name, and records the mode in payeeType. groupBoxCYTANO is hidden only when
        /// switching to select mode.
        /// </summary>
        private void radioBtnPaymentSel_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioBtnPaymentSel.Checked)
            {
                this.labelPaymentACName.Visible = false;
                this.labelPaymentAc.Visible = true;
                this.textBoxPaymentACName.Visible = false;
                this.textBoxPaymentACName.Enabled = false;
                this.comboBoxPaymentAcName.Visible = true;
                this.comboBoxPaymentAcName.Enabled = true;
                this.labelPaymentAccount.Visible = false;
                this.textBoxPaymentAccount.Visible = false;
                payeeType = GlobalInfo.SelectType.Select;
                groupBoxCYTANO.Visible = false;
                this.buttonQueryPayment.Visible = true;
            }
            else if (this.radioBtnPaymentInsert.Checked)
            {
                this.labelPaymentACName.Visible = true;
                this.labelPaymentAc.Visible = false;
                this.comboBoxPaymentAcName.Visible = false;
                this.comboBoxPaymentAcName.Enabled = false;
                this.textBoxPaymentACName.Visible = true;
                this.textBoxPaymentACName.Enabled = true;
                this.labelPaymentAccount.Visible = true;
                this.textBoxPaymentAccount.Visible = true;
                payeeType = GlobalInfo.SelectType.Insert;
                this.buttonQueryPayment.Visible = false;
            }
        }

        /// <summary>
        /// Each Click handler checks its own radio and clears its partner explicitly, so only one
        /// radio of each pair is checked after a click.
        /// </summary>
        private void radioBtnPaymentSel_Click(object sender, EventArgs e)
        {
            this.radioBtnPaymentSel.Checked = true;
            this.radioBtnPaymentInsert.Checked = false;
        }

        private void radioBtnPaymentInsert_Click(object sender, EventArgs e)
        {
            this.radioBtnPaymentSel.Checked = false;
            this.radioBtnPaymentInsert.Checked = true;
        }

        private void radioButtonSel_Click(object sender, EventArgs e)
        {
            this.radioButtonSel.Checked = true;
            this.radioButtonInsert.Checked = false;
        }

        private void radioButtonInsert_Click(object sender, EventArgs e)
        {
            this.radioButtonSel.Checked = false;
            this.radioButtonInsert.Checked = true;
        }

        /// <summary>
        /// Rebuilds the payer list each time the drop-down opens, in the same "account/name" format
        /// as InitComboBoxPayment.
        /// </summary>
        private void comboBoxPaymentAcName_DropDown(object sender, EventArgs e)
        {
            comboBoxPaymentAcName.Items.Clear();
            string sql = string.Format("SELECT * FROM xbft_paymentinfor_Corporation");
            DataSet ds = GlobalInfo.dbOper.ExecuteDataSet(sql);
            List<string> liststrIfno = new List<string>();
            if (ds.Tables.Count > 0)
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    string name = dr["payment_name"].ToString();
                    string account = dr["payment_account"].ToString();
                    liststrIfno.Add(account + "/" + name);
                }
                comboBoxPaymentAcName.Items.AddRange(liststrIfno.ToArray());
            }
        }

        private void radioBtn_Persional_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// When radioBtn_Persional is checked and this form is hosted in a tab control, it is
        /// replaced in the selected tab by the FactoryForm instance for the matching personal use
        /// type. Use types other than the three listed leave the form in place. The old content is
        /// cleared and hidden before the new form is attached, sized and shown. This form disposes
        /// itself last, so nothing on it may be used after that.
        /// </summary>
        private void radioBtnCorporation_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioBtn_Persional.Checked && this.Parent is Crownwood.DotNetMagic.Controls.TabControl)
            {
                Crownwood.DotNetMagic.Controls.TabControl tabtarget = (Crownwood.DotNetMagic.Controls.TabControl)this.Parent;
                Form form;
                if (this.useType == GlobalInfo.UseType.对公)
                {
                    form = (Form)FactoryForm.GetInstance((GlobalInfo.PersonalUseType.对公), null);
                }
                else if (this.useType == GlobalInfo.UseType.对私)
                {
                    form = (Form)FactoryForm.GetInstance((GlobalInfo.PersonalUseType.对私), null);
                }
                else if (this.useType == GlobalInfo.UseType.跨行公转私)
                {
                    form = (Form)FactoryForm.GetInstance((GlobalInfo.PersonalUseType.跨行公转私), null);
                }
                else
                {
                    return;
                }

                tabtarget.SelectedTab.Controls.Clear();
                tabtarget.SelectedTab.Control.Hide();

                tabtarget.SelectedTab.Control = form;
                tabtarget.SelectedTab.Height = form.Height;
                tabtarget.SelectedTab.Control.Show();
                this.Dispose();
            }
        }

        /// <summary>
        /// Keeps this form's height equal to the selected tab's height. The cast requires Parent to
        /// be the tab control.
        /// </summary>
        private void SelectedTab_SizeChanged(object sender, EventArgs e)
        {
            Crownwood.DotNetMagic.Controls.TabControl selectd = (Crownwood.DotNetMagic.Controls.TabControl)this.Parent;
            this.Height = (selectd.SelectedTab).Height;
        }
    }
}
