/*
 * Lists records from the xbft_hdata table for a date range and a type filter, and lets the user
 * reopen one. Loading the form, changing either date, switching a type radio button or pressing
 * refresh all run buttonInquire_Click, which rebuilds the list view from the query result.
 * m_strType carries the chosen filter from the radio handler to the query. The open button, a
 * double click and a click in the edit column all go through buttonHistoryDataEdit_Click, which
 * reads the record's type and file name and passes them to the MainForm five Parent levels up. The
 * mouse handlers find the column under the pointer by asking the native list view for each
 * sub-item's bounds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;

namespace BatchFileGenerationTools
{
    public partial class HDataForm : Form
    {
        private int nType;
        /// <summary>
        /// Type filter code. "a" means no filter; any other value is matched as a substring of
        /// hdata_type, so "p" matches pPublic, pBPrivate, pPublicOneByOne and the other "p" types.
        /// </summary>
        private string m_strType = "a";

        public HDataForm(int t)
        {
            InitializeComponent();
            nType = t;
        }

        /// <summary>
        /// Both pickers are set to today, so the first query covers only the current day.
        /// </summary>
        private void HDataForm_Load(object sender, EventArgs e)
        {
            // Assigning a new Value raises ValueChanged, which also runs the query, so a load can
            // query more than once before the explicit call below.
            dateTimePickerBegin.Value = DateTime.Today;
            dateTimePickerEnd.Value = DateTime.Today;
            this.buttonInquire_Click(null, null);
        }

        private void buttonInquire_Click(object sender, EventArgs e)
        {
            // A start date after the end date shows a tooltip on the start picker and leaves the
            // current list untouched.
            if (this.dateTimePickerBegin.Value > this.dateTimePickerEnd.Value)
            {
                Global.GlobalInfo.ShowToolTip("错误", "起始日期不能大于终止日期！", this.dateTimePickerBegin, 3000);
                return;
            }

            this.Cursor = Cursors.WaitCursor;

            #region 变量设置
            // Bounds are built as text of the form "yyyyMMdd-HHmmss" and compared with BETWEEN.
            // For a day D the range runs from "D-000000" to "D-239999", and every six-digit time
            // of day D sorts inside that range as text.
            string beginTime = this.dateTimePickerBegin.Value.ToString("yyyyMMdd-000000");
            string endTime = this.dateTimePickerEnd.Value.ToString("yyyyMMdd-239999");
            string strExecSql = "";
            #endregion

            // The LIKE pattern wraps the code in wildcards, so a code such as "s" matches any type
            // value that contains it anywhere.
            if (m_strType != "a")
                strExecSql = string.Format("SELECT * FROM xbft_hdata WHERE hdata_time BETWEEN '{0}' AND '{1}' AND hdata_type LIKE '%{2}%'", beginTime, endTime, m_strType);
            else
                strExecSql = string.Format("SELECT * FROM xbft_hdata WHERE hdata_time BETWEEN '{0}' AND '{1}'", beginTime, endTime);

            DataSet dsHData = Global.GlobalInfo.dbOper.ExecuteDataSet(strExecSql);
            // The list is cleared and refilled only when a table comes back; otherwise the
            // previous rows stay on screen.
            if (dsHData.Tables.Count > 0)
            {
                //清空结果列表
                this.listViewExHData.Items.Clear();

                // Items are collected first and added with one AddRange call instead of one Add
                // per row.
                List<ListViewItem> lstLVI = new List<ListViewItem>();
                #region 添加查询结果到列表
                #region 变量设置
                string strBatchNum = "";
                string strTime = "";
                string strCount = "";
                string strAmount = "";
                string strNote = "";
                string strFile = "";

                ListViewItem lvi;
                #endregion

                foreach (DataRow dr in dsHData.Tables[0].Rows)
                {
                    strBatchNum = dr["batch_num"].ToString();
                    strTime = dr["hdata_time"].ToString();
                    strCount = dr["hdata_count"].ToString();
                    strAmount = dr["hdata_amount"].ToString();
                    strNote = dr["hdata_note"].ToString();
                    strFile = dr["hdata_files"].ToString();

                    // The first column is a running number starting at 1, not a database value.
                    lvi = new ListViewItem((lstLVI.Count + 1).ToString());

                    // Without this, the item's own colours would override the blue foreground
                    // given to the edit cell below.
                    lvi.UseItemStyleForSubItems = false;

                    // Sub-items are added in the same order as the columns (time 1, batch number
                    // 2, count 3, amount 4, note 5, file 6, edit 7). The open methods read indexes
                    // 1 and 2 directly and depend on this order.
                    lvi.SubItems.Add(strTime);
                    lvi.SubItems.Add(strBatchNum);
                    lvi.SubItems.Add(strCount);
                    lvi.SubItems.Add(strAmount);
                    lvi.SubItems.Add(strNote);
                    lvi.SubItems.Add(strFile);
                    // The edit cell sits at columnHeaderEdit.Index, which the mouse handlers
                    // compare against to decide whether the pointer is over it.
                    lvi.SubItems.Add("点击编辑", Color.Blue, Color.Transparent, null);

                    lstLVI.Add(lvi);
                }
                #endregion

                this.listViewExHData.Items.AddRange(lstLVI.ToArray());
            }
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Deletes the selected records by batch number after a Yes/No confirmation; answering No
        /// leaves everything unchanged.
        /// </summary>
        private void buttonDel_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(null, "是否永久删除选中历史记录？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                return;

            string strSql;
            string strBatchNum;
            // Walks the selection backwards, so removing an item does not shift the indexes still
            // to be visited.
            for (int i = this.listViewExHData.SelectedItems.Count - 1; i >= 0; i--)
            {
                #region 数据库中删除该记录
                strBatchNum = this.listViewExHData.SelectedItems[i].SubItems[this.columnHeaderBatchNum.Index].Text;
                strSql = string.Format("DELETE FROM xbft_hdata WHERE batch_num = '{0}'", strBatchNum.Replace("'", "''"));
                // An item leaves the list only when ExecuteNonQuery does not return -1, so a
                // failed delete keeps its row visible.
                if (Global.GlobalInfo.dbOper.ExecuteNonQuery(strSql) != -1)
                {
                    this.listViewExHData.Items.Remove(this.listViewExHData.SelectedItems[i]);
                }
                #endregion
            }
            //重排序号
            int count = 0;
            // Renumbers the first column from 1 so the sequence has no gaps after removals.
            foreach (ListViewItem lvi in this.listViewExHData.Items)
            {
                count++;
                lvi.SubItems[0].Text = count.ToString();
            }
        }

        /// <summary>
        /// The open button is enabled only while exactly one item is selected; zero or several
        /// selected items disable it.
        /// </summary>
        private void listViewExHData_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            if (this.listViewExHData.SelectedItems.Count > 0)
            {
                this.buttonManage.Enabled = false;
                if (1 == this.listViewExHData.SelectedItems.Count)
                {
                    this.buttonManage.Enabled = true;
                    return;
                }
            }
            else
            {
                this.buttonManage.Enabled = false;
            }
        }

        private void buttonClear_Click(object sender, EventArgs e)
        {
            this.listViewExHData.Items.Clear();
        }

        /// <summary>
        /// The open button uses the same path as a double click or a click in the edit column.
        /// </summary>
        private void buttonManage_Click(object sender, EventArgs e)
        {
            this.buttonHistoryDataEdit_Click(null, null);
        }

        /// <summary>
        /// 添加历史记录进入编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonHistoryDataEdit_Click(object sender, EventArgs e)
        {
            // Opens the selected record in the main window. A failure anywhere in the block is
            // shown as a message box.
            try
            {
                //重显批次的内容
                if (this.listViewExHData.SelectedItems.Count != 1)
                {
                    Global.GlobalInfo.ShowToolTip("错误", "请选择一条需要打开的记录！", this.buttonManage, 3000);
                    return;
                }

                // The batch number is read from the list, not from the database, and is the key
                // for the lookup below.
                string strBatchNum = this.listViewExHData.SelectedItems[0].SubItems[columnHeaderBatchNum.Index].Text;
                string strSql;

                #region 检索数据内容
                strSql = string.Format("SELECT hdata_type,hdata_files FROM xbft_hdata WHERE batch_num = '{0}'", strBatchNum.Replace("'", "''"));
                DataSet dsDataContent = Global.GlobalInfo.dbOper.ExecuteDataSet(strSql);
                // Requires one table with at least one row; if several rows share the batch
                // number, only the first is used.
                if (dsDataContent.Tables.Count != 1
                    || dsDataContent.Tables[0].Rows.Count < 1)
                {
                    Global.GlobalInfo.ShowToolTip("错误", "数据库错误！", this.listViewExHData, 3000);
                    return;
                }
                #endregion
                string strType = dsDataContent.Tables[0].Rows[0]["hdata_type"].ToString();
                // The time and batch number are joined with "_"; for example, time T and batch 7
                // give "T_7".
                string strHDataTime = this.listViewExHData.SelectedItems[0].SubItems[1].Text;
                string strHDataBatchNum = this.listViewExHData.SelectedItems[0].SubItems[2].Text;
                string strDateTime = strHDataTime + "_" + strHDataBatchNum;
                string strFileName = dsDataContent.Tables[0].Rows[0]["hdata_files"].ToString();
                // Keeps only the text before the first dot, so "name.part.txt" becomes "name".
                string[] temp = strFileName.Split('.');
                strFileName = temp[0];

                // Each stored type code selects the mode passed to ListContentInit. A code not
                // listed here makes the method return without opening anything.
                if (strType == "pPublic")//对公
                {
                    (this.Parent.Parent.Parent.Parent.Parent as MainForm).ListContentInit(strFileName, Global.GlobalInfo.UseType.对公, strDateTime);
                }
                else if (strType == "pPrivate")//对私
                {
                    (this.Parent.Parent.Parent.Parent.Parent as MainForm).ListContentInit(strFileName, Global.GlobalInfo.UseType.对私, strDateTime);
                }
                else if (strType == "pBPublic")//对公
                {
                    (this.Parent.Parent.Parent.Parent.Parent as MainForm).ListContentInit(strFileName, Global.GlobalInfo.PersonalUseType.对公, strDateTime);
                }
                else if (strType == "pBPrivate")//对私
                {
                    (this.Parent.Parent.Parent.Parent.Parent as MainForm).ListContentInit(strFileName, Global.GlobalInfo.PersonalUseType.对私, strDateTime);
                }
                else if (strType == "pBKuaHangGongZhuan")//对私
                {
                    (this.Parent.Parent.Parent.Parent.Parent as MainForm).ListContentInit(strFileName, Global.GlobalInfo.PersonalUseType.跨行公转私, strDateTime);
                }
                else if (strType == "pPublicOneByOne")//对公
                {
                    (this.Parent.Parent.Parent.Parent.Parent as MainForm).ListContentInit(strFileName, Global.GlobalInfo.PAYMENT_CORPORATION_ONEBYONE, strDateTime);
                }   
                else if (strType == "s")//代发工资主界面
                {
                    (this.Parent.Parent.Parent.Parent.Parent as MainForm).ListContentInit(strFileName, Global.GlobalInfo.SALARY_IMAGE, strDateTime);
                }
                else if (strType == "q")//银企直联
                {
                    (this.Parent.Parent.Parent.Parent.Parent as MainForm).ListContentInit(strFileName, Global.GlobalInfo.QYCWS_IMAGE, strDateTime);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void listViewExHData_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.buttonHistoryDataEdit_Click(null, null);
        }

        /// <summary>
        /// 制单文件修改历史记录编码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EditHistoryData(object sender, EventArgs e)
        {
            try
            {
                // With nothing selected, this index throws, and the exception is shown by the
                // catch below.
                string strBatchNum = this.listViewExHData.SelectedItems[0].SubItems[columnHeaderBatchNum.Index].Text;
                string strSql;

                #region 检索数据内容
                strSql = string.Format("SELECT hdata_type FROM xbft_hdata WHERE batch_num = '{0}'", strBatchNum.Replace("'", "''"));
                DataSet dsDataContent = Global.GlobalInfo.dbOper.ExecuteDataSet(strSql);
                // Unlike the open path, this requires exactly one matching row, so duplicate batch
                // numbers count as an error.
                if (dsDataContent.Tables.Count != 1
                    || dsDataContent.Tables[0].Rows.Count != 1)
                {
                    Global.GlobalInfo.ShowToolTip("错误", "数据库错误！", this.listViewExHData, 3000);
                    return;
                }
                #endregion
                string strType = dsDataContent.Tables[0].Rows[0]["hdata_type"].ToString();
                string strHDataTime = this.listViewExHData.SelectedItems[0].SubItems[1].Text;
                string strHDataBatchNum = this.listViewExHData.SelectedItems[0].SubItems[2].Text;
                string strDateTime = strHDataTime + "_" + strHDataBatchNum;

                // The revive form gets the type and the "time_batch" key, and is shown modally, so
                // this method returns only when it closes.
                HistoryDataReviveForm frmHistoryData = new HistoryDataReviveForm();
                frmHistoryData.initHistoryInfor(strType, strDateTime);
                frmHistoryData.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Maps the checked radio button to a type code and re-queries. Changing the selection
        /// raises CheckedChanged on both the button being cleared and the one being set, so the
        /// query runs twice with the same filter.
        /// </summary>
        private void radioBtnQueryType_CheckedChanged(object sender, EventArgs e)
        {
            if (radioBtn_Corporation.Checked)
            {
                m_strType = "p";
            }
            else if (radioBtn_Company.Checked)
            {
                m_strType = "q";
            }
            else if (radioBtn_Proxy.Checked)
            {
                m_strType = "s";
            }
            else if (radioBtn_All.Checked)
            {
                m_strType = "a";
            }

            this.buttonInquire_Click(null, null);
        }

        private void listViewExHData_MouseHover(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shows a hand cursor only while the pointer is over the edit cell of an existing row;
        /// anywhere else it shows an arrow.
        /// </summary>
        private void listViewExHData_MouseMove(object sender, MouseEventArgs e)
        {
            // Find the Location of the mouse-pointer on the screen
            Point ptScreen = this.listViewExHData.PointToClient(Control.MousePosition);
            // Get the ListViewItems at the current mouse-pointer location
            ListViewItem item = this.listViewExHData.GetItemAt(ptScreen.X, ptScreen.Y);
            RECT subItemRect = new RECT();
            if (item != null)
            {
                int subItemId = 0;
                // Find the appropiate SubItem in the ListViewItem at that Location and
                // return it's Boundaries
                for (int i = 0; i < this.listViewExHData.Columns.Count; i++)
                {
                    // For LVM_GETSUBITEMRECT the RECT carries the input: top holds the sub-item
                    // number and left the bounds flag. The call then overwrites it with the cell's
                    // bounds.
                    subItemRect.top = i + 1;
                    subItemRect.left = Win32.LVIR_BOUNDS;
                    try
                    {
                        // Queries sub-items 1 through the column count. The final query asks for
                        // one past the last column, fails, and is skipped.
                        int n = Win32.SendMessage(this.listViewExHData.Handle, Win32.LVM_GETSUBITEMRECT, item.Index, ref subItemRect);
                        if (n != 0)
                        {
                            // Only the horizontal range is tested, because GetItemAt has already
                            // fixed the row. For example, a pointer in the edit column matches at
                            // i = 6, giving subItemId 7, which equals columnHeaderEdit.Index.
                            if (ptScreen.X >= subItemRect.left && ptScreen.X <= subItemRect.right)
                            {
                                subItemId = i + 1;
                                break;
                            }
                        }
                        else
                        {
                            // A zero result becomes an exception that the catch below swallows, so
                            // that column simply does not match.
                            throw new Win32Exception();
                        }
                    }
                    catch (Win32Exception) { }
                }
                if (subItemId == this.columnHeaderEdit.Index)
                {
                    this.listViewExHData.Cursor = Cursors.Hand;
                }
                else
                {
                    this.listViewExHData.Cursor = Cursors.Arrow;
                }
            }
            else
            {
                this.listViewExHData.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Uses the same column hit test as the mouse-move handler. A click in the edit column
        /// opens the record, which still requires exactly one selected item.
        /// </summary>
        private void listViewExHData_MouseClick(object sender, MouseEventArgs e)
        {
            // Find the Location of the mouse-pointer on the screen
            Point ptScreen = this.listViewExHData.PointToClient(Control.MousePosition);
            // Get the ListViewItems at the current mouse-pointer location
            ListViewItem item = this.listViewExHData.GetItemAt(ptScreen.X, ptScreen.Y);
            RECT subItemRect = new RECT();
            if (item != null)
            {
                int subItemId = 0;
                // Find the appropiate SubItem in the ListViewItem at that Location and
                // return it's Boundaries
                for (int i = 0; i < this.listViewExHData.Columns.Count; i++)
                {
                    subItemRect.top = i + 1;
                    subItemRect.left = Win32.LVIR_BOUNDS;
                    try
                    {
                        int n = Win32.SendMessage(this.listViewExHData.Handle, Win32.LVM_GETSUBITEMRECT, item.Index, ref subItemRect);
                        if (n != 0)
                        {
                            if (ptScreen.X >= subItemRect.left && ptScreen.X <= subItemRect.right)
                            {
                                subItemId = i + 1;
                                break;
                            }
                        }
                        else
                        {
                            throw new Win32Exception();
                        }
                    }
                    catch (Win32Exception) { }
                }
                if (subItemId == this.columnHeaderEdit.Index)
                {
                    this.buttonHistoryDataEdit_Click(null, null);
                }
            }
        }

        /// <summary>
        /// The field order follows the Win32 RECT layout, because the struct is passed by reference
        /// and filled in by the native call.
        /// </summary>
        internal struct RECT
        {
            public int left;
            public int top;
            public int right;
            public int bottom;
        }

        /// <summary>
        /// Declares SendMessage with a RECT lParam so the list view can write sub-item bounds
        /// straight into the managed struct.
        /// </summary>
        internal class Win32
        {
            public const int LVM_GETSUBITEMRECT = 0x1038;
            public const int LVIR_BOUNDS = 0x0000;
            [DllImport("user32.dll", SetLastError = true)]
            public static extern Int32 SendMessage(
                  IntPtr hWnd,
                  Int32 messageID,
                  Int32 wParam,
                  ref RECT lParam);
        }

        /// <summary>
        /// Stretches the results box toward the form's bottom edge with a 400-pixel minimum, and
        /// keeps the list 60 pixels shorter. For example, Bottom 600 and Top 155 give 390, which is
        /// raised to 400, making the list 340.
        /// </summary>
        private void HDataForm_SizeChanged(object sender, EventArgs e)
        {
            this.groupBox2.Height = this.Bottom - this.groupBox2.Top - 55;
            if (this.groupBox2.Height < 400)
            {
                this.groupBox2.Height = 400;
            }
            this.listViewExHData.Height = this.groupBox2.Height - 60;
        }

        /// <summary>
        /// A date change re-queries at once; the range check in buttonInquire_Click rejects a start
        /// date after the end date.
        /// </summary>
        private void dateTimePickerBegin_ValueChanged(object sender, EventArgs e)
        {
            this.buttonInquire_Click(null, null);
        }

        private void dateTimePickerEnd_ValueChanged(object sender, EventArgs e)
        {
            this.buttonInquire_Click(null, null);
        }
    }
}
