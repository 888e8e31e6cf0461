namespace BatchFileGenerationTools
{
    partial class PaymentGrpMngForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonMod = new System.Windows.Forms.Button();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.listViewExDev = new CustomListView.ListViewEx();
            this.columnHeaderNum = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeaderGrp = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeaderType = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeaderCount = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeaderNote = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeaderID = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.buttonDel = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.listViewTotal = new System.Windows.Forms.ListView();
            this.columnHeaderPayeeID = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeaderPayeeName = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeaderPayeeNum = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.groupBoxPayee = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2.SuspendLayout();
            this.groupBoxPayee.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonMod
            // 
            this.buttonMod.Enabled = false;
            this.buttonMod.Location = new System.Drawing.Point(388, 208);
            this.buttonMod.Name = "buttonMod";
            this.buttonMod.Size = new System.Drawing.Size(75, 23);
            this.buttonMod.TabIndex = 38;
            this.buttonMod.Text = "修改";
            this.buttonMod.UseVisualStyleBackColor = true;
            this.buttonMod.Click += new System.EventHandler(this.buttonMod_Click);
            // 
            // buttonAdd
            // 
            this.buttonAdd.Location = new System.Drawing.Point(388, 118);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(75, 23);
            this.buttonAdd.TabIndex = 30;
            this.buttonAdd.Text = "新增";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // listViewExDev
            // 
            this.listViewExDev.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderNum,
            this.columnHeaderGrp,
            this.columnHeaderType,
            this.columnHeaderCount,
            this.columnHeaderNote,
            this.columnHeaderID});
            this.listViewExDev.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewExDev.FullRowSelect = true;
            this.listViewExDev.GridLines = true;
            this.listViewExDev.Location = new System.Drawing.Point(3, 17);
            this.listViewExDev.Name = "listViewExDev";
            this.listViewExDev.Size = new System.Drawing.Size(322, 298);
            this.listViewExDev.TabIndex = 42;
            this.listViewExDev.UseCompatibleStateImageBehavior = false;
            this.listViewExDev.View = System.Windows.Forms.View.Details;
            this.listViewExDev.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.listViewExDev_ItemSelectionChanged);
            // 
            // columnHeaderNum
            // 
            this.columnHeaderNum.Text = "编号";
            this.columnHeaderNum.Width = 40;
            // 
            // columnHeaderGrp
            // 
            this.columnHeaderGrp.Text = "群组名称";
            this.columnHeaderGrp.Width = 73;
            // 
            // columnHeaderType
            // 
            this.columnHeaderType.Text = "群组类型";
            this.columnHeaderType.Width = 80;
            // 
            // columnHeaderCount
            // 
            this.columnHeaderCount.Text = "人数";
            // 
            // columnHeaderNote
            // 
            this.columnHeaderNote.Text = "备注";
            this.columnHeaderNote.Width = 63;
            // 
            // columnHeaderID
            // 
            this.columnHeaderID.Text = "ID";
            this.columnHeaderID.Width = 0;
            // 
            // buttonDel
            // 
            this.buttonDel.Enabled = false;
            this.buttonDel.Location = new System.Drawing.Point(388, 315);
            this.buttonDel.Name = "buttonDel";
            this.buttonDel.Size = new System.Drawing.Size(75, 23);
            this.buttonDel.TabIndex = 42;
            this.buttonDel.Text = "删除";
            this.buttonDel.UseVisualStyleBackColor = true;
            this.buttonDel.Click += new System.EventHandler(this.buttonDel_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.listViewExDev);
            this.groupBox2.Location = new System.Drawing.Point(18, 51);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(328, 318);
            this.groupBox2.TabIndex = 44;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "群组列表";
            // 
            // listViewTotal
            // 
            this.listViewTotal.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderPayeeID,
            this.columnHeaderPayeeName,
            this.columnHeaderPayeeNum});
            this.listViewTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewTotal.FullRowSelect = true;
            this.listViewTotal.GridLines = true;
            this.listViewTotal.Location = new System.Drawing.Point(3, 17);
            this.listViewTotal.Name = "listViewTotal";
            this.listViewTotal.Size = new System.Drawing.Size(253, 298);
            this.listViewTotal.TabIndex = 43;
            this.listViewTotal.UseCompatibleStateImageBehavior = false;
            this.listViewTotal.View = System.Windows.Forms.View.Details;
            // 
            // columnHeaderPayeeID
            // 
            this.columnHeaderPayeeID.Width = 0;
            // 
            // columnHeaderPayeeName
            // 
            this.columnHeaderPayeeName.Text = "付款人名称";
            this.columnHeaderPayeeName.Width = 100;
            // 
            // columnHeaderPayeeNum
            // 
            this.columnHeaderPayeeNum.Text = "付款账号";
            this.columnHeaderPayeeNum.Width = 140;
            // 
            // groupBoxPayee
            // 
            this.groupBoxPayee.Controls.Add(this.listViewTotal);
            this.groupBoxPayee.Location = new System.Drawing.Point(614, 51);
            this.groupBoxPayee.Name = "groupBoxPayee";
            this.groupBoxPayee.Size = new System.Drawing.Size(259, 318);
            this.groupBoxPayee.TabIndex = 45;
            this.groupBoxPayee.TabStop = false;
            this.groupBoxPayee.Text = "群组收款人列表";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(449, 12);
            this.label1.TabIndex = 46;
            this.label1.Text = "点击新增按钮新增一个群组，或在群组列表中选择一个群组，点击修改按钮进行修改";
            // 
            // PaymentGrpMngForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ClientSize = new System.Drawing.Size(865, 570);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBoxPayee);
            this.Controls.Add(this.buttonAdd);
            this.Controls.Add(this.buttonMod);
            this.Controls.Add(this.buttonDel);
            this.Controls.Add(this.groupBox2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PaymentGrpMngForm";
            this.ShowInTaskbar = false;
            this.Text = "PaymentGrpMngForm";
            this.Load += new System.EventHandler(this.PaymentGrpMngForm_Load);
            this.SizeChanged += new System.EventHandler(this.PaymentGrpMngForm_SizeChanged);
            this.groupBox2.ResumeLayout(false);
            this.groupBoxPayee.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button buttonMod;
        private System.Windows.Forms.Button buttonAdd;
        private CustomListView.ListViewEx listViewExDev;
        private System.Windows.Forms.ColumnHeader columnHeaderNum;
        private System.Windows.Forms.ColumnHeader columnHeaderGrp;
        private System.Windows.Forms.ColumnHeader columnHeaderType;
        private System.Windows.Forms.ColumnHeader columnHeaderCount;
        private System.Windows.Forms.ColumnHeader columnHeaderNote;
        private System.Windows.Forms.ColumnHeader columnHeaderID;
        private System.Windows.Forms.Button buttonDel;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ListView listViewTotal;
        private System.Windows.Forms.ColumnHeader columnHeaderPayeeID;
        private System.Windows.Forms.ColumnHeader columnHeaderPayeeName;
        private System.Windows.Forms.ColumnHeader columnHeaderPayeeNum;
        private System.Windows.Forms.GroupBox groupBoxPayee;
        private System.Windows.Forms.Label label1;
    }
}
