namespace BatchFileGenerationTools
{
    partial class BankInquireForm_ShangHaiTongCheng
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows 窗体代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BankInquireForm_ShangHaiTongCheng));
            this.labelBank = new System.Windows.Forms.Label();
            this.labelProvince = new System.Windows.Forms.Label();
            this.labelArea = new System.Windows.Forms.Label();
            this.comboBoxBank = new System.Windows.Forms.ComboBox();
            this.comboBoxProvince = new System.Windows.Forms.ComboBox();
            this.comboBoxArea = new System.Windows.Forms.ComboBox();
            this.listViewExInq = new CustomListView.ListViewEx();
            this.columnHeaderCheck = ((System.Windows.Forms.ColumnHeader) (new System.Windows.Forms.ColumnHeader()));
            this.columnHeaderBank = ((System.Windows.Forms.ColumnHeader) (new System.Windows.Forms.ColumnHeader()));
            this.columnHeaderNum = ((System.Windows.Forms.ColumnHeader) (new System.Windows.Forms.ColumnHeader()));
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.groupBox = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.buttonInqire = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxInquire = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox.SuspendLayout();
            this.SuspendLayout();
            //
            // labelBank
            //
            this.labelBank.AutoSize = true;
            this.labelBank.Location = new System.Drawing.Point(42, 46);
            this.labelBank.Name = "labelBank";
            this.labelBank.Size = new System.Drawing.Size(41, 12);
            this.labelBank.TabIndex = 0;
            this.labelBank.Text = "行别：";
            //
            // labelProvince
            //
            this.labelProvince.AutoSize = true;
            this.labelProvince.Location = new System.Drawing.Point(42, 72);
            this.labelProvince.Name = "labelProvince";
            this.labelProvince.Size = new System.Drawing.Size(41, 12);
            this.labelProvince.TabIndex = 1;
            this.labelProvince.Text = "省别：";
            //
            // labelArea
            //
            this.labelArea.AutoSize = true;
            this.labelArea.Location = new System.Drawing.Point(42, 98);
            this.labelArea.Name = "labelArea";
            this.labelArea.Size = new System.Drawing.Size(41, 12);
            this.labelArea.TabIndex = 3;
            this.labelArea.Text = "地区：";
            //
            // comboBoxBank
            //
            this.comboBoxBank.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBank.FormattingEnabled = true;
            this.comboBoxBank.Location = new System.Drawing.Point(89, 43);
            this.comboBoxBank.Name = "comboBoxBank";
            this.comboBoxBank.Size = new System.Drawing.Size(296, 20);
            this.comboBoxBank.TabIndex = 4;
            this.comboBoxBank.SelectedIndexChanged += new System.EventHandler(this.comboBoxBank_SelectedIndexChanged);
            //
            // comboBoxProvince
            //
            this.comboBoxProvince.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxProvince.Enabled = false;
            this.comboBoxProvince.FormattingEnabled = true;
            this.comboBoxProvince.Items.AddRange(new object[] {
            "上海市"});
            this.comboBoxProvince.Location = new System.Drawing.Point(89, 69);
            this.comboBoxProvince.Name = "comboBoxProvince";
            this.comboBoxProvince.Size = new System.Drawing.Size(296, 20);
            this.comboBoxProvince.TabIndex = 5;
            this.comboBoxProvince.SelectedIndexChanged += new System.EventHandler(this.comboBoxProvince_SelectedIndexChanged);
            //
            // comboBoxArea
            //
            this.comboBoxArea.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxArea.Enabled = false;
            this.comboBoxArea.FormattingEnabled = true;
            this.comboBoxArea.Items.AddRange(new object[] {
            "上海市"});
            this.comboBoxArea.Location = new System.Drawing.Point(89, 95);
            this.comboBoxArea.Name = "comboBoxArea";
            this.comboBoxArea.Size = new System.Drawing.Size(296, 20);
            this.comboBoxArea.TabIndex = 6;
            this.comboBoxArea.SelectedIndexChanged += new System.EventHandler(this.comboBoxArea_SelectedIndexChanged);
            //
            // listViewExInq
            //
            this.listViewExInq.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderCheck,
            this.columnHeaderBank,
            this.columnHeaderNum});
            this.listViewExInq.FullRowSelect = true;
            this.listViewExInq.GridLines = true;
            this.listViewExInq.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewExInq.HideSelection = false;
            this.listViewExInq.Location = new System.Drawing.Point(12, 204);
            this.listViewExInq.MultiSelect = false;
            this.listViewExInq.Name = "listViewExInq";
            this.listViewExInq.Size = new System.Drawing.Size(529, 229);
            this.listViewExInq.TabIndex = 17;
            this.listViewExInq.UseCompatibleStateImageBehavior = false;
            this.listViewExInq.View = System.Windows.Forms.View.Details;
            this.listViewExInq.DoubleClick += new System.EventHandler(this.listViewExInq_DoubleClick);
            //
            // columnHeaderCheck
            //
            this.columnHeaderCheck.Text = "编号";
            this.columnHeaderCheck.Width = 39;
            //
            // columnHeaderBank
            //
            this.columnHeaderBank.Text = "银行名称";
            this.columnHeaderBank.Width = 302;
            //
            // columnHeaderNum
            //
            this.columnHeaderNum.Text = "银行行号";
            this.columnHeaderNum.Width = 163;
            //
            // buttonOK
            //
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(155, 439);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 18;
            this.buttonOK.Text = "确定";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            //
            // buttonCancel
            //
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(322, 439);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 19;
            this.buttonCancel.Text = "关闭";
            this.buttonCancel.UseVisualStyleBackColor = true;
            //
            // groupBox
            //
            this.groupBox.Controls.Add(this.label3);
            this.groupBox.Controls.Add(this.buttonInqire);
            this.groupBox.Controls.Add(this.label1);
            this.groupBox.Controls.Add(this.textBoxInquire);
            this.groupBox.Controls.Add(this.label2);
            this.groupBox.Controls.Add(this.comboBoxBank);
            this.groupBox.Controls.Add(this.labelBank);
            this.groupBox.Controls.Add(this.labelProvince);
            this.groupBox.Controls.Add(this.labelArea);
            this.groupBox.Controls.Add(this.comboBoxProvince);
            this.groupBox.Controls.Add(this.comboBoxArea);
            this.groupBox.Location = new System.Drawing.Point(12, 12);
            this.groupBox.Name = "groupBox";
            this.groupBox.Size = new System.Drawing.Size(529, 186);
            this.groupBox.TabIndex = 22;
            this.groupBox.TabStop = false;
            this.groupBox.Text = "查询条件";
            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(42, 145);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(317, 36);
            this.label3.TabIndex = 28;
            this.label3.Text = "例如您要查询：中国银行股份有限公司北京中关村支行\r\n您请先在[行别]中选择：中国银行；在[省别]中选择：北京\r\n" +
                "然后在[查询]中输入如下条件进行查询： 中关村支行";
            //
            // buttonInqire
            //
            this.buttonInqire.Location = new System.Drawing.Point(391, 119);
            this.buttonInqire.Name = "buttonInqire";
            this.buttonInqire.Size = new System.Drawing.Size(52, 23);
            this.buttonInqire.TabIndex = 27;
            this.buttonInqire.Text = "查询";
            this.buttonInqire.UseVisualStyleBackColor = true;
            this.buttonInqire.Click += new System.EventHandler(this.buttonInqire_Click);
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(42, 124);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 26;
            this.label1.Text = "查询：";
            //
            // textBoxInquire
            //
            this.textBoxInquire.Location = new System.Drawing.Point(89, 121);
            this.textBoxInquire.Name = "textBoxInquire";
            this.textBoxInquire.Size = new System.Drawing.Size(296, 21);
            this.textBoxInquire.TabIndex = 25;
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(42, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(173, 12);
            this.label2.TabIndex = 24;
            this.label2.Text = "请依次选择：行别，省别或地区";
            //
            // BankInquireForm_ShangHaiTongCheng
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ClientSize = new System.Drawing.Size(553, 474);
            this.Controls.Add(this.groupBox);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.listViewExInq);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BankInquireForm_ShangHaiTongCheng";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "联行号查询";
            this.Load += new System.EventHandler(this.BankInquireForm_ShangHaiTongCheng_Load);
            this.groupBox.ResumeLayout(false);
            this.groupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelBank;
        private System.Windows.Forms.Label labelProvince;
        private System.Windows.Forms.Label labelArea;
        private System.Windows.Forms.ComboBox comboBoxBank;
        private System.Windows.Forms.ComboBox comboBoxProvince;
        private System.Windows.Forms.ComboBox comboBoxArea;
        private CustomListView.ListViewEx listViewExInq;
        private System.Windows.Forms.ColumnHeader columnHeaderCheck;
        private System.Windows.Forms.ColumnHeader columnHeaderBank;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.GroupBox groupBox;
        private System.Windows.Forms.ColumnHeader columnHeaderNum;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxInquire;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button buttonInqire;
        /// <summary>
        /// 银行行号
        /// </summary>
        public string strBankCode = "";
    }
}
