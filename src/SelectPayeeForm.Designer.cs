namespace BatchFileGenerationTools
{
    partial class SelectPayeeForm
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
            System.Windows.Forms.TreeListViewItemCollection.TreeListViewItemCollectionComparer treeListViewItemCollectionComparer1 = new System.Windows.Forms.TreeListViewItemCollection.TreeListViewItemCollectionComparer();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectPayeeForm));
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.treeListViewCount = new System.Windows.Forms.TreeListView();
            this.columnHeaderGrp = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderCountName = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderCount = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderCountID = new System.Windows.Forms.ColumnHeader();
            this.groupBoxGrp = new System.Windows.Forms.GroupBox();
            this.radioButtonGrpAll = new System.Windows.Forms.RadioButton();
            this.radioButtonGrpYes = new System.Windows.Forms.RadioButton();
            this.radioButtonGrpNo = new System.Windows.Forms.RadioButton();
            this.groupBoxType = new System.Windows.Forms.GroupBox();
            this.radioButtonCYTANO = new System.Windows.Forms.RadioButton();
            this.radioButtonAll = new System.Windows.Forms.RadioButton();
            this.radioButtonOther = new System.Windows.Forms.RadioButton();
            this.labelGrp = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.labelType = new System.Windows.Forms.Label();
            this.textBoxFind = new System.Windows.Forms.TextBox();
            this.buttonDel = new System.Windows.Forms.Button();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.listViewTotal = new System.Windows.Forms.ListView();
            this.columnHeaderName = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderNum = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderID = new System.Windows.Forms.ColumnHeader();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.groupBox2.SuspendLayout();
            this.groupBoxGrp.SuspendLayout();
            this.groupBoxType.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.treeListViewCount);
            this.groupBox2.Controls.Add(this.groupBoxGrp);
            this.groupBox2.Controls.Add(this.groupBoxType);
            this.groupBox2.Controls.Add(this.labelGrp);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.labelType);
            this.groupBox2.Controls.Add(this.textBoxFind);
            this.groupBox2.Controls.Add(this.buttonDel);
            this.groupBox2.Controls.Add(this.buttonAdd);
            this.groupBox2.Controls.Add(this.listViewTotal);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Location = new System.Drawing.Point(12, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(654, 476);
            this.groupBox2.TabIndex = 46;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "收款方管理";
            // 
            // treeListViewCount
            // 
            this.treeListViewCount.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderGrp,
            this.columnHeaderCountName,
            this.columnHeaderCount,
            this.columnHeaderCountID});
            treeListViewItemCollectionComparer1.Column = 0;
            treeListViewItemCollectionComparer1.SortOrder = System.Windows.Forms.SortOrder.None;
            this.treeListViewCount.Comparer = treeListViewItemCollectionComparer1;
            this.treeListViewCount.GridLines = true;
            this.treeListViewCount.Location = new System.Drawing.Point(6, 108);
            this.treeListViewCount.Name = "treeListViewCount";
            this.treeListViewCount.Size = new System.Drawing.Size(340, 308);
            this.treeListViewCount.Sorting = System.Windows.Forms.SortOrder.None;
            this.treeListViewCount.TabIndex = 59;
            this.treeListViewCount.UseCompatibleStateImageBehavior = false;
            this.treeListViewCount.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.treeListViewCount_ItemSelectionChanged);
            // 
            // columnHeaderGrp
            // 
            this.columnHeaderGrp.Text = "群组";
            this.columnHeaderGrp.Width = 80;
            // 
            // columnHeaderCountName
            // 
            this.columnHeaderCountName.Text = "名称";
            this.columnHeaderCountName.Width = 100;
            // 
            // columnHeaderCount
            // 
            this.columnHeaderCount.Text = "账号";
            this.columnHeaderCount.Width = 140;
            // 
            // columnHeaderCountID
            // 
            this.columnHeaderCountID.Text = "ID";
            this.columnHeaderCountID.Width = 0;
            // 
            // groupBoxGrp
            // 
            this.groupBoxGrp.Controls.Add(this.radioButtonGrpAll);
            this.groupBoxGrp.Controls.Add(this.radioButtonGrpYes);
            this.groupBoxGrp.Controls.Add(this.radioButtonGrpNo);
            this.groupBoxGrp.Location = new System.Drawing.Point(75, 44);
            this.groupBoxGrp.Name = "groupBoxGrp";
            this.groupBoxGrp.Size = new System.Drawing.Size(294, 29);
            this.groupBoxGrp.TabIndex = 58;
            this.groupBoxGrp.TabStop = false;
            // 
            // radioButtonGrpAll
            // 
            this.radioButtonGrpAll.AutoSize = true;
            this.radioButtonGrpAll.Location = new System.Drawing.Point(25, 11);
            this.radioButtonGrpAll.Name = "radioButtonGrpAll";
            this.radioButtonGrpAll.Size = new System.Drawing.Size(47, 16);
            this.radioButtonGrpAll.TabIndex = 56;
            this.radioButtonGrpAll.TabStop = true;
            this.radioButtonGrpAll.Text = "全部";
            this.radioButtonGrpAll.UseVisualStyleBackColor = true;
            this.radioButtonGrpAll.CheckedChanged += new System.EventHandler(this.radioButtonAll_CheckedChanged);
            // 
            // radioButtonGrpYes
            // 
            this.radioButtonGrpYes.AutoSize = true;
            this.radioButtonGrpYes.Location = new System.Drawing.Point(78, 11);
            this.radioButtonGrpYes.Name = "radioButtonGrpYes";
            this.radioButtonGrpYes.Size = new System.Drawing.Size(95, 16);
            this.radioButtonGrpYes.TabIndex = 54;
            this.radioButtonGrpYes.TabStop = true;
            this.radioButtonGrpYes.Text = "已分组收款方";
            this.radioButtonGrpYes.UseVisualStyleBackColor = true;
            this.radioButtonGrpYes.CheckedChanged += new System.EventHandler(this.radioButtonAll_CheckedChanged);
            // 
            // radioButtonGrpNo
            // 
            this.radioButtonGrpNo.AutoSize = true;
            this.radioButtonGrpNo.Location = new System.Drawing.Point(179, 11);
            this.radioButtonGrpNo.Name = "radioButtonGrpNo";
            this.radioButtonGrpNo.Size = new System.Drawing.Size(95, 16);
            this.radioButtonGrpNo.TabIndex = 55;
            this.radioButtonGrpNo.TabStop = true;
            this.radioButtonGrpNo.Text = "未分组收款方";
            this.radioButtonGrpNo.UseVisualStyleBackColor = true;
            this.radioButtonGrpNo.CheckedChanged += new System.EventHandler(this.radioButtonAll_CheckedChanged);
            // 
            // groupBoxType
            // 
            this.groupBoxType.Controls.Add(this.radioButtonCYTANO);
            this.groupBoxType.Controls.Add(this.radioButtonAll);
            this.groupBoxType.Controls.Add(this.radioButtonOther);
            this.groupBoxType.Location = new System.Drawing.Point(75, 10);
            this.groupBoxType.Name = "groupBoxType";
            this.groupBoxType.Size = new System.Drawing.Size(200, 29);
            this.groupBoxType.TabIndex = 57;
            this.groupBoxType.TabStop = false;
            // 
            // radioButtonCYTANO
            // 
            this.radioButtonCYTANO.AutoSize = true;
            this.radioButtonCYTANO.Location = new System.Drawing.Point(80, 11);
            this.radioButtonCYTANO.Name = "radioButtonCYTANO";
            this.radioButtonCYTANO.Size = new System.Drawing.Size(47, 16);
            this.radioButtonCYTANO.TabIndex = 48;
            this.radioButtonCYTANO.TabStop = true;
            this.radioButtonCYTANO.Text = "本行";
            this.radioButtonCYTANO.UseVisualStyleBackColor = true;
            this.radioButtonCYTANO.CheckedChanged += new System.EventHandler(this.radioButtonAll_CheckedChanged);
            // 
            // radioButtonAll
            // 
            this.radioButtonAll.AutoSize = true;
            this.radioButtonAll.Location = new System.Drawing.Point(27, 11);
            this.radioButtonAll.Name = "radioButtonAll";
            this.radioButtonAll.Size = new System.Drawing.Size(47, 16);
            this.radioButtonAll.TabIndex = 52;
            this.radioButtonAll.TabStop = true;
            this.radioButtonAll.Text = "全部";
            this.radioButtonAll.UseVisualStyleBackColor = true;
            this.radioButtonAll.CheckedChanged += new System.EventHandler(this.radioButtonAll_CheckedChanged);
            // 
            // radioButtonOther
            // 
            this.radioButtonOther.AutoSize = true;
            this.radioButtonOther.Location = new System.Drawing.Point(133, 11);
            this.radioButtonOther.Name = "radioButtonOther";
            this.radioButtonOther.Size = new System.Drawing.Size(47, 16);
            this.radioButtonOther.TabIndex = 49;
            this.radioButtonOther.TabStop = true;
            this.radioButtonOther.Text = "他行";
            this.radioButtonOther.UseVisualStyleBackColor = true;
            this.radioButtonOther.CheckedChanged += new System.EventHandler(this.radioButtonAll_CheckedChanged);
            // 
            // labelGrp
            // 
            this.labelGrp.AutoSize = true;
            this.labelGrp.Location = new System.Drawing.Point(6, 57);
            this.labelGrp.Name = "labelGrp";
            this.labelGrp.Size = new System.Drawing.Size(65, 12);
            this.labelGrp.TabIndex = 53;
            this.labelGrp.Text = "群组类型：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 425);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(293, 12);
            this.label5.TabIndex = 43;
            this.label5.Text = "查找账号（请输入账号，在全部收款人账号中查找）：";
            // 
            // labelType
            // 
            this.labelType.AutoSize = true;
            this.labelType.Location = new System.Drawing.Point(30, 24);
            this.labelType.Name = "labelType";
            this.labelType.Size = new System.Drawing.Size(41, 12);
            this.labelType.TabIndex = 47;
            this.labelType.Text = "类型：";
            // 
            // textBoxFind
            // 
            this.textBoxFind.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxFind.Location = new System.Drawing.Point(35, 440);
            this.textBoxFind.Name = "textBoxFind";
            this.textBoxFind.Size = new System.Drawing.Size(311, 21);
            this.textBoxFind.TabIndex = 42;
            this.textBoxFind.TextChanged += new System.EventHandler(this.textBoxFind_TextChanged);
            // 
            // buttonDel
            // 
            this.buttonDel.Enabled = false;
            this.buttonDel.Location = new System.Drawing.Point(352, 307);
            this.buttonDel.Name = "buttonDel";
            this.buttonDel.Size = new System.Drawing.Size(44, 23);
            this.buttonDel.TabIndex = 37;
            this.buttonDel.Text = "删除";
            this.buttonDel.UseVisualStyleBackColor = true;
            this.buttonDel.Click += new System.EventHandler(this.buttonDel_Click);
            // 
            // buttonAdd
            // 
            this.buttonAdd.Enabled = false;
            this.buttonAdd.Location = new System.Drawing.Point(352, 204);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(44, 23);
            this.buttonAdd.TabIndex = 36;
            this.buttonAdd.Text = "新增";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // listViewTotal
            // 
            this.listViewTotal.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderName,
            this.columnHeaderNum,
            this.columnHeaderID});
            this.listViewTotal.FullRowSelect = true;
            this.listViewTotal.GridLines = true;
            this.listViewTotal.Location = new System.Drawing.Point(402, 108);
            this.listViewTotal.Name = "listViewTotal";
            this.listViewTotal.Size = new System.Drawing.Size(246, 353);
            this.listViewTotal.TabIndex = 35;
            this.listViewTotal.UseCompatibleStateImageBehavior = false;
            this.listViewTotal.View = System.Windows.Forms.View.Details;
            this.listViewTotal.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.listViewTotal_ItemSelectionChanged);
            // 
            // columnHeaderName
            // 
            this.columnHeaderName.Text = "名称";
            this.columnHeaderName.Width = 100;
            // 
            // columnHeaderNum
            // 
            this.columnHeaderNum.Text = "账号";
            this.columnHeaderNum.Width = 140;
            // 
            // columnHeaderID
            // 
            this.columnHeaderID.Width = 0;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(400, 93);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 34;
            this.label4.Text = "列表：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 93);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 32;
            this.label1.Text = "查找账号：";
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(378, 494);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 51;
            this.buttonCancel.Text = "关闭";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(215, 494);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 50;
            this.buttonOK.Text = "确定";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // SelectPayeeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ClientSize = new System.Drawing.Size(678, 529);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.groupBox2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectPayeeForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "选择收款方";
            this.Load += new System.EventHandler(this.SelectPayeeForm_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBoxGrp.ResumeLayout(false);
            this.groupBoxGrp.PerformLayout();
            this.groupBoxType.ResumeLayout(false);
            this.groupBoxType.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBoxFind;
        private System.Windows.Forms.Button buttonDel;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.ListView listViewTotal;
        private System.Windows.Forms.ColumnHeader columnHeaderID;
        private System.Windows.Forms.ColumnHeader columnHeaderName;
        private System.Windows.Forms.ColumnHeader columnHeaderNum;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton radioButtonOther;
        private System.Windows.Forms.RadioButton radioButtonCYTANO;
        private System.Windows.Forms.Label labelType;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.RadioButton radioButtonAll;
        private System.Windows.Forms.RadioButton radioButtonGrpAll;
        private System.Windows.Forms.RadioButton radioButtonGrpNo;
        private System.Windows.Forms.RadioButton radioButtonGrpYes;
        private System.Windows.Forms.Label labelGrp;
        private System.Windows.Forms.GroupBox groupBoxGrp;
        private System.Windows.Forms.GroupBox groupBoxType;
        private System.Windows.Forms.TreeListView treeListViewCount;
        private System.Windows.Forms.ColumnHeader columnHeaderGrp;
        private System.Windows.Forms.ColumnHeader columnHeaderCountName;
        private System.Windows.Forms.ColumnHeader columnHeaderCount;
        private System.Windows.Forms.ColumnHeader columnHeaderCountID;
    }
}
