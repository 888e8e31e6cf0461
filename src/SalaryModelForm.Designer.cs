namespace BatchFileGenerationTools
{
    partial class SalaryModelForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxModelName = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.buttonDelItem = new System.Windows.Forms.Button();
            this.buttonAddItem = new System.Windows.Forms.Button();
            this.listViewExItems = new CustomListView.ListViewEx();
            this.columnHeaderNum = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderItem = new System.Windows.Forms.ColumnHeader();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.listViewExModel = new CustomListView.ListViewEx();
            this.columnHeaderModelNum = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderModelName = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderModelID = new System.Windows.Forms.ColumnHeader();
            this.buttonDel = new System.Windows.Forms.Button();
            this.buttonMod = new System.Windows.Forms.Button();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(361, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "工资单模板名称：";
            // 
            // textBoxModelName
            // 
            this.textBoxModelName.Location = new System.Drawing.Point(469, 25);
            this.textBoxModelName.Name = "textBoxModelName";
            this.textBoxModelName.Size = new System.Drawing.Size(161, 21);
            this.textBoxModelName.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.buttonDelItem);
            this.groupBox1.Controls.Add(this.buttonAddItem);
            this.groupBox1.Controls.Add(this.listViewExItems);
            this.groupBox1.Location = new System.Drawing.Point(363, 52);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(267, 361);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "模板内容";
            // 
            // buttonDelItem
            // 
            this.buttonDelItem.Enabled = false;
            this.buttonDelItem.Location = new System.Drawing.Point(62, 332);
            this.buttonDelItem.Name = "buttonDelItem";
            this.buttonDelItem.Size = new System.Drawing.Size(50, 23);
            this.buttonDelItem.TabIndex = 35;
            this.buttonDelItem.Text = "删除项";
            this.buttonDelItem.UseVisualStyleBackColor = true;
            this.buttonDelItem.Click += new System.EventHandler(this.buttonDelItem_Click);
            // 
            // buttonAddItem
            // 
            this.buttonAddItem.Location = new System.Drawing.Point(6, 332);
            this.buttonAddItem.Name = "buttonAddItem";
            this.buttonAddItem.Size = new System.Drawing.Size(50, 23);
            this.buttonAddItem.TabIndex = 31;
            this.buttonAddItem.Text = "新增项";
            this.buttonAddItem.UseVisualStyleBackColor = true;
            this.buttonAddItem.Click += new System.EventHandler(this.buttonAddItem_Click);
            // 
            // listViewExItems
            // 
            this.listViewExItems.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderNum,
            this.columnHeaderItem});
            this.listViewExItems.FullRowSelect = true;
            this.listViewExItems.GridLines = true;
            this.listViewExItems.HideSelection = false;
            this.listViewExItems.Location = new System.Drawing.Point(6, 20);
            this.listViewExItems.Name = "listViewExItems";
            this.listViewExItems.Size = new System.Drawing.Size(254, 306);
            this.listViewExItems.TabIndex = 12;
            this.listViewExItems.UseCompatibleStateImageBehavior = false;
            this.listViewExItems.View = System.Windows.Forms.View.Details;
            this.listViewExItems.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.listViewExItems_ItemSelectionChanged);
            // 
            // columnHeaderNum
            // 
            this.columnHeaderNum.Text = "编号";
            this.columnHeaderNum.Width = 80;
            // 
            // columnHeaderItem
            // 
            this.columnHeaderItem.Text = "工资单项目";
            this.columnHeaderItem.Width = 150;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.listViewExModel);
            this.groupBox2.Location = new System.Drawing.Point(12, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(266, 401);
            this.groupBox2.TabIndex = 29;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "模板列表";
            // 
            // listViewExModel
            // 
            this.listViewExModel.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderModelNum,
            this.columnHeaderModelName,
            this.columnHeaderModelID});
            this.listViewExModel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewExModel.FullRowSelect = true;
            this.listViewExModel.GridLines = true;
            this.listViewExModel.HideSelection = false;
            this.listViewExModel.Location = new System.Drawing.Point(3, 17);
            this.listViewExModel.Name = "listViewExModel";
            this.listViewExModel.Size = new System.Drawing.Size(260, 381);
            this.listViewExModel.TabIndex = 12;
            this.listViewExModel.UseCompatibleStateImageBehavior = false;
            this.listViewExModel.View = System.Windows.Forms.View.Details;
            this.listViewExModel.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.listViewExModel_ItemSelectionChanged);
            // 
            // columnHeaderModelNum
            // 
            this.columnHeaderModelNum.Text = "编号";
            this.columnHeaderModelNum.Width = 80;
            // 
            // columnHeaderModelName
            // 
            this.columnHeaderModelName.Text = "模板名称";
            this.columnHeaderModelName.Width = 150;
            // 
            // columnHeaderModelID
            // 
            this.columnHeaderModelID.Text = "ID";
            this.columnHeaderModelID.Width = 0;
            // 
            // buttonDel
            // 
            this.buttonDel.Enabled = false;
            this.buttonDel.Location = new System.Drawing.Point(284, 280);
            this.buttonDel.Name = "buttonDel";
            this.buttonDel.Size = new System.Drawing.Size(58, 23);
            this.buttonDel.TabIndex = 34;
            this.buttonDel.Text = "删除";
            this.buttonDel.UseVisualStyleBackColor = true;
            this.buttonDel.Click += new System.EventHandler(this.buttonDel_Click);
            // 
            // buttonMod
            // 
            this.buttonMod.Enabled = false;
            this.buttonMod.Location = new System.Drawing.Point(284, 218);
            this.buttonMod.Name = "buttonMod";
            this.buttonMod.Size = new System.Drawing.Size(58, 23);
            this.buttonMod.TabIndex = 31;
            this.buttonMod.Text = "修改";
            this.buttonMod.UseVisualStyleBackColor = true;
            this.buttonMod.Click += new System.EventHandler(this.buttonMod_Click);
            // 
            // buttonAdd
            // 
            this.buttonAdd.Location = new System.Drawing.Point(284, 156);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(58, 23);
            this.buttonAdd.TabIndex = 30;
            this.buttonAdd.Text = "新增";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // SalaryModelForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ClientSize = new System.Drawing.Size(642, 430);
            this.Controls.Add(this.buttonDel);
            this.Controls.Add(this.buttonMod);
            this.Controls.Add(this.buttonAdd);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.textBoxModelName);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SalaryModelForm";
            this.ShowInTaskbar = false;
            this.Text = "SalaryModelForm";
            this.Load += new System.EventHandler(this.SalaryModelForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxModelName;
        private System.Windows.Forms.GroupBox groupBox1;
        private CustomListView.ListViewEx listViewExItems;
        private System.Windows.Forms.ColumnHeader columnHeaderNum;
        private System.Windows.Forms.ColumnHeader columnHeaderItem;
        private System.Windows.Forms.GroupBox groupBox2;
        private CustomListView.ListViewEx listViewExModel;
        private System.Windows.Forms.ColumnHeader columnHeaderModelNum;
        private System.Windows.Forms.ColumnHeader columnHeaderModelName;
        private System.Windows.Forms.Button buttonDel;
        private System.Windows.Forms.Button buttonMod;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.Button buttonDelItem;
        private System.Windows.Forms.Button buttonAddItem;
        private System.Windows.Forms.ColumnHeader columnHeaderModelID;
    }
}
