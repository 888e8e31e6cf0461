using System;
using System.Data;
using System.Windows.Forms;
using Global;

namespace BatchFileGenerationTools
{
    /// <summary>
    /// 新增/修改群组（群组管理 GrpMngForm、PaymentGrpMngForm 打开）：群组名称、类型、备注写入 xbft_grp_mng，
    /// 勾选的收款人(xbft_payee)归入本群组，取消勾选的回到未分组 '00000'。
    /// </summary>
    public class NewGrpForm : Form
    {
        /// <summary>
        /// 修改时要修改的群组ID
        /// </summary>
        public string strGrpID = "";
        /// <summary>
        /// GlobalInfo.ADD_ACTION 新增，GlobalInfo.MOD_ACTION 修改
        /// </summary>
        private int nAction;

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBoxType;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxNote;
        private System.Windows.Forms.GroupBox groupBoxPayee;
        private System.Windows.Forms.ListView listViewPayee;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;

        public NewGrpForm(int action)
        {
            InitializeComponent();
            nAction = action;
        }

        private void NewGrpForm_Load(object sender, EventArgs e)
        {
            this.Text = "新增群组";
            comboBoxType.SelectedIndex = 0;
            if (nAction == GlobalInfo.MOD_ACTION)
            {
                this.Text = "修改群组";
                DataSet ds = GlobalInfo.dbOper.ExecuteDataSet("SELECT * FROM xbft_grp_mng WHERE grp_id = @0", strGrpID);
                if (ds.Tables.Count == 1 && ds.Tables[0].Rows.Count == 1)
                {
                    textBoxName.Text = ds.Tables[0].Rows[0]["grp_name"].ToString();
                    textBoxNote.Text = ds.Tables[0].Rows[0]["grp_note"].ToString();
                    comboBoxType.SelectedIndex = ds.Tables[0].Rows[0]["grp_type"].ToString() == "o" ? 1 : 0;
                }
            }
            comboBoxType_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// 列出该类型(本行 c/他行 o)的收款人，本群组的已勾选
        /// </summary>
        private void comboBoxType_SelectedIndexChanged(object sender, EventArgs e)
        {
            listViewPayee.Items.Clear();
            DataSet ds = GlobalInfo.dbOper.ExecuteDataSet("SELECT p.payee_id, p.payee_name, p.payee_count, p.grp_id, g.grp_name FROM xbft_payee p LEFT JOIN xbft_grp_mng g ON g.grp_id = p.grp_id WHERE p.payee_type = @0",
                comboBoxType.SelectedIndex == 1 ? "o" : "c");
            if (ds.Tables.Count != 1)
            {
                return;
            }
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                ListViewItem item = new ListViewItem(dr["payee_name"].ToString());
                item.SubItems.Add(dr["payee_count"].ToString());
                item.SubItems.Add(dr["grp_name"].ToString());
                item.Tag = dr["payee_id"].ToString();
                item.Checked = nAction == GlobalInfo.MOD_ACTION && dr["grp_id"].ToString() == strGrpID;
                listViewPayee.Items.Add(item);
            }
        }

        private void textBox_TextChanged(object sender, EventArgs e)
        {
            GlobalInfo.LengthValidate((Control)sender, sender == textBoxNote ? 255 : 50);
        }

        /// <summary>
        /// 确定：保存群组及其收款人，成功才关闭
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (textBoxName.Text.Trim() == "")
            {
                GlobalInfo.ShowToolTip("错误", "请输入群组名称！", textBoxName, 3000);
                return;
            }

