/*
 * Lists payee groups on the left and the payees of the one selected group on the right, keeping
 * the grp_xxx tables in step with add, modify and delete actions. InitForm rebuilds the group list
 * from the database; the add and modify buttons open NewGrpForm and call InitForm again on OK. The
 * selection handler fills the payee list and decides which buttons are enabled. The hidden ID
 * column of each row carries grp_id, which every handler reads to build its queries.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using CustomListView;
using Global;

namespace BatchFileGenerationTools
{
    public partial class PaymentGrpMngForm : Form
    {
        public PaymentGrpMngForm()
        {
            InitializeComponent();
        }

        private void PaymentGrpMngForm_Load(object sender, EventArgs e)
        {
            InitForm();
        }

        /// <summary>
        /// Clears both lists, so any earlier selection and the payee list are reset as well.
        /// </summary>
        private void InitForm()
        {
            listViewExDev.Items.Clear();
            this.listViewTotal.Items.Clear();

            string strSQL = string.Format("SELECT * FROM xbft_grp_mng");
            string str_grp_name, str_num, str_grp_type, str_grp_note, str_grp_id;
            DataSet dstmp = GlobalInfo.dbOper.ExecuteDataSet(strSQL);
            // If the query returns no table, both lists stay empty.
            if (dstmp.Tables.Count != 0)
            {
                listViewExDev.Items.Clear();
                int i_num = 0;
                foreach (DataRow dr in dstmp.Tables[0].Rows)
                {
                    str_grp_id = dr["grp_id"].ToString();
                    // Skips grp_id "00000", the id that buttonDel_Click gives to payees whose
                    // group was deleted, so that holding group never appears in the list.
                    if (str_grp_id == "00000")
                        continue;

                    str_grp_type = dr["grp_type"].ToString();
                    str_grp_note = dr["grp_note"].ToString();
                    str_grp_name = dr["grp_name"].ToString();

                    // Only the codes "c" and "o" are translated; any other value is shown as
                    // stored.
                    if (str_grp_type == "c")
                        str_grp_type = "本行";
                    else if (str_grp_type == "o")
                        str_grp_type = "他行";

                    // Runs one count query per group; the row count becomes the number shown in
                    // the 人数 column.
                    string str_sql = string.Format("SELECT payee_id FROM xbft_payee WHERE grp_id = '{0}'",
                        str_grp_id.Replace("'", "''"));

                    DataSet ds = GlobalInfo.dbOper.ExecuteDataSet(str_sql);
                    int i_count = ds.Tables[0].Rows.Count;

                    // Numbers only the rows that are shown, so stored groups "00000", "A", "B"
                    // appear as 1 and 2.
                    i_num++;
                    ListViewItem lvitem = new ListViewItem(i_num.ToString());
                    lvitem.SubItems.Add(str_grp_name);
                    lvitem.SubItems.Add(str_grp_type);
                    lvitem.SubItems.Add(i_count.ToString());
                    lvitem.SubItems.Add(str_grp_note);
                    lvitem.SubItems.Add(str_grp_id);
                    this.listViewExDev.Items.Add(lvitem);
                }
            }
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            NewGrpForm fm = new NewGrpForm(GlobalInfo.ADD_ACTION);
            if (fm.ShowDialog() == DialogResult.OK)
            {
                InitForm();
                // The list has just been rebuilt with nothing selected, so the buttons that need a
                // selection are turned off again.
                this.buttonMod.Enabled = false;
                this.buttonDel.Enabled = false;
                GlobalInfo.ShowToolTip("成功", "新增群组成功！", listViewTotal, 3000);
            }
        }

        private void buttonMod_Click(object sender, EventArgs e)
        {
            NewGrpForm fm = new NewGrpForm(GlobalInfo.MOD_ACTION);
            // The selection handler enables this button only when exactly one row is selected, so
            // index 0 exists here.
            fm.strGrpID = listViewExDev.SelectedItems[0].SubItems[columnHeaderID.Index].Text;
            if (fm.ShowDialog() == DialogResult.OK)
            {
                InitForm();
                this.buttonMod.Enabled = false;
                this.buttonDel.Enabled = false;
                GlobalInfo.ShowToolTip("成功", "修改群组成功！", listViewTotal, 3000);
            }
        }

        private void buttonDel_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(null, "是否删除选中项？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation)
                == DialogResult.No)
                return;

            string strSQL;
            string str_grp_id;
            // Walks the selection from the end because each removed row shrinks SelectedItems, and
            // a backward index still points at an unprocessed row.
            for (int li = this.listViewExDev.SelectedItems.Count - 1; li >= 0; li--)
            {
                str_grp_id = this.listViewExDev.SelectedItems[li].SubItems[columnHeaderID.Index].Text;

                strSQL = string.Format("DELETE FROM xbft_grp_mng WHERE grp_id = '{0}'", 
                    str_grp_id.Replace("'", "''"));

                // A result of -1 counts as failure; that row is kept on screen and the loop moves
                // on to the next one.
                if (GlobalInfo.dbOper.ExecuteNonQuery(strSQL) != -1)
                {
                    // Moves the payees of the deleted group to "00000" so they are not lost along
                    // with the group row.
                    strSQL = string.Format("UPDATE xbft_payee SET grp_id = '00000' WHERE grp_id = '{0}'",
                        str_grp_id.Replace("'", "''"));

                    // On failure the rest of the selection is left untouched, although the group
                    // row for this id has already been deleted.
                    if (GlobalInfo.dbOper.ExecuteNonQuery(strSQL) == -1)
                    {
                        MessageBox.Show("数据库错误！");
                        return;
                    }
                    this.listViewExDev.Items.Remove(listViewExDev.SelectedItems[li]);
                }
            }
        }

        /// <summary>
        /// Clears and refills the payee list on every selection change, so it shows only the payees
        /// of the current selection.
        /// </summary>
        private void listViewExDev_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            //刷新列表
            try
            {
                this.listViewTotal.Items.Clear();
                if (listViewExDev.SelectedItems.Count > 0)
                {
                    this.buttonDel.Enabled = true;
                    // With several rows selected, only delete is allowed; modify is enabled again
                    // below once a single group's payees have loaded.
                    this.buttonMod.Enabled = false;
                    if (listViewExDev.SelectedItems.Count == 1)
                    {
                        string str_grp_id = listViewExDev.SelectedItems[0].SubItems[columnHeaderID.Index].Text;
                        string str_sql = string.Format("SELECT payee_id, payee_name, payee_count FROM xbft_payee WHERE grp_id = '{0}'",
                            str_grp_id.Replace("'", "''"));

                        string str_payee_id = "";
                        string str_payee_name = "";
                        string str_payee_count = "";

                        DataSet ds = GlobalInfo.dbOper.ExecuteDataSet(str_sql);
                        for (int li = 0; li < ds.Tables[0].Rows.Count; li++)
                        {
                            str_payee_id = ds.Tables[0].Rows[li]["payee_id"].ToString();
                            str_payee_name = ds.Tables[0].Rows[li]["payee_name"].ToString();
                            str_payee_count = ds.Tables[0].Rows[li]["payee_count"].ToString();

                            // The first column, payee_id, has zero width in the designer, so only
                            // the name and payee_count are visible.
                            ListViewItem item = new ListViewItem(str_payee_id);
                            item.SubItems.Add(str_payee_name);
                            item.SubItems.Add(str_payee_count);

                            this.listViewTotal.Items.Add(item);
                        }

                        this.buttonMod.Enabled = true;
                    }
                }
                else
                {
                    this.buttonMod.Enabled = false;
                    this.buttonDel.Enabled = false;
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
        }

        /// <summary>
        /// Rearranges the layout: the group box sits 10 pixels under the hint label, the buttons 30
        /// pixels to its right keeping their heights, and the payee box 30 pixels right of the
        /// delete button.
        /// </summary>
        private void PaymentGrpMngForm_SizeChanged(object sender, EventArgs e)
        {
            this.groupBox2.Location =
                new System.Drawing.Point(this.label1.Location.X,
                    this.label1.Bottom + 10);
            // Takes 40% of the form width and its height less 60; a form 865 wide gives (int)346.0
            // = 346 pixels.
            this.groupBox2.Size =
                new System.Drawing.Size((int)(this.Size.Width * 0.4), this.Size.Height - 60);

            this.buttonAdd.Location =
                new System.Drawing.Point(this.groupBox2.Right + 30, this.buttonAdd.Location.Y);
            this.buttonMod.Location =
                new System.Drawing.Point(this.groupBox2.Right + 30, this.buttonMod.Location.Y);
            this.buttonDel.Location =
                new System.Drawing.Point(this.groupBox2.Right + 30, this.buttonDel.Location.Y);

            // Uses the same top, width and height as the group box so the two lists line up.
            this.groupBoxPayee.Location =
                new System.Drawing.Point(this.buttonDel.Right + 30, this.groupBox2.Location.Y);
            this.groupBoxPayee.Size =
                new System.Drawing.Size((int)(this.Size.Width * 0.4), this.Size.Height - 60);
        }
    }
}
