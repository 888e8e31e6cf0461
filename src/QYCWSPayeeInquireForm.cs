using System;
using System.Data;
using System.Windows.Forms;
using Global;

namespace BatchFileGenerationTools
{
    /// <summary>
    /// 企业财务室收款方查询：从行内个人人民币收款方（信用卡除外）及员工信息中选择一个收款账号，结果为“收款账号/收款户名”
    /// </summary>
    public class QYCWSPayeeInquireForm : Crownwood.DotNetMagic.Forms.DotNetMagicForm
    {
        /// <summary>
        /// 选中的收款方，格式：收款账号/收款户名
        /// </summary>
        public string strPayeeInfor = "";

        public QYCWSPayeeInquireForm()
        {
            InitializeComponent();
        }

        private void QYCWSPayeeInquireForm_Load(object sender, EventArgs e)
        {
            InquirePayee();
        }

        /// <summary>
        /// 按户名或账号查询收款方（与收款账号下拉框同一范围，重复的账号只列一次），查询条件为空时全部列出
        /// </summary>
        private void InquirePayee()
        {
            string strSql = "SELECT payee_name AS name, payee_count AS count FROM xbft_payee_Corporation WHERE WhetherCorporation = '个人' AND payee_type = 'c' AND payee_cytano_type != 'cc' AND payee_MoneyType = '人民币' AND (payee_name LIKE @0 OR payee_count LIKE @0)"
                + " UNION SELECT staff_name, staff_count FROM xbft_staff WHERE staff_name LIKE @0 OR staff_count LIKE @0";
            DataSet ds = GlobalInfo.dbOper.ExecuteDataSet(strSql, "%" + textBoxInquire.Text.Trim() + "%");
            if (ds.Tables.Count != 1)
            {
                return;
            }

            listViewExInq.Items.Clear();
            for (int iLoop = 0; iLoop < ds.Tables[0].Rows.Count; iLoop++)
            {
                ListViewItem viewItem = new ListViewItem((iLoop + 1).ToString());
                viewItem.SubItems.Add(ds.Tables[0].Rows[iLoop]["name"].ToString());
                viewItem.SubItems.Add(ds.Tables[0].Rows[iLoop]["count"].ToString());
                listViewExInq.Items.Add(viewItem);
            }
            if (listViewExInq.Items.Count > 0)
            {
                listViewExInq.Items[0].Selected = true;
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        private void buttonInqire_Click(object sender, EventArgs e)
        {
            InquirePayee();
            if (listViewExInq.Items.Count < 1)
            {
                MessageBox.Show("未查询到符合条件的内容");
            }
        }

        /// <summary>
        /// 确定
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (listViewExInq.SelectedItems.Count != 1)
            {
                GlobalInfo.ShowToolTip("错误", "请在列表中选择一个收款账号！", listViewExInq, 3000);
                this.DialogResult = DialogResult.None;
                return;
            }
            ListViewItem lvi = listViewExInq.SelectedItems[0];
            strPayeeInfor = lvi.SubItems[2].Text + "/" + lvi.SubItems[1].Text;
            this.DialogResult = DialogResult.OK;
        }

        private void listViewExInq_DoubleClick(object sender, EventArgs e)
        {
            buttonOK_Click(null, null);
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxInquire;
        private System.Windows.Forms.Button buttonInqire;
        private CustomListView.ListViewEx listViewExInq;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxInquire = new System.Windows.Forms.TextBox();
            this.buttonInqire = new System.Windows.Forms.Button();
            this.listViewExInq = new CustomListView.ListViewEx();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 17);
            this.label1.Name = "label1";
            this.label1.Text = "户名或账号：";
            // 
            // textBoxInquire
            // 
            this.textBoxInquire.Location = new System.Drawing.Point(95, 14);
            this.textBoxInquire.Name = "textBoxInquire";
            this.textBoxInquire.Size = new System.Drawing.Size(290, 21);
            this.textBoxInquire.TabIndex = 0;
            // 
            // buttonInqire
            // 
            this.buttonInqire.Location = new System.Drawing.Point(391, 13);
            this.buttonInqire.Name = "buttonInqire";
            this.buttonInqire.Size = new System.Drawing.Size(52, 23);
            this.buttonInqire.TabIndex = 1;
            this.buttonInqire.Text = "查询";
            this.buttonInqire.UseVisualStyleBackColor = true;
            this.buttonInqire.Click += new System.EventHandler(this.buttonInqire_Click);
            // 
            // listViewExInq
            // 
            this.listViewExInq.Columns.Add("编号", 39);
            this.listViewExInq.Columns.Add("收款户名", 200);
            this.listViewExInq.Columns.Add("收款账号", 200);
            this.listViewExInq.FullRowSelect = true;
            this.listViewExInq.GridLines = true;
            this.listViewExInq.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewExInq.HideSelection = false;
            this.listViewExInq.Location = new System.Drawing.Point(12, 45);
            this.listViewExInq.MultiSelect = false;
            this.listViewExInq.Name = "listViewExInq";
            this.listViewExInq.Size = new System.Drawing.Size(460, 260);
            this.listViewExInq.TabIndex = 2;
            this.listViewExInq.UseCompatibleStateImageBehavior = false;
            this.listViewExInq.View = System.Windows.Forms.View.Details;
            this.listViewExInq.DoubleClick += new System.EventHandler(this.listViewExInq_DoubleClick);
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(130, 315);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 3;
            this.buttonOK.Text = "确定";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(280, 315);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 4;
            this.buttonCancel.Text = "关闭";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // QYCWSPayeeInquireForm
            // 
            this.AcceptButton = this.buttonInqire;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(484, 350);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBoxInquire);
            this.Controls.Add(this.buttonInqire);
            this.Controls.Add(this.listViewExInq);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "QYCWSPayeeInquireForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "收款方查询";
            this.Load += new System.EventHandler(this.QYCWSPayeeInquireForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
