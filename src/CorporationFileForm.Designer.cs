namespace BatchFileGenerationTools
{
    partial class CorporationFileForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CorporationFileForm));
            this.richTextBoxNote = new System.Windows.Forms.RichTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.radioButtonAll = new System.Windows.Forms.RadioButton();
            this.radioButtonSplit = new System.Windows.Forms.RadioButton();
            this.buttonPath = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.textBoxPath = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.radioButtonExcel = new System.Windows.Forms.RadioButton();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.radioButtonTxt = new System.Windows.Forms.RadioButton();
            this.radioButtonPerVision = new System.Windows.Forms.RadioButton();
            this.label5 = new System.Windows.Forms.Label();
            this.radioButtonCorVersion = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBoxPaymentAcName = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.labelPaymentACName = new System.Windows.Forms.Label();
            this.textBoxFileName = new System.Windows.Forms.TextBox();
            this.buttonQuery = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // richTextBoxNote
            // 
            this.richTextBoxNote.Location = new System.Drawing.Point(422, 263);
            this.richTextBoxNote.Name = "richTextBoxNote";
            this.richTextBoxNote.Size = new System.Drawing.Size(89, 36);
            this.richTextBoxNote.TabIndex = 7;
            this.richTextBoxNote.Text = "";
            this.richTextBoxNote.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(424, 248);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 8;
            this.label3.Text = "添加备注：";
            this.label3.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.radioButtonAll);
            this.groupBox1.Controls.Add(this.radioButtonSplit);
            this.groupBox1.Location = new System.Drawing.Point(14, 1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(19, 31);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(41, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 2;
            this.label4.Text = "文件：";
            // 
            // radioButtonAll
            // 
            this.radioButtonAll.AutoSize = true;
            this.radioButtonAll.Location = new System.Drawing.Point(88, 20);
            this.radioButtonAll.Name = "radioButtonAll";
            this.radioButtonAll.Size = new System.Drawing.Size(95, 16);
            this.radioButtonAll.TabIndex = 0;
            this.radioButtonAll.TabStop = true;
            this.radioButtonAll.Text = "生成一个文件";
            this.radioButtonAll.UseVisualStyleBackColor = true;
            // 
            // radioButtonSplit
            // 
            this.radioButtonSplit.AutoSize = true;
            this.radioButtonSplit.Location = new System.Drawing.Point(221, 20);
            this.radioButtonSplit.Name = "radioButtonSplit";
            this.radioButtonSplit.Size = new System.Drawing.Size(161, 16);
            this.radioButtonSplit.TabIndex = 1;
            this.radioButtonSplit.TabStop = true;
            this.radioButtonSplit.Text = "按本行/他行生成两个文件";
            this.radioButtonSplit.UseVisualStyleBackColor = true;
            // 
            // buttonPath
            // 
            this.buttonPath.Location = new System.Drawing.Point(504, 142);
            this.buttonPath.Name = "buttonPath";
            this.buttonPath.Size = new System.Drawing.Size(31, 23);
            this.buttonPath.TabIndex = 5;
            this.buttonPath.Text = "...";
            this.buttonPath.UseVisualStyleBackColor = true;
            this.buttonPath.Click += new System.EventHandler(this.buttonPath_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(345, 209);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 9;
            this.buttonCancel.Text = "取消";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(182, 209);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 8;
            this.buttonOK.Text = "确定";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // textBoxPath
            // 
            this.textBoxPath.Location = new System.Drawing.Point(182, 144);
            this.textBoxPath.MaxLength = 244;
            this.textBoxPath.Name = "textBoxPath";
            this.textBoxPath.Size = new System.Drawing.Size(307, 21);
            this.textBoxPath.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(72, 172);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(245, 12);
            this.label6.TabIndex = 13;
            this.label6.Text = "（提示：文件名称不能大于30个字符或汉字）";
            // 
            // radioButtonExcel
            // 
            this.radioButtonExcel.AutoSize = true;
            this.radioButtonExcel.Location = new System.Drawing.Point(333, 93);
            this.radioButtonExcel.Name = "radioButtonExcel";
            this.radioButtonExcel.Size = new System.Drawing.Size(113, 16);
            this.radioButtonExcel.TabIndex = 3;
            this.radioButtonExcel.Text = "Excel文件(.xls)";
            this.radioButtonExcel.UseVisualStyleBackColor = true;
            this.radioButtonExcel.CheckedChanged += new System.EventHandler(this.radioButtonTxt_CheckedChanged);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(110, 40);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 15);
            this.label7.TabIndex = 18;
            this.label7.Text = "账户类型：";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(72, 189);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(365, 12);
            this.label8.TabIndex = 15;
            this.label8.Text = "（最后生成文件名为：名称＋批号， 例如：批量文件_000180.txt）";
            // 
            // radioButtonTxt
            // 
            this.radioButtonTxt.AutoSize = true;
            this.radioButtonTxt.Location = new System.Drawing.Point(182, 93);
            this.radioButtonTxt.Name = "radioButtonTxt";
            this.radioButtonTxt.Size = new System.Drawing.Size(107, 16);
            this.radioButtonTxt.TabIndex = 2;
            this.radioButtonTxt.Text = "文本文件(.txt)";
            this.radioButtonTxt.UseVisualStyleBackColor = true;
            this.radioButtonTxt.CheckedChanged += new System.EventHandler(this.radioButtonTxt_CheckedChanged);
            // 
            // radioButtonPerVision
            // 
            this.radioButtonPerVision.AutoCheck = false;
            this.radioButtonPerVision.AutoSize = true;
            this.radioButtonPerVision.Location = new System.Drawing.Point(183, 39);
            this.radioButtonPerVision.Name = "radioButtonPerVision";
            this.radioButtonPerVision.Size = new System.Drawing.Size(113, 16);
            this.radioButtonPerVision.TabIndex = 20;
            this.radioButtonPerVision.Text = "个人/小微版用户";
            this.radioButtonPerVision.UseVisualStyleBackColor = true;
            this.radioButtonPerVision.Click += new System.EventHandler(this.radioButtonPerVision_Click);
            this.radioButtonPerVision.CheckedChanged += new System.EventHandler(this.radioButtonPerVision_CheckedChanged);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(75, 149);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(101, 12);
            this.label5.TabIndex = 16;
            this.label5.Text = "文件路径：";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // radioButtonCorVersion
            // 
            this.radioButtonCorVersion.AutoCheck = false;
            this.radioButtonCorVersion.AutoSize = true;
            this.radioButtonCorVersion.Location = new System.Drawing.Point(333, 39);
            this.radioButtonCorVersion.Name = "radioButtonCorVersion";
            this.radioButtonCorVersion.Size = new System.Drawing.Size(83, 16);
            this.radioButtonCorVersion.TabIndex = 21;
            this.radioButtonCorVersion.Text = "企业版用户";
            this.radioButtonCorVersion.UseVisualStyleBackColor = true;
            this.radioButtonCorVersion.Click += new System.EventHandler(this.radioButtonCorVersion_Click);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(75, 121);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(101, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "文件名称：";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // comboBoxPaymentAcName
            // 
            this.comboBoxPaymentAcName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPaymentAcName.FormattingEnabled = true;
            this.comboBoxPaymentAcName.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.comboBoxPaymentAcName.Location = new System.Drawing.Point(182, 61);
            this.comboBoxPaymentAcName.Name = "comboBoxPaymentAcName";
            this.comboBoxPaymentAcName.Size = new System.Drawing.Size(238, 20);
            this.comboBoxPaymentAcName.TabIndex = 53;
            this.comboBoxPaymentAcName.Visible = false;
            this.comboBoxPaymentAcName.DropDown += new System.EventHandler(this.comboBoxPaymentAcName_DropDown);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(111, 95);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "文件类型：";
            // 
            // labelPaymentACName
            // 
            this.labelPaymentACName.Location = new System.Drawing.Point(65, 66);
            this.labelPaymentACName.Name = "labelPaymentACName";
            this.labelPaymentACName.Size = new System.Drawing.Size(111, 12);
            this.labelPaymentACName.TabIndex = 54;
            this.labelPaymentACName.Text = "*付款账户名称：";
            this.labelPaymentACName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelPaymentACName.Visible = false;
            // 
            // textBoxFileName
            // 
            this.textBoxFileName.Location = new System.Drawing.Point(182, 118);
            this.textBoxFileName.MaxLength = 30;
            this.textBoxFileName.Name = "textBoxFileName";
            this.textBoxFileName.Size = new System.Drawing.Size(307, 21);
            this.textBoxFileName.TabIndex = 17;
            // 
            // buttonQuery
            // 
            this.buttonQuery.Location = new System.Drawing.Point(436, 59);
            this.buttonQuery.Name = "buttonQuery";
            this.buttonQuery.Size = new System.Drawing.Size(53, 23);
            this.buttonQuery.TabIndex = 55;
            this.buttonQuery.Text = "查询";
            this.buttonQuery.UseVisualStyleBackColor = true;
            this.buttonQuery.Visible = false;
            this.buttonQuery.Click += new System.EventHandler(this.buttonQuery_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(58, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(511, 233);
            this.groupBox2.TabIndex = 56;
            this.groupBox2.TabStop = false;
            // 
            // CorporationFileForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ClientSize = new System.Drawing.Size(618, 250);
            this.Controls.Add(this.buttonQuery);
            this.Controls.Add(this.textBoxFileName);
            this.Controls.Add(this.labelPaymentACName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboBoxPaymentAcName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.radioButtonCorVersion);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.radioButtonPerVision);
            this.Controls.Add(this.radioButtonTxt);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.radioButtonExcel);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.richTextBoxNote);
            this.Controls.Add(this.textBoxPath);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonPath);
            this.Controls.Add(this.groupBox2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CorporationFileForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "生成文件";
            this.Load += new System.EventHandler(this.CorporationFileForm_Load);
            this.Shown += new System.EventHandler(this.CorporationFileForm_Shown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.RichTextBox richTextBoxNote;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioButtonAll;
        private System.Windows.Forms.RadioButton radioButtonSplit;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button buttonPath;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.TextBox textBoxPath;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.RadioButton radioButtonExcel;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.RadioButton radioButtonTxt;
        private System.Windows.Forms.RadioButton radioButtonPerVision;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.RadioButton radioButtonCorVersion;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBoxPaymentAcName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelPaymentACName;
        private System.Windows.Forms.TextBox textBoxFileName;
        private System.Windows.Forms.Button buttonQuery;
        private System.Windows.Forms.GroupBox groupBox2;
    }
}
