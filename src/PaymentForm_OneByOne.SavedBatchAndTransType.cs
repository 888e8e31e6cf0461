/*
 * Fills and drives the single-entry payment form's five transaction-type panels. initListView
 * reads a saved batch's rows from the database and sends each row, by its order type, into one of
 * five list views; UpdateItemCount then recomputes the per-list counts and a grand total taken
 * from each list's amount column. comboBoxTransType_SelectedIndexChanged shows one panel at a time
 * in the batch panel's place, and runs that panel's loader only after comboBoxTransType_Click has
 * set m_bcomboBoxTransTypeClick. The other handlers fill account combo boxes from lookup dialogs,
 * toggle the payee-notification fields, resize panels, filter remark keystrokes and swap this form
 * for the batch form.
 */
using System;
using System.Drawing;
using System.Collections.Specialized;
using System.Windows.Forms;
using System.Data;
using BatchFileGenerationTools;
using Global;
namespace BatchFileGenerationTools {
    public partial class PaymentForm_OneByOne : System.Windows.Forms.Form {
        /// <summary>
        /// Rebuilds all five list views from the stored records whose filetime_batchnum equals
        /// strHistoryFileName, then refreshes the totals. The subitem layout built here per order
        /// type is what UpdateItemCount indexes into, so a column added or moved in one branch must
        /// be matched there.
        /// </summary>
        private void initListView(string strHistoryFileName) {
            string sql = "";
            // Single quotes are doubled so the value stays inside the SQL string literal, e.g.
            // 2015'A becomes 2015''A; a null name is treated as an empty string, which matches
            // rows whose batch key is empty.
            sql = string.Format("SELECT * FROM xbft_hd_TransRecord_OneByOne WHERE filetime_batchnum = '{0}'", (strHistoryFileName ?? "").Replace("'", "''"));
            DataSet batchrecordDateset = GlobalInfo.dbOper.ExecuteDataSet(sql);
            // The lists are cleared only when the query returned a table; with no table the old
            // rows stay, and UpdateItemCount below still runs on them.
            if (batchrecordDateset.Tables.Count > 0) {
                this.listViewExDev.Items.Clear();
                this.listViewExDev_PanelAuthrize_ShouKuan.Items.Clear();
                this.listViewExDev_PanelAuthrize_BoKuan.Items.Clear();
                this.listViewExDev_panelTransbySubCor.Items.Clear();
                this.listViewExDev_FeiYongBaoXiao.Items.Clear();
                ListViewItem itemConnected;
                //20151027 gaidianbaobiao
                string tempOrderType = "";
                int nResultCount = 0;
                nResultCount = batchrecordDateset.Tables[0].Rows.Count;
                // Each row lands in exactly one list, chosen by its ordertype text: "1&2", "3",
                // "4", "5" or "6". A row with any other order type is skipped and is counted
                // nowhere.
                foreach (System.Data.DataRow oneRow in batchrecordDateset.Tables[0].Rows) {
                    tempOrderType = oneRow["ordertype"].ToString();
                    // Order type "1&2" goes to the plain in-bank / cross-bank transfer list,
                    // listViewExDev.
                    if (tempOrderType == "1&2") {
                        string tempstrPaymentAC = oneRow["PaymentAC"].ToString();
                        string tempstrPayeeName = oneRow["PayeeName"].ToString();
                        string tempstrPayeeAC = oneRow["PayeeAC"].ToString();
                        string tempstrPayeeType = oneRow["PayeeType"].ToString();
                        string tempstrAmount = oneRow["Amount"].ToString();
                        string tempstrUse_Extra = oneRow["use"].ToString();
                        string tempstrBankName = oneRow["BankName"].ToString();
                        string tempstrTransWay = oneRow["TransWay"].ToString();
                        string tempstrEvouchnoFlag = oneRow["Evouchno"].ToString();
                        string tempstrPriority = oneRow["WhetherReserve"].ToString();
                        string tempstrClientNo = oneRow["ClientNO"].ToString();
                        string tempInputacctflag = oneRow["Whetherinfoinputacctflag"].ToString();
                        string tempstrPhone = oneRow["Phone"].ToString();
                        string tempstrEmail = oneRow["Email"].ToString();
                        string tempstrTransTargetFlag = "";
                        // Only the exact text 行内 gives 本行; any other TransWay, empty included, is
                        // shown as 他行.
                        if (tempstrTransWay == "行内") {
                            tempstrTransTargetFlag = "本行";
                        } else {
                            tempstrTransTargetFlag = "他行";
                        }
                        // The first column is a running sequence number per list: the list's
                        // current count plus one, so rows read in order become 1, 2, 3 within that
                        // list.
                        itemConnected = new ListViewItem((this.listViewExDev.Items.Count + 1).ToString());
                        itemConnected.SubItems.Add(tempstrPaymentAC);
                        itemConnected.SubItems.Add(tempstrPayeeName);
                        itemConnected.SubItems.Add(tempstrPayeeAC);
                        // Column 4 holds the fixed text 选择; the amount therefore sits at subitem
                        // index 6 (0 sequence, 1 payer, 2 payee name, 3 payee account, 4 选择, 5
                        // bank flag, 6 amount), which is the index UpdateItemCount parses.
                        itemConnected.SubItems.Add("选择");
                        itemConnected.SubItems.Add(tempstrTransTargetFlag);
                        itemConnected.SubItems.Add(tempstrAmount);
                        itemConnected.SubItems.Add(tempstrUse_Extra);
                        itemConnected.SubItems.Add(tempstrBankName);
                        itemConnected.SubItems.Add(tempstrPayeeType);
                        itemConnected.SubItems.Add(tempstrTransWay);
                        itemConnected.SubItems.Add(tempstrPriority);
                        itemConnected.SubItems.Add(tempstrClientNo);
                        // The voucher flag comes after the client number in this layout; the
                        // order-type 3 and 4 branches put the client number last instead.
                        itemConnected.SubItems.Add(tempstrEvouchnoFlag);
                        itemConnected.SubItems.Add(tempInputacctflag);
                        itemConnected.SubItems.Add(tempstrPhone);
                        itemConnected.SubItems.Add(tempstrEmail);
                        this.listViewExDev.Items.Add(itemConnected);
                        //选中第一行
                        this.listViewExDev.SelectedItems.Clear();
                        this.listViewExDev.Items[0].Selected = true;
                    }
                        //授权公司收款
                    else if (tempOrderType == "3") {
                        string tempstrPaymentAC = oneRow["PaymentAC"].ToString();
                        string tempstrPayeeName = oneRow["PayeeName"].ToString();
                        string tempstrPayeeAC = oneRow["PayeeAC"].ToString();
                        string tempstrPayeeType = oneRow["PayeeType"].ToString();
                        string tempstrAmount = oneRow["Amount"].ToString();
                        string tempstrUse_Extra = oneRow["use"].ToString();
                        string tempstrBankName = oneRow["BankName"].ToString();
                        string tempstrTransWay = oneRow["TransWay"].ToString();
                        string tempstrEvouchnoFlag = oneRow["Evouchno"].ToString();
                        string tempstrPriority = oneRow["WhetherReserve"].ToString();
                        string tempstrClientNo = oneRow["ClientNO"].ToString();
                        string tempInputacctflag = oneRow["Whetherinfoinputacctflag"].ToString();
                        string tempstrPhone = oneRow["Phone"].ToString();
                        string tempstrEmail = oneRow["Email"].ToString();
                        // Order type "3" rows go to the collection (收款) list, which keeps the
                        // amount at index 6 by putting an empty string in column 5 instead of a
                        // bank flag.
                        itemConnected = new ListViewItem((this.listViewExDev_PanelAuthrize_ShouKuan.Items.Count + 1).ToString());
                        itemConnected.SubItems.Add(tempstrPaymentAC);
                        itemConnected.SubItems.Add(tempstrPayeeName);
                        itemConnected.SubItems.Add(tempstrPayeeAC);
                        itemConnected.SubItems.Add("选择");
                        itemConnected.SubItems.Add("");
                        itemConnected.SubItems.Add(tempstrAmount);

                        itemConnected.SubItems.Add(tempstrUse_Extra);
                        itemConnected.SubItems.Add(tempstrBankName);
                        itemConnected.SubItems.Add(tempstrPayeeType);
                        itemConnected.SubItems.Add(tempstrTransWay);
                        itemConnected.SubItems.Add(tempstrPriority);
                        // From here the layout differs from the "1&2" branch: input-account flag,
                        // voucher flag, phone, email, then client number last.
                        itemConnected.SubItems.Add(tempInputacctflag);
                        itemConnected.SubItems.Add(tempstrEvouchnoFlag);
                        itemConnected.SubItems.Add(tempstrPhone);
                        itemConnected.SubItems.Add(tempstrEmail);
                        itemConnected.SubItems.Add(tempstrClientNo);
                        this.listViewExDev_PanelAuthrize_ShouKuan.Items.Add(itemConnected);
                        //选中第一行
                        this.listViewExDev_PanelAuthrize_ShouKuan.SelectedItems.Clear();
                        this.listViewExDev_PanelAuthrize_ShouKuan.Items[0].Selected = true;
                    }
                        //暂时代码中没有制作别人授权拨款的情形，只是在网银端会有此业务
                    else if (tempOrderType == "4") {
                        string tempstrPaymentAC = oneRow["PaymentAC"].ToString();
                        string tempstrPayeeName = oneRow["PayeeName"].ToString();
                        string tempstrPayeeAC = oneRow["PayeeAC"].ToString();
                        string tempstrPayeeType = oneRow["PayeeType"].ToString();
                        string tempstrAmount = oneRow["Amount"].ToString();
                        string tempstrUse_Extra = oneRow["use"].ToString();
                        string tempstrBankName = oneRow["BankName"].ToString();
                        string tempstrTransWay = oneRow["TransWay"].ToString();
                        string tempstrEvouchnoFlag = oneRow["Evouchno"].ToString();
                        string tempstrPriority = oneRow["WhetherReserve"].ToString();
                        string tempstrClientNo = oneRow["ClientNO"].ToString();
                        string tempInputacctflag = oneRow["Whetherinfoinputacctflag"].ToString();
                        string tempstrPhone = oneRow["Phone"].ToString();
                        string tempstrEmail = oneRow["Email"].ToString();
                        // Order type "4" rows go to the disbursement (拨款) list with the same
                        // column order as the order-type "3" list, amount at index 6.
                        itemConnected = new ListViewItem((this.listViewExDev_PanelAuthrize_BoKuan.Items.Count + 1).ToString());
                        itemConnected.SubItems.Add(tempstrPaymentAC);
                        itemConnected.SubItems.Add(tempstrPayeeName);
                        itemConnected.SubItems.Add(tempstrPayeeAC);
                        itemConnected.SubItems.Add("选择");
                        itemConnected.SubItems.Add("");
                        itemConnected.SubItems.Add(tempstrAmount);
                        itemConnected.SubItems.Add(tempstrUse_Extra);
                        itemConnected.SubItems.Add(tempstrBankName);
                        itemConnected.SubItems.Add(tempstrPayeeType);
                        itemConnected.SubItems.Add(tempstrTransWay);
                        itemConnected.SubItems.Add(tempstrPriority);
                        itemConnected.SubItems.Add(tempInputacctflag);
                        itemConnected.SubItems.Add(tempstrEvouchnoFlag);
                        itemConnected.SubItems.Add(tempstrPhone);
                        itemConnected.SubItems.Add(tempstrEmail);
                        itemConnected.SubItems.Add(tempstrClientNo);
                        this.listViewExDev_PanelAuthrize_BoKuan.Items.Add(itemConnected);
                        //选中第一行
                        this.listViewExDev_PanelAuthrize_BoKuan.SelectedItems.Clear();
                        this.listViewExDev_PanelAuthrize_BoKuan.Items[0].Selected = true;
                    }
                        //授权公司的下属子账户转账
                    else if (tempOrderType == "5") {
                        // Order type "5" rows also carry the intermediate customer id and account,
                        // which pushes every later column right by two.
                        string tempstrPaymentAC = oneRow["PaymentAC"].ToString();
                        string tempstrmidCustomId = oneRow["midcustid"].ToString();
                        string tempstrmidAcct = oneRow["midacct"].ToString();
                        string tempstrPayeeName = oneRow["PayeeName"].ToString();
                        string tempstrPayeeAC = oneRow["PayeeAC"].ToString();
                        string tempstrPayeeType = oneRow["PayeeType"].ToString();
                        string tempstrAmount = oneRow["Amount"].ToString();
                        string tempstrUse_Extra = oneRow["use"].ToString();
                        string tempstrBankName = oneRow["BankName"].ToString();
                        string tempstrTransWay = oneRow["TransWay"].ToString();
                        string tempstrEvouchnoFlag = oneRow["Evouchno"].ToString();
                        string tempstrPriority = oneRow["WhetherReserve"].ToString();
                        string tempstrClientNo = oneRow["ClientNO"].ToString();
                        string tempInputacctflag = oneRow["Whetherinfoinputacctflag"].ToString();
                        string tempstrPhone = oneRow["Phone"].ToString();
                        string tempstrEmail = oneRow["Email"].ToString();
                        string tempstrTransTargetFlag = "";
                        if (tempstrTransWay == "行内") {
                            tempstrTransTargetFlag = "本行";
                        } else {
                            tempstrTransTargetFlag = "他行";
                        }
                        // With the two intermediate columns added the amount lands at subitem
                        // index 8, which is why UpdateItemCount reads index 8 for this list only.
                        itemConnected = new ListViewItem((this.listViewExDev_panelTransbySubCor.Items.Count + 1).ToString());
                        itemConnected.SubItems.Add(tempstrPaymentAC);//付款人帐号
                        itemConnected.SubItems.Add(tempstrmidCustomId);//中间账户客户代码
                        itemConnected.SubItems.Add(tempstrmidAcct);//中间账户账号
                        itemConnected.SubItems.Add(tempstrPayeeName);//收款人户名
                        itemConnected.SubItems.Add(tempstrPayeeAC);//收款人账号

                        itemConnected.SubItems.Add("选择");
                        itemConnected.SubItems.Add(tempstrTransTargetFlag);//行内/行外

                        itemConnected.SubItems.Add(tempstrAmount);//交易金额
                        itemConnected.SubItems.Add(tempstrUse_Extra);//交易附言
                        itemConnected.SubItems.Add(tempstrBankName);//他行户名
                        itemConnected.SubItems.Add(tempstrPayeeType);//帐户类型
                        itemConnected.SubItems.Add(tempstrTransWay);//行内/行外
                        itemConnected.SubItems.Add(tempstrPriority);//加急标志
                        itemConnected.SubItems.Add(tempstrClientNo);//收款人电子凭证号
                        itemConnected.SubItems.Add(tempstrEvouchnoFlag);//凭证打印标志
                        itemConnected.SubItems.Add(tempInputacctflag);//输入收款帐号标志
                        itemConnected.SubItems.Add(tempstrPhone);//手机号
                        itemConnected.SubItems.Add(tempstrEmail);//email
                        this.listViewExDev_panelTransbySubCor.Items.Add(itemConnected);
                        //选中第一行
                        this.listViewExDev_panelTransbySubCor.SelectedItems.Clear();
                        this.listViewExDev_panelTransbySubCor.Items[0].Selected = true;
                    }
                        //授权公司的费用报销转账
                    else if (tempOrderType == "6") {
                        string tempstrPaymentAC = oneRow["PaymentAC"].ToString();
                        string tempstrPayeeName = oneRow["PayeeName"].ToString();
                        string tempstrPayeeAC = oneRow["PayeeAC"].ToString();
                        string tempstrPayeeType = oneRow["PayeeType"].ToString();
                        string tempstrAmount = oneRow["Amount"].ToString();
                        string tempstrUse_Extra = oneRow["use"].ToString();
                        string tempstrBankName = oneRow["BankName"].ToString();
                        string tempstrTransWay = oneRow["TransWay"].ToString();
                        string tempstrEvouchnoFlag = oneRow["Evouchno"].ToString();
                        string tempstrPriority = oneRow["WhetherReserve"].ToString();
                        string tempstrClientNo = oneRow["ClientNO"].ToString();
                        string tempInputacctflag = oneRow["Whetherinfoinputacctflag"].ToString();
                        string tempstrPhone = oneRow["Phone"].ToString();
                        string tempstrEmail = oneRow["Email"].ToString();
                        // Order type "6" rows go to the expense-reimbursement list; this layout
                        // has no 选择 column or bank flag, and 选择 is stored in the item's Tag
                        // instead.
                        itemConnected = new ListViewItem((this.listViewExDev_FeiYongBaoXiao.Items.Count + 1).ToString());
                        // The stored PaymentAC is expected to hold two parts joined by '/', shown
                        // in columns 1 and 2, e.g. A/B gives A then B. A value with no '/' yields
                        // a one-element array, so index 1 throws IndexOutOfRangeException.
                        itemConnected.SubItems.Add(tempstrPaymentAC.Split('/')[0]);
                        itemConnected.SubItems.Add(tempstrPaymentAC.Split('/')[1]);
                        itemConnected.SubItems.Add(tempstrPayeeAC);
                        itemConnected.SubItems.Add(tempstrPayeeName);
                        itemConnected.SubItems.Add(tempstrPayeeType);
                        // Amount is at subitem index 6 here as well: sequence, the two PaymentAC
                        // parts, payee account, payee name, payee type, amount.
                        itemConnected.SubItems.Add(tempstrAmount);
                        itemConnected.SubItems.Add(tempstrUse_Extra);
                        itemConnected.SubItems.Add(tempInputacctflag);
                        itemConnected.SubItems.Add(tempstrEvouchnoFlag);
                        itemConnected.SubItems.Add(tempstrPhone);
                        itemConnected.SubItems.Add(tempstrEmail);
                        itemConnected.SubItems.Add(tempstrClientNo);
                        itemConnected.Tag = "选择";
                        this.listViewExDev_FeiYongBaoXiao.Items.Add(itemConnected);
                        //选中第一行
                        this.listViewExDev_FeiYongBaoXiao.SelectedItems.Clear();
                        this.listViewExDev_FeiYongBaoXiao.Items[0].Selected = true;
                    }
                }
            }
            //显示制单总笔数
            UpdateItemCount();
        }
        /// <summary>
        /// Splits the use list from GetUseList into a corporate part and a private part and loads
        /// the part matching the checked radio button into comboBoxUseType. It acts only when
        /// useType is 对公; for other use types the combo box is left as it is.
        /// </summary>
        private void radioBtnTaHangduigong_CheckedChanged(object sender, System.EventArgs e) {
            //20150710 解决来回切换时 用途丢失的问题 元标志对方的选项被清掉了
            if (useType == GlobalInfo.UseType.对公) {
                StringCollection useListSource = new StringCollection();
                string[] useList = GetUseList(useType, true);
                // The first 16 entries are taken as the corporate uses and 其它 is appended as a
                // 17th; every entry from index 16 onward forms the private list. With 20 entries
                // the corporate list has 17 items and the private list 4 (entries 16 to 19).
                string[] useList_Duigong = new string[17];
                // This size is negative when GetUseList returns fewer than 16 entries, so the
                // split needs a list of at least 16.
                string[] useList_DuiSi = new string[useList.Length - 16];
                for (int i = 0; i < 16; i++) {
                    useList_Duigong[i] = useList[i];
                }
                useList_Duigong[16] = "其它";
                int j = 16;
                int k = 0;
                while (j < useList.Length) {
                    useList_DuiSi[k] = useList[j];
                    j++;
                    k++;
                }
                // If neither radio button is checked, the full unsplit list is loaded.
                if (radioBtnTaHangduigong.Checked) {
                    useListSource.AddRange(useList_Duigong);
                } else if (radioBtnTahangDuisi.Checked) {
                    useListSource.AddRange(useList_DuiSi);
                } else {
                    useListSource.AddRange(useList);
                }
                // The combo box is refilled from scratch and the first entry selected, so any
                // earlier use choice is replaced; the selected source list must have at least one
                // entry for SelectedIndex 0 to be valid.
                comboBoxUseType.Items.Clear();
                foreach (string item in useListSource) {
                    comboBoxUseType.Items.Add(item);
                }
                comboBoxUseType.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// 对公单选事件
        /// </summary>
        private void radioBtnTaHangduigong_Click(object sender, EventArgs e) {
            // Setting both buttons in code makes the clicked one the only checked one of the pair,
            // whatever containers they sit in.
            radioBtnTaHangduigong.Checked = true;//设置对公选项为选中状态
            radioBtnTahangDuisi.Checked = false;//设置对私+经办单位经办为未选中状态
        }
        /// <summary>
        /// 对私单选事件
        /// </summary>
        private void radioBtnTahangDuisi_Click(object sender, EventArgs e) {
            radioBtnTaHangduigong.Checked = false;    //设置对公选项为非选中状态
            radioBtnTahangDuisi.Checked = true;       //设置对私+经办单位经办为选中状态
        }
        /// <summary>
        /// 设置客户号
        /// </summary>
        /// <param name="strClientNO"></param>
        public void SetCurrlentClientNo(string strClientNO) {
            // Only the text box is set; nothing here validates or looks up the client number.
            this.textBoxClientNO.Text = strClientNO;
        }
        /// <summary>
        /// 转批量
        /// </summary>
        private void radioBtnBatch_CheckedChanged(object sender, System.EventArgs e) {
            // Runs only when the batch radio button became checked and this form is hosted
            // directly in a Crownwood TabControl; otherwise nothing happens.
            if (this.radioBtnBatch.Checked && this.Parent is Crownwood.DotNetMagic.Controls.TabControl) {
                Crownwood.DotNetMagic.Controls.TabControl tablControl = (Crownwood.DotNetMagic.Controls.TabControl)this.Parent;
                // The current tab's content is removed and hidden before the new batch form, built
                // for 对公 use, becomes the tab's control and is shown.
                tablControl.SelectedTab.Controls.Clear();
                tablControl.SelectedTab.Control.Hide();
                Form formBatch = new PaymentForm(GlobalInfo.UseType.对公);
                tablControl.SelectedTab.Control = formBatch;            //重新设置为批量界面
                tablControl.SelectedTab.Control.Show();
                // Disposal comes last, after the tab already shows the replacement form, so this
                // form must not be used again once the handler returns.
                this.Dispose(); //释放当前的资源
            }
        }
        /// <summary>
        /// Each known transaction-type text enables and shows one panel and disables and hides the
        /// other four; text that matches none of the five leaves the panels as they were.
        /// </summary>
        private void comboBoxTransType_SelectedIndexChanged(object sender, System.EventArgs e) {
            if (comboBoxTransType.Text == "行内/跨行转账") {
                this.panelBatch.Enabled = true;
                this.panelBatch.Visible = true;
                this.panelAuthrize_BoKuan.Enabled = false;
                this.panelAuthrize_BoKuan.Visible = false;
                this.panelAuthrize_ShouKuan.Enabled = false;
                this.panelAuthrize_ShouKuan.Visible = false;
                this.panelTransbySubCor.Enabled = false;
                this.panelTransbySubCor.Visible = false;
                this.panelFeiYongBaoXiao.Enabled = false;
                this.panelFeiYongBaoXiao.Visible = false;
                // The loader runs only when m_bcomboBoxTransTypeClick was set by
                // comboBoxTransType_Click, so a selection change made from code switches panels
                // without reloading them; this branch then clears the flag.
                if (m_bcomboBoxTransTypeClick) {
                    PaymentForm_OneByOne_Load(sender, e);
                    m_bcomboBoxTransTypeClick = false;
                }

            } else if (comboBoxTransType.Text == "总公司主动收款") {
                this.panelBatch.Enabled = false;
                this.panelBatch.Visible = false;
                this.panelAuthrize_BoKuan.Enabled = false;
                this.panelAuthrize_BoKuan.Visible = false;
                this.panelAuthrize_ShouKuan.Enabled = true;
                this.panelAuthrize_ShouKuan.Visible = true;
                this.panelTransbySubCor.Enabled = false;
                this.panelTransbySubCor.Visible = false;
                // The collection panel is moved onto the batch panel's position and size so every
                // type appears in the same area of the form.
                this.panelAuthrize_ShouKuan.Location = this.panelBatch.Location;
                this.panelAuthrize_ShouKuan.Size = this.panelBatch.Size;
                this.panelFeiYongBaoXiao.Enabled = false;
                this.panelFeiYongBaoXiao.Visible = false;
                if (m_bcomboBoxTransTypeClick) {
                    PaymentForm_OneByOne_Load_AuthrizePanel_ShouKuan(sender, e);
                    m_bcomboBoxTransTypeClick = false;
                }
            } else if (comboBoxTransType.Text == "总公司拨款") {
                this.panelBatch.Enabled = false;
                this.panelBatch.Visible = false;
                this.panelAuthrize_BoKuan.Enabled = true;
                this.panelAuthrize_BoKuan.Visible = true;
                this.panelAuthrize_ShouKuan.Enabled = false;
                this.panelAuthrize_ShouKuan.Visible = false;
                this.panelTransbySubCor.Enabled = false;
                this.panelTransbySubCor.Visible = false;
                this.panelAuthrize_BoKuan.Location = this.panelBatch.Location;
                this.panelAuthrize_BoKuan.Size = this.panelBatch.Size;
                this.panelFeiYongBaoXiao.Enabled = false;
                this.panelFeiYongBaoXiao.Visible = false;
                // Unlike the first two branches, this branch leaves m_bcomboBoxTransTypeClick set,
                // so a later index change without a click still runs a loader.
                if (m_bcomboBoxTransTypeClick) {
                    PaymentForm_OneByOne_Load_AuthrizePanel_BoKuan(sender, e);
                }

            } else if (comboBoxTransType.Text == "以授权公司名义付款") {
                this.panelBatch.Enabled = false;
                this.panelBatch.Visible = false;
                this.panelAuthrize_BoKuan.Enabled = false;
                this.panelAuthrize_BoKuan.Visible = false;
                this.panelAuthrize_BoKuan.Enabled = false;
                this.panelAuthrize_BoKuan.Visible = false;
                this.panelAuthrize_ShouKuan.Enabled = false;
                this.panelAuthrize_ShouKuan.Visible = false;
                this.panelTransbySubCor.Enabled = true;
                this.panelTransbySubCor.Visible = true;
                this.panelFeiYongBaoXiao.Enabled = false;
                this.panelFeiYongBaoXiao.Visible = false;
                // The sub-company transfer panel is also placed over the batch panel's area; this
                // branch likewise leaves the click flag set.
                this.panelTransbySubCor.Location = this.panelBatch.Location;
                this.panelTransbySubCor.Size = this.panelBatch.Size;
                if (m_bcomboBoxTransTypeClick) {
                    PaymentForm_OneByOne_Load_TransBySubCor(sender, e);
                }
            } else if (comboBoxTransType.Text == "单笔费用报销") {
                this.panelBatch.Enabled = false;
                this.panelBatch.Visible = false;
                this.panelAuthrize_BoKuan.Enabled = false;
                this.panelAuthrize_BoKuan.Visible = false;
                this.panelAuthrize_BoKuan.Enabled = false;
                this.panelAuthrize_BoKuan.Visible = false;
                this.panelAuthrize_ShouKuan.Enabled = false;
                this.panelAuthrize_ShouKuan.Visible = false;
                this.panelTransbySubCor.Enabled = false;
                this.panelTransbySubCor.Visible = false;
                this.panelFeiYongBaoXiao.Enabled = true;
                this.panelFeiYongBaoXiao.Visible = true;
                // The expense-reimbursement panel takes the batch panel's area, and the click flag
                // is again left set after its loader runs.
                this.panelFeiYongBaoXiao.Location = this.panelBatch.Location;
                this.panelFeiYongBaoXiao.Size = this.panelBatch.Size;
                if (m_bcomboBoxTransTypeClick) {
                    PaymentForm_OneByOne_Load_FeiYongBaoXiao(sender, e);
                }
            }
        }
        /// <summary>
        /// Shows and enables the phone and email inputs only while the notify-payee box is checked.
        /// </summary>
        private void checkBoxCallPayee_CheckStateChanged(object sender, System.EventArgs e) {
            if (checkBoxCallPayee.Checked) {
                this.labelPhone.Visible = true;
                this.labelEmail.Visible = true;
                this.textBoxPhone.Visible = true;
                this.textBoxEmail.Visible = true;
                this.textBoxPhone.Enabled = true;
                this.textBoxEmail.Enabled = true;
            } else {
                this.labelPhone.Visible = false;
                this.labelEmail.Visible = false;
                this.textBoxPhone.Visible = false;
                this.textBoxEmail.Visible = false;
                this.textBoxPhone.Enabled = false;
                this.textBoxEmail.Enabled = false;
                // Unchecking clears both fields, so a hidden phone or email is not carried into
                // the next record.
                this.textBoxPhone.Text = "";
                this.textBoxEmail.Text = "";
            }
        }

        /// <summary>
        /// Recomputes the per-type and overall row counts and the grand total amount over all five
        /// lists; initListView calls it after each reload.
        /// </summary>
        private void UpdateItemCount() {
            //更新制单总数量
            labelTotal.Text = "各类型制单总数:" + string.Format("{0:d}", (this.listViewExDev.Items.Count +
                this.listViewExDev_PanelAuthrize_BoKuan.Items.Count + this.listViewExDev_PanelAuthrize_ShouKuan.Items.Count + this.listViewExDev_panelTransbySubCor.Items.Count +
                this.listViewExDev_FeiYongBaoXiao.Items.Count));
            labelTotalBatch.Text = "行内/跨行转账制单总数:" + string.Format("{0:d}", this.listViewExDev.Items.Count);
            labelTotalBoKuan.Text = "拨款款制单总数:" + string.Format("{0:d}", this.listViewExDev_PanelAuthrize_BoKuan.Items.Count);
            labelTotalShouKuan.Text = "主动收款制单总数:" + string.Format("{0:d}", this.listViewExDev_PanelAuthrize_ShouKuan.Items.Count);
            labelTotalSubCor.Text = "以授权公司名义付款制单总数:" + string.Format("{0:d}", this.listViewExDev_panelTransbySubCor.Items.Count);
            labelTotalFaiyongbaoxiao.Text = "以费用报销制单总数:" + string.Format("{0:d}", this.listViewExDev_FeiYongBaoXiao.Items.Count);
            // The total is parsed from each item's amount subitem with float.Parse, so every
            // amount cell must hold a number in the current culture's format or the parse throws
            // FormatException.
            float totalMoney = 0.0f;
            // Index 6 is the amount column in the batch, disbursement, collection and
            // reimbursement layouts built in initListView.
            foreach (ListViewItem eachItems in this.listViewExDev.Items) {
                totalMoney = totalMoney + float.Parse(eachItems.SubItems[6].Text);
            }
            foreach (ListViewItem eachItems in this.listViewExDev_PanelAuthrize_BoKuan.Items) {
                totalMoney = totalMoney + float.Parse(eachItems.SubItems[6].Text);
            }
            foreach (ListViewItem eachItems in this.listViewExDev_PanelAuthrize_ShouKuan.Items) {
                totalMoney = totalMoney + float.Parse(eachItems.SubItems[6].Text);
            }
            // The sub-company list has two extra intermediate-account columns, so its amount is at
            // index 8. For example, 100.5 in the batch list plus 200 here gives 300.50 when
            // printed below.
            foreach (ListViewItem eachItems in this.listViewExDev_panelTransbySubCor.Items) {
                //20151026 gaidianbaobiao
                totalMoney = totalMoney + float.Parse(eachItems.SubItems[8].Text);
            }
            foreach (ListViewItem eachItems in this.listViewExDev_FeiYongBaoXiao.Items) {
                //20151026 gaidianbaobiao
                totalMoney = totalMoney + float.Parse(eachItems.SubItems[6].Text);
            }
            // {0:f} prints the sum in fixed-point form with the current culture's default number
            // of decimals.
            labelTotalMoney.Text = "各类型制单总额:" + string.Format("{0:f}", totalMoney) + "元";
        }

        /// <summary>
        /// Opens the payer lookup dialog modally; only an OK result with non-empty text is taken.
        /// </summary>
        private void buttonQueryPayment_Click(object sender, System.EventArgs e) {
            PaymentInquireForm form = new PaymentInquireForm();
            if (form.ShowDialog() == DialogResult.OK && form.strPaymentInfor != "") {
                // The result is added to the drop-down only if it is not already there, so
                // repeated lookups of the same account leave a single entry, and it then becomes
                // the shown text.
                if (comboBoxPaymentAcName.Items.IndexOf(form.strPaymentInfor) == -1) {
                    comboBoxPaymentAcName.Items.Add(form.strPaymentInfor);
                }
                comboBoxPaymentAcName.Text = form.strPaymentInfor;
            }
        }

        private void comboBoxTransType_Click(object sender, System.EventArgs e) {
            // Marks that the user clicked the transaction-type box, which lets the next
            // SelectedIndexChanged run the chosen panel's loader.
            m_bcomboBoxTransTypeClick = true;
        }

        private void buttonQueryMidCor_Click(object sender, System.EventArgs e) {
            PaymentInquireForm form = new PaymentInquireForm();
            // PaymentType is set before ShowDialog so the dialog has it when it opens; this lookup
            // fills the authorizing-company box of the sub-company panel.
            form.PaymentType = 4;
            if (form.ShowDialog() == DialogResult.OK && form.strPaymentInfor != "") {
                if (comboBoxAuthrizeCor_PanelTransBySubCor.Items.IndexOf(form.strPaymentInfor) == -1) {
                    comboBoxAuthrizeCor_PanelTransBySubCor.Items.Add(form.strPaymentInfor);
                }
                comboBoxAuthrizeCor_PanelTransBySubCor.Text = form.strPaymentInfor;
            }
        }

        private void buttonQueryPayment_PanelTransBySubCor_Click(object sender, System.EventArgs e) {
            PaymentInquireForm form = new PaymentInquireForm();
            // Same lookup pattern with PaymentType 3, filling the payer box of the sub-company
            // panel.
            form.PaymentType = 3;
            if (form.ShowDialog() == DialogResult.OK && form.strPaymentInfor != "") {
                if (comboBoxPaymentAcName_PanelTransBySubCor.Items.IndexOf(form.strPaymentInfor) == -1) {
                    comboBoxPaymentAcName_PanelTransBySubCor.Items.Add(form.strPaymentInfor);
                }
                comboBoxPaymentAcName_PanelTransBySubCor.Text = form.strPaymentInfor;
            }
        }

        /// <summary>
        /// For the collection panel the payer is chosen from the authorized-company dialog and the
        /// payee from the non-authorized one; the disbursement handlers below use the two dialogs
        /// the other way round.
        /// </summary>
        private void buttonQueryPayment_AuthrizeShouKuan_Click(object sender, System.EventArgs e) {
            AutherizeCorInquireForm form = new AutherizeCorInquireForm();
            if (form.ShowDialog() == DialogResult.OK && form.strPaymentInfor != "") {
                //过来的不是中文括弧格式
                comboBoxPaymentAcName_PanelAuthrize_ShouKuan.Text = form.strPaymentInfor;
                // The text is assigned again after the add, so the box always ends up showing the
                // looked-up value.
                if (comboBoxPaymentAcName_PanelAuthrize_ShouKuan.Items.IndexOf(form.strPaymentInfor) == -1) {
                    comboBoxPaymentAcName_PanelAuthrize_ShouKuan.Items.Add(form.strPaymentInfor);
                }
                comboBoxPaymentAcName_PanelAuthrize_ShouKuan.Text = form.strPaymentInfor;
            }
        }

        /// <summary>
        /// Fills the collection panel's payee box from the non-authorized-company dialog, adding
        /// the value to the list only if it is absent.
        /// </summary>
        private void buttonInqPayee_Click_AuthrizePanel_ShouKuan(object sender, System.EventArgs e) {
            NonAutherizeCorInquireForm form = new NonAutherizeCorInquireForm();
            if (form.ShowDialog() == DialogResult.OK && form.strPaymentInfor != "") {
                if (comboBoxCount_PanelAuthrize_ShouKuan.Items.IndexOf(form.strPaymentInfor) == -1) {
                    comboBoxCount_PanelAuthrize_ShouKuan.Items.Add(form.strPaymentInfor);
                }
                comboBoxCount_PanelAuthrize_ShouKuan.Text = form.strPaymentInfor;
            }
        }

        /// <summary>
        /// Fills the disbursement panel's payee box from the authorized-company dialog.
        /// </summary>
        private void buttonInqPayee_Click_AuthrizePanel_BoKuan(object sender, System.EventArgs e) {
            AutherizeCorInquireForm form = new AutherizeCorInquireForm();
            if (form.ShowDialog() == DialogResult.OK && form.strPaymentInfor != "") {
                if (comboBoxCount_PanelAuthrize_BoKuan.Items.IndexOf(form.strPaymentInfor) == -1) {
                    comboBoxCount_PanelAuthrize_BoKuan.Items.Add(form.strPaymentInfor);
                }
                comboBoxCount_PanelAuthrize_BoKuan.Text = form.strPaymentInfor;
            }
        }

        /// <summary>
        /// Fills the disbursement panel's payer box from the non-authorized-company dialog.
        /// </summary>
        private void buttonQueryPayment_AuthrizeBoKuan_Click(object sender, System.EventArgs e) {
            NonAutherizeCorInquireForm form = new NonAutherizeCorInquireForm();
            if (form.ShowDialog() == DialogResult.OK && form.strPaymentInfor != "") {
                if (comboBoxPaymentAcName_PanelAuthrize_BoKuan.Items.IndexOf(form.strPaymentInfor) == -1) {
                    comboBoxPaymentAcName_PanelAuthrize_BoKuan.Items.Add(form.strPaymentInfor);
                }
                comboBoxPaymentAcName_PanelAuthrize_BoKuan.Text = form.strPaymentInfor;
            }
        }

        /// <summary>
        /// Fits the five panels and their group boxes and lists to the form height, with minimum
        /// group box heights that make a panel grow past the form when the form is short.
        /// </summary>
        private void PaymentForm_OneByOne_SizeChanged(object sender, System.EventArgs e) {
            //调整panel的大小
            this.panelBatch.Height = this.Bottom - panelBatch.Top;
            // The other four panels copy the batch panel's height, matching the shared location
            // and size given to them when the transaction type changes.
            this.panelTransbySubCor.Height = panelBatch.Height;
            this.panelAuthrize_BoKuan.Height = panelBatch.Height;
            this.panelAuthrize_ShouKuan.Height = panelBatch.Height;
            this.panelFeiYongBaoXiao.Height = panelBatch.Height;
            //调整内部Groupbox的大小
            this.groupBox2.Height = panelBatch.Bottom - groupBox2.Top - 90;
            this.groupBox14.Height = this.panelBatch.Bottom - groupBox14.Top - 90;
            this.groupBox23.Height = this.panelBatch.Bottom - groupBox23.Top - 90;
            this.groupBox27.Height = this.panelBatch.Bottom - groupBox27.Top - 90;
            this.groupBox34.Height = this.panelBatch.Bottom - groupBox34.Top - 90;
            //控制最小高度
            //重新定义panel大小
            if (groupBox2.Height < 400) {
                int heightGap = 400 - groupBox2.Height;
                panelBatch.Height = panelBatch.Height + heightGap;
                groupBox2.Height = 400;
            }
            // groupBox14 is paired here with the collection panel and has a 350 minimum;
            // groupBox27 below is paired with the disbursement panel.
            if (groupBox14.Height < 350) {
                int heightGap = 350 - groupBox14.Height;
                panelAuthrize_ShouKuan.Height = panelAuthrize_ShouKuan.Height + heightGap;
                groupBox14.Height = 350;
            }
            if (groupBox27.Height < 350) {
                int heightGap = 350 - groupBox27.Height;
                panelAuthrize_BoKuan.Height = panelAuthrize_BoKuan.Height + heightGap;
                groupBox27.Height = 350;
            }
            // The sub-company and reimbursement group boxes have a lower minimum of 250.
            if (groupBox23.Height < 250)
            {
                int heightGap = 250 - groupBox23.Height;
                panelTransbySubCor.Height = panelTransbySubCor.Height + heightGap;
                groupBox23.Height = 250;
            }
            if (groupBox34.Height < 250) {
                int heightGap = 250 - groupBox34.Height;
                panelFeiYongBaoXiao.Height = panelFeiYongBaoXiao.Height + heightGap;
                groupBox34.Height = 250;
            }
            //处理内部的列表大小
            this.listViewExDev.Height = this.groupBox2.Height - 30;
            this.listViewExDev_PanelAuthrize_BoKuan.Height = this.groupBox14.Height - 25;
            this.listViewExDev_PanelAuthrize_ShouKuan.Height = this.groupBox27.Height - 30;
            this.listViewExDev_panelTransbySubCor.Height = this.groupBox23.Height - 30;
            this.listViewExDev_FeiYongBaoXiao.Height = this.groupBox34.Height - 30;
            //将listView的宽度变小
            this.listViewExDev_PanelAuthrize_BoKuan.Width = this.groupBox14.Width - 50;
            //费用报销时
            this.listViewExDev_FeiYongBaoXiao.Width = this.groupBox34.Width - 50;
        }

        /// <summary>
        /// Filters keys in the remark box: editing and arrow keys and Ctrl+C or Ctrl+V always pass,
        /// so pasted text is not filtered by this handler.
        /// </summary>
        private void textBoxRemark_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            if (e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete || e.KeyCode == Keys.Right || e.KeyCode == Keys.Left) return;
            if ((e.KeyCode == Keys.C && e.Control) || (e.KeyCode == Keys.V && e.Control)) return;
            // Top-row digit keys, numeric keypad digits and the minus key are allowed plain but
            // blocked with Shift, which stops the shifted symbols on those keys.
            if ((e.KeyCode >= Keys.D0 && e.KeyCode < Keys.A) || (e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9) || e.KeyCode == Keys.OemMinus) {
                if (e.Shift) {
                    e.SuppressKeyPress = true;
                    e.Handled = true;
                }
            } else if (e.KeyCode == Keys.OemPipe) {
                // Setting both SuppressKeyPress and Handled keeps the key's character from
                // reaching the text box.
                e.SuppressKeyPress = true;
                e.Handled = true;
            }
        }

        /// <summary>
        /// Applies the same key filter as textBoxRemark_KeyDown to the remark box of the
        /// sub-company transfer panel, so both remark boxes accept the same characters.
        /// </summary>
        private void textBoxRemark_PanelTransBySubCor_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            if (e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete || e.KeyCode == Keys.Right || e.KeyCode == Keys.Left) return;
            if ((e.KeyCode == Keys.C && e.Control) || (e.KeyCode == Keys.V && e.Control)) return;
            if ((e.KeyCode >= Keys.D0 && e.KeyCode < Keys.A) || (e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9) || e.KeyCode == Keys.OemMinus) {
                if (e.Shift) {
                    e.SuppressKeyPress = true;
                    e.Handled = true;
                }
            } else if (e.KeyCode == Keys.OemPipe) {
                e.SuppressKeyPress = true;
                e.Handled = true;
            }
        }
    }
}
