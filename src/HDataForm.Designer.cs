namespace BatchFileGenerationTools
{
    partial class HDataForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dateTimePickerEnd = new System.Windows.Forms.DateTimePicker();
            this.dateTimePickerBegin = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonInquire = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.listViewExHData = new CustomListView.ListViewEx();
            this.columnHeaderNum = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderTime = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderBatchNum = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderCount = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderAmount = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderNote = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderFileName = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderEdit = new System.Windows.Forms.ColumnHeader();
            this.buttonManage = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.radioBtn_Corporation = new System.Windows.Forms.RadioButton();
            this.radioBtn_Company = new System.Windows.Forms.RadioButton();
            this.radioBtn_Proxy = new System.Windows.Forms.RadioButton();
            this.groupquerytype = new System.Windows.Forms.GroupBox();
            this.radioBtn_All = new System.Windows.Forms.RadioButton();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupquerytype.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dateTimePickerEnd);
            this.groupBox1.Controls.Add(this.dateTimePickerBegin);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 29);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(625, 42);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "查询条件";
            // 
            // dateTimePickerEnd
            // 
            this.dateTimePickerEnd.Location = new System.Drawing.Point(370, 13);
            this.dateTimePickerEnd.Name = "dateTimePickerEnd";
            this.dateTimePickerEnd.Size = new System.Drawing.Size(171, 21);
            this.dateTimePickerEnd.TabIndex = 1;
            this.dateTimePickerEnd.ValueChanged += new System.EventHandler(this.dateTimePickerEnd_ValueChanged);
            // 
            // dateTimePickerBegin
            // 
            this.dateTimePickerBegin.Location = new System.Drawing.Point(93, 13);
            this.dateTimePickerBegin.Name = "dateTimePickerBegin";
            this.dateTimePickerBegin.Size = new System.Drawing.Size(171, 21);
            this.dateTimePickerBegin.TabIndex = 0;
            this.dateTimePickerBegin.ValueChanged += new System.EventHandler(this.dateTimePickerBegin_ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(299, 17);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "结束日期：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(22, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "开始日期：";
            // 
            // buttonInquire
            // 
            this.buttonInquire.Location = new System.Drawing.Point(551, 17);
            this.buttonInquire.Name = "buttonInquire";
            this.buttonInquire.Size = new System.Drawing.Size(59, 23);
            this.buttonInquire.TabIndex = 2;
            this.buttonInquire.Text = "刷新";
            this.buttonInquire.UseVisualStyleBackColor = true;
            this.buttonInquire.Click += new System.EventHandler(this.buttonInquire_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.listViewExHData);
            this.groupBox2.Location = new System.Drawing.Point(8, 155);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(629, 348);
            this.groupBox2.TabIndex = 18;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "查询结果";
            // 
            // listViewExHData
            // 
            this.listViewExHData.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderNum,
            this.columnHeaderTime,
            this.columnHeaderBatchNum,
            this.columnHeaderCount,
            this.columnHeaderAmount,
            this.columnHeaderNote,
            this.columnHeaderFileName,
            this.columnHeaderEdit});
            this.listViewExHData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewExHData.FullRowSelect = true;
            this.listViewExHData.GridLines = true;
            this.listViewExHData.HideSelection = false;
            this.listViewExHData.Location = new System.Drawing.Point(3, 17);
            this.listViewExHData.Name = "listViewExHData";
            this.listViewExHData.Size = new System.Drawing.Size(623, 328);
            this.listViewExHData.TabIndex = 17;
            this.listViewExHData.UseCompatibleStateImageBehavior = false;
            this.listViewExHData.View = System.Windows.Forms.View.Details;
            this.listViewExHData.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listViewExHData_MouseDoubleClick);
            this.listViewExHData.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listViewExHData_MouseClick);
            this.listViewExHData.MouseMove += new System.Windows.Forms.MouseEventHandler(this.listViewExHData_MouseMove);
            this.listViewExHData.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.listViewExHData_ItemSelectionChanged);
            this.listViewExHData.MouseHover += new System.EventHandler(this.listViewExHData_MouseHover);
            // 
            // columnHeaderNum
            // 
            this.columnHeaderNum.Text = "序号";
            this.columnHeaderNum.Width = 40;
            // 
            // columnHeaderTime
            // 
            this.columnHeaderTime.Text = "时间";
            this.columnHeaderTime.Width = 120;
            // 
            // columnHeaderBatchNum
            // 
            this.columnHeaderBatchNum.Text = "批号";
            this.columnHeaderBatchNum.Width = 50;
            // 
            // columnHeaderCount
            // 
            this.columnHeaderCount.Text = "笔数";
            this.columnHeaderCount.Width = 40;
            // 
            // columnHeaderAmount
            // 
            this.columnHeaderAmount.Text = "总金额";
            this.columnHeaderAmount.Width = 100;
            // 
            // columnHeaderNote
            // 
            this.columnHeaderNote.Text = "备注";
            this.columnHeaderNote.Width = 100;
            // 
            // columnHeaderFileName
            // 
            this.columnHeaderFileName.Text = "制单文件名称";
            this.columnHeaderFileName.Width = 97;
            // 
            // columnHeaderEdit
            // 
            this.columnHeaderEdit.Text = "编辑";
            // 
            // buttonManage
            // 
            this.buttonManage.Enabled = false;
            this.buttonManage.Location = new System.Drawing.Point(486, 17);
            this.buttonManage.Name = "buttonManage";
            this.buttonManage.Size = new System.Drawing.Size(59, 23);
            this.buttonManage.TabIndex = 3;
            this.buttonManage.Text = "打开";
            this.buttonManage.UseVisualStyleBackColor = true;
            this.buttonManage.Click += new System.EventHandler(this.buttonManage_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(13, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(617, 12);
            this.label2.TabIndex = 47;
            this.label2.Text = "选择开始日期和结束日期，点击查询按钮，查询在此时间段内进行的制单历史纪录；双击一条结果，可以打开此记录";
            // 
            // radioBtn_Corporation
            // 
            this.radioBtn_Corporation.AutoSize = true;
            this.radioBtn_Corporation.Location = new System.Drawing.Point(16, 20);
            this.radioBtn_Corporation.Name = "radioBtn_Corporation";
            this.radioBtn_Corporation.Size = new System.Drawing.Size(71, 16);
            this.radioBtn_Corporation.TabIndex = 48;
            this.radioBtn_Corporation.Text = "批量制单";
            this.radioBtn_Corporation.UseVisualStyleBackColor = true;
            this.radioBtn_Corporation.CheckedChanged += new System.EventHandler(this.radioBtnQueryType_CheckedChanged);
            // 
            // radioBtn_Company
            // 
            this.radioBtn_Company.AutoSize = true;
            this.radioBtn_Company.Location = new System.Drawing.Point(129, 20);
            this.radioBtn_Company.Name = "radioBtn_Company";
            this.radioBtn_Company.Size = new System.Drawing.Size(107, 16);
            this.radioBtn_Company.TabIndex = 48;
            this.radioBtn_Company.Text = "企业账务室制单";
            this.radioBtn_Company.UseVisualStyleBackColor = true;
            this.radioBtn_Company.CheckedChanged += new System.EventHandler(this.radioBtnQueryType_CheckedChanged);
            // 
            // radioBtn_Proxy
            // 
            this.radioBtn_Proxy.AutoSize = true;
            this.radioBtn_Proxy.Location = new System.Drawing.Point(276, 20);
            this.radioBtn_Proxy.Name = "radioBtn_Proxy";
            this.radioBtn_Proxy.Size = new System.Drawing.Size(95, 16);
            this.radioBtn_Proxy.TabIndex = 48;
            this.radioBtn_Proxy.Text = "代发工资制单";
            this.radioBtn_Proxy.UseVisualStyleBackColor = true;
            this.radioBtn_Proxy.CheckedChanged += new System.EventHandler(this.radioBtnQueryType_CheckedChanged);
            // 
            // groupquerytype
            // 
            this.groupquerytype.Controls.Add(this.radioBtn_All);
            this.groupquerytype.Controls.Add(this.radioBtn_Proxy);
            this.groupquerytype.Controls.Add(this.buttonManage);
            this.groupquerytype.Controls.Add(this.radioBtn_Corporation);
            this.groupquerytype.Controls.Add(this.buttonInquire);
            this.groupquerytype.Controls.Add(this.radioBtn_Company);
            this.groupquerytype.Location = new System.Drawing.Point(8, 87);
            this.groupquerytype.Name = "groupquerytype";
            this.groupquerytype.Size = new System.Drawing.Size(629, 48);
            this.groupquerytype.TabIndex = 49;
            this.groupquerytype.TabStop = false;
            this.groupquerytype.Text = "查询类型";
            // 
            // radioBtn_All
            // 
            this.radioBtn_All.AutoSize = true;
            this.radioBtn_All.Checked = true;
            this.radioBtn_All.Location = new System.Drawing.Point(400, 20);
            this.radioBtn_All.Name = "radioBtn_All";
            this.radioBtn_All.Size = new System.Drawing.Size(47, 16);
            this.radioBtn_All.TabIndex = 49;
            this.radioBtn_All.TabStop = true;
            this.radioBtn_All.Text = "全部";
            this.radioBtn_All.UseVisualStyleBackColor = true;
            this.radioBtn_All.CheckedChanged += new System.EventHandler(this.radioBtnQueryType_CheckedChanged);
            // 
            // HDataForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ClientSize = new System.Drawing.Size(799, 563);
            this.ControlBox = false;
            this.Controls.Add(this.groupquerytype);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HDataForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "HDataForm";
            this.Load += new System.EventHandler(this.HDataForm_Load);
            this.SizeChanged += new System.EventHandler(this.HDataForm_SizeChanged);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupquerytype.ResumeLayout(false);
            this.groupquerytype.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button buttonInquire;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private CustomListView.ListViewEx listViewExHData;
        private System.Windows.Forms.ColumnHeader columnHeaderTime;
        private System.Windows.Forms.ColumnHeader columnHeaderBatchNum;
        private System.Windows.Forms.ColumnHeader columnHeaderNote;
        private System.Windows.Forms.ColumnHeader columnHeaderCount;
        private System.Windows.Forms.ColumnHeader columnHeaderAmount;
        private System.Windows.Forms.DateTimePicker dateTimePickerEnd;
        private System.Windows.Forms.DateTimePicker dateTimePickerBegin;
        private System.Windows.Forms.ColumnHeader columnHeaderNum;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button buttonManage;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ColumnHeader columnHeaderFileName;
        private System.Windows.Forms.RadioButton radioBtn_Corporation;
        private System.Windows.Forms.RadioButton radioBtn_Company;
        private System.Windows.Forms.RadioButton radioBtn_Proxy;
        private System.Windows.Forms.GroupBox groupquerytype;
        private System.Windows.Forms.RadioButton radioBtn_All;
        private System.Windows.Forms.ColumnHeader columnHeaderEdit;
    }
}
