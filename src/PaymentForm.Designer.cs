namespace BatchFileGenerationTools
{
    partial class PaymentForm
    {
        private System.Windows.Forms.ColumnHeader columnPhoneNum;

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

        #region Windows Form 设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.checkBoxReserve = new System.Windows.Forms.CheckBox();
            this.labelEvouchno = new System.Windows.Forms.Label();
            this.comboBoxUseType = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBoxRemark = new System.Windows.Forms.TextBox();
            this.textBoxEvouchno = new System.Windows.Forms.TextBox();
            this.labelReMark = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.textBoxAmountInWords = new System.Windows.Forms.TextBox();
            this.textBoxAmount = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.comboBoxCurrency = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.radioButtonSel = new System.Windows.Forms.RadioButton();
            this.buttonInqPayee = new System.Windows.Forms.Button();
            this.radioButtonInsert = new System.Windows.Forms.RadioButton();
            this.labelCount = new System.Windows.Forms.Label();
            this.comboBoxCount = new BatchFileGenerationTools.ComboBoxEx();
            this.textBoxCountName = new System.Windows.Forms.TextBox();
            this.labelCountName = new System.Windows.Forms.Label();
            this.labelCountAdd = new System.Windows.Forms.Label();
            this.textBoxCountAdd = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.radioBtnPaymentSel = new System.Windows.Forms.RadioButton();
            this.buttonQueryPayment = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.textBoxPaymentAccount = new System.Windows.Forms.TextBox();
            this.radioBtnPaymentInsert = new System.Windows.Forms.RadioButton();
            this.labelPaymentAccount = new System.Windows.Forms.Label();
            this.labelPaymentAc = new System.Windows.Forms.Label();
            this.comboBoxPaymentAcName = new BatchFileGenerationTools.ComboBoxEx();
            this.textBoxPaymentACName = new System.Windows.Forms.TextBox();
            this.labelPaymentACName = new System.Windows.Forms.Label();
            this.groupBoxBank = new System.Windows.Forms.GroupBox();
            this.textBoxLianHangHao = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBoxTahangLeiXing = new System.Windows.Forms.GroupBox();
            this.radioBtnTaHangduigong = new System.Windows.Forms.RadioButton();
            this.radioBtnTahangDuisi = new System.Windows.Forms.RadioButton();
            this.comboBoxPayRout = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBoxBank = new System.Windows.Forms.TextBox();
            this.buttonFind = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.labelBankRout = new System.Windows.Forms.Label();
            this.groupBoxCYTANO = new System.Windows.Forms.GroupBox();
            this.radioButtonCYTANO = new System.Windows.Forms.RadioButton();
            this.radioButtonOther = new System.Windows.Forms.RadioButton();
            this.buttonPayeeGroup = new System.Windows.Forms.Button();
            this.comboBoxBankRout = new System.Windows.Forms.ComboBox();
            this.labelBankName = new System.Windows.Forms.Label();
            this.comboBoxBankHead = new System.Windows.Forms.ComboBox();
            this.comboBoxBankBranch = new System.Windows.Forms.ComboBox();
            this.labelBranch = new System.Windows.Forms.Label();
            this.comboBoxCountType = new System.Windows.Forms.ComboBox();
            this.labelCountType = new System.Windows.Forms.Label();
            this.buttonDel = new System.Windows.Forms.Button();
            this.buttonMod = new System.Windows.Forms.Button();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.buttonMakeFile = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.listViewExDev = new CustomListView.ListViewEx();
            this.columnHeaderNum = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeaderPaymentAC = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeaderName = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeaderCount = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeaderPayeeType = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeaderBankType = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeaderAmount = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeaderUse = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeaderBank = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeaderType = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeaderRout = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeaderReserve = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeaderClientNO = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.radioBtnCorporation = new System.Windows.Forms.RadioButton();
            this.radioBtn_Persional = new System.Windows.Forms.RadioButton();
            this.label10 = new System.Windows.Forms.Label();
            this.radioBtnOneByeOne = new System.Windows.Forms.RadioButton();
            this.radioBtnBatch = new System.Windows.Forms.RadioButton();
            this.textBoxClientNO = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBoxBank.SuspendLayout();
            this.groupBoxTahangLeiXing.SuspendLayout();
            this.groupBoxCYTANO.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox6);
            this.groupBox1.Controls.Add(this.groupBox5);
            this.groupBox1.Controls.Add(this.groupBox4);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.groupBoxBank);
            this.groupBox1.Controls.Add(this.groupBoxCYTANO);
            this.groupBox1.Location = new System.Drawing.Point(12, 77);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1129, 228);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "录入信息";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.checkBoxReserve);
            this.groupBox6.Controls.Add(this.labelEvouchno);
            this.groupBox6.Controls.Add(this.comboBoxUseType);
            this.groupBox6.Controls.Add(this.label6);
            this.groupBox6.Controls.Add(this.textBoxRemark);
            this.groupBox6.Controls.Add(this.textBoxEvouchno);
            this.groupBox6.Controls.Add(this.labelReMark);
            this.groupBox6.Location = new System.Drawing.Point(395, 117);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(390, 95);
            this.groupBox6.TabIndex = 43;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "附加信息";
            // 
            // checkBoxReserve
            // 
            this.checkBoxReserve.AutoSize = true;
            this.checkBoxReserve.Enabled = false;
            this.checkBoxReserve.Location = new System.Drawing.Point(70, 73);
            this.checkBoxReserve.Name = "checkBoxReserve";
            this.checkBoxReserve.Size = new System.Drawing.Size(72, 16);
            this.checkBoxReserve.TabIndex = 37;
            this.checkBoxReserve.Text = "是否预约";
            this.checkBoxReserve.UseVisualStyleBackColor = true;
            this.checkBoxReserve.Visible = false;
            // 
            // labelEvouchno
            // 
            this.labelEvouchno.Enabled = false;
            this.labelEvouchno.Location = new System.Drawing.Point(1, 18);
            this.labelEvouchno.Name = "labelEvouchno";
            this.labelEvouchno.Size = new System.Drawing.Size(108, 12);
            this.labelEvouchno.TabIndex = 32;
            this.labelEvouchno.Text = "企业自制凭证号：";
            this.labelEvouchno.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelEvouchno.Visible = false;
            // 
            // comboBoxUseType
            // 
            this.comboBoxUseType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUseType.FormattingEnabled = true;
            this.comboBoxUseType.Location = new System.Drawing.Point(115, 15);
            this.comboBoxUseType.Name = "comboBoxUseType";
            this.comboBoxUseType.Size = new System.Drawing.Size(214, 20);
            this.comboBoxUseType.TabIndex = 14;
            this.comboBoxUseType.SelectedIndexChanged += new System.EventHandler(this.comboBoxUseType_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(68, 20);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.TabIndex = 13;
            this.label6.Text = "用途：";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBoxRemark
            // 
            this.textBoxRemark.Location = new System.Drawing.Point(115, 41);
            this.textBoxRemark.MaxLength = 22;
            this.textBoxRemark.Name = "textBoxRemark";
            this.textBoxRemark.Size = new System.Drawing.Size(214, 21);
            this.textBoxRemark.TabIndex = 36;
            this.textBoxRemark.TextChanged += new System.EventHandler(this.textBoxRemark_TextChanged);
            this.textBoxRemark.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxRemark_KeyDown);
            // 
            // textBoxEvouchno
            // 
            this.textBoxEvouchno.Enabled = false;
            this.textBoxEvouchno.Location = new System.Drawing.Point(115, 15);
            this.textBoxEvouchno.MaxLength = 20;
            this.textBoxEvouchno.Name = "textBoxEvouchno";
            this.textBoxEvouchno.Size = new System.Drawing.Size(147, 21);
            this.textBoxEvouchno.TabIndex = 33;
            this.textBoxEvouchno.Visible = false;
            this.textBoxEvouchno.TextChanged += new System.EventHandler(this.textBoxEvouchno_TextChanged);
            this.textBoxEvouchno.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxEvouchno_KeyDown);
            this.textBoxEvouchno.Leave += new System.EventHandler(this.textBoxEvouchno_Leave);
            // 
            // labelReMark
            // 
            this.labelReMark.Location = new System.Drawing.Point(68, 45);
            this.labelReMark.Name = "labelReMark";
            this.labelReMark.Size = new System.Drawing.Size(41, 12);
            this.labelReMark.TabIndex = 35;
            this.labelReMark.Text = "备注：";
            this.labelReMark.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.textBoxAmountInWords);
            this.groupBox5.Controls.Add(this.textBoxAmount);
            this.groupBox5.Controls.Add(this.label5);
            this.groupBox5.Controls.Add(this.comboBoxCurrency);
            this.groupBox5.Controls.Add(this.label4);
            this.groupBox5.Controls.Add(this.label3);
            this.groupBox5.Location = new System.Drawing.Point(8, 117);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(382, 95);
            this.groupBox5.TabIndex = 42;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "金额";
            // 
            // textBoxAmountInWords
            // 
            this.textBoxAmountInWords.Enabled = false;
            this.textBoxAmountInWords.Location = new System.Drawing.Point(108, 63);
            this.textBoxAmountInWords.Name = "textBoxAmountInWords";
            this.textBoxAmountInWords.Size = new System.Drawing.Size(214, 21);
            this.textBoxAmountInWords.TabIndex = 15;
            // 
            // textBoxAmount
            // 
            this.textBoxAmount.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxAmount.Location = new System.Drawing.Point(108, 38);
            this.textBoxAmount.MaxLength = 16;
            this.textBoxAmount.Name = "textBoxAmount";
            this.textBoxAmount.Size = new System.Drawing.Size(214, 21);
            this.textBoxAmount.TabIndex = 11;
            this.textBoxAmount.TextChanged += new System.EventHandler(this.textBoxAmount_TextChanged);
            this.textBoxAmount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxAmount_KeyDown);
            this.textBoxAmount.Leave += new System.EventHandler(this.textBoxAmount_Leave);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.Location = new System.Drawing.Point(39, 68);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 12;
            this.label5.Text = "金额大写：";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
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
            this.comboBoxCurrency.Location = new System.Drawing.Point(108, 15);
            this.comboBoxCurrency.Name = "comboBoxCurrency";
            this.comboBoxCurrency.Size = new System.Drawing.Size(214, 20);
            this.comboBoxCurrency.TabIndex = 10;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.Location = new System.Drawing.Point(13, 41);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(91, 12);
            this.label4.TabIndex = 8;
            this.label4.Text = "*转账金额：";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.Location = new System.Drawing.Point(63, 17);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 7;
            this.label3.Text = "币种：";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Controls.Add(this.radioButtonSel);
            this.groupBox4.Controls.Add(this.buttonInqPayee);
            this.groupBox4.Controls.Add(this.radioButtonInsert);
            this.groupBox4.Controls.Add(this.labelCount);
            this.groupBox4.Controls.Add(this.comboBoxCount);
            this.groupBox4.Controls.Add(this.textBoxCountName);
            this.groupBox4.Controls.Add(this.labelCountName);
            this.groupBox4.Controls.Add(this.labelCountAdd);
            this.groupBox4.Controls.Add(this.textBoxCountAdd);
            this.groupBox4.Location = new System.Drawing.Point(395, 19);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(390, 96);
            this.groupBox4.TabIndex = 41;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "收款方信息";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(46, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "录入方式：";
            // 
            // radioButtonSel
            // 
            this.radioButtonSel.AutoCheck = false;
            this.radioButtonSel.AutoSize = true;
            this.radioButtonSel.Checked = true;
            this.radioButtonSel.Location = new System.Drawing.Point(117, 15);
            this.radioButtonSel.Name = "radioButtonSel";
            this.radioButtonSel.Size = new System.Drawing.Size(83, 16);
            this.radioButtonSel.TabIndex = 4;
            this.radioButtonSel.TabStop = true;
            this.radioButtonSel.Text = "选择收款方";
            this.radioButtonSel.UseVisualStyleBackColor = true;
            this.radioButtonSel.CheckedChanged += new System.EventHandler(this.radioButtonSel_CheckedChanged);
            this.radioButtonSel.Click += new System.EventHandler(this.radioButtonSel_Click);
            // 
            // buttonInqPayee
            // 
            this.buttonInqPayee.Location = new System.Drawing.Point(334, 37);
            this.buttonInqPayee.Name = "buttonInqPayee";
            this.buttonInqPayee.Size = new System.Drawing.Size(47, 20);
            this.buttonInqPayee.TabIndex = 28;
            this.buttonInqPayee.Text = "查询";
            this.buttonInqPayee.UseVisualStyleBackColor = true;
            this.buttonInqPayee.Click += new System.EventHandler(this.buttonInqPayee_Click);
            // 
            // radioButtonInsert
            // 
            this.radioButtonInsert.AutoCheck = false;
            this.radioButtonInsert.AutoSize = true;
            this.radioButtonInsert.Location = new System.Drawing.Point(205, 15);
            this.radioButtonInsert.Name = "radioButtonInsert";
            this.radioButtonInsert.Size = new System.Drawing.Size(83, 16);
            this.radioButtonInsert.TabIndex = 5;
            this.radioButtonInsert.Text = "录入收款方";
            this.radioButtonInsert.UseVisualStyleBackColor = true;
            this.radioButtonInsert.CheckedChanged += new System.EventHandler(this.radioButtonSel_CheckedChanged);
            this.radioButtonInsert.Click += new System.EventHandler(this.radioButtonInsert_Click);
            // 
            // labelCount
            // 
            this.labelCount.Location = new System.Drawing.Point(27, 43);
            this.labelCount.Name = "labelCount";
            this.labelCount.Size = new System.Drawing.Size(84, 12);
            this.labelCount.TabIndex = 6;
            this.labelCount.Text = "*收款账户：";
            this.labelCount.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // comboBoxCount
            // 
            this.comboBoxCount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCount.FormattingEnabled = true;
            this.comboBoxCount.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.comboBoxCount.Location = new System.Drawing.Point(115, 38);
            this.comboBoxCount.Name = "comboBoxCount";
            this.comboBoxCount.Size = new System.Drawing.Size(214, 20);
            this.comboBoxCount.TabIndex = 9;
            this.comboBoxCount.DropDown += new System.EventHandler(this.comboBoxCount_DropDown);
            this.comboBoxCount.SelectedIndexChanged += new System.EventHandler(this.comboBoxCount_SelectedIndexChanged);
            // 
            // textBoxCountName
            // 
            this.textBoxCountName.Location = new System.Drawing.Point(115, 39);
            this.textBoxCountName.MaxLength = 64;
            this.textBoxCountName.Name = "textBoxCountName";
            this.textBoxCountName.Size = new System.Drawing.Size(214, 21);
            this.textBoxCountName.TabIndex = 17;
            this.textBoxCountName.TextChanged += new System.EventHandler(this.textBoxCountName_TextChanged);
            this.textBoxCountName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxCountName_KeyDown);
            this.textBoxCountName.Leave += new System.EventHandler(this.textBoxCountName_Leave);
            // 
            // labelCountName
            // 
            this.labelCountName.Location = new System.Drawing.Point(3, 43);
            this.labelCountName.Name = "labelCountName";
            this.labelCountName.Size = new System.Drawing.Size(108, 12);
            this.labelCountName.TabIndex = 18;
            this.labelCountName.Text = "*收款账户名称：";
            this.labelCountName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelCountAdd
            // 
            this.labelCountAdd.Location = new System.Drawing.Point(20, 68);
            this.labelCountAdd.Name = "labelCountAdd";
            this.labelCountAdd.Size = new System.Drawing.Size(91, 12);
            this.labelCountAdd.TabIndex = 19;
            this.labelCountAdd.Text = "*收款账号：";
            this.labelCountAdd.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBoxCountAdd
            // 
            this.textBoxCountAdd.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxCountAdd.Location = new System.Drawing.Point(115, 64);
            this.textBoxCountAdd.MaxLength = 32;
            this.textBoxCountAdd.Name = "textBoxCountAdd";
            this.textBoxCountAdd.Size = new System.Drawing.Size(214, 21);
            this.textBoxCountAdd.TabIndex = 20;
            this.textBoxCountAdd.TextChanged += new System.EventHandler(this.textBoxCountAdd_TextChanged);
            this.textBoxCountAdd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxCountAdd_KeyDown);
            this.textBoxCountAdd.Leave += new System.EventHandler(this.textBoxCountAdd_Leave);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.radioBtnPaymentSel);
            this.groupBox3.Controls.Add(this.buttonQueryPayment);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.textBoxPaymentAccount);
            this.groupBox3.Controls.Add(this.radioBtnPaymentInsert);
            this.groupBox3.Controls.Add(this.labelPaymentAccount);
            this.groupBox3.Controls.Add(this.labelPaymentAc);
            this.groupBox3.Controls.Add(this.comboBoxPaymentAcName);
            this.groupBox3.Controls.Add(this.textBoxPaymentACName);
            this.groupBox3.Controls.Add(this.labelPaymentACName);
            this.groupBox3.Location = new System.Drawing.Point(8, 19);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(381, 96);
            this.groupBox3.TabIndex = 40;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "付款人信息";
            // 
            // radioBtnPaymentSel
            // 
            this.radioBtnPaymentSel.AutoCheck = false;
            this.radioBtnPaymentSel.AutoSize = true;
            this.radioBtnPaymentSel.Checked = true;
            this.radioBtnPaymentSel.Location = new System.Drawing.Point(100, 20);
            this.radioBtnPaymentSel.Name = "radioBtnPaymentSel";
            this.radioBtnPaymentSel.Size = new System.Drawing.Size(83, 16);
            this.radioBtnPaymentSel.TabIndex = 4;
            this.radioBtnPaymentSel.TabStop = true;
            this.radioBtnPaymentSel.Text = "选择付款方";
            this.radioBtnPaymentSel.UseVisualStyleBackColor = true;
            this.radioBtnPaymentSel.Visible = false;
            this.radioBtnPaymentSel.CheckedChanged += new System.EventHandler(this.radioBtnPaymentSel_CheckedChanged);
            this.radioBtnPaymentSel.Click += new System.EventHandler(this.radioBtnPaymentSel_Click);
            // 
            // buttonQueryPayment
            // 
            this.buttonQueryPayment.Location = new System.Drawing.Point(328, 37);
            this.buttonQueryPayment.Name = "buttonQueryPayment";
            this.buttonQueryPayment.Size = new System.Drawing.Size(47, 20);
            this.buttonQueryPayment.TabIndex = 39;
            this.buttonQueryPayment.Text = "查询";
            this.buttonQueryPayment.UseVisualStyleBackColor = true;
            this.buttonQueryPayment.Click += new System.EventHandler(this.buttonQueryPayment_Click);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(28, 22);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 12);
            this.label12.TabIndex = 3;
            this.label12.Text = "录入方式：";
            this.label12.Visible = false;
            // 
            // textBoxPaymentAccount
            // 
            this.textBoxPaymentAccount.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxPaymentAccount.Location = new System.Drawing.Point(108, 64);
            this.textBoxPaymentAccount.MaxLength = 50;
            this.textBoxPaymentAccount.Name = "textBoxPaymentAccount";
            this.textBoxPaymentAccount.Size = new System.Drawing.Size(214, 21);
            this.textBoxPaymentAccount.TabIndex = 38;
            this.textBoxPaymentAccount.Visible = false;
            this.textBoxPaymentAccount.TextChanged += new System.EventHandler(this.textBoxPaymentAccount_TextChanged);
            // 
            // radioBtnPaymentInsert
            // 
            this.radioBtnPaymentInsert.AutoCheck = false;
            this.radioBtnPaymentInsert.AutoSize = true;
            this.radioBtnPaymentInsert.Location = new System.Drawing.Point(188, 20);
            this.radioBtnPaymentInsert.Name = "radioBtnPaymentInsert";
            this.radioBtnPaymentInsert.Size = new System.Drawing.Size(83, 16);
            this.radioBtnPaymentInsert.TabIndex = 5;
            this.radioBtnPaymentInsert.Text = "录入付款方";
            this.radioBtnPaymentInsert.UseVisualStyleBackColor = true;
            this.radioBtnPaymentInsert.Visible = false;
            this.radioBtnPaymentInsert.CheckedChanged += new System.EventHandler(this.radioBtnPaymentSel_CheckedChanged);
            this.radioBtnPaymentInsert.Click += new System.EventHandler(this.radioBtnPaymentInsert_Click);
            // 
            // labelPaymentAccount
            // 
            this.labelPaymentAccount.Location = new System.Drawing.Point(11, 70);
            this.labelPaymentAccount.Name = "labelPaymentAccount";
            this.labelPaymentAccount.Size = new System.Drawing.Size(93, 12);
            this.labelPaymentAccount.TabIndex = 37;
            this.labelPaymentAccount.Text = "*付款账号：";
            this.labelPaymentAccount.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelPaymentAccount.Visible = false;
            // 
            // labelPaymentAc
            // 
            this.labelPaymentAc.Location = new System.Drawing.Point(17, 42);
            this.labelPaymentAc.Name = "labelPaymentAc";
            this.labelPaymentAc.Size = new System.Drawing.Size(87, 12);
            this.labelPaymentAc.TabIndex = 6;
            this.labelPaymentAc.Text = "*付款账户：";
            this.labelPaymentAc.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // comboBoxPaymentAcName
            // 
            this.comboBoxPaymentAcName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPaymentAcName.FormattingEnabled = true;
            this.comboBoxPaymentAcName.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.comboBoxPaymentAcName.Location = new System.Drawing.Point(108, 38);
            this.comboBoxPaymentAcName.Name = "comboBoxPaymentAcName";
            this.comboBoxPaymentAcName.Size = new System.Drawing.Size(214, 20);
            this.comboBoxPaymentAcName.TabIndex = 9;
            this.comboBoxPaymentAcName.DropDown += new System.EventHandler(this.comboBoxPaymentAcName_DropDown);
            // 
            // textBoxPaymentACName
            // 
            this.textBoxPaymentACName.Location = new System.Drawing.Point(108, 40);
            this.textBoxPaymentACName.Name = "textBoxPaymentACName";
            this.textBoxPaymentACName.Size = new System.Drawing.Size(214, 21);
            this.textBoxPaymentACName.TabIndex = 17;
            this.textBoxPaymentACName.Visible = false;
            this.textBoxPaymentACName.TextChanged += new System.EventHandler(this.textBoxCountName_TextChanged);
            this.textBoxPaymentACName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxCountName_KeyDown);
            this.textBoxPaymentACName.Leave += new System.EventHandler(this.textBoxCountName_Leave);
            // 
            // labelPaymentACName
            // 
            this.labelPaymentACName.Location = new System.Drawing.Point(0, 42);
            this.labelPaymentACName.Name = "labelPaymentACName";
            this.labelPaymentACName.Size = new System.Drawing.Size(104, 12);
            this.labelPaymentACName.TabIndex = 18;
            this.labelPaymentACName.Text = "*付款账户名称：";
            this.labelPaymentACName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // groupBoxBank
            // 
            this.groupBoxBank.Controls.Add(this.textBoxLianHangHao);
            this.groupBoxBank.Controls.Add(this.label8);
            this.groupBoxBank.Controls.Add(this.groupBoxTahangLeiXing);
            this.groupBoxBank.Controls.Add(this.comboBoxPayRout);
            this.groupBoxBank.Controls.Add(this.label9);
            this.groupBoxBank.Controls.Add(this.textBoxBank);
            this.groupBoxBank.Controls.Add(this.buttonFind);
            this.groupBoxBank.Controls.Add(this.label7);
            this.groupBoxBank.Controls.Add(this.labelBankRout);
            this.groupBoxBank.Location = new System.Drawing.Point(794, 67);
            this.groupBoxBank.Name = "groupBoxBank";
            this.groupBoxBank.Size = new System.Drawing.Size(321, 130);
            this.groupBoxBank.TabIndex = 31;
            this.groupBoxBank.TabStop = false;
            this.groupBoxBank.Text = "开户行选择";
            // 
            // textBoxLianHangHao
            // 
            this.textBoxLianHangHao.Enabled = false;
            this.textBoxLianHangHao.Location = new System.Drawing.Point(77, 94);
            this.textBoxLianHangHao.Name = "textBoxLianHangHao";
            this.textBoxLianHangHao.Size = new System.Drawing.Size(147, 21);
            this.textBoxLianHangHao.TabIndex = 44;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(18, 98);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 43;
            this.label8.Text = "联行号：";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // groupBoxTahangLeiXing
            // 
            this.groupBoxTahangLeiXing.Controls.Add(this.radioBtnTaHangduigong);
            this.groupBoxTahangLeiXing.Controls.Add(this.radioBtnTahangDuisi);
            this.groupBoxTahangLeiXing.Location = new System.Drawing.Point(233, 61);
            this.groupBoxTahangLeiXing.Name = "groupBoxTahangLeiXing";
            this.groupBoxTahangLeiXing.Size = new System.Drawing.Size(75, 58);
            this.groupBoxTahangLeiXing.TabIndex = 42;
            this.groupBoxTahangLeiXing.TabStop = false;
            this.groupBoxTahangLeiXing.Text = "账号类型";
            // 
            // radioBtnTaHangduigong
            // 
            this.radioBtnTaHangduigong.AutoCheck = false;
            this.radioBtnTaHangduigong.AutoSize = true;
            this.radioBtnTaHangduigong.Checked = true;
            this.radioBtnTaHangduigong.Enabled = false;
            this.radioBtnTaHangduigong.Location = new System.Drawing.Point(9, 20);
            this.radioBtnTaHangduigong.Name = "radioBtnTaHangduigong";
            this.radioBtnTaHangduigong.Size = new System.Drawing.Size(47, 16);
            this.radioBtnTaHangduigong.TabIndex = 40;
            this.radioBtnTaHangduigong.TabStop = true;
            this.radioBtnTaHangduigong.Text = "对公";
            this.radioBtnTaHangduigong.UseVisualStyleBackColor = true;
            this.radioBtnTaHangduigong.CheckedChanged += new System.EventHandler(this.radioBtnTaHangduigong_CheckedChanged);
            this.radioBtnTaHangduigong.Click += new System.EventHandler(this.radioBtnTaHangduigong_Click);
            // 
            // radioBtnTahangDuisi
            // 
            this.radioBtnTahangDuisi.AutoCheck = false;
            this.radioBtnTahangDuisi.AutoSize = true;
            this.radioBtnTahangDuisi.Enabled = false;
            this.radioBtnTahangDuisi.Location = new System.Drawing.Point(9, 38);
            this.radioBtnTahangDuisi.Name = "radioBtnTahangDuisi";
            this.radioBtnTahangDuisi.Size = new System.Drawing.Size(47, 16);
            this.radioBtnTahangDuisi.TabIndex = 41;
            this.radioBtnTahangDuisi.TabStop = true;
            this.radioBtnTahangDuisi.Text = "对私";
            this.radioBtnTahangDuisi.UseVisualStyleBackColor = true;
            this.radioBtnTahangDuisi.CheckedChanged += new System.EventHandler(this.radioBtnTaHangduigong_CheckedChanged);
            this.radioBtnTahangDuisi.Click += new System.EventHandler(this.radioBtnTahangDuisi_Click);
            // 
            // comboBoxPayRout
            // 
            this.comboBoxPayRout.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPayRout.FormattingEnabled = true;
            this.comboBoxPayRout.Items.AddRange(new object[] {
            "网银互联",
            "大额实时支付",
            "小额实时支付",
            "上海同城实时支付"});
            this.comboBoxPayRout.Location = new System.Drawing.Point(77, 19);
            this.comboBoxPayRout.Name = "comboBoxPayRout";
            this.comboBoxPayRout.Size = new System.Drawing.Size(147, 20);
            this.comboBoxPayRout.TabIndex = 35;
            this.comboBoxPayRout.SelectedIndexChanged += new System.EventHandler(this.comboBoxPayRout_SelectedIndexChanged);
            this.comboBoxPayRout.Click += new System.EventHandler(this.comboBoxPayRout_Click);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(6, 23);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 34;
            this.label9.Text = "汇路：";
            this.label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBoxBank
            // 
            this.textBoxBank.Enabled = false;
            this.textBoxBank.Location = new System.Drawing.Point(77, 56);
            this.textBoxBank.Name = "textBoxBank";
            this.textBoxBank.Size = new System.Drawing.Size(147, 21);
            this.textBoxBank.TabIndex = 33;
            // 
            // buttonFind
            // 
            this.buttonFind.Location = new System.Drawing.Point(229, 18);
            this.buttonFind.Name = "buttonFind";
            this.buttonFind.Size = new System.Drawing.Size(47, 20);
            this.buttonFind.TabIndex = 32;
            this.buttonFind.Text = "查询";
            this.buttonFind.UseVisualStyleBackColor = true;
            this.buttonFind.Click += new System.EventHandler(this.buttonFind_Click);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(18, 61);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 30;
            this.label7.Text = "开户行：";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelBankRout
            // 
            this.labelBankRout.AutoSize = true;
            this.labelBankRout.Location = new System.Drawing.Point(30, 23);
            this.labelBankRout.Name = "labelBankRout";
            this.labelBankRout.Size = new System.Drawing.Size(41, 12);
            this.labelBankRout.TabIndex = 21;
            this.labelBankRout.Text = "汇路：";
            // 
            // groupBoxCYTANO
            // 
            this.groupBoxCYTANO.Controls.Add(this.radioButtonCYTANO);
            this.groupBoxCYTANO.Controls.Add(this.radioButtonOther);
            this.groupBoxCYTANO.Location = new System.Drawing.Point(835, 19);
            this.groupBoxCYTANO.Name = "groupBoxCYTANO";
            this.groupBoxCYTANO.Size = new System.Drawing.Size(200, 32);
            this.groupBoxCYTANO.TabIndex = 27;
            this.groupBoxCYTANO.TabStop = false;
            this.groupBoxCYTANO.Text = "类型";
            this.groupBoxCYTANO.Visible = false;
            // 
            // radioButtonCYTANO
            // 
            this.radioButtonCYTANO.AutoSize = true;
            this.radioButtonCYTANO.Location = new System.Drawing.Point(44, 13);
            this.radioButtonCYTANO.Name = "radioButtonCYTANO";
            this.radioButtonCYTANO.Size = new System.Drawing.Size(47, 16);
            this.radioButtonCYTANO.TabIndex = 25;
            this.radioButtonCYTANO.Text = "本行";
            this.radioButtonCYTANO.UseVisualStyleBackColor = true;
            this.radioButtonCYTANO.CheckedChanged += new System.EventHandler(this.radioButtonCYTANO_CheckedChanged);
            // 
            // radioButtonOther
            // 
            this.radioButtonOther.AutoSize = true;
            this.radioButtonOther.Location = new System.Drawing.Point(112, 13);
            this.radioButtonOther.Name = "radioButtonOther";
            this.radioButtonOther.Size = new System.Drawing.Size(47, 16);
            this.radioButtonOther.TabIndex = 26;
            this.radioButtonOther.Text = "他行";
            this.radioButtonOther.UseVisualStyleBackColor = true;
            // 
            // buttonPayeeGroup
            // 
            this.buttonPayeeGroup.Location = new System.Drawing.Point(704, 34);
            this.buttonPayeeGroup.Name = "buttonPayeeGroup";
            this.buttonPayeeGroup.Size = new System.Drawing.Size(50, 23);
            this.buttonPayeeGroup.TabIndex = 34;
            this.buttonPayeeGroup.Text = "群组";
            this.buttonPayeeGroup.UseVisualStyleBackColor = true;
            // 
            // comboBoxBankRout
            // 
            this.comboBoxBankRout.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBankRout.Enabled = false;
            this.comboBoxBankRout.FormattingEnabled = true;
            this.comboBoxBankRout.Items.AddRange(new object[] {
            "网银互联",
            "大小额实时支付"});
            this.comboBoxBankRout.Location = new System.Drawing.Point(578, 34);
            this.comboBoxBankRout.Name = "comboBoxBankRout";
            this.comboBoxBankRout.Size = new System.Drawing.Size(82, 20);
            this.comboBoxBankRout.TabIndex = 29;
            this.comboBoxBankRout.Visible = false;
            // 
            // labelBankName
            // 
            this.labelBankName.Enabled = false;
            this.labelBankName.Location = new System.Drawing.Point(767, -1);
            this.labelBankName.Name = "labelBankName";
            this.labelBankName.Size = new System.Drawing.Size(65, 12);
            this.labelBankName.TabIndex = 0;
            this.labelBankName.Text = "银行名称：";
            this.labelBankName.Visible = false;
            // 
            // comboBoxBankHead
            // 
            this.comboBoxBankHead.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBoxBankHead.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBoxBankHead.Enabled = false;
            this.comboBoxBankHead.FormattingEnabled = true;
            this.comboBoxBankHead.Location = new System.Drawing.Point(838, -4);
            this.comboBoxBankHead.Name = "comboBoxBankHead";
            this.comboBoxBankHead.Size = new System.Drawing.Size(147, 20);
            this.comboBoxBankHead.TabIndex = 4;
            this.comboBoxBankHead.Visible = false;
            this.comboBoxBankHead.SelectedIndexChanged += new System.EventHandler(this.comboBoxBankHead_SelectedIndexChanged);
            // 
            // comboBoxBankBranch
            // 
            this.comboBoxBankBranch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBankBranch.FormattingEnabled = true;
            this.comboBoxBankBranch.Location = new System.Drawing.Point(838, 22);
            this.comboBoxBankBranch.Name = "comboBoxBankBranch";
            this.comboBoxBankBranch.Size = new System.Drawing.Size(147, 20);
            this.comboBoxBankBranch.TabIndex = 6;
            this.comboBoxBankBranch.Visible = false;
            this.comboBoxBankBranch.SelectedIndexChanged += new System.EventHandler(this.comboBoxBankBranch_SelectedIndexChanged);
            // 
            // labelBranch
            // 
            this.labelBranch.Location = new System.Drawing.Point(791, 25);
            this.labelBranch.Name = "labelBranch";
            this.labelBranch.Size = new System.Drawing.Size(41, 12);
            this.labelBranch.TabIndex = 3;
            this.labelBranch.Text = "分行：";
            this.labelBranch.Visible = false;
            // 
            // comboBoxCountType
            // 
            this.comboBoxCountType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCountType.Enabled = false;
            this.comboBoxCountType.FormattingEnabled = true;
            this.comboBoxCountType.Location = new System.Drawing.Point(653, 8);
            this.comboBoxCountType.Name = "comboBoxCountType";
            this.comboBoxCountType.Size = new System.Drawing.Size(72, 20);
            this.comboBoxCountType.TabIndex = 24;
            this.comboBoxCountType.Visible = false;
            // 
            // labelCountType
            // 
            this.labelCountType.AutoSize = true;
            this.labelCountType.Location = new System.Drawing.Point(582, 11);
            this.labelCountType.Name = "labelCountType";
            this.labelCountType.Size = new System.Drawing.Size(65, 12);
            this.labelCountType.TabIndex = 16;
            this.labelCountType.Text = "账户类型：";
            this.labelCountType.Visible = false;
            // 
            // buttonDel
            // 
            this.buttonDel.Enabled = false;
            this.buttonDel.Location = new System.Drawing.Point(427, 319);
            this.buttonDel.Name = "buttonDel";
            this.buttonDel.Size = new System.Drawing.Size(75, 23);
            this.buttonDel.TabIndex = 25;
            this.buttonDel.Text = "删除";
            this.buttonDel.UseVisualStyleBackColor = true;
            this.buttonDel.Click += new System.EventHandler(this.buttonDel_Click);
            // 
            // buttonMod
            // 
            this.buttonMod.Enabled = false;
            this.buttonMod.Location = new System.Drawing.Point(301, 319);
            this.buttonMod.Name = "buttonMod";
            this.buttonMod.Size = new System.Drawing.Size(75, 23);
            this.buttonMod.TabIndex = 1;
            this.buttonMod.Text = "修改提交";
            this.buttonMod.UseVisualStyleBackColor = true;
            this.buttonMod.Click += new System.EventHandler(this.buttonMod_Click);
            // 
            // buttonAdd
            // 
            this.buttonAdd.Location = new System.Drawing.Point(174, 319);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(75, 23);
            this.buttonAdd.TabIndex = 0;
            this.buttonAdd.Text = "新增";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // buttonMakeFile
            // 
            this.buttonMakeFile.Location = new System.Drawing.Point(550, 319);
            this.buttonMakeFile.Name = "buttonMakeFile";
            this.buttonMakeFile.Size = new System.Drawing.Size(75, 23);
            this.buttonMakeFile.TabIndex = 3;
            this.buttonMakeFile.Text = "生成文件";
            this.buttonMakeFile.UseVisualStyleBackColor = true;
            this.buttonMakeFile.Click += new System.EventHandler(this.buttonMakeFile_Click);
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(16, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(521, 12);
            this.label2.TabIndex = 48;
            this.label2.Text = "请先在录入信息中添加信息，然后点击新增按钮增加制单项，最后点击生成文件按钮生成制单文件";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.listViewExDev);
            this.groupBox2.Location = new System.Drawing.Point(9, 345);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1132, 252);
            this.groupBox2.TabIndex = 49;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "制单项列表";
            // 
            // listViewExDev
            // 
            this.listViewExDev.AutoArrange = false;
            this.listViewExDev.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderNum,
            this.columnHeaderPaymentAC,
            this.columnHeaderName,
            this.columnHeaderCount,
            this.columnHeaderPayeeType,
            this.columnHeaderBankType,
            this.columnHeaderAmount,
            this.columnHeaderUse,
            this.columnHeaderBank,
            this.columnHeaderType,
            this.columnHeaderRout,
            this.columnHeaderReserve,
            this.columnHeaderClientNO});
            this.listViewExDev.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewExDev.FullRowSelect = true;
            this.listViewExDev.GridLines = true;
            this.listViewExDev.HideSelection = false;
            this.listViewExDev.Location = new System.Drawing.Point(3, 17);
            this.listViewExDev.Name = "listViewExDev";
            this.listViewExDev.Size = new System.Drawing.Size(1126, 232);
            this.listViewExDev.TabIndex = 1;
            this.listViewExDev.UseCompatibleStateImageBehavior = false;
            this.listViewExDev.View = System.Windows.Forms.View.Details;
            this.listViewExDev.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(this.listViewExDev_ColumnWidthChanging);
            this.listViewExDev.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.listViewExDev_ItemSelectionChanged);
            // 
            // columnHeaderNum
            // 
            this.columnHeaderNum.Text = "序号";
            this.columnHeaderNum.Width = 39;
            // 
            // columnHeaderPaymentAC
            // 
            this.columnHeaderPaymentAC.Text = "付款账户名称";
            this.columnHeaderPaymentAC.Width = 150;
            // 
            // columnHeaderName
            // 
            this.columnHeaderName.Text = "收款账户名称";
            this.columnHeaderName.Width = 150;
            // 
            // columnHeaderCount
            // 
            this.columnHeaderCount.Text = "收款账号";
            this.columnHeaderCount.Width = 150;
            // 
            // columnHeaderPayeeType
            // 
            this.columnHeaderPayeeType.DisplayIndex = 7;
            this.columnHeaderPayeeType.Text = "录入方式";
            this.columnHeaderPayeeType.Width = 0;
            // 
            // columnHeaderBankType
            // 
            this.columnHeaderBankType.DisplayIndex = 8;
            this.columnHeaderBankType.Text = "开户行";
            this.columnHeaderBankType.Width = 0;
            // 
            // columnHeaderAmount
            // 
            this.columnHeaderAmount.DisplayIndex = 5;
            this.columnHeaderAmount.Text = "金额";
            this.columnHeaderAmount.Width = 120;
            // 
            // columnHeaderUse
            // 
            this.columnHeaderUse.DisplayIndex = 6;
            this.columnHeaderUse.Text = "用途";
            this.columnHeaderUse.Width = 100;
            // 
            // columnHeaderBank
            // 
            this.columnHeaderBank.DisplayIndex = 9;
            this.columnHeaderBank.Text = "收款银行名称";
            this.columnHeaderBank.Width = 143;
            // 
            // columnHeaderType
            // 
            this.columnHeaderType.DisplayIndex = 4;
            this.columnHeaderType.Text = "收款账户类型";
            this.columnHeaderType.Width = 117;
            // 
            // columnHeaderRout
            // 
            this.columnHeaderRout.Text = "汇路";
            this.columnHeaderRout.Width = 74;
            // 
            // columnHeaderReserve
            // 
            this.columnHeaderReserve.Text = "是否预约";
            // 
            // columnHeaderClientNO
            // 
            this.columnHeaderClientNO.Text = "客户号";
            this.columnHeaderClientNO.Width = 0;
            // 
            // radioBtnCorporation
            // 
            this.radioBtnCorporation.Checked = true;
            this.radioBtnCorporation.Enabled = false;
            this.radioBtnCorporation.Location = new System.Drawing.Point(380, 9);
            this.radioBtnCorporation.Name = "radioBtnCorporation";
            this.radioBtnCorporation.Size = new System.Drawing.Size(59, 16);
            this.radioBtnCorporation.TabIndex = 51;
            this.radioBtnCorporation.Text = "企业版";
            this.radioBtnCorporation.UseVisualStyleBackColor = true;
            this.radioBtnCorporation.Visible = false;
            this.radioBtnCorporation.CheckedChanged += new System.EventHandler(this.radioBtnCorporation_CheckedChanged);
            // 
            // radioBtn_Persional
            // 
            this.radioBtn_Persional.Enabled = false;
            this.radioBtn_Persional.Location = new System.Drawing.Point(445, 9);
            this.radioBtn_Persional.Name = "radioBtn_Persional";
            this.radioBtn_Persional.Size = new System.Drawing.Size(59, 16);
            this.radioBtn_Persional.TabIndex = 50;
            this.radioBtn_Persional.Text = "个人版";
            this.radioBtn_Persional.UseVisualStyleBackColor = true;
            this.radioBtn_Persional.Visible = false;
            this.radioBtn_Persional.CheckedChanged += new System.EventHandler(this.radioBtn_Persional_CheckedChanged);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(13, 6);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 52;
            this.label10.Text = "文件类型：";
            // 
            // radioBtnOneByeOne
            // 
            this.radioBtnOneByeOne.Location = new System.Drawing.Point(142, 4);
            this.radioBtnOneByeOne.Name = "radioBtnOneByeOne";
            this.radioBtnOneByeOne.Size = new System.Drawing.Size(47, 16);
            this.radioBtnOneByeOne.TabIndex = 53;
            this.radioBtnOneByeOne.Text = "逐笔";
            this.radioBtnOneByeOne.UseVisualStyleBackColor = true;
            this.radioBtnOneByeOne.CheckedChanged += new System.EventHandler(this.radioBtnBatch_CheckedChanged);
            // 
            // radioBtnBatch
            // 
            this.radioBtnBatch.Checked = true;
            this.radioBtnBatch.Location = new System.Drawing.Point(89, 4);
            this.radioBtnBatch.Name = "radioBtnBatch";
            this.radioBtnBatch.Size = new System.Drawing.Size(47, 16);
            this.radioBtnBatch.TabIndex = 54;
            this.radioBtnBatch.TabStop = true;
            this.radioBtnBatch.Text = "批量";
            this.radioBtnBatch.UseVisualStyleBackColor = true;
            this.radioBtnBatch.CheckedChanged += new System.EventHandler(this.radioBtnBatch_CheckedChanged);
            // 
            // textBoxClientNO
            // 
            this.textBoxClientNO.Location = new System.Drawing.Point(274, 3);
            this.textBoxClientNO.MaxLength = 10;
            this.textBoxClientNO.Name = "textBoxClientNO";
            this.textBoxClientNO.Size = new System.Drawing.Size(145, 21);
            this.textBoxClientNO.TabIndex = 55;
            this.textBoxClientNO.TextChanged += new System.EventHandler(this.textBoxClientNO_TextChanged);
            this.textBoxClientNO.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxClientNO_KeyDown);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(201, 7);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(59, 12);
            this.label11.TabIndex = 56;
            this.label11.Text = "*客户号：";
            // 
            // label13
            // 
            this.label13.ForeColor = System.Drawing.Color.Red;
            this.label13.Location = new System.Drawing.Point(16, 50);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(609, 12);
            this.label13.TabIndex = 57;
            this.label13.Text = "注：如果你要修改制单列表的内容，请您先选中要修改的信息进行修改，然后点击“修改提交”按钮进行确认。";
            // 
            // PaymentForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ClientSize = new System.Drawing.Size(1144, 677);
            this.ControlBox = false;
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.textBoxClientNO);
            this.Controls.Add(this.radioBtnBatch);
            this.Controls.Add(this.radioBtnOneByeOne);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.buttonPayeeGroup);
            this.Controls.Add(this.radioBtnCorporation);
            this.Controls.Add(this.labelBankName);
            this.Controls.Add(this.comboBoxBankRout);
            this.Controls.Add(this.comboBoxCountType);
            this.Controls.Add(this.comboBoxBankHead);
            this.Controls.Add(this.labelCountType);
            this.Controls.Add(this.comboBoxBankBranch);
            this.Controls.Add(this.labelBranch);
            this.Controls.Add(this.radioBtn_Persional);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.buttonDel);
            this.Controls.Add(this.buttonMakeFile);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.buttonAdd);
            this.Controls.Add(this.buttonMod);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PaymentForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "PaymentForm";
            this.Load += new System.EventHandler(this.PaymentForm_Load);
            this.SizeChanged += new System.EventHandler(this.PaymentForm_SizeChanged);
            this.groupBox1.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBoxBank.ResumeLayout(false);
            this.groupBoxBank.PerformLayout();
            this.groupBoxTahangLeiXing.ResumeLayout(false);
            this.groupBoxTahangLeiXing.PerformLayout();
            this.groupBoxCYTANO.ResumeLayout(false);
            this.groupBoxCYTANO.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private CustomListView.ListViewEx listViewExDev;
        private System.Windows.Forms.ColumnHeader columnHeaderNum;
        private System.Windows.Forms.ColumnHeader columnHeaderType;
        private System.Windows.Forms.ColumnHeader columnHeaderName;
        private System.Windows.Forms.ColumnHeader columnHeaderCount;
        private System.Windows.Forms.ColumnHeader columnHeaderAmount;
        private System.Windows.Forms.ColumnHeader columnHeaderUse;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBoxAmount;
        private System.Windows.Forms.ComboBox comboBoxCurrency;
        private ComboBoxEx comboBoxCount;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.RadioButton radioButtonInsert;
        private System.Windows.Forms.RadioButton radioButtonSel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonMod;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.Button buttonMakeFile;
        private System.Windows.Forms.ComboBox comboBoxUseType;
        private System.Windows.Forms.TextBox textBoxAmountInWords;
        private System.Windows.Forms.TextBox textBoxCountAdd;
        private System.Windows.Forms.Label labelCountAdd;
        private System.Windows.Forms.Label labelCountName;
        private System.Windows.Forms.TextBox textBoxCountName;
        private System.Windows.Forms.Label labelCountType;
        private System.Windows.Forms.Label labelBankRout;
        private System.Windows.Forms.ComboBox comboBoxCountType;
        private System.Windows.Forms.ColumnHeader columnHeaderBank;
        private System.Windows.Forms.Button buttonDel;
        private System.Windows.Forms.ColumnHeader columnHeaderPayeeType;
        private System.Windows.Forms.GroupBox groupBoxCYTANO;
        private System.Windows.Forms.RadioButton radioButtonCYTANO;
        private System.Windows.Forms.RadioButton radioButtonOther;
        private System.Windows.Forms.Button buttonInqPayee;
        private System.Windows.Forms.ColumnHeader columnHeaderBankType;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ColumnHeader columnHeaderRout;
        private System.Windows.Forms.ComboBox comboBoxBankRout;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox groupBoxBank;
        private System.Windows.Forms.Label labelBankName;
        private System.Windows.Forms.ComboBox comboBoxBankHead;
        private System.Windows.Forms.ComboBox comboBoxBankBranch;
        private System.Windows.Forms.Label labelBranch;
        private System.Windows.Forms.Button buttonFind;
        private System.Windows.Forms.TextBox textBoxBank;
        private System.Windows.Forms.Label labelEvouchno;
        private System.Windows.Forms.TextBox textBoxEvouchno;
        private System.Windows.Forms.Button buttonPayeeGroup;
        private System.Windows.Forms.TextBox textBoxRemark;
        private System.Windows.Forms.Label labelReMark;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox comboBoxPayRout;
        private System.Windows.Forms.Label labelPaymentACName;
        private System.Windows.Forms.TextBox textBoxPaymentACName;
        private ComboBoxEx comboBoxPaymentAcName;
        private System.Windows.Forms.RadioButton radioBtnPaymentInsert;
        private System.Windows.Forms.RadioButton radioBtnPaymentSel;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox textBoxPaymentAccount;
        private System.Windows.Forms.Label labelPaymentAccount;
        private System.Windows.Forms.Button buttonQueryPayment;
        private System.Windows.Forms.ColumnHeader columnHeaderPaymentAC;
        private System.Windows.Forms.RadioButton radioBtnCorporation;
        private System.Windows.Forms.RadioButton radioBtn_Persional;
        private System.Windows.Forms.RadioButton radioBtnTaHangduigong;
        private System.Windows.Forms.RadioButton radioBtnTahangDuisi;
        private System.Windows.Forms.GroupBox groupBoxTahangLeiXing;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.RadioButton radioBtnOneByeOne;
        private System.Windows.Forms.RadioButton radioBtnBatch;
        private System.Windows.Forms.Label labelCount;
        private System.Windows.Forms.Label labelPaymentAc;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.CheckBox checkBoxReserve;
        private System.Windows.Forms.ColumnHeader columnHeaderReserve;
        private System.Windows.Forms.TextBox textBoxClientNO;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ColumnHeader columnHeaderClientNO;
        private System.Windows.Forms.TextBox textBoxLianHangHao;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label13;


    }
}