            GlobalInfo.dbOper.BeginTransaction();
            string strSql = "UPDATE xbft_grp_mng SET grp_name = @1, grp_note = @2, grp_type = @3 WHERE grp_id = @0";
            if (nAction == GlobalInfo.ADD_ACTION)
            {
                strGrpID = GlobalInfo.GetIDMaxNum(GlobalInfo.DEV_GRP_IMAGE);
                strSql = "INSERT INTO xbft_grp_mng (grp_id, grp_name, grp_note, grp_type) VALUES(@0, @1, @2, @3)";
            }
            bool bOK = GlobalInfo.dbOper.ExecuteNonQuery(strSql, strGrpID, textBoxName.Text.Trim(), textBoxNote.Text.Trim(), comboBoxType.SelectedIndex == 1 ? "o" : "c") != -1
                && GlobalInfo.dbOper.ExecuteNonQuery("UPDATE xbft_payee SET grp_id = '00000' WHERE grp_id = @0", strGrpID) != -1;
            foreach (ListViewItem item in listViewPayee.CheckedItems)
            {
                bOK = bOK && GlobalInfo.dbOper.ExecuteNonQuery("UPDATE xbft_payee SET grp_id = @0 WHERE payee_id = @1", strGrpID, item.Tag) != -1;
            }
            if (!bOK)
            {
                GlobalInfo.dbOper.RollbackTransaction();
                return;
            }
            GlobalInfo.dbOper.CommitTransaction();
            this.DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBoxType = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxNote = new System.Windows.Forms.TextBox();
            this.groupBoxPayee = new System.Windows.Forms.GroupBox();
            this.listViewPayee = new System.Windows.Forms.ListView();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.groupBoxPayee.SuspendLayout();
            this.SuspendLayout();
            //
            // 群组信息
            //
            this.label1.Location = new System.Drawing.Point(20, 19);
            this.label1.Size = new System.Drawing.Size(80, 12);
            this.label1.Text = "群组名称*：";
            this.textBoxName.Location = new System.Drawing.Point(100, 16);
            this.textBoxName.Size = new System.Drawing.Size(250, 21);
            this.textBoxName.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.label2.Location = new System.Drawing.Point(20, 49);
            this.label2.Size = new System.Drawing.Size(80, 12);
            this.label2.Text = "群组类型：";
            this.comboBoxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxType.Items.AddRange(new object[] { "本行", "他行" });
            this.comboBoxType.Location = new System.Drawing.Point(100, 46);
            this.comboBoxType.Size = new System.Drawing.Size(100, 20);
            this.comboBoxType.SelectedIndexChanged += new System.EventHandler(this.comboBoxType_SelectedIndexChanged);
            this.label3.Location = new System.Drawing.Point(20, 79);
            this.label3.Size = new System.Drawing.Size(80, 12);
            this.label3.Text = "备注：";
            this.textBoxNote.Location = new System.Drawing.Point(100, 76);
            this.textBoxNote.Size = new System.Drawing.Size(250, 21);
            this.textBoxNote.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            //
            // listViewPayee
            //
            this.listViewPayee.CheckBoxes = true;
            this.listViewPayee.Columns.Add("收款人名称", 120);
            this.listViewPayee.Columns.Add("收款账号", 130);
            this.listViewPayee.Columns.Add("所属群组", 80);
            this.listViewPayee.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewPayee.FullRowSelect = true;
            this.listViewPayee.GridLines = true;
            this.listViewPayee.View = System.Windows.Forms.View.Details;
            this.groupBoxPayee.Controls.Add(this.listViewPayee);
            this.groupBoxPayee.Location = new System.Drawing.Point(20, 108);
            this.groupBoxPayee.Size = new System.Drawing.Size(360, 240);
            this.groupBoxPayee.Text = "群组收款人（勾选加入本群组）";
            //
            // buttonOK, buttonCancel
            //
            this.buttonOK.Location = new System.Drawing.Point(100, 360);
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.Text = "确定";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(225, 360);
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.Text = "取消";
            //
            // NewGrpForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(400, 395);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.label1, this.textBoxName, this.label2, this.comboBoxType, this.label3, this.textBoxNote, this.groupBoxPayee, this.buttonOK, this.buttonCancel});
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "新增群组";
            this.Load += new System.EventHandler(this.NewGrpForm_Load);
            this.groupBoxPayee.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
