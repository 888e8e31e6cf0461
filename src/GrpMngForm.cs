/*
 * Lists payee groups from the xbft_grp_mng table in listViewExDev, showing each group's payee
 * count, and lists the payees of a single selected group in listViewTotal. Add and modify open
 * NewGrpForm as a modal dialog and, on OK, rebuild the whole group list through InitForm, which is
 * also the first fill on Load. Delete removes the selected groups and moves their payees to group
 * "00000". Which buttons are enabled follows the selection: delete needs one or more selected
 * rows, modify exactly one.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using CustomListView;

namespace BatchFileGenerationTools
{
    public partial class GrpMngForm : Form
    {
        public GrpMngForm()
        {
            InitializeComponent();
        }

        private void GrpMngForm_Load(object sender, EventArgs e)
        {
            InitForm();

            return;
        }
        private void InitForm()
        {
            //群组列表视图
            this.listViewExDev.Items.Clear();
            //群组下收款人列表视图
            this.listViewTotal.Items.Clear();
            //查询条件
            string sqlString = string.Format("SELECT * FROM xbft_grp_mng");
            string grpName, grpType, grpNote, grpID;
            //查询群组列表
            DataSet ds = Global.GlobalInfo.dbOper.ExecuteDataSet(sqlString);
            if (ds.Tables.Count != 0)
            {
                //清空群组列表list控件
                this.listViewExDev.Items.Clear();
                int num = 0;
                // num counts only rows that are shown, so the number column runs 1..n after
                // skipping "00000"; for rows 00000, A, B, group A gets 1 and B gets 2.
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    grpID = dr["grp_id"].ToString();
                    //排除00000群组  一个群组未规划的群组
                    if (grpID == "00000")
                    {
                        continue;
                    }
                    grpType = dr["grp_type"].ToString();
                    grpNote = dr["grp_note"].ToString();
                    grpName = dr["grp_name"].ToString();
                    if (grpType == "c")
                    {
                        grpType = "本行";
                    }
                    else if (grpType == "o")
                    {
                        grpType = "他行";
                    }
                    // Runs one extra query per group just to count its payees; single quotes are
                    // doubled, so an id O'K is written into the literal as O''K.
                    string sqlString2 = string.Format("SELECT payee_id FROM xbft_payee WHERE grp_id = '{0}'", grpID.Replace("'", "''"));
                    DataSet ds2 = Global.GlobalInfo.dbOper.ExecuteDataSet(sqlString2);

                    int grpCount = ds2.Tables[0].Rows.Count;

                    num++;
                    ListViewItem item = new ListViewItem(num.ToString());
                    item.SubItems.Add(grpName);
                    item.SubItems.Add(grpType);
                    item.SubItems.Add(grpCount.ToString());
                    item.SubItems.Add(grpNote);
                    // The group id goes in the last subitem, under a zero-width column; the other
                    // handlers read it back through columnHeaderID.Index.
                    item.SubItems.Add(grpID);
                    //显示

                    this.listViewExDev.Items.Add(item);
                }//foreach结束

            }//if结束


            return;
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            NewGrpForm newGrpForm = new NewGrpForm(Global.GlobalInfo.ADD_ACTION);

            if (newGrpForm.ShowDialog() == DialogResult.OK)
            {
                InitForm();
                // InitForm cleared the list and its selection, so both buttons are turned off
                // until the selection handler turns them back on.
                this.buttonMod.Enabled = false;
                this.buttonDel.Enabled = false;
                Global.GlobalInfo.ShowToolTip("成功", "新增群组成功！", listViewTotal, 3000);
            }
        }

        private void buttonMod_Click(object sender, EventArgs e)
        {
            //群组变更
            NewGrpForm newGrpForm = new NewGrpForm(Global.GlobalInfo.MOD_ACTION);
            // Reads row 0 of the selection; buttonMod is only turned on by the selection handler
            // when exactly one row is selected, and strGrpID must be set before ShowDialog.
            newGrpForm.strGrpID = this.listViewExDev.SelectedItems[0].SubItems[this.columnHeaderID.Index].Text; ;

            if (newGrpForm.ShowDialog() == DialogResult.OK)
            {

                InitForm();

                this.buttonMod.Enabled = false;
                this.buttonDel.Enabled = false;
                Global.GlobalInfo.ShowToolTip("成功", "修改群组成功！", listViewTotal, 3000);
            }

        }

        private void buttonDel_Click(object sender, EventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show(null, "是否删除选中项？", "提示", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning) == DialogResult.No)
            {
                return;
            }


            string sqlString;
            string grpID;
            int count = this.listViewExDev.SelectedItems.Count;
            // Walks the selection from last to first, so removing row i from the list does not
            // shift the selected rows still waiting to be handled.
            for (int i = count - 1; i >= 0; i--)
            {
                grpID = this.listViewExDev.SelectedItems[i].SubItems[this.columnHeaderID.Index].Text;

                sqlString = string.Format("DELETE FROM xbft_grp_mng WHERE grp_id = '{0}'", grpID.Replace("'", "''"));

                // A result of -1 counts as failure, and that group is skipped. The group row is
                // deleted before its payees are moved, and a failed move returns at once, so
                // groups handled earlier stay removed and later ones are untouched.
                if (Global.GlobalInfo.dbOper.ExecuteNonQuery(sqlString) != -1)
                {
                    //设置有该群组的收款人群组ID为00000
                    sqlString = string.Format("UPDATE xbft_payee SET grp_id = '00000' WHERE grp_id = '{0}'", grpID.Replace("'", "''"));
                    long ret = Global.GlobalInfo.dbOper.ExecuteNonQuery(sqlString);
                    if (ret == -1)
                    {
                        System.Windows.Forms.MessageBox.Show("数据库错误！");
                        return;
                    }

                    //删除显示
                    this.listViewExDev.Items.Remove(this.listViewExDev.SelectedItems[i]);
                }//已删除群组

            }
        }

        private void listViewExDev_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            try
            {
                // The payee list is cleared on every selection change, so it stays empty when none
                // or several groups are selected.
                this.listViewTotal.Items.Clear();

                if (this.listViewExDev.SelectedItems.Count > 0)
                {
                    this.buttonDel.Enabled = true;
                    // Modify is turned off first and only turned on again after the payees of a
                    // single selected group have loaded.
                    this.buttonMod.Enabled = false;

                    if (this.listViewExDev.SelectedItems.Count == 1)
                    {
                        string grpID = this.listViewExDev.SelectedItems[0].SubItems[this.columnHeaderID.Index].Text;

                        // payee_id fills the zero-width first column, and payee_count is shown
                        // under the 收款账号 column.
                        string sqlString = string.Format("SELECT payee_id, payee_name, payee_count FROM xbft_payee WHERE grp_id = '{0}'", grpID.Replace("'", "''"));
                        string payeeID = "";
                        string name = "";
                        string count = "";
                        DataSet ds = Global.GlobalInfo.dbOper.ExecuteDataSet(sqlString);
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            payeeID = ds.Tables[0].Rows[i]["payee_id"].ToString();
                            name = ds.Tables[0].Rows[i]["payee_name"].ToString();
                            count = ds.Tables[0].Rows[i]["payee_count"].ToString();

                            ListViewItem tempItem = new ListViewItem(payeeID);
                            tempItem.SubItems.Add(name);
                            tempItem.SubItems.Add(count);
                            this.listViewTotal.Items.Add(tempItem);
                        }//for

                        this.buttonMod.Enabled = true;
                    }
                }//if (this.listViewExDev.SelectedItems.Count > 0)
                else
                {
                    this.buttonMod.Enabled = false;
                    this.buttonDel.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                // Any exception only shows its message, and the buttons keep whatever state was
                // last set before it was thrown.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }


        }

  }
}
