/*
 * Manages salary-slip templates. The left list is filled from the xbft_model table, and the editor
 * on the right (name box plus item list) is filled from xbft_model_item when exactly one template
 * is selected. Both Add and Modify go through SaveInfo, which writes the template row and rewrites
 * all of its item rows in one transaction. The list view is updated only after a successful
 * commit. SaveInfo leaves the saved ID in strModelID, and buttonAdd_Click reads it right away.
 * Deleting removes the template row first and then its item rows, and renumbers the list that
 * remains.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using Global;

namespace BatchFileGenerationTools
{
    /// <summary>
    /// 工资模板设置
    /// </summary>
    public partial class SalaryModelForm : Form
    {
        /// <summary>
        /// 记录内容是否有变化
        /// </summary>
        public bool bModifiedFlag = false;

        /// <summary>
        /// Set by SaveInfo to the ID it has just saved. buttonAdd_Click puts it into the hidden ID
        /// column of the new row. buttonDel_Click uses a local variable of the same name that hides
        /// this field.
        /// </summary>
        private string strModelID = "";

        public SalaryModelForm()
        {
            // InitializeComponent creates listViewExItems and columnHeaderItem, so it must run
            // before the editable cell is registered.
            InitializeComponent();
            // 工资单项目名称双击后就地输入
            listViewExItems.AddEditableCell(-1, columnHeaderItem.Index);
        }

        /// <summary>
        /// 初始化界面
        /// </summary>
        private void SalaryModelForm_Load(object sender, EventArgs e)
        {
            // An exception shows its message and ends loading, so if the query fails, the four
            // default items below are not added.
            try
            {
                #region 加载模板列表
                string strSQL = string.Format("SELECT * FROM xbft_model");
                DataSet ds = GlobalInfo.dbOper.ExecuteDataSet(strSQL);
                // Rows are numbered from 1 in the order returned. model_id goes into the third
                // column, which the designer gives width 0, so it is hidden but SaveInfo and
                // buttonDel_Click can still read it.
                if (ds.Tables.Count > 0)
                {
                    int i = 0;
                    string strItemName, strItemID;
                    listViewExModel.Items.Clear();
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        strItemID = dr["model_id"].ToString();
                        strItemName = dr["model_name"].ToString();
                        i++;
                        ListViewItem item = new ListViewItem(i.ToString());
                        item.SubItems.Add(strItemName);
                        item.SubItems.Add(strItemID);
                        listViewExModel.Items.Add(item);
                    }
                }
                // Default items numbered 1 to 4. buttonDelItem_Click never removes items whose
                // number is 4 or less, so these always stay as the first four entries. The same
                // list is rebuilt when the template selection is cleared.
                ListViewItem item1 = new ListViewItem((1).ToString());
                item1.SubItems.Add("员工编号");
                listViewExItems.Items.Add(item1);
                ListViewItem item2 = new ListViewItem((2).ToString());
                item2.SubItems.Add("员工姓名");
                listViewExItems.Items.Add(item2);
                ListViewItem item3 = new ListViewItem((3).ToString());
                item3.SubItems.Add("工资账号");
                listViewExItems.Items.Add(item3);
                ListViewItem item4 = new ListViewItem((4).ToString());
                item4.SubItems.Add("实发工资");
                listViewExItems.Items.Add(item4);
                #endregion
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 修改按钮点击事件
        /// </summary>
        private void buttonMod_Click(object sender, EventArgs e)
        {
            // buttonMod is only enabled when exactly one template is selected, which SaveInfo(1)
            // and the line below rely on. If the save fails, the displayed name is left unchanged.
            if (!SaveInfo(1))
            {
                return;
            }
            listViewExModel.SelectedItems[0].SubItems[1].Text = textBoxModelName.Text;
            bModifiedFlag = false;
        }

        /// <summary>
        /// 新增按钮点击事件
        /// </summary>
        private void buttonAdd_Click(object sender, EventArgs e)
        {
            if (!SaveInfo(0))
            {
                return;
            }
            // The new row number is the current count plus one, e.g. 3 templates gives "4".
            // strModelID was set by SaveInfo(0).
            int i = listViewExModel.Items.Count;
            ListViewItem item = new ListViewItem((i + 1).ToString());
            item.SubItems.Add(textBoxModelName.Text);
            item.SubItems.Add(strModelID);
            listViewExModel.Items.Add(item);
            // Clearing the selection fires the selection handler, which resets the editor.
            // Selecting the new row then reloads its name and its saved items from the database.
            listViewExModel.SelectedItems.Clear();
            item.Selected = true;
            listViewExModel.EnsureVisible(item.Index);
            bModifiedFlag = false;
        }

        /// <summary>
        /// 保存信息
        /// </summary>
        /// <param name="nAction">0：新增；  1：修改</param>
        private bool SaveInfo(int nAction)
        {
            // The name is checked after trimming, so whitespace-only names are rejected, but it is
            // stored untrimmed.
            string strModelName = textBoxModelName.Text;
            string strSQL = string.Format("");
            // The transaction starts before validation, so the empty-name path must roll back
            // before it returns.
            GlobalInfo.dbOper.BeginTransaction();
            if (textBoxModelName.Text.Trim() == "")
            {
                GlobalInfo.dbOper.RollbackTransaction();
                GlobalInfo.ShowToolTip("错误", "请输入工资单模板名称！", listViewExItems, 3000);
                return false;
            }
            if (nAction == 0)
            {
                // Single quotes in the name are doubled so they stay inside the SQL string
                // literal.
                strModelID = GlobalInfo.GetIDMaxNum(GlobalInfo.SALARY_MODEL_IMAGE);
                strSQL = string.Format("INSERT INTO xbft_model (model_id, model_name) VALUES('{0}', '{1}')", strModelID, strModelName.Replace("'", "''"));
            }
            else
            {
                // Modify removes every existing item of the template and then re-inserts the
                // editor's rows below, so the stored list ends up matching the editor exactly. Any
                // -1 from ExecuteNonQuery counts as failure.
                strModelID = listViewExModel.SelectedItems[0].SubItems[columnHeaderModelID.Index].Text;
                strSQL = string.Format("DELETE FROM xbft_model_item WHERE model_id = '{0}'", strModelID);
                if (GlobalInfo.dbOper.ExecuteNonQuery(strSQL) == -1)
                {
                    GlobalInfo.dbOper.RollbackTransaction();
                    return false;
                }
                strSQL = string.Format("UPDATE xbft_model SET model_name = '{0}' WHERE model_id = '{1}'", strModelName.Replace("'", "''"), strModelID);
            }
            if (GlobalInfo.dbOper.ExecuteNonQuery(strSQL) == -1)
            {
                GlobalInfo.dbOper.RollbackTransaction();
                return false;
            }
            // Rows with empty text are skipped, but the display number is still used as
            // model_index. For example, a blank row 5 leaves a gap, and row 6 is stored with index
            // 6.
            foreach (ListViewItem item in listViewExItems.Items)
            {
                if (!string.IsNullOrEmpty(item.SubItems[columnHeaderItem.Index].Text))
                {
                    try
                    {
                        // If the number column is not an integer, int.Parse throws, and the whole
                        // save is rolled back.
                        strSQL = string.Format("INSERT INTO xbft_model_item (model_id, model_index, model_item) VALUES('{0}', {1}, '{2}')",
                            strModelID, int.Parse(item.SubItems[0].Text), item.SubItems[1].Text.Replace("'", "''"));
                    }
                    catch
                    {
                        GlobalInfo.dbOper.RollbackTransaction();
                        return false;
                    }
                    if (GlobalInfo.dbOper.ExecuteNonQuery(strSQL) == -1)
                    {
                        GlobalInfo.dbOper.RollbackTransaction();
                        return false;
                    }
                }
            }
            // The commit is reached only when every statement succeeded. Any earlier failure rolls
            // back the name change, the item deletion and the inserts together.
            GlobalInfo.dbOper.CommitTransaction();
            return true;
        }

        /// <summary>
        /// 增加工资单项目按钮点击事件
        /// </summary>
        private void buttonAddItem_Click(object sender, EventArgs e)
        {
            // The limit of 20 counts the four default items too. The new row starts blank for
            // in-place editing, and a row left blank is skipped on save.
            int i = listViewExItems.Items.Count;
            if (i >= 20)
            {
                GlobalInfo.ShowToolTip("提示", "工资单项目最多只能添加20个！", listViewExItems, 3000);
                return;
            }
            ListViewItem item = new ListViewItem((i + 1).ToString());
            item.SubItems.Add("");
            listViewExItems.Items.Add(item);
        }

        /// <summary>
        /// 删除工资单项目按钮点击事件
        /// </summary>
        private void buttonDelItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("是否删除选中项？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
            {
                return;
            }
            // Selected items are walked from last to first so removing one does not shift the
            // indexes still to be visited. Items numbered 1 to 4 are kept without notice. A parse
            // error is shown, and the loop continues.
            for (int i = listViewExItems.SelectedItems.Count - 1; i >= 0; i--)
            {
                try
                {
                    if (int.Parse(listViewExItems.SelectedItems[i].SubItems[0].Text) > 4)
                    {
                        listViewExItems.Items.Remove(listViewExItems.SelectedItems[i]);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                }
            }
            // Items are renumbered from 1 to keep numbers contiguous, e.g. deleting item 6 of 7
            // turns the old 7 into 6. SaveInfo stores these numbers as model_index.
            listViewExItems.SelectedItems.Clear();
            int j = 0;
            foreach (ListViewItem item in listViewExItems.Items)
            {
                j++;
                item.SubItems[0].Text = j.ToString();
            }
        }

        /// <summary>
        /// 工资单项表列表选择状态改变事件
        /// </summary>
        private void listViewExItems_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            // The button is enabled whenever at least one item is selected, whatever its number.
            // Protection of items 1 to 4 happens in buttonDelItem_Click.
            if (listViewExItems.SelectedItems.Count > 0)
            {
                buttonDelItem.Enabled = true;
            }
            else
            {
                buttonDelItem.Enabled = false;
            }
        }

        /// <summary>
        /// 模板列表选择状态改变事件
        /// </summary>
        private void listViewExModel_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            // Delete works on several templates at once. Modify and loading the editor need
            // exactly one, because SaveInfo(1) reads SelectedItems[0]. With several selected, the
            // editor keeps its previous contents.
            if (listViewExModel.SelectedItems.Count > 0)
            {
                buttonDel.Enabled = true;
                buttonMod.Enabled = false;

                if (1 == listViewExModel.SelectedItems.Count)
                {
                    ListViewItem item = listViewExModel.SelectedItems[0];
                    buttonMod.Enabled = true;
                    textBoxModelName.Text = item.SubItems[columnHeaderModelName.Index].Text;

                    try
                    {
                        string strSQL = string.Format("SELECT * FROM xbft_model_item WHERE model_id = '{0}'",
                            item.SubItems[columnHeaderModelID.Index].Text);
                        DataSet ds = GlobalInfo.dbOper.ExecuteDataSet(strSQL);
                        // The editor is cleared only when a table comes back. Items are renumbered
                        // from 1 by row order rather than taken from model_index. A third subitem
                        // holds model_id, although this list has only two columns.
                        if (ds.Tables.Count > 0)
                        {
                            string strItemName, strItemID;
                            listViewExItems.Items.Clear();
                            int i = 0;
                            foreach (DataRow dr in ds.Tables[0].Rows)
                            {
                                strItemID = dr["model_id"].ToString();
                                strItemName = dr["model_item"].ToString();
                                i++;
                                ListViewItem item1 = new ListViewItem(i.ToString());
                                item1.SubItems.Add(strItemName);
                                item1.SubItems.Add(strItemID);
                                listViewExItems.Items.Add(item1);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            else
            {
                // With no template selected, the editor resets to an empty name and the four
                // default items, ready for a new template. This also runs briefly when
                // buttonAdd_Click clears the selection.
                listViewExItems.Items.Clear();
                textBoxModelName.Text = "";
                ListViewItem item1 = new ListViewItem((1).ToString());
                item1.SubItems.Add("员工编号");
                listViewExItems.Items.Add(item1);
                ListViewItem item2 = new ListViewItem((2).ToString());
                item2.SubItems.Add("员工姓名");
                listViewExItems.Items.Add(item2);
                ListViewItem item3 = new ListViewItem((3).ToString());
                item3.SubItems.Add("工资账号");
                listViewExItems.Items.Add(item3);
                ListViewItem item4 = new ListViewItem((4).ToString());
                item4.SubItems.Add("实发工资");
                listViewExItems.Items.Add(item4);

                buttonMod.Enabled = false;
                buttonDel.Enabled = false;
            }
        }

        /// <summary>
        /// 删除按钮点击事件
        /// </summary>
        private void buttonDel_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("是否删除选中项？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
            {
                return;
            }
            string strSQL, strModelID;
            // Selected rows are walked from last to first for the same index reason as item
            // deletion. A row leaves the list only if its template DELETE did not return -1. The
            // item DELETE that follows ignores its result.
            for (int i = listViewExModel.SelectedItems.Count - 1; i >= 0; i--)
            {
                strModelID = listViewExModel.SelectedItems[i].SubItems[columnHeaderModelID.Index].Text;
                strSQL = string.Format("DELETE FROM xbft_model WHERE model_id = '{0}'", strModelID);
                if (GlobalInfo.dbOper.ExecuteNonQuery(strSQL) != -1)
                {
                    listViewExModel.Items.Remove(listViewExModel.SelectedItems[i]);
                    strSQL = string.Format("DELETE FROM xbft_model_item WHERE model_id = '{0}'", strModelID);
                    GlobalInfo.dbOper.ExecuteNonQuery(strSQL);
                }
            }
            // Remaining templates are renumbered from 1 so the numbers match row positions, which
            // buttonAdd_Click relies on when it numbers a new row as count plus one.
            int j = 0;
            foreach (ListViewItem item in listViewExModel.Items)
            {
                j++;
                item.SubItems[0].Text = j.ToString();
            }
            textBoxModelName.Text = "";
        }
    }
}
