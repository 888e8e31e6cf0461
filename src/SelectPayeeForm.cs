/*
 * Runs a picker dialog that fills a tree from the database with payees, sorted under their groups,
 * or with staff records when type is 7. The user moves entries from the tree into a flat list, and
 * the chosen IDs and names end up in selectedList. radioButtonAll_CheckedChanged is the one
 * loader: every radio button is wired to it, Load triggers it by setting Checked, and
 * textBoxFind_TextChanged falls back to it when the search box is emptied. buttonAdd_Click and
 * buttonDel_Click keep selectedList and listViewTotal in step by ID. The bIsOnly flag turns off
 * row hiding and makes OK refuse more than one listed entry.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Crownwood.DotNetMagic.Forms;
using Global;
using BatchFileGenerationTools;

namespace BatchFileGenerationTools
{
    public partial class SelectPayeeForm : DotNetMagicForm
    {
        /// <summary>
        /// 选择的人员记录(ID,名称)
        /// </summary>
        public Dictionary<string, string> selectedList = new Dictionary<string, string>();
        /// <summary>
        /// Chooses the data source and the layout. With 2, Load shows the payee title and enables
        /// the filters. With 7, the loader and the search read xbft_staff. Any other value reads
        /// xbft_payee, and Load forces the own-bank filter on.
        /// </summary>
        private int type = 0;
        /// <summary>
        /// Set only by the second constructor. When true, the hidden-row checks are skipped, Load
        /// locks the filters to own-bank, and OK accepts at most one listed entry.
        /// </summary>
        private bool bIsOnly = false;
        /// <summary>
        /// Keeps its default value when the second constructor is used. The hidden-row checks
        /// compare it with that default and with 费用报销.
        /// </summary>
        private GlobalInfo.UseType useType;
        public SelectPayeeForm(int t, GlobalInfo.UseType ut)
        {
            InitializeComponent();
            type = t;
            useType = ut;
        }

        /// <summary>
        /// Always sets bIsOnly, so this overload makes the single-selection picker, and useType
        /// keeps its default.
        /// </summary>
        public SelectPayeeForm(int t, bool b)
        {
            InitializeComponent();
            type = t;
            bIsOnly = true;
        }
        private void SelectPayeeForm_Load(object sender, EventArgs e)
        {
            // Setting Checked raises CheckedChanged, which runs radioButtonAll_CheckedChanged and
            // fills the tree. Later Checked changes in this method run it again. Each run clears
            // the tree first, so the last radio state decides what is shown.
            radioButtonAll.Checked = true;
            radioButtonGrpAll.Checked = true;
            // selectedList is emptied on every Load, while listViewTotal is left as it is.
            selectedList.Clear();
            if (type == 2)
            {
                this.Text = "选择收款方";
                groupBoxGrp.Enabled = true;
                radioButtonAll.Enabled = true;
                radioButtonOther.Enabled = true;
                radioButtonCYTANO.Enabled = true;
                if (bIsOnly)
                {
                    groupBoxGrp.Enabled = false;
                    radioButtonAll.Enabled = false;
                    radioButtonOther.Enabled = false;
                    radioButtonCYTANO.Enabled = false;
                    // Checking own-bank also unchecks radioButtonAll in the same group box and
                    // reloads the tree with payee_type, or staff_type for type 7, set to 'c'.
                    radioButtonCYTANO.Checked = true;
                    radioButtonOther.Visible = false;
                    groupBoxGrp.Visible = false;
                    labelGrp.Visible = false;
                }
            }
            else
            {
                this.Text = "选择员工信息";
                groupBoxGrp.Enabled = false;
                radioButtonAll.Enabled = false;
                radioButtonOther.Enabled = false;
                radioButtonCYTANO.Enabled = false;
                // Every type other than 2 is locked to own-bank here, including type 7, which then
                // queries staff_type = 'c'.
                radioButtonCYTANO.Checked = true;
                radioButtonOther.Visible = false;
                groupBoxGrp.Visible = false;
                labelGrp.Visible = false;
            }
        }

        private void radioButtonAll_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                string wherePayee = "";
                string whereGrp = "";
                // Each run starts from an empty tree, because every radio change and an emptied
                // search box call this method again.
                treeListViewCount.Items.Clear();

                DataSet ds;
                string sql = string.Format("SELECT * FROM xbft_payee");
                //查看本行还是他行
                if (radioButtonCYTANO.Checked)
                {
                    // wherePayee begins with WHERE so the group filter below knows it must join
                    // with AND. For type 7 the staff column staff_type takes the place of
                    // payee_type.
                    wherePayee = " WHERE payee_type = 'c'";
                    if (type == 7)
                    {
                        wherePayee = " WHERE staff_type = 'c'";
                    }
                }
                else if (radioButtonOther.Checked)
                {
                    wherePayee = " WHERE payee_type = 'o'";
                    if (type == 7)
                    {
                        wherePayee = " WHERE staff_type = 'o'";
                    }
                }
                // Staff mode ends here after building one 员工信息 root, so the group radios and the
                // hidden-row checks never apply to staff.
                if (type == 7)
                {
                    sql = string.Format("SELECT staff_id, staff_name, staff_count FROM xbft_staff");
                    ds = GlobalInfo.dbOper.ExecuteDataSet(sql + wherePayee);
                    if (ds.Tables.Count > 0)
                    {
                        string id, name, count;
                        TreeListViewItem tlviStaff = new TreeListViewItem("员工信息");
                        treeListViewCount.Items.Add(tlviStaff);
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            id = ds.Tables[0].Rows[i]["staff_id"].ToString();
                            name = ds.Tables[0].Rows[i]["staff_name"].ToString();
                            count = ds.Tables[0].Rows[i]["staff_count"].ToString();
                            TreeListViewItem li = new TreeListViewItem("");
                            li.SubItems.Add(name);
                            li.SubItems.Add(count);
                            li.SubItems.Add(id);
                            tlviStaff.Items.Add(li);
                        }
                        tlviStaff.ExpandAll();
                    }
                    return;
                }
                if (radioButtonGrpNo.Checked || radioButtonGrpAll.Checked)
                {
                    // Example of the chosen keyword: with own-bank checked the query is SELECT *
                    // FROM xbft_payee WHERE payee_type = 'c' AND grp_id = '00000'. With the 全部
                    // type radio it is SELECT * FROM xbft_payee WHERE grp_id = '00000'.
                    if (wherePayee == "")
                    {
                        whereGrp = " WHERE grp_id = '00000'";
                    }
                    else
                    {
                        whereGrp = " AND grp_id = '00000'";
                    }
                    ds = GlobalInfo.dbOper.ExecuteDataSet(sql + wherePayee + whereGrp);
                    if (ds.Tables.Count > 0)
                    {
                        string id, name, count, payeeType, cytanoType;
                        // The 未分组 root is added even when the query returns no rows or every row
                        // is hidden.
                        TreeListViewItem tlvi = new TreeListViewItem("未分组");
                        treeListViewCount.Items.Add(tlvi);
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            id = ds.Tables[0].Rows[i]["payee_id"].ToString();
                            name = ds.Tables[0].Rows[i]["payee_name"].ToString();
                            count = ds.Tables[0].Rows[i]["payee_count"].ToString();
                            cytanoType = ds.Tables[0].Rows[i]["payee_cytano_type"].ToString();
                            payeeType = ds.Tables[0].Rows[i]["payee_type"].ToString();
                            // Rows are hidden only when bIsOnly is false. With the default use
                            // type, own-bank ('c') rows are shown only if their cytano type is
                            // "p". With 费用报销, own-bank "p" rows and all other-bank ('o') rows are
                            // hidden.
                            bool hidden = !bIsOnly
                                && ((payeeType == "c" && useType == default(GlobalInfo.UseType) && cytanoType != "p")
                                || (payeeType == "c" && useType == GlobalInfo.UseType.费用报销 && cytanoType == "p")
                                || (payeeType == "o" && useType == GlobalInfo.UseType.费用报销));
                            // Example: with the default use type, a row with payee_type 'c' and
                            // payee_cytano_type 'q' is hidden, while the same row with 'p' is
                            // listed.
                            if (!hidden)
                            {
                                // Leaves have an empty column 0 and carry name, account and ID in
                                // sub-items 1 to 3. buttonAdd_Click uses the empty text to tell a
                                // leaf from a group node.
                                TreeListViewItem li = new TreeListViewItem("");
                                li.SubItems.Add(name);
                                li.SubItems.Add(count);
                                li.SubItems.Add(id);
                                tlvi.Items.Add(li);
                            }
                        }
                        tlvi.ExpandAll();
                    }
                }

                if (radioButtonGrpYes.Checked || radioButtonGrpAll.Checked)
                {
                    // Reads every group, then runs one payee query per group, so the number of
                    // database calls grows with the number of groups.
                    string sqlGrp = string.Format("SELECT grp_id, grp_name FROM xbft_grp_mng");
                    ds = GlobalInfo.dbOper.ExecuteDataSet(sqlGrp);

                    if (ds.Tables.Count > 0)
                    {
                        string id, name, count, grpName, payeeType, cytanoType;
                        //分组信息

                        for(int j=0; j < ds.Tables[0].Rows.Count; j++)
                        {
                            id = ds.Tables[0].Rows[j]["grp_id"].ToString();
                            // Group 00000 is skipped here because its rows are already shown under
                            // the 未分组 root above.
                            if (id != "00000")
                            {
                                if (wherePayee == "")
                                {
                                    // Single quotes in the ID are doubled so they stay inside the
                                    // SQL string literal.
                                    whereGrp = string.Format(" WHERE grp_id = '{0}'", id.Replace("'", "''"));
                                }
                                else
                                {
                                    whereGrp = string.Format(" AND grp_id = '{0}'", id.Replace("'", "''"));
                                }
                                grpName = ds.Tables[0].Rows[j]["grp_name"].ToString();
                                // Every group gets a root node, even when all its rows are hidden
                                // or the type filter leaves none.
                                TreeListViewItem tlvi = new TreeListViewItem(grpName);
                                treeListViewCount.Items.Add(tlvi);
                                //人员信息
                                DataSet dsGrp = GlobalInfo.dbOper.ExecuteDataSet(sql + wherePayee + whereGrp);
                                if (dsGrp.Tables.Count > 0)
                                {
                                    for (int i = 0; i < dsGrp.Tables[0].Rows.Count; i++)
                                    {
                                        id = dsGrp.Tables[0].Rows[i]["payee_id"].ToString();
                                        name = dsGrp.Tables[0].Rows[i]["payee_name"].ToString();
                                        count = dsGrp.Tables[0].Rows[i]["payee_count"].ToString();
                                        cytanoType = dsGrp.Tables[0].Rows[i]["payee_cytano_type"].ToString();
                                        payeeType = dsGrp.Tables[0].Rows[i]["payee_type"].ToString();
                                        bool hidden = !bIsOnly
                                            && ((payeeType == "c" && useType == default(GlobalInfo.UseType) && cytanoType != "p")
                                            || (payeeType == "c" && useType == GlobalInfo.UseType.费用报销 && cytanoType == "p")
                                            || (payeeType == "o" && useType == GlobalInfo.UseType.费用报销));
                                        if (!hidden)
                                        {
                                            TreeListViewItem li = new TreeListViewItem("");
                                            li.SubItems.Add(name);
                                            li.SubItems.Add(count);
                                            li.SubItems.Add(id);
                                            tlvi.Items.Add(li);
                                        }
                                    }
                                }
                                // Expand opens only this group node, unlike the ExpandAll used on
                                // the ungrouped and staff roots.
                                tlvi.Expand();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as a database error or a missing column, is shown as a
                // message, and the tree keeps whatever was filled before the error.
                MessageBox.Show(ex.Message);
            }
        }
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // buttonOK already returns DialogResult.OK. Setting None keeps the dialog open when
            // the single-selection picker has two or more listed entries. With zero entries the
            // dialog still closes with OK.
            if (bIsOnly && listViewTotal.Items.Count > 1)
            {
                GlobalInfo.ShowToolTip("提示", "只能选择一个收款方信息", radioButtonGrpNo, 3000);
                this.DialogResult = DialogResult.None;
            }
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            
            // A selected group node adds all its children, and a selected leaf adds itself. If a
            // group and one of its leaves are both selected, the second Add of that ID throws and
            // shows the duplicate tip.
            foreach (TreeListViewItem item in treeListViewCount.SelectedItems)
            {
                if (item.Items.Count > 0)
                {
                    foreach (TreeListViewItem li in item.Items)
                    {
                        try
                        {
                            // Dictionary.Add throws on an ID that is already present. The
                            // duplicate is then reported and skipped before it reaches
                            // listViewTotal, so the list and selectedList hold the same IDs.
                            selectedList.Add(li.SubItems[3].Text, li.SubItems[1].Text);
                        }
                        catch
                        {
                            GlobalInfo.ShowToolTip("提示", "添加了相同的信息[" + li.SubItems[1].Text + "]", radioButtonGrpNo, 3000);
                            continue;
                        }
                        ListViewItem lvi = new ListViewItem(li.SubItems[1].Text);
                        lvi.SubItems.Add(li.SubItems[2].Text);
                        lvi.SubItems.Add(li.SubItems[3].Text);
                        listViewTotal.Items.Add(lvi);
                    }
                }
                else
                {
                    try
                    {
                        // Only leaves have empty text in column 0. A group node with no children
                        // has its name there, so it is ignored.
                        if (item.SubItems[0].Text == "")
                        {
                            selectedList.Add(item.SubItems[3].Text, item.SubItems[1].Text);
                            ListViewItem lvi = new ListViewItem(item.SubItems[1].Text);
                            lvi.SubItems.Add(item.SubItems[2].Text);
                            lvi.SubItems.Add(item.SubItems[3].Text);
                            listViewTotal.Items.Add(lvi);
                        }
                    }
                    catch {
                        GlobalInfo.ShowToolTip("提示", "添加了相同的信息["+item.SubItems[1].Text+"]", radioButtonGrpNo, 3000);
                    }
                }
            }
            treeListViewCount.SelectedItems.Clear();
        }

        private void buttonDel_Click(object sender, EventArgs e)
        {
            try
            {
                // Walks backwards because each removal shrinks SelectedItems. Column 2 holds the
                // ID that serves as the selectedList key.
                for (int i = listViewTotal.SelectedItems.Count - 1; i >= 0; i--)
                {
                    selectedList.Remove(listViewTotal.SelectedItems[i].SubItems[2].Text);
                    listViewTotal.Items.Remove(listViewTotal.SelectedItems[i]);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            // Disabled directly, since no list row stays selected after the removal.
            buttonDel.Enabled = false;
        }
        /// <summary>
        /// Enables buttonAdd whenever at least one tree item is selected, whether it is a group
        /// node or a leaf.
        /// </summary>
        private void treeListViewCount_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            if (treeListViewCount.SelectedItems.Count > 0)
            {
                buttonAdd.Enabled = true;
            }
            else
            {
                buttonAdd.Enabled = false;
            }
        }
        /// <summary>
        /// Enables buttonDel only while at least one list row is selected.
        /// </summary>
        private void listViewTotal_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            if (listViewTotal.SelectedItems.Count > 0)
            {
                buttonDel.Enabled = true;
            }
            else
            {
                buttonDel.Enabled = false;
            }
        }

        /// <summary>
        /// Searches by account prefix across all rows, ignoring the type and group radios. An empty
        /// box restores the filtered browse tree instead.
        /// </summary>
        private void textBoxFind_TextChanged(object sender, EventArgs e)
        {
            try
            {
                treeListViewCount.Items.Clear();
                if (textBoxFind.Text == "")
                {
                    // The loader never reads sender or e, so null is passed for both.
                    radioButtonAll_CheckedChanged(null, null);
                    return;
                }

                DataSet ds;
                string sql;
                if (type == 7)
                {
                    // LIKE '{0}%' matches accounts that start with the typed text, so 6222 matches
                    // 62220001. Quotes are doubled as in the loader.
                    sql = string.Format("SELECT staff_id, staff_name, staff_count FROM xbft_staff WHERE staff_count LIKE '{0}%'", textBoxFind.Text.Replace("'", "''"));
                    ds = GlobalInfo.dbOper.ExecuteDataSet(sql);
                    if (ds.Tables.Count > 0)
                    {
                        string id, name, count;
                        TreeListViewItem tlvi = new TreeListViewItem("员工信息");
                        treeListViewCount.Items.Add(tlvi);
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            id = ds.Tables[0].Rows[i]["staff_id"].ToString();
                            name = ds.Tables[0].Rows[i]["staff_name"].ToString();
                            count = ds.Tables[0].Rows[i]["staff_count"].ToString();
                            TreeListViewItem li = new TreeListViewItem("");
                            li.SubItems.Add(name);
                            li.SubItems.Add(count);
                            li.SubItems.Add(id);
                            tlvi.Items.Add(li);
                        }
                        tlvi.ExpandAll();
                    }
                    return;
                }
                sql = string.Format("SELECT * FROM xbft_payee WHERE payee_count LIKE '{0}%'", textBoxFind.Text.Replace("'", "''"));
                ds = GlobalInfo.dbOper.ExecuteDataSet(sql);
                if (ds.Tables.Count > 0)
                {
                    string id, name, grpId, grpName, count, payeeType, cytanoType;
                    bool isNewGrp;
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        id = ds.Tables[0].Rows[i][string.Format("payee_id")].ToString();
                        name = ds.Tables[0].Rows[i][string.Format("payee_name")].ToString();
                        count = ds.Tables[0].Rows[i][string.Format("payee_count")].ToString();
                        payeeType = ds.Tables[0].Rows[i][string.Format("payee_type")].ToString();
                        cytanoType = ds.Tables[0].Rows[i][string.Format("payee_cytano_type")].ToString();
                        // This check matches the browse lists, so search results hide the same
                        // rows, including other-bank ('o') rows under 费用报销.
                        bool hidden = !bIsOnly
                            && ((payeeType == "c" && useType == default(GlobalInfo.UseType) && cytanoType != "p")
                            || (payeeType == "c" && useType == GlobalInfo.UseType.费用报销 && cytanoType == "p")
                            || (payeeType == "o" && useType == GlobalInfo.UseType.费用报销));
                        if (!hidden)
                        {
                            grpId = ds.Tables[0].Rows[i]["grp_id"].ToString();
                            // Root nodes are matched by group name rather than ID, so groups that
                            // share a name end up under one node. The loop has no break, so the
                            // last matching root receives the row.
                            grpName = GlobalInfo.GetRelatedString(grpId, "grp_id", "grp_name", "xbft_grp_mng");
                            isNewGrp = true;
                            TreeListViewItem tlvi = new TreeListViewItem(grpName);
                            foreach (TreeListViewItem item in treeListViewCount.Items)
                            {
                                if (grpName == item.SubItems[0].Text) { tlvi = item; isNewGrp = false; }
                            }
                            if (isNewGrp) { treeListViewCount.Items.Add(tlvi); }

                            TreeListViewItem li = new TreeListViewItem("");
                            li.SubItems.Add(name);
                            li.SubItems.Add(count);
                            li.SubItems.Add(id);
                            tlvi.Items.Add(li);
                        }
                    }
                    // Expands the whole tree, including every group node built by this search.
                    treeListViewCount.ExpandAll();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

    }
}
