/*
 * Drives the 拨款 input panel of PaymentForm_OneByOne. It copies a selected list row back into the
 * entry controls, switches groups of controls between choosing an existing entry and typing one
 * in, and refills the account and purpose drop-downs. The account drop-downs are rebuilt from the
 * xbft_paymentinfor_Corporation table each time they open. The purpose lists come from GetUseList
 * and are mostly cut to their first 16 entries. The handlers share the form fields useType,
 * devType and payeeType, so which purposes and controls appear depends on the use type set before
 * these events run. Two handlers replace this form inside a host tab control and then dispose it.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO;


using Global;

namespace BatchFileGenerationTools
{
    public partial class PaymentForm_OneByOne : Form
    {
        // 入账账号选项组
        // 修改 listView
        private void listViewExDev_ItemSelectionChanged_AuthrizePanel_BoKuan(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            // Delete is enabled for any non-empty selection. Modify is turned on, and the controls
            // are refilled, only when exactly one row is selected. With no selection, the else
            // branch disables both buttons.
            if (listViewExDev_PanelAuthrize_BoKuan.SelectedItems.Count > 0)
            {
                this.buttonDel_PanelAuthrize_BoKuan.Enabled = true;
                this.buttonMod_PanelAuthrize_BoKuan.Enabled = false;
                if (listViewExDev_PanelAuthrize_BoKuan.SelectedItems.Count == 1)
                {
                    // The whole row is copied into the panel. Every cell is read through its
                    // header's Index, so each columnHeaderN must point at the same cell position
                    // the row was built with.
                    ListViewItem item = listViewExDev_PanelAuthrize_BoKuan.SelectedItems[0];
                    this.buttonMod_PanelAuthrize_BoKuan.Enabled = true;

                    if (radioBtnPaymentSel_PanelAuthrize_BoKuan.Checked)
                    {
                        // FindString is a case-insensitive prefix search, so an existing item that
                        // merely starts with the cell text counts as present and nothing is added.
                        // Text is then set either way, so the box shows the row's account.
                        if (comboBoxPaymentAcName_PanelAuthrize_BoKuan.FindString(item.SubItems[columnHeader2.Index].Text) == -1)
                        {
                            comboBoxPaymentAcName_PanelAuthrize_BoKuan.Items.Add(item.SubItems[columnHeader2.Index].Text);
                        }
                        comboBoxPaymentAcName_PanelAuthrize_BoKuan.Text = item.SubItems[columnHeader2.Index].Text;
                    }
                    else if (radioBtnPaymentInsert_PanelAuthrize_BoKuan.Checked)
                    {
                        string strPaymentAccount = item.SubItems[columnHeader2.Index].Text;
                        // The cell is split on '/'. The part after the first slash goes into
                        // textBoxPaymentACName and the part before it goes into
                        // textBoxPaymentAccount. A cell without '/' gives a one-element array, and
                        // reading index 1 then throws.
                        string[] arrPaymentAcInfo = strPaymentAccount.Split(new char[] { '/' });
                        string strPaymentAC = arrPaymentAcInfo[1];
                        string strPaymentAccountName = arrPaymentAcInfo[0];

                        textBoxPaymentACName_PanelAuthrize_BoKuan.Text = strPaymentAC;
                        textBoxPaymentAccount_PanelAuthrize_BoKuan.Text = strPaymentAccountName;
                    }

                    // Rows whose payee-type cell reads exactly "选择" are shown in select mode. Any
                    // other value, including empty, switches to typed entry.
                    string payeeType = item.SubItems[this.columnHeader5.Index].Text;
                    if (payeeType == "选择")
                    {
                        radioBtnRecSel_PanelAuthrize_BoKuan.Checked = true;
                        radioBtnRecInsert_PanelAuthrize_BoKuan.Checked = false;
                        // Builds the same account/name shape that
                        // InitComboBoxCount_AuthrizePanel_BoKuan puts in the list: column 4, then
                        // '/', then column 3. That way the text lines up with an entry loaded from
                        // the database; for example, cells "100" and "X" give "100/X".
                        if (comboBoxCount_PanelAuthrize_BoKuan.FindString(item.SubItems[columnHeader4.Index].Text + "/" + item.SubItems[columnHeader3.Index].Text) == -1)
                        {
                            comboBoxCount_PanelAuthrize_BoKuan.Items.Add(item.SubItems[columnHeader4.Index].Text + "/" + item.SubItems[columnHeader3.Index].Text);
                        }
                        comboBoxCount_PanelAuthrize_BoKuan.Text = item.SubItems[columnHeader4.Index].Text + "/" + item.SubItems[columnHeader3.Index].Text;
                    }
                    else
                    {
                        radioBtnRecSel_PanelAuthrize_BoKuan.Checked = false;
                        radioBtnRecInsert_PanelAuthrize_BoKuan.Checked = true;
                        // In typed mode the same two cells go into separate boxes: column 4 into
                        // the account box and column 3 into the name box.
                        textBoxCountAdd_PanelAuthrize_BoKuan.Text = item.SubItems[columnHeader4.Index].Text;
                        textBoxCountName_PanelAuthrize_BoKuan.Text = item.SubItems[columnHeader3.Index].Text;
                    }

                    // The amount is copied as cell text, without parsing or formatting.
                    textBoxAmount_PanelAuthrize_BoKuan.Text = item.SubItems[columnHeader7.Index].Text;

                    #region 用途选项组

                    // The purpose cell holds the purpose and the remark joined by '-'. Only the
                    // first '-' separates them; later ones belong to the remark. For example,
                    // "A-B-C" gives purpose "A" and remark "B-C".
                    if (item.SubItems[columnHeader8.Index].Text.IndexOf('-') != -1)
                    {
                        string strUse = item.SubItems[columnHeader8.Index].Text;
                        string[] arrUseInfo = strUse.Split(new char[] { '-' });
                        // 只触发了选择用途不能添加备注
                        if (arrUseInfo.Length == 1) 
                        {
                            comboBoxUseType_PanelAuthrize_BoKuan.Text = item.SubItems[columnHeader8.Index].Text;
                        }
                        // 选中用途、备注
                        else if (arrUseInfo.Length == 2) 
                        {
                            comboBoxUseType_PanelAuthrize_BoKuan.Text = arrUseInfo[0];
                            this.textBoxRemark_PanelAuthrize_BoKuan.Text = arrUseInfo[1];
                        }
                        // 由于选中的用途会自动在生成的包文中加入‘-’，所以备注中会出现‘-’
                        else if (arrUseInfo.Length > 2)
                        {
                            comboBoxUseType_PanelAuthrize_BoKuan.Text = arrUseInfo[0];
                            string strRemark = arrUseInfo[1];
                            // Rejoins every piece after the first with '-', so the remark comes
                            // back exactly as it was written.
                            for (int iIndex = 2; iIndex < arrUseInfo.Length; ++iIndex)
                            {
                                strRemark = strRemark + "-" + arrUseInfo[iIndex];
                            }
                            textBoxRemark_PanelAuthrize_BoKuan.Text = strRemark;
                        }
                    }
                    else // 无用途的情况，多数为单笔柜面转账生成
                    {
                        // Without a '-', the cell is matched by prefix against the first 16
                        // purposes that GetUseList returns for the current use type, plus "其它".
                        // This step assumes the list has at least 16 entries.
                        bool bIsHave = false;
                        StringCollection collectionUseList = new StringCollection();
                        string[] arrUseListInfo = GetUseList(this.useType, true);
                        collectionUseList.AddRange(arrUseListInfo);
                        string[] useSubArray = new string[16];
                        for (int iIndex = 0; iIndex < 16; ++iIndex)
                        {
                            useSubArray[iIndex] = arrUseListInfo[iIndex];
                        }
                        collectionUseList.Clear();
                        collectionUseList.AddRange(useSubArray);
                        collectionUseList.Add("其它");

                        // The first purpose that the cell starts with wins, so list order matters:
                        // if an earlier purpose is a prefix of a later one, the earlier one is
                        // chosen. For cell "ABcd" and purpose "AB", the purpose becomes "AB" and
                        // the remark becomes "cd".
                        foreach (String strUseTmp in collectionUseList)
                        {
                            if (item.SubItems[columnHeader8.Index].Text.StartsWith(strUseTmp))
                            {
                                // Makes sure the matched purpose is among the combo items before
                                // it is shown.
                                if (comboBoxUseType_PanelAuthrize_BoKuan.FindString(strUseTmp) == -1)
                                {
                                    comboBoxUseType_PanelAuthrize_BoKuan.Items.Add(strUseTmp);
                                }
                                this.comboBoxUseType_PanelAuthrize_BoKuan.Text = strUseTmp;
                                // The remark is filled only when the cell text is longer than the
                                // matched purpose. An exact match clears the remark box.
                                if (strUseTmp.Length != item.SubItems[columnHeader8.Index].Text.Length)
                                {
                                    this.textBoxRemark_PanelAuthrize_BoKuan.Text = item.SubItems[columnHeader8.Index].Text.Substring(strUseTmp.Length);
                                }
                                else
                                {
                                    this.textBoxRemark_PanelAuthrize_BoKuan.Text = "";
                                }
                                bIsHave = true;
                                break;
                            }
                        }
                        // With no prefix match, the row falls back to "其它" and the whole cell text
                        // becomes the remark, so nothing from the cell is dropped.
                        if (!bIsHave)
                        {
                            if (comboBoxUseType_PanelAuthrize_BoKuan.FindString("其它") == -1)
                            {
                                comboBoxUseType_PanelAuthrize_BoKuan.Items.Add("其它");
                            }
                            this.comboBoxUseType_PanelAuthrize_BoKuan.Text = "其它";
                            this.textBoxRemark_PanelAuthrize_BoKuan.Text = item.SubItems[columnHeader8.Index].Text;
                        }
                    }

                    #endregion

                    // 留行取款
                    if (item.SubItems[this.columnHeader12.Index].Text == "是")
                    {
                        // Only the exact cell text "是" checks the box; any other value, empty
                        // included, clears it. The notify-payee box below follows the same rule.
                        checkBoxReserve_PanelAuthrize_BoKuan.Checked = true;
                    }
                    else
                    {
                        checkBoxReserve_PanelAuthrize_BoKuan.Checked = false;
                    }


                    //通知收款人
                    if (item.SubItems[this.columnHeader13.Index].Text == "是")
                    {
                        checkBoxCallPayee_PanelAuthrize_BoKuan.Checked = true;
                    }
                    else
                    {
                        checkBoxCallPayee_PanelAuthrize_BoKuan.Checked = false;
                    }

                    //会计凭证号
                    this.textBoxEvouchno_PanelAuthrize_BoKuan.Text = item.SubItems[this.columnHeader14.Index].Text;
                    // These are filled after the notify checkbox is set. Any clearing that
                    // checkBoxCallPayee_CheckStateChanged_AuthrizePanel_BoKuan does on an uncheck
                    // therefore happens first and cannot wipe the row's phone and email. With the
                    // box unchecked, they are filled but stay hidden.
                    this.textBoxPhone_PanelAuthrize_BoKuan.Text = item.SubItems[this.columnHeader15.Index].Text;
                    this.textBoxEmail_PanelAuthrize_BoKuan.Text = item.SubItems[this.columnHeader16.Index].Text;

                    // The client number comes from columnHeader33's cell and goes into
                    // textBoxClientNO, the same box SetCurrlentClientNo_AuthrizePanel_BoKuan
                    // writes.
                    this.textBoxClientNO.Text = item.SubItems[columnHeader33.Index].Text;
                    return;

                }
            }
            else
            {
                // With no selection, both row buttons are turned off, and the input controls keep
                // whatever they last showed.
                this.buttonMod_PanelAuthrize_BoKuan.Enabled = false;
                this.buttonDel_PanelAuthrize_BoKuan.Enabled = false;
            }
        }

        // 付账单位
        // 模式切换
        private void radioButtonCYTANO_CheckedChanged_AuthrizePanel_BoKuan(object sender, EventArgs e)
        {
            // Only CYTANO mode shows the account-type selector. In that mode the list always uses
            // the first 16 purposes plus "其它", whatever the use type.
            if (radioButtonCYTANO.Checked)
            {
                // Entering CYTANO mode hides the bank group and the other-bank type radios,
                // disabling those radios too. It shows the account-type selector and records the
                // mode in the shared devType field.
                this.groupBoxBank_PanelAuthrize_BoKuan.Visible = false;
                
                labelCountType_PanelAuthrize_BoKuan.Visible = true;
                comboBoxCountType_PanelAuthrize_BoKuan.Visible = true;
                devType = GlobalInfo.DevType.CYTANO;

                groupBoxTahangLeiXing.Visible = false;

                radioBtnTaHangduigong.Visible = false;
                radioBtnTaHangduigong.Enabled = false;
                radioBtnTahangDuisi.Visible = false;
                radioBtnTahangDuisi.Enabled = false;

                // Copies entries 0 to 15 into a new array, so GetUseList must return at least 16.
                // The combo is emptied before refilling, so no entries from an earlier mode
                // remain, and index 0 is selected.
                StringCollection collectionUseList = new StringCollection();
                string[] arrUseListInfo = GetUseList(this.useType, true);
                string[] useSubArray = new string[16];
                for (int iIndex = 0; iIndex < 16; ++iIndex)
                {
                    useSubArray[iIndex] = arrUseListInfo[iIndex];
                }
                collectionUseList.Clear();
                collectionUseList.AddRange(useSubArray);
                collectionUseList.Add("其它");
                comboBoxUseType_PanelAuthrize_BoKuan.Items.Clear();
                foreach (string strTmp in collectionUseList)
                {
                    comboBoxUseType_PanelAuthrize_BoKuan.Items.Add(strTmp);
                }
                comboBoxUseType_PanelAuthrize_BoKuan.SelectedIndex = 0;


            }
            else
            {
                // Leaving CYTANO hides the account-type selector and sets devType to Other.
                labelCountType_PanelAuthrize_BoKuan.Visible = false;
                comboBoxCountType_PanelAuthrize_BoKuan.Visible = false;
                devType = GlobalInfo.DevType.Other;

                // Leaving CYTANO resets the pay route to its first entry.
                comboBoxPayRout.SelectedIndex = 0;

                // Only the 对公 use type brings back the other-bank type radios, with 对公 checked and
                // 对私 cleared. Other use types leave them hidden and the purpose list untouched.
                if (this.useType == GlobalInfo.UseType.对公)
                {
                    groupBoxTahangLeiXing.Visible = true;

                    radioBtnTaHangduigong.Visible = true;
                    radioBtnTaHangduigong.Enabled = true;
                    radioBtnTaHangduigong.Checked = true;
                    radioBtnTahangDuisi.Visible = true;
                    radioBtnTahangDuisi.Enabled = true;
                    radioBtnTahangDuisi.Checked = false;

                    StringCollection collectionUseList = new StringCollection();
                    // radioBtnTaHangduigong was just checked, so the first branch runs and the
                    // list holds only the first 16 purposes. It has no "其它" entry, unlike CYTANO
                    // mode and radioBtnTaHangduigong_CheckedChanged_AuthrizePanel_BoKuan. If
                    // setting Checked above raised that radio's handler, the refill here runs
                    // after it and decides the final list.
                    string[] arrUseListInfo = GetUseList(this.useType, true);
                    string[] useSubArray = new string[16];
                    for (int iIndex = 0; iIndex < 16; ++iIndex)
                    {
                        useSubArray[iIndex] = arrUseListInfo[iIndex];
                    }


                    if (this.radioBtnTaHangduigong.Checked)
                    {
                        collectionUseList.AddRange(useSubArray);
                    }
                    else
                    {
                        collectionUseList.AddRange(arrUseListInfo);
                    }

                    comboBoxUseType_PanelAuthrize_BoKuan.Items.Clear();
                    foreach (string strTmp in collectionUseList)
                    {
                        comboBoxUseType_PanelAuthrize_BoKuan.Items.Add(strTmp);
                    }
                    comboBoxUseType_PanelAuthrize_BoKuan.SelectedIndex = 0;
                }
            }
        }

        // 入账账号
        // 展开下拉列表框
        private void comboBoxCount_DropDown_AuthrizePanel_BoKuan(object sender, EventArgs e)
        {
            // Reloads the list on every drop-down, so accounts added to the database since the
            // last open appear.
            InitComboBoxCount_AuthrizePanel_BoKuan();
        }
        private void InitComboBoxCount_AuthrizePanel_BoKuan()
        {
            // Clears first, so each load replaces the items instead of adding to them. Only rows
            // marked '是' in payment_WhetherAuthorize are listed, each as account + "/" + name,
            // which is the shape the row-loading handler rebuilds for comparison. If the query
            // returns no table, the list stays empty.
            comboBoxCount_PanelAuthrize_BoKuan.Items.Clear();

            string strSqlCount = string.Format("SELECT * FROM xbft_paymentinfor_Corporation where payment_WhetherAuthorize = '是'");
            DataSet dsCount = GlobalInfo.dbOper.ExecuteDataSet(strSqlCount);
            List<string> listUser = new List<string>();

            if (dsCount.Tables.Count > 0)
            {
                foreach (DataRow dr in dsCount.Tables[0].Rows)
                {
                    string strAcName = dr["payment_name"].ToString();
                    string strAc = dr["payment_account"].ToString();
                    listUser.Add(strAc + "/" + strAcName);
                }
                comboBoxCount_PanelAuthrize_BoKuan.Items.AddRange(listUser.ToArray());
            }
        }


        // 用途
        // 选择用途后 备注为项目号
        private void comboBoxUseType_SelectedIndexChanged_AuthrizePanel_BoKuan(object sender, EventArgs e)
        {
            // The remark label and box are made visible for every use type and index. Only for
            // 跨行公转私 at index 10 does the handler also overwrite the remark with the template
            // "个人合法收入-XXXX", replacing whatever was typed.
            if (this.useType == GlobalInfo.UseType.跨行公转私)
            {
                if (this.comboBoxUseType_PanelAuthrize_BoKuan.SelectedIndex == 10)
                {
                    this.labelRemark_PanelAuthrize_BoKuan.Visible = true;
                    this.textBoxRemark_PanelAuthrize_BoKuan.Visible = true;
                    this.textBoxRemark_PanelAuthrize_BoKuan.Text = "个人合法收入-XXXX";
                }
                else
                {
                    this.labelRemark_PanelAuthrize_BoKuan.Visible = true;
                    this.textBoxRemark_PanelAuthrize_BoKuan.Visible = true;
                }
            }
            else if (this.useType == GlobalInfo.UseType.对公)
            {
                if (this.comboBoxUseType_PanelAuthrize_BoKuan.SelectedIndex == 16)
                {
                    this.labelRemark_PanelAuthrize_BoKuan.Visible = true;
                    this.textBoxRemark_PanelAuthrize_BoKuan.Visible = true;
                }
                else
                {
                    this.labelRemark_PanelAuthrize_BoKuan.Visible = true;
                    this.textBoxRemark_PanelAuthrize_BoKuan.Visible = true;
                }
            }
            else
            {
                this.labelRemark_PanelAuthrize_BoKuan.Visible = true;
                this.textBoxRemark_PanelAuthrize_BoKuan.Visible = true;
            }
        }

        private void comboBoxBankRout_SelectedIndexChanged_AuthrizePanel_BoKuan(object sender, EventArgs e)
        {
            
        }

        private void comboBoxBankHead_SelectedIndexChanged_AuthrizePanel_BoKuan(object sender, EventArgs e)
        {
        }
        

        private void comboBoxBankBranch_SelectedIndexChanged_AuthrizePanel_BoKuan(object sender, EventArgs e)
        {
        }

        private void comboBoxCount_SelectedIndexChanged_AuthrizePanel_BoKuan(object sender, EventArgs e)
        {
            
        }


        // 初始化用途
        private string[] GetUseList_AuthrizePanel_BoKuan(GlobalInfo.UseType useType, bool bIsInit)
        {
            try
            {
                // Reads use.txt from the program's start folder with Encoding.Default. A missing
                // file shows a message and returns null. Any exception while reading or indexing
                // lines also ends in the catch, with a message and a null result.
                string strUseFile = Application.StartupPath + "\\use.txt";
                if (!File.Exists(strUseFile))
                {
                    MessageBox.Show("未找到配置文件[" + strUseFile + "]！");
                    return null;
                }
                #region 用途初始化
                string[] arrLine = File.ReadAllLines(strUseFile, System.Text.Encoding.Default);
                // Line index 1 is read before any branch, so a file with fewer than two lines
                // already lands in the catch.
                string sLine = arrLine[1];
                string[] arrSubjectUse = sLine.Split(" ".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                string[] arrUseInfo = null;
                // Each use type and init flag picks one zero-based line index and splits that line
                // on '|'. 对公 uses index 1 when init and index 9 otherwise; 对私 uses index 3; 费用报销
                // uses 5 when init and 7 otherwise; 跨行公转私 uses 11. A pair with no branch, such as
                // 对私 with bIsInit false, gives null and the content-error message.
                if (useType == GlobalInfo.UseType.对公 && bIsInit == true)
                {
                    arrUseInfo = arrLine[1].Split(new char[] { '|' });
                }
                else if (useType == GlobalInfo.UseType.对私 && bIsInit == true)
                {
                    arrUseInfo = arrLine[3].Split(new char[] { '|' });
                }
                else if (useType == GlobalInfo.UseType.费用报销 && bIsInit == true)
                {
                    arrUseInfo = arrLine[5].Split(new char[] { '|' });
                }
                else if (useType == GlobalInfo.UseType.费用报销 && bIsInit == false)
                {
                    arrUseInfo = arrLine[7].Split(new char[] { '|' });
                }
                else if (useType == GlobalInfo.UseType.对公 && bIsInit == false)
                {
                    arrUseInfo = arrLine[9].Split(new char[] { '|' });
                }
              
                else if (useType == GlobalInfo.UseType.跨行公转私 && bIsInit == true)
                {
                    arrUseInfo = arrLine[11].Split(new char[] { '|' });
                }
                else
                {
                    arrUseInfo = null;
                }
                if (arrUseInfo == null)
                {
                    MessageBox.Show("配置文件[" + strUseFile + "]内容错误！");
                }
                return arrUseInfo;
                #endregion
            }
            catch
            {
                MessageBox.Show("配置文件内容错误！");
                return null;
            }
        }

        // 当前选择的交易类型是否允许该用途
        private bool IsUseLimited_AuthrizePanel_BoKuan(GlobalInfo.UseType useType, string strUse)
        {
            // Returns false only when strUse exactly equals an entry of the non-init list for
            // useType, and true otherwise; a null list also gives true. For example, with the list
            // {"A","B"}, "B" gives false and "b" gives true.
            string[] arrUse = GetUseList(useType, false);
            if (arrUse == null)
            {
                return true;
            }

            foreach (string strTmp in arrUse)
            {
                if (strUse == strTmp)
                {
                    return false;
                }
            }
            return true;
        }

        // 手机号
        private void textBoxEvouchno_TextChanged_AuthrizePanel_BoKuan(object sender, EventArgs e)
        {
            // When GlobalInfo.NameValidate rejects the text, the last character is dropped, or the
            // box is emptied if one character or less remains, and the caret moves to the end.
            // Changing Text raises TextChanged again, so the check repeats on the shorter text
            // until it passes or the box is empty.
            if (!GlobalInfo.NameValidate(this.textBoxEvouchno_PanelAuthrize_BoKuan, "手机号"))
            {
                if (this.textBoxEvouchno_PanelAuthrize_BoKuan.Text.Length > 1)
                {
                    this.textBoxEvouchno_PanelAuthrize_BoKuan.Text = this.textBoxEvouchno_PanelAuthrize_BoKuan.Text.Remove(this.textBoxEvouchno_PanelAuthrize_BoKuan.Text.Length - 1);
                }


                else
                {
                    this.textBoxEvouchno_PanelAuthrize_BoKuan.Text = "";
                }

                this.textBoxEvouchno_PanelAuthrize_BoKuan.SelectionStart = this.textBoxEvouchno_PanelAuthrize_BoKuan.Text.Length;
            }
        }

        private void textBoxEvouchno_Leave_AuthrizePanel_BoKuan(object sender, EventArgs e)
        {
            // Leaving the box, or pressing any key in it, hides any tooltip GlobalInfo shows on
            // this box.
            GlobalInfo.HideToolTip(this.textBoxEvouchno_PanelAuthrize_BoKuan);
        }

        private void textBoxEvouchno_KeyDown_AuthrizePanel_BoKuan(object sender, KeyEventArgs e)
        {
            GlobalInfo.HideToolTip(this.textBoxEvouchno_PanelAuthrize_BoKuan);
        }


        // 收款人姓名
        private void textBoxCountName_TextChanged_AuthrizePanel_BoKuan(object sender, EventArgs e)
        {
            // Length checking is left to GlobalInfo.LengthValidate with a limit of 50, applied to
            // whichever control raised the event.
            GlobalInfo.LengthValidate((Control)sender, 50);
        }

        private void textBoxCountName_Leave_AuthrizePanel_BoKuan(object sender, EventArgs e)
        {
            GlobalInfo.HideToolTip(this.textBoxCountName_PanelAuthrize_BoKuan);
        }

        private void textBoxCountName_KeyDown_AuthrizePanel_BoKuan(object sender, KeyEventArgs e)
        {
            GlobalInfo.HideToolTip(this.textBoxCountName_PanelAuthrize_BoKuan);

            // Blocks the OemQuotes key. SuppressKeyPress stops its character from being typed, so
            // quote characters cannot be keyed in; pasted text is not filtered here.
            if(e.KeyCode == Keys.OemQuotes)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
            }
        }

        // 入账账号 选项切换
        private void radioBtnPaymentSel_CheckedChanged_AuthrizePanel_BoKuan(object sender, EventArgs e)
        {
            // Select mode shows the payment account combo and the query button and hides the
            // typed-entry boxes; insert mode does the reverse. The chosen mode is stored in the
            // shared payeeType field as Select or Insert. If neither radio is checked, nothing
            // changes.
            if (radioBtnPaymentSel_PanelAuthrize_BoKuan.Checked)
            {
                labelPaymentACName_PanelAuthrize_BoKuan.Visible = false;
                labelPaymentAc_PanelAuthrize_BoKuan.Visible = true;
                textBoxPaymentACName_PanelAuthrize_BoKuan.Visible = false;
                textBoxPaymentACName_PanelAuthrize_BoKuan.Enabled = false;
                comboBoxPaymentAcName_PanelAuthrize_BoKuan.Visible = true;
                comboBoxPaymentAcName_PanelAuthrize_BoKuan.Enabled = true;
                labelPaymentAccount_PanelAuthrize_BoKuan.Visible = false;
                textBoxPaymentAccount_PanelAuthrize_BoKuan.Visible = false;
                this.payeeType = GlobalInfo.SelectType.Select;

                this.buttonQueryPayment_AuthrizeBoKuan.Visible = true;

            }
            else if (radioBtnPaymentInsert_PanelAuthrize_BoKuan.Checked)
            {
                labelPaymentACName_PanelAuthrize_BoKuan.Visible = true;
                labelPaymentAc_PanelAuthrize_BoKuan.Visible = false;
                comboBoxPaymentAcName_PanelAuthrize_BoKuan.Visible = false;
                comboBoxPaymentAcName_PanelAuthrize_BoKuan.Enabled = false;
                textBoxPaymentACName_PanelAuthrize_BoKuan.Visible = true;
                textBoxPaymentACName_PanelAuthrize_BoKuan.Enabled = true;
                labelPaymentAccount_PanelAuthrize_BoKuan.Visible = true;
                textBoxPaymentAccount_PanelAuthrize_BoKuan.Visible = true;
                this.payeeType = GlobalInfo.SelectType.Insert;

                this.buttonQueryPayment_AuthrizeBoKuan.Visible = false;

            }
        }

        private void radioBtnPaymentSel_Click_AuthrizePanel_BoKuan(object sender, EventArgs e)
        {
            // Each click handler sets both radios of its pair explicitly, so after a click exactly
            // one of the pair is checked and the CheckedChanged handlers see that state.
            radioBtnPaymentSel_PanelAuthrize_BoKuan.Checked = true;
            radioBtnPaymentInsert_PanelAuthrize_BoKuan.Checked = false;
        }

        private void radioBtnPaymentInsert_Click_AuthrizePanel_BoKuan(object sender, EventArgs e)
        {
            radioBtnPaymentSel_PanelAuthrize_BoKuan.Checked = false;
            radioBtnPaymentInsert_PanelAuthrize_BoKuan.Checked = true;
        }

        private void radioButtonSel_Click_AuthrizePanel_BoKuan(object sender, EventArgs e)
        {
            radioBtnRecSel_PanelAuthrize_BoKuan.Checked = true;
            radioBtnRecInsert_PanelAuthrize_BoKuan.Checked = false;
        }

        private void radioButtonInsert_Click_AuthrizePanel_BoKuan(object sender, EventArgs e)
        {
            radioBtnRecSel_PanelAuthrize_BoKuan.Checked = false;
            radioBtnRecInsert_PanelAuthrize_BoKuan.Checked = true;
        }

        // 付款账号展开
        private void comboBoxPaymentAcName_DropDown_AuthrizePanel_BoKuan(object sender, EventArgs e)
        {
            // Rebuilt on every drop-down from rows whose payment_WhetherAuthorize is '否', the
            // opposite filter to the receiving-account list. Each item is account + "/" + name. If
            // the query returns no table, the list stays empty.
            comboBoxPaymentAcName_PanelAuthrize_BoKuan.Items.Clear();

            string strSqlCount = string.Format("SELECT * FROM xbft_paymentinfor_Corporation where payment_WhetherAuthorize = '否'");
            DataSet dsCount = GlobalInfo.dbOper.ExecuteDataSet(strSqlCount);
            List<string> listUser = new List<string>();

            if (dsCount.Tables.Count > 0)
            {
                foreach (DataRow dr in dsCount.Tables[0].Rows)
                {
                    string strName = dr["payment_name"].ToString();
                    string strNum = dr["payment_account"].ToString();
                    listUser.Add(strNum + "/" + strName);
                }
                comboBoxPaymentAcName_PanelAuthrize_BoKuan.Items.AddRange(listUser.ToArray());
            }
        }

        private void comboBoxPayRout_SelectedIndexChanged_AuthrizePanel_BoKuan(object sender, EventArgs e)
        {

        }

        private void radioBtn_Persional_CheckedChanged_AuthrizePanel_BoKuan(object sender, EventArgs e)
        {

        }

        private void radioBtnCorporation_CheckedChanged_AuthrizePanel_BoKuan(object sender, EventArgs e)
        {
            // Runs only when the personal radio is checked and the form sits in a DotNetMagic
            // TabControl. The selected tab is emptied and its control hidden, then a form that
            // FactoryForm returns for the current use type is installed and shown. This form
            // disposes itself last, so nothing should use it after the call returns. A use type
            // with no branch returns without installing a form or disposing.
            if (radioBtn_Persional.Checked)
            {
                if (this.Parent is Crownwood.DotNetMagic.Controls.TabControl)
                {
                    Crownwood.DotNetMagic.Controls.TabControl parent = (Crownwood.DotNetMagic.Controls.TabControl)this.Parent;
                    parent.SelectedTab.Controls.Clear();
                    parent.SelectedTab.Control.Hide();

                    if (this.useType == GlobalInfo.UseType.对公)
                    {
                        System.Windows.Forms.Form frm = (Form)(Global.FactoryForm.GetInstance(Global.GlobalInfo.PersonalUseType.对公));
                        parent.SelectedTab.Control = frm;
                        parent.SelectedTab.Control.Show();
                    }
                    else if (this.useType == GlobalInfo.UseType.对私)
                    {
                        System.Windows.Forms.Form frm = (Form)(Global.FactoryForm.GetInstance(Global.GlobalInfo.PersonalUseType.对私));
                        parent.SelectedTab.Control = frm;
                        parent.SelectedTab.Control.Show();
                    }
                    else if (this.useType == GlobalInfo.UseType.跨行公转私)
                    {
                        System.Windows.Forms.Form frm = (Form)(Global.FactoryForm.GetInstance(Global.GlobalInfo.PersonalUseType.跨行公转私));
                        parent.SelectedTab.Control = frm;
                        parent.SelectedTab.Control.Show();
                    }
                    else
                    {
                        return;
                    }

                    this.Dispose();
                }
            }
        }
        // 初始化listView
        private void initListView_AuthrizePanel_BoKuan(string strHistoryFileName)
        {
            string strSql = "";
            // Doubling single quotes keeps the batch name a single SQL string literal. A null name
            // becomes an empty string, which matches rows with an empty batch value.
            strSql = string.Format("SELECT * FROM xbft_hd_TransRecord WHERE filetime_batchnum = '{0}'", (strHistoryFileName ?? "").Replace("'", "''"));
            DataSet ds = Global.GlobalInfo.dbOper.ExecuteDataSet(strSql); 

            if (ds.Tables.Count > 0)
            {
                listViewExDev_PanelAuthrize_BoKuan.GridLines = true;
                listViewExDev_PanelAuthrize_BoKuan.FullRowSelect = true;
                listViewExDev_PanelAuthrize_BoKuan.View = System.Windows.Forms.View.Details;
                listViewExDev_PanelAuthrize_BoKuan.Scrollable = true;
                listViewExDev_PanelAuthrize_BoKuan.MultiSelect = false;
                listViewExDev_PanelAuthrize_BoKuan.HeaderStyle = ColumnHeaderStyle.Clickable;

                int iRowCount = ds.Tables[0].Rows.Count;
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // Rows are appended without removing existing items. The first cell is a
                    // running number that continues after the current count; for example, with 3
                    // items present the next row is 4. Two empty cells follow PayeeAC. The phone
                    // cell is added only when columnevouchno is among the columns. The cell order
                    // must match the header indexes the selection handler reads.
                    string strAuthroCompany = dr["PaymentAC"].ToString();
                    string strAuthrizeAc = dr["PayeeName"].ToString();
                    string strClientNo = dr["PayeeAC"].ToString();
                    string strPaymentAcUse = dr["PayeeType"].ToString();
                    string strMoney = dr["Amount"].ToString();
                    string strUses = dr["use"].ToString();
                    string strPaymentOpenBank = dr["BankName"].ToString();
                    string strTransWay = dr["TransWay"].ToString();
                    string strphoneNum = dr["PayeePhone"].ToString();
                    ListViewItem item = new ListViewItem((listViewExDev_PanelAuthrize_BoKuan.Items.Count + 1).ToString());
                    item.SubItems.Add(strAuthroCompany);
                    item.SubItems.Add(strAuthrizeAc);
                    item.SubItems.Add(strClientNo);
                    item.SubItems.Add("");
                    item.SubItems.Add("");
                    item.SubItems.Add(strMoney);
                    item.SubItems.Add(strUses);
                    item.SubItems.Add(strPaymentOpenBank);
                    item.SubItems.Add(strPaymentAcUse);
                    item.SubItems.Add(strTransWay);
                    if (listViewExDev_PanelAuthrize_BoKuan.Columns.Contains(columnevouchno))
                    {
                        item.SubItems.Add(strphoneNum);
                    }
                    listViewExDev_PanelAuthrize_BoKuan.Items.Add(item);
                }
            }
        }

        private void radioBtnTaHangduigong_CheckedChanged_AuthrizePanel_BoKuan(object sender, EventArgs e)
        {
            // Works only for 对公 and splits the GetUseList result at index 16. The 对公 radio gets
            // entries 0-15 plus "其它" (17 items), the 对私 radio gets everything from index 16 on,
            // and neither checked gives the full list. With 20 entries, 对公 shows 17 items and 对私
            // shows 4. The list must have at least 16 entries.
            if (useType == GlobalInfo.UseType.对公)
            {
                StringCollection collectionUseList = new StringCollection();
                string[] arrUseListInfo = GetUseList(this.useType, true);
                string[] useSubArray = new string[17];
                string[] useAfterSubArray = new string[arrUseListInfo.Length - 16];

                for (int iIndex = 0; iIndex < 16; ++iIndex)
                {
                    useSubArray[iIndex] = arrUseListInfo[iIndex];
                }
                useSubArray[16] = "其它";

                int iIndexTmp = 16;
                int iIndexTmpSub = 0;
                while (iIndexTmp < arrUseListInfo.Length)
                {
                    useAfterSubArray[iIndexTmpSub] = arrUseListInfo[iIndexTmp];
                    ++iIndexTmp;
                    ++iIndexTmpSub;
                }

                if (this.radioBtnTaHangduigong.Checked)
                {

                    collectionUseList.AddRange(useSubArray);
                }
                else if (this.radioBtnTahangDuisi.Checked)
                {
                    collectionUseList.AddRange(useAfterSubArray);
                }
                else
                {
                    collectionUseList.AddRange(arrUseListInfo);
                }

                comboBoxUseType_PanelAuthrize_BoKuan.Items.Clear();
                foreach (string strTmp in collectionUseList)
                {
                    comboBoxUseType_PanelAuthrize_BoKuan.Items.Add(strTmp);
                }

                // Index 0 is selected after each refill, so switching radios discards the purpose
                // chosen before.
                comboBoxUseType_PanelAuthrize_BoKuan.SelectedIndex = 0;
            }
        }

        private void radioBtnTaHangduigong_Click_AuthrizePanel_BoKuan(object sender, EventArgs e)
        {
            // The other-bank type radios are kept exclusive the same way, by setting both
            // explicitly.
            this.radioBtnTaHangduigong.Checked = true;
            this.radioBtnTahangDuisi.Checked = false;
        }

        private void radioBtnTahangDuisi_Click_AuthrizePanel_BoKuan(object sender, EventArgs e)
        {
            this.radioBtnTaHangduigong.Checked = false;
            this.radioBtnTahangDuisi.Checked = true;
        }

        public void SetCurrlentClientNo_AuthrizePanel_BoKuan(string strClientNO)
        {
            // Lets outside code set the client number in textBoxClientNO, the box the row-loading
            // handler also fills.
            textBoxClientNO.Text = strClientNO;
        }

        private void radioBtnBatch_CheckedChanged_AuthrizePanel_BoKuan(object sender, EventArgs e)
        {
            // Switching to batch mode replaces this form in the host tab with a new PaymentForm
            // for 对公 and then disposes this one. Outside a DotNetMagic TabControl, nothing
            // happens.
            if (radioBtnBatch.Checked)
            {
                if (this.Parent is Crownwood.DotNetMagic.Controls.TabControl)
                {
                    Crownwood.DotNetMagic.Controls.TabControl parent = (Crownwood.DotNetMagic.Controls.TabControl)this.Parent;
                    parent.SelectedTab.Controls.Clear();
                    parent.SelectedTab.Control.Hide();

                    PaymentForm frm = new PaymentForm(GlobalInfo.UseType.对公);
                    parent.SelectedTab.Control = frm;
                    parent.SelectedTab.Control.Show();
                    this.Dispose();
                }
            }
        }

        private void comboBoxTransType_SelectedIndexChanged_AuthrizePanel_BoKuan(object sender, EventArgs e)
        {
            // Shows and enables exactly one of four panels, chosen by the exact transaction-type
            // text. Any other text leaves all panels as they were.
            if (comboBoxTransType.Text == ("行内/跨行转账"))
            {
                this.panelBatch.Enabled = true;
                this.panelBatch.Visible = true;

                this.panelAuthrize_BoKuan.Enabled = false;
                this.panelAuthrize_BoKuan.Visible = false;

                this.panelAuthrize_ShouKuan.Enabled = false;
                this.panelAuthrize_ShouKuan.Visible = false;

                this.panelTransbySubCor.Enabled = false;
                this.panelTransbySubCor.Visible = false;
            }
            else if (comboBoxTransType.Text == ("主动收款"))
            {
                this.panelBatch.Enabled = false;
                this.panelBatch.Visible = false;

                this.panelAuthrize_BoKuan.Enabled = false;
                this.panelAuthrize_BoKuan.Visible = false;

                this.panelAuthrize_ShouKuan.Enabled = true;
                this.panelAuthrize_ShouKuan.Visible = true;

                this.panelTransbySubCor.Enabled = false;
                this.panelTransbySubCor.Visible = false;
            }
            else if (comboBoxTransType.Text == ("拨款"))
            {
                this.panelBatch.Enabled = false;
                this.panelBatch.Visible = false;

                this.panelAuthrize_BoKuan.Enabled = true;
                this.panelAuthrize_BoKuan.Visible = true;

                this.panelAuthrize_ShouKuan.Enabled = false;
                this.panelAuthrize_ShouKuan.Visible = false;

                this.panelTransbySubCor.Enabled = false;
                this.panelTransbySubCor.Visible = false;
            }
            else if (comboBoxTransType.Text == ("以授权公司名义付款"))
            {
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
            }
        }

        private void checkBoxCallPayee_CheckStateChanged_AuthrizePanel_BoKuan(object sender,EventArgs e)
        {
            // Checking shows and enables the phone and email boxes with their labels. Unchecking
            // hides and disables them and empties their text, so hiding them also discards
            // anything typed.
            if (checkBoxCallPayee_PanelAuthrize_BoKuan.Checked)
            {
                labelPhone_PanelAuthrize_BoKuan.Visible = true;
                labelEmail_PanelAuthrize_BoKuan.Visible = true;
                textBoxPhone_PanelAuthrize_BoKuan.Visible = true;
                textBoxEmail_PanelAuthrize_BoKuan.Visible = true;
                textBoxPhone_PanelAuthrize_BoKuan.Enabled = true;
                textBoxEmail_PanelAuthrize_BoKuan.Enabled = true;
            }
            else
            {
                labelPhone_PanelAuthrize_BoKuan.Visible = false;
                labelEmail_PanelAuthrize_BoKuan.Visible = false;
                textBoxPhone_PanelAuthrize_BoKuan.Visible = false;
                textBoxEmail_PanelAuthrize_BoKuan.Visible = false;
                textBoxPhone_PanelAuthrize_BoKuan.Enabled = false;
                textBoxEmail_PanelAuthrize_BoKuan.Enabled = false;
                textBoxPhone_PanelAuthrize_BoKuan.Text = "";
                textBoxEmail_PanelAuthrize_BoKuan.Text = "";

            }
        }
    }
}
