namespace BatchFileGenerationTools
{
    partial class SalaryForm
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
            this.comboBoxModel = new System.Windows.Forms.ComboBox();
            this.listViewExDev = new CustomListView.ListViewEx();
            this.buttonMakeFile = new System.Windows.Forms.Button();
            this.textBoxAmount = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.labelCount = new System.Windows.Forms.Label();
            this.comboBoxCount = new System.Windows.Forms.ComboBox();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.buttonInqStaff = new System.Windows.Forms.Button();
            this.buttonDel = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.textBoxPaymentAccount = new System.Windows.Forms.TextBox();
            this.labelPaymentAccount = new System.Windows.Forms.Label();
            this.labelPaymentACName = new System.Windows.Forms.Label();
            this.textBoxPaymentACName = new System.Windows.Forms.TextBox();
            this.comboBoxPaymentAcName = new System.Windows.Forms.ComboBox();
            this.labelPaymentAc = new System.Windows.Forms.Label();
            this.radioBtnPaymentInsert = new System.Windows.Forms.RadioButton();
            this.radioBtnPaymentSel = new System.Windows.Forms.RadioButton();
            this.label12 = new System.Windows.Forms.Label();
            this.comboBoxCurrency = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxAmountInWords = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.buttonModify = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(80, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "选择工资单模板：";
            // 
            // comboBoxModel
            // 
            this.comboBoxModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxModel.FormattingEnabled = true;
            this.comboBoxModel.Location = new System.Drawing.Point(187, 14);
            this.comboBoxModel.Name = "comboBoxModel";
            this.comboBoxModel.Size = new System.Drawing.Size(248, 20);
            this.comboBoxModel.TabIndex = 1;
            this.comboBoxModel.SelectedValueChanged += new System.EventHandler(this.comboBoxModel_SelectedValueChanged);
            this.comboBoxModel.DropDown += new System.EventHandler(this.comboBoxModel_DropDown);
            // 
            // listViewExDev
            // 
            this.listViewExDev.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewExDev.FullRowSelect = true;
            this.listViewExDev.GridLines = true;
            this.listViewExDev.HideSelection = false;
            this.listViewExDev.Location = new System.Drawing.Point(3, 17);
            this.listViewExDev.Name = "listViewExDev";
            this.listViewExDev.Size = new System.Drawing.Size(752, 203);
            this.listViewExDev.TabIndex = 2;
            this.listViewExDev.UseCompatibleStateImageBehavior = false;
            this.listViewExDev.View = System.Windows.Forms.View.Details;
            this.listViewExDev.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.listViewExDev_ItemSelectionChanged);
            this.listViewExDev.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(this.listViewExDev_ColumnWidthChanging);
            // 
            // buttonMakeFile
            // 
            this.buttonMakeFile.Location = new System.Drawing.Point(536, 177);
            this.buttonMakeFile.Name = "buttonMakeFile";
            this.buttonMakeFile.Size = new System.Drawing.Size(75, 23);
            this.buttonMakeFile.TabIndex = 5;
            this.buttonMakeFile.Text = "生成文件";
            this.buttonMakeFile.UseVisualStyleBackColor = true;
            this.buttonMakeFile.Click += new System.EventHandler(this.buttonMakeFile_Click);
            // 
            // textBoxAmount
            // 
            this.textBoxAmount.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxAmount.Location = new System.Drawing.Point(113, 61);
            this.textBoxAmount.MaxLength = 16;
            this.textBoxAmount.Name = "textBoxAmount";
            this.textBoxAmount.Size = new System.Drawing.Size(308, 21);
            this.textBoxAmount.TabIndex = 14;
            this.textBoxAmount.TextChanged += new System.EventHandler(this.textBoxAmount_TextChanged);
            this.textBoxAmount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxAmount_KeyDown);
            this.textBoxAmount.Leave += new System.EventHandler(this.textBoxAmount_Leave);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(24, 64);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(83, 12);
            this.label6.TabIndex = 13;
            this.label6.Text = "*实发工资：";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelCount
            // 
            this.labelCount.Location = new System.Drawing.Point(24, 25);
            this.labelCount.Name = "labelCount";
            this.labelCount.Size = new System.Drawing.Size(83, 12);
            this.labelCount.TabIndex = 33;
            this.labelCount.Text = "*员工账号：";
            this.labelCount.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // comboBoxCount
            // 
            this.comboBoxCount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCount.FormattingEnabled = true;
            this.comboBoxCount.Location = new System.Drawing.Point(113, 20);
            this.comboBoxCount.Name = "comboBoxCount";
            this.comboBoxCount.Size = new System.Drawing.Size(308, 20);
            this.comboBoxCount.TabIndex = 34;
            this.comboBoxCount.DropDown += new System.EventHandler(this.comboBoxCount_DropDown);
            // 
            // buttonAdd
            // 
            this.buttonAdd.Location = new System.Drawing.Point(170, 177);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(75, 23);
            this.buttonAdd.TabIndex = 37;
            this.buttonAdd.Text = "新增";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // buttonInqStaff
            // 
            this.buttonInqStaff.Location = new System.Drawing.Point(425, 19);
            this.buttonInqStaff.Name = "buttonInqStaff";
            this.buttonInqStaff.Size = new System.Drawing.Size(47, 20);
            this.buttonInqStaff.TabIndex = 35;
            this.buttonInqStaff.Text = "查询";
            this.buttonInqStaff.UseVisualStyleBackColor = true;
            this.buttonInqStaff.Click += new System.EventHandler(this.buttonInqStaff_Click);
            // 
            // buttonDel
            // 
            this.buttonDel.Enabled = false;
            this.buttonDel.Location = new System.Drawing.Point(414, 177);
            this.buttonDel.Name = "buttonDel";
            this.buttonDel.Size = new System.Drawing.Size(75, 23);
            this.buttonDel.TabIndex = 41;
            this.buttonDel.Text = "删除";
            this.buttonDel.UseVisualStyleBackColor = true;
            this.buttonDel.Click += new System.EventHandler(this.buttonDel_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.textBoxPaymentAccount);
            this.groupBox2.Controls.Add(this.labelPaymentAccount);
            this.groupBox2.Controls.Add(this.labelPaymentACName);
            this.groupBox2.Controls.Add(this.textBoxPaymentACName);
            this.groupBox2.Controls.Add(this.comboBoxPaymentAcName);
            this.groupBox2.Controls.Add(this.labelPaymentAc);
            this.groupBox2.Controls.Add(this.radioBtnPaymentInsert);
            this.groupBox2.Controls.Add(this.radioBtnPaymentSel);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.comboBoxCurrency);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.textBoxAmountInWords);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.buttonInqStaff);
            this.groupBox2.Controls.Add(this.comboBoxCount);
            this.groupBox2.Controls.Add(this.labelCount);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.textBoxAmount);
            this.groupBox2.Location = new System.Drawing.Point(15, 28);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(758, 143);
            this.groupBox2.TabIndex = 36;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "员工信息";
            // 
            // textBoxPaymentAccount
            // 
            this.textBoxPaymentAccount.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxPaymentAccount.Location = new System.Drawing.Point(672, 112);
            this.textBoxPaymentAccount.MaxLength = 50;
            this.textBoxPaymentAccount.Name = "textBoxPaymentAccount";
            this.textBoxPaymentAccount.Size = new System.Drawing.Size(147, 21);
            this.textBoxPaymentAccount.TabIndex = 54;
            this.textBoxPaymentAccount.Visible = false;
            // 
            // labelPaymentAccount
            // 
            this.labelPaymentAccount.Location = new System.Drawing.Point(575, 118);
            this.labelPaymentAccount.Name = "labelPaymentAccount";
            this.labelPaymentAccount.Size = new System.Drawing.Size(91, 12);
            this.labelPaymentAccount.TabIndex = 53;
            this.labelPaymentAccount.Text = "*付款账号：";
            this.labelPaymentAccount.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelPaymentAccount.Visible = false;
            // 
            // labelPaymentACName
            // 
            this.labelPaymentACName.Location = new System.Drawing.Point(559, 91);
            this.labelPaymentACName.Name = "labelPaymentACName";
            this.labelPaymentACName.Size = new System.Drawing.Size(107, 12);
            this.labelPaymentACName.TabIndex = 52;
            this.labelPaymentACName.Text = "*付款账户名称：";
            this.labelPaymentACName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelPaymentACName.Visible = false;
            // 
            // textBoxPaymentACName
            // 
            this.textBoxPaymentACName.Location = new System.Drawing.Point(672, 86);
            this.textBoxPaymentACName.Name = "textBoxPaymentACName";
            this.textBoxPaymentACName.Size = new System.Drawing.Size(147, 21);
            this.textBoxPaymentACName.TabIndex = 51;
            this.textBoxPaymentACName.Visible = false;
            // 
            // comboBoxPaymentAcName
            // 
            this.comboBoxPaymentAcName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPaymentAcName.FormattingEnabled = true;
            this.comboBoxPaymentAcName.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.comboBoxPaymentAcName.Location = new System.Drawing.Point(672, 88);
            this.comboBoxPaymentAcName.Name = "comboBoxPaymentAcName";
            this.comboBoxPaymentAcName.Size = new System.Drawing.Size(147, 20);
            this.comboBoxPaymentAcName.TabIndex = 50;
            this.comboBoxPaymentAcName.Visible = false;
            this.comboBoxPaymentAcName.SelectedIndexChanged += new System.EventHandler(this.comboBoxPaymentAcName_SelectedIndexChanged);
            this.comboBoxPaymentAcName.DropDown += new System.EventHandler(this.comboBoxPaymentAcName_DropDown);
            this.comboBoxPaymentAcName.TextChanged += new System.EventHandler(this.comboBoxPaymentAcName_TextChanged);
            // 
            // labelPaymentAc
            // 
            this.labelPaymentAc.Location = new System.Drawing.Point(579, 92);
            this.labelPaymentAc.Name = "labelPaymentAc";
            this.labelPaymentAc.Size = new System.Drawing.Size(87, 12);
            this.labelPaymentAc.TabIndex = 49;
            this.labelPaymentAc.Text = "*付款账号：";
            this.labelPaymentAc.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelPaymentAc.Visible = false;
            // 
            // radioBtnPaymentInsert
            // 
            this.radioBtnPaymentInsert.AutoCheck = false;
            this.radioBtnPaymentInsert.AutoSize = true;
            this.radioBtnPaymentInsert.Location = new System.Drawing.Point(739, 68);
            this.radioBtnPaymentInsert.Name = "radioBtnPaymentInsert";
            this.radioBtnPaymentInsert.Size = new System.Drawing.Size(83, 16);
            this.radioBtnPaymentInsert.TabIndex = 48;
            this.radioBtnPaymentInsert.Text = "录入付款方";
            this.radioBtnPaymentInsert.UseVisualStyleBackColor = true;
            this.radioBtnPaymentInsert.Visible = false;
            this.radioBtnPaymentInsert.Click += new System.EventHandler(this.radioBtnPaymentInsert_Click);
            this.radioBtnPaymentInsert.CheckedChanged += new System.EventHandler(this.radioBtnPaymentInsert_CheckedChanged);
            // 
            // radioBtnPaymentSel
            // 
            this.radioBtnPaymentSel.AutoCheck = false;
            this.radioBtnPaymentSel.AutoSize = true;
            this.radioBtnPaymentSel.Checked = true;
            this.radioBtnPaymentSel.Location = new System.Drawing.Point(651, 68);
            this.radioBtnPaymentSel.Name = "radioBtnPaymentSel";
            this.radioBtnPaymentSel.Size = new System.Drawing.Size(83, 16);
            this.radioBtnPaymentSel.TabIndex = 47;
            this.radioBtnPaymentSel.TabStop = true;
            this.radioBtnPaymentSel.Text = "选择付款方";
            this.radioBtnPaymentSel.UseVisualStyleBackColor = true;
            this.radioBtnPaymentSel.Visible = false;
            this.radioBtnPaymentSel.Click += new System.EventHandler(this.radioBtnPaymentSel_Click);
            this.radioBtnPaymentSel.CheckedChanged += new System.EventHandler(this.radioBtnPaymentInsert_CheckedChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(587, 70);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 12);
            this.label12.TabIndex = 46;
            this.label12.Text = "录入方式：";
            this.label12.Visible = false;
            // 
            // comboBoxCurrency
            // 
            this.comboBoxCurrency.Enabled = false;
            this.comboBoxCurrency.FormattingEnabled = true;
            this.comboBoxCurrency.Items.AddRange(new object[] {
            "人民币",
            "美元",
            "英镑",
            "日元"});
            this.comboBoxCurrency.Location = new System.Drawing.Point(449, 103);
            this.comboBoxCurrency.Name = "comboBoxCurrency";
            this.comboBoxCurrency.Size = new System.Drawing.Size(147, 20);
            this.comboBoxCurrency.TabIndex = 45;
            this.comboBoxCurrency.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(366, 109);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 44;
            this.label3.Text = "币种：";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label3.Visible = false;
            // 
            // textBoxAmountInWords
            // 
            this.textBoxAmountInWords.Enabled = false;
            this.textBoxAmountInWords.Location = new System.Drawing.Point(113, 100);
            this.textBoxAmountInWords.Name = "textBoxAmountInWords";
            this.textBoxAmountInWords.Size = new System.Drawing.Size(308, 21);
            this.textBoxAmountInWords.TabIndex = 43;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(24, 103);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(83, 12);
            this.label5.TabIndex = 42;
            this.label5.Text = "金额大写：";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.listViewExDev);
            this.groupBox1.Location = new System.Drawing.Point(15, 206);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(758, 223);
            this.groupBox1.TabIndex = 37;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "制单列表";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.comboBoxModel);
            this.groupBox3.Location = new System.Drawing.Point(648, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(302, 44);
            this.groupBox3.TabIndex = 38;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "请先选择一个工资单模板";
            this.groupBox3.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(13, 526);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(509, 12);
            this.label2.TabIndex = 42;
            this.label2.Text = "备注：[实发工资]金额应该为汇总金额，如有其他金额，其他金额项的总和为[实发工资]金额。";
            // 
            // buttonModify
            // 
            this.buttonModify.Enabled = false;
            this.buttonModify.Location = new System.Drawing.Point(292, 177);
            this.buttonModify.Name = "buttonModify";
            this.buttonModify.Size = new System.Drawing.Size(75, 23);
            this.buttonModify.TabIndex = 44;
            this.buttonModify.Text = "修改提交";
            this.buttonModify.UseVisualStyleBackColor = true;
            this.buttonModify.Click += new System.EventHandler(this.buttonModify_Click);
            // 
            // label13
            // 
            this.label13.ForeColor = System.Drawing.Color.Red;
            this.label13.Location = new System.Drawing.Point(16, 7);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(607, 12);
            this.label13.TabIndex = 58;
            this.label13.Text = "注：如果你要修改制单列表的内容，请您先选中要修改的信息进行修改，然后点击“修改提交”按钮进行确认。";
            // 
            // SalaryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ClientSize = new System.Drawing.Size(782, 586);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.buttonModify);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.buttonAdd);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.buttonMakeFile);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.buttonDel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SalaryForm";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.SalaryForm_Load);
            this.SizeChanged += new System.EventHandler(this.SalaryForm_SizeChanged);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBoxModel;
        private CustomListView.ListViewEx listViewExDev;
        private System.Windows.Forms.Button buttonMakeFile;
        private System.Windows.Forms.TextBox textBoxAmount;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label labelCount;
        private System.Windows.Forms.ComboBox comboBoxCount;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.Button buttonInqStaff;
        private System.Windows.Forms.Button buttonDel;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox textBoxAmountInWords;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox comboBoxCurrency;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxPaymentAccount;
        private System.Windows.Forms.Label labelPaymentAccount;
        private System.Windows.Forms.Label labelPaymentACName;
        private System.Windows.Forms.TextBox textBoxPaymentACName;
        private System.Windows.Forms.ComboBox comboBoxPaymentAcName;
        private System.Windows.Forms.Label labelPaymentAc;
        private System.Windows.Forms.RadioButton radioBtnPaymentInsert;
        private System.Windows.Forms.RadioButton radioBtnPaymentSel;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button buttonModify;
        private System.Windows.Forms.Label label13;
    }
}
