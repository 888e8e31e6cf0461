namespace BatchFileGenerationTools
{
    partial class CorporationFinancialaffairsForm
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.comboBoxModel = new System.Windows.Forms.ComboBox();
            this.listViewExDev = new CustomListView.ListViewEx();
            this.buttonMakeFile = new System.Windows.Forms.Button();
            this.textBoxAmount = new System.Windows.Forms.TextBox();
            this.labelAmount = new System.Windows.Forms.Label();
            this.labelCount = new System.Windows.Forms.Label();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.buttonInqStaff = new System.Windows.Forms.Button();
            this.buttonDel = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.radioButtonCreditCard = new System.Windows.Forms.RadioButton();
            this.radioButtonCard = new System.Windows.Forms.RadioButton();
            this.textBoxRecAcountNO = new System.Windows.Forms.TextBox();
            this.labelRecACNO = new System.Windows.Forms.Label();
            this.labelReceAcName = new System.Windows.Forms.Label();
            this.textBoxReceive = new System.Windows.Forms.TextBox();
            this.radioBtnReceinsert = new System.Windows.Forms.RadioButton();
            this.radioBtnReceSel = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxAmountInWords = new System.Windows.Forms.TextBox();
            this.labelUpperAmount = new System.Windows.Forms.Label();
            this.comboBoxCount = new ComboBoxEx();
            this.buttonQueryPayment = new System.Windows.Forms.Button();
            this.textBoxPaymentAccount = new System.Windows.Forms.TextBox();
            this.labelPaymentAccount = new System.Windows.Forms.Label();
            this.labelPaymentACName = new System.Windows.Forms.Label();
            this.textBoxPaymentACName = new System.Windows.Forms.TextBox();
            this.comboBoxPaymentAcName = new System.Windows.Forms.ComboBox();
            this.labelPaymentAc = new System.Windows.Forms.Label();
            this.radioBtnPaymentInsert = new System.Windows.Forms.RadioButton();
            this.radioBtnPaymentSel = new System.Windows.Forms.RadioButton();
            this.label12 = new System.Windows.Forms.Label();
            this.radioButtonAccount = new System.Windows.Forms.RadioButton();
            this.comboBoxUseType = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.comboBoxCurrency = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.buttonModify = new System.Windows.Forms.Button();
            this.radioBtnCorporation = new System.Windows.Forms.RadioButton();
            this.radioBtn_Persional = new System.Windows.Forms.RadioButton();
            this.label13 = new System.Windows.Forms.Label();
            this.groupBox2.SuspendLayout();
            this.groupBox4.SuspendLayout();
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
            this.comboBoxModel.DropDown += new System.EventHandler(this.comboBoxModel_DropDown);
            this.comboBoxModel.SelectedValueChanged += new System.EventHandler(this.comboBoxModel_SelectedValueChanged);
            // 
            // listViewExDev
            // 
            this.listViewExDev.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewExDev.FullRowSelect = true;
            this.listViewExDev.GridLines = true;
            this.listViewExDev.HideSelection = false;
            this.listViewExDev.Location = new System.Drawing.Point(3, 17);
            this.listViewExDev.Name = "listViewExDev";
            this.listViewExDev.Size = new System.Drawing.Size(873, 203);
            this.listViewExDev.TabIndex = 2;
            this.listViewExDev.UseCompatibleStateImageBehavior = false;
            this.listViewExDev.View = System.Windows.Forms.View.Details;
            this.listViewExDev.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(this.listViewExDev_ColumnWidthChanging);
            this.listViewExDev.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.listViewExDev_ItemSelectionChanged);
            // 
            // buttonMakeFile
            // 
            this.buttonMakeFile.Location = new System.Drawing.Point(519, 190);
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
            this.textBoxAmount.Location = new System.Drawing.Point(123, 100);
            this.textBoxAmount.MaxLength = 16;
            this.textBoxAmount.Name = "textBoxAmount";
            this.textBoxAmount.Size = new System.Drawing.Size(331, 21);
            this.textBoxAmount.TabIndex = 14;
            this.textBoxAmount.TextChanged += new System.EventHandler(this.textBoxAmount_TextChanged);
            this.textBoxAmount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxAmount_KeyDown);
            this.textBoxAmount.Leave += new System.EventHandler(this.textBoxAmount_Leave);
            // 
            // labelAmount
            // 
            this.labelAmount.Location = new System.Drawing.Point(55, 104);
            this.labelAmount.Name = "labelAmount";
            this.labelAmount.Size = new System.Drawing.Size(63, 12);
            this.labelAmount.TabIndex = 13;
            this.labelAmount.Text = "*金额：";
            this.labelAmount.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelCount
            // 
            this.labelCount.Location = new System.Drawing.Point(47, 49);
            this.labelCount.Name = "labelCount";
            this.labelCount.Size = new System.Drawing.Size(71, 12);
            this.labelCount.TabIndex = 33;
            this.labelCount.Text = "*收款账号：";
            this.labelCount.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // buttonAdd
            // 
            this.buttonAdd.Location = new System.Drawing.Point(102, 190);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(75, 23);
            this.buttonAdd.TabIndex = 37;
            this.buttonAdd.Text = "新增";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // buttonInqStaff
            // 
            this.buttonInqStaff.Location = new System.Drawing.Point(459, 44);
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
            this.buttonDel.Location = new System.Drawing.Point(380, 190);
            this.buttonDel.Name = "buttonDel";
            this.buttonDel.Size = new System.Drawing.Size(75, 23);
            this.buttonDel.TabIndex = 41;
            this.buttonDel.Text = "删除";
            this.buttonDel.UseVisualStyleBackColor = true;
            this.buttonDel.Click += new System.EventHandler(this.buttonDel_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.groupBox4);
            this.groupBox2.Controls.Add(this.textBoxRecAcountNO);
            this.groupBox2.Controls.Add(this.labelRecACNO);
            this.groupBox2.Controls.Add(this.labelReceAcName);
            this.groupBox2.Controls.Add(this.textBoxReceive);
            this.groupBox2.Controls.Add(this.radioBtnReceinsert);
            this.groupBox2.Controls.Add(this.radioBtnReceSel);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.textBoxAmountInWords);
            this.groupBox2.Controls.Add(this.labelUpperAmount);
            this.groupBox2.Controls.Add(this.buttonInqStaff);
            this.groupBox2.Controls.Add(this.comboBoxCount);
            this.groupBox2.Controls.Add(this.labelCount);
            this.groupBox2.Controls.Add(this.labelAmount);
            this.groupBox2.Controls.Add(this.textBoxAmount);
            this.groupBox2.Location = new System.Drawing.Point(15, 25);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(692, 159);
            this.groupBox2.TabIndex = 36;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "转账信息";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.radioButtonCreditCard);
            this.groupBox4.Controls.Add(this.radioButtonCard);
            this.groupBox4.Location = new System.Drawing.Point(767, 27);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(100, 70);
            this.groupBox4.TabIndex = 68;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "账号类型";
            this.groupBox4.Visible = false;
            // 
            // radioButtonCreditCard
            // 
            this.radioButtonCreditCard.AutoSize = true;
            this.radioButtonCreditCard.Location = new System.Drawing.Point(15, 43);
            this.radioButtonCreditCard.Name = "radioButtonCreditCard";
            this.radioButtonCreditCard.Size = new System.Drawing.Size(59, 16);
            this.radioButtonCreditCard.TabIndex = 67;
            this.radioButtonCreditCard.TabStop = true;
            this.radioButtonCreditCard.Text = "信用卡";
            this.radioButtonCreditCard.UseVisualStyleBackColor = true;
            // 
            // radioButtonCard
            // 
            this.radioButtonCard.AutoSize = true;
            this.radioButtonCard.Checked = true;
            this.radioButtonCard.Location = new System.Drawing.Point(15, 17);
            this.radioButtonCard.Name = "radioButtonCard";
            this.radioButtonCard.Size = new System.Drawing.Size(53, 16);
            this.radioButtonCard.TabIndex = 65;
            this.radioButtonCard.TabStop = true;
            this.radioButtonCard.Text = "卡/折";
            this.radioButtonCard.UseVisualStyleBackColor = true;
            this.radioButtonCard.CheckedChanged += new System.EventHandler(this.radioButtonCard_CheckedChanged);
            // 
            // textBoxRecAcountNO
            // 
            this.textBoxRecAcountNO.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxRecAcountNO.Location = new System.Drawing.Point(123, 71);
            this.textBoxRecAcountNO.MaxLength = 32;
            this.textBoxRecAcountNO.Name = "textBoxRecAcountNO";
            this.textBoxRecAcountNO.Size = new System.Drawing.Size(331, 21);
            this.textBoxRecAcountNO.TabIndex = 62;
            this.textBoxRecAcountNO.Visible = false;
            this.textBoxRecAcountNO.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxRecAcountNO_KeyDown);
            // 
            // labelRecACNO
            // 
            this.labelRecACNO.Location = new System.Drawing.Point(20, 76);
            this.labelRecACNO.Name = "labelRecACNO";
            this.labelRecACNO.Size = new System.Drawing.Size(98, 12);
            this.labelRecACNO.TabIndex = 61;
            this.labelRecACNO.Text = "* 收款账号：";
            this.labelRecACNO.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelRecACNO.Visible = false;
            // 
            // labelReceAcName
            // 
            this.labelReceAcName.Location = new System.Drawing.Point(5, 48);
            this.labelReceAcName.Name = "labelReceAcName";
            this.labelReceAcName.Size = new System.Drawing.Size(114, 12);
            this.labelReceAcName.TabIndex = 63;
            this.labelReceAcName.Text = "*收款账户名称：";
            this.labelReceAcName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelReceAcName.Visible = false;
            // 
            // textBoxReceive
            // 
            this.textBoxReceive.Location = new System.Drawing.Point(123, 45);
            this.textBoxReceive.MaxLength = 64;
            this.textBoxReceive.Name = "textBoxReceive";
            this.textBoxReceive.Size = new System.Drawing.Size(331, 21);
            this.textBoxReceive.TabIndex = 60;
            this.textBoxReceive.Visible = false;
            this.textBoxReceive.TextChanged += new System.EventHandler(this.textBoxReceive_TextChanged);
            this.textBoxReceive.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxReceive_KeyDown);
            // 
            // radioBtnReceinsert
            // 
            this.radioBtnReceinsert.AutoCheck = false;
            this.radioBtnReceinsert.AutoSize = true;
            this.radioBtnReceinsert.Location = new System.Drawing.Point(206, 20);
            this.radioBtnReceinsert.Name = "radioBtnReceinsert";
            this.radioBtnReceinsert.Size = new System.Drawing.Size(83, 16);
            this.radioBtnReceinsert.TabIndex = 59;
            this.radioBtnReceinsert.Text = "录入收款方";
            this.radioBtnReceinsert.UseVisualStyleBackColor = true;
            this.radioBtnReceinsert.CheckedChanged += new System.EventHandler(this.radioBtnReceSel_CheckedChanged);
            this.radioBtnReceinsert.Click += new System.EventHandler(this.radioBtnReceinsert_Click);
            // 
            // radioBtnReceSel
            // 
            this.radioBtnReceSel.AutoCheck = false;
            this.radioBtnReceSel.AutoSize = true;
            this.radioBtnReceSel.Checked = true;
            this.radioBtnReceSel.Location = new System.Drawing.Point(118, 20);
            this.radioBtnReceSel.Name = "radioBtnReceSel";
            this.radioBtnReceSel.Size = new System.Drawing.Size(83, 16);
            this.radioBtnReceSel.TabIndex = 58;
            this.radioBtnReceSel.TabStop = true;
            this.radioBtnReceSel.Text = "选择收款方";
            this.radioBtnReceSel.UseVisualStyleBackColor = true;
            this.radioBtnReceSel.CheckedChanged += new System.EventHandler(this.radioBtnReceSel_CheckedChanged);
            this.radioBtnReceSel.Click += new System.EventHandler(this.radioBtnReceSel_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(54, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 57;
            this.label4.Text = "录入方式：";
            // 
            // textBoxAmountInWords
            // 
            this.textBoxAmountInWords.Enabled = false;
            this.textBoxAmountInWords.Location = new System.Drawing.Point(123, 129);
            this.textBoxAmountInWords.Name = "textBoxAmountInWords";
            this.textBoxAmountInWords.Size = new System.Drawing.Size(331, 21);
            this.textBoxAmountInWords.TabIndex = 43;
            this.textBoxAmountInWords.TextChanged += new System.EventHandler(this.textBoxAmountInWords_TextChanged);
            // 
            // labelUpperAmount
            // 
            this.labelUpperAmount.Location = new System.Drawing.Point(53, 133);
            this.labelUpperAmount.Name = "labelUpperAmount";
            this.labelUpperAmount.Size = new System.Drawing.Size(65, 12);
            this.labelUpperAmount.TabIndex = 42;
            this.labelUpperAmount.Text = "金额大写：";
            this.labelUpperAmount.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelUpperAmount.Click += new System.EventHandler(this.labelUpperAmount_Click);
            // 
            // comboBoxCount
            // 
            this.comboBoxCount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCount.FormattingEnabled = true;
            this.comboBoxCount.Location = new System.Drawing.Point(123, 45);
            this.comboBoxCount.Name = "comboBoxCount";
            this.comboBoxCount.Size = new System.Drawing.Size(331, 20);
            this.comboBoxCount.TabIndex = 34;
            this.comboBoxCount.DropDown += new System.EventHandler(this.comboBoxCount_DropDown);
            // 
            // buttonQueryPayment
            // 
            this.buttonQueryPayment.Location = new System.Drawing.Point(765, 145);
            this.buttonQueryPayment.Name = "buttonQueryPayment";
            this.buttonQueryPayment.Size = new System.Drawing.Size(47, 21);
            this.buttonQueryPayment.TabIndex = 64;
            this.buttonQueryPayment.Text = "查询";
            this.buttonQueryPayment.UseVisualStyleBackColor = true;
            this.buttonQueryPayment.Visible = false;
            this.buttonQueryPayment.Click += new System.EventHandler(this.buttonQueryPayment_Click);
            // 
            // textBoxPaymentAccount
            // 
            this.textBoxPaymentAccount.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxPaymentAccount.Location = new System.Drawing.Point(910, 174);
            this.textBoxPaymentAccount.MaxLength = 50;
            this.textBoxPaymentAccount.Name = "textBoxPaymentAccount";
            this.textBoxPaymentAccount.Size = new System.Drawing.Size(178, 21);
            this.textBoxPaymentAccount.TabIndex = 54;
            this.textBoxPaymentAccount.Visible = false;
            // 
            // labelPaymentAccount
            // 
            this.labelPaymentAccount.Location = new System.Drawing.Point(811, 180);
            this.labelPaymentAccount.Name = "labelPaymentAccount";
            this.labelPaymentAccount.Size = new System.Drawing.Size(93, 12);
            this.labelPaymentAccount.TabIndex = 53;
            this.labelPaymentAccount.Text = " 付款账号*：";
            this.labelPaymentAccount.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelPaymentAccount.Visible = false;
            // 
            // labelPaymentACName
            // 
            this.labelPaymentACName.Location = new System.Drawing.Point(793, 153);
            this.labelPaymentACName.Name = "labelPaymentACName";
            this.labelPaymentACName.Size = new System.Drawing.Size(111, 12);
            this.labelPaymentACName.TabIndex = 52;
            this.labelPaymentACName.Text = "付款账户名称*：";
            this.labelPaymentACName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelPaymentACName.Visible = false;
            // 
            // textBoxPaymentACName
            // 
            this.textBoxPaymentACName.Location = new System.Drawing.Point(888, 116);
            this.textBoxPaymentACName.Name = "textBoxPaymentACName";
            this.textBoxPaymentACName.Size = new System.Drawing.Size(178, 21);
            this.textBoxPaymentACName.TabIndex = 51;
            this.textBoxPaymentACName.Visible = false;
            // 
            // comboBoxPaymentAcName
            // 
            this.comboBoxPaymentAcName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPaymentAcName.FormattingEnabled = true;
            this.comboBoxPaymentAcName.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.comboBoxPaymentAcName.Location = new System.Drawing.Point(910, 148);
            this.comboBoxPaymentAcName.Name = "comboBoxPaymentAcName";
            this.comboBoxPaymentAcName.Size = new System.Drawing.Size(178, 20);
            this.comboBoxPaymentAcName.TabIndex = 50;
            this.comboBoxPaymentAcName.Visible = false;
            this.comboBoxPaymentAcName.DropDown += new System.EventHandler(this.comboBoxPaymentAcName_DropDown);
            this.comboBoxPaymentAcName.SelectedIndexChanged += new System.EventHandler(this.comboBoxPaymentAcName_SelectedIndexChanged);
            // 
            // labelPaymentAc
            // 
            this.labelPaymentAc.Location = new System.Drawing.Point(833, 152);
            this.labelPaymentAc.Name = "labelPaymentAc";
            this.labelPaymentAc.Size = new System.Drawing.Size(71, 12);
            this.labelPaymentAc.TabIndex = 49;
            this.labelPaymentAc.Text = "付款账号*：";
            this.labelPaymentAc.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelPaymentAc.Visible = false;
            // 
            // radioBtnPaymentInsert
            // 
            this.radioBtnPaymentInsert.AutoCheck = false;
            this.radioBtnPaymentInsert.AutoSize = true;
            this.radioBtnPaymentInsert.Location = new System.Drawing.Point(969, 127);
            this.radioBtnPaymentInsert.Name = "radioBtnPaymentInsert";
            this.radioBtnPaymentInsert.Size = new System.Drawing.Size(83, 16);
            this.radioBtnPaymentInsert.TabIndex = 48;
            this.radioBtnPaymentInsert.Text = "录入付款方";
            this.radioBtnPaymentInsert.UseVisualStyleBackColor = true;
            this.radioBtnPaymentInsert.Visible = false;
            this.radioBtnPaymentInsert.CheckedChanged += new System.EventHandler(this.radioBtnPaymentInsert_CheckedChanged);
            this.radioBtnPaymentInsert.Click += new System.EventHandler(this.radioBtnPaymentInsert_Click);
            // 
            // radioBtnPaymentSel
            // 
            this.radioBtnPaymentSel.AutoCheck = false;
            this.radioBtnPaymentSel.AutoSize = true;
            this.radioBtnPaymentSel.Checked = true;
            this.radioBtnPaymentSel.Location = new System.Drawing.Point(881, 127);
            this.radioBtnPaymentSel.Name = "radioBtnPaymentSel";
            this.radioBtnPaymentSel.Size = new System.Drawing.Size(83, 16);
            this.radioBtnPaymentSel.TabIndex = 47;
            this.radioBtnPaymentSel.TabStop = true;
            this.radioBtnPaymentSel.Text = "选择付款方";
            this.radioBtnPaymentSel.UseVisualStyleBackColor = true;
            this.radioBtnPaymentSel.Visible = false;
            this.radioBtnPaymentSel.CheckedChanged += new System.EventHandler(this.radioBtnPaymentInsert_CheckedChanged);
            this.radioBtnPaymentSel.Click += new System.EventHandler(this.radioBtnPaymentSel_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(817, 129);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 12);
            this.label12.TabIndex = 46;
            this.label12.Text = "录入方式：";
            this.label12.Visible = false;
            // 
            // radioButtonAccount
            // 
            this.radioButtonAccount.AutoSize = true;
            this.radioButtonAccount.Location = new System.Drawing.Point(782, 12);
            this.radioButtonAccount.Name = "radioButtonAccount";
            this.radioButtonAccount.Size = new System.Drawing.Size(35, 16);
            this.radioButtonAccount.TabIndex = 66;
            this.radioButtonAccount.TabStop = true;
            this.radioButtonAccount.Text = "折";
            this.radioButtonAccount.UseVisualStyleBackColor = true;
            this.radioButtonAccount.Visible = false;
            // 
            // comboBoxUseType
            // 
            this.comboBoxUseType.FormattingEnabled = true;
            this.comboBoxUseType.Location = new System.Drawing.Point(648, 195);
            this.comboBoxUseType.Name = "comboBoxUseType";
            this.comboBoxUseType.Size = new System.Drawing.Size(105, 20);
            this.comboBoxUseType.TabIndex = 56;
            this.comboBoxUseType.Visible = false;
            this.comboBoxUseType.DropDown += new System.EventHandler(this.comboBoxUseType_DropDown);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(598, 198);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 12);
            this.label7.TabIndex = 55;
            this.label7.Text = "用途：";
            this.label7.Visible = false;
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
            this.comboBoxCurrency.Location = new System.Drawing.Point(648, 169);
            this.comboBoxCurrency.Name = "comboBoxCurrency";
            this.comboBoxCurrency.Size = new System.Drawing.Size(105, 20);
            this.comboBoxCurrency.TabIndex = 45;
            this.comboBoxCurrency.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(597, 172);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 44;
            this.label3.Text = "币种：";
            this.label3.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.listViewExDev);
            this.groupBox1.Location = new System.Drawing.Point(15, 218);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(879, 223);
            this.groupBox1.TabIndex = 37;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "制单列表";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.comboBoxModel);
            this.groupBox3.Enabled = false;
            this.groupBox3.Location = new System.Drawing.Point(12, 437);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(758, 44);
            this.groupBox3.TabIndex = 38;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "请先选择一个工资单模板";
            this.groupBox3.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 526);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(509, 12);
            this.label2.TabIndex = 42;
            this.label2.Text = "备注：[实发工资]金额应该为汇总金额，如有其他金额，其他金额项的总和为[实发工资]金额。";
            this.label2.Visible = false;
            // 
            // buttonModify
            // 
            this.buttonModify.Enabled = false;
            this.buttonModify.Location = new System.Drawing.Point(241, 190);
            this.buttonModify.Name = "buttonModify";
            this.buttonModify.Size = new System.Drawing.Size(75, 23);
            this.buttonModify.TabIndex = 43;
            this.buttonModify.Text = "修改提交";
            this.buttonModify.UseVisualStyleBackColor = true;
            this.buttonModify.Click += new System.EventHandler(this.buttonModify_Click);
            // 
            // radioBtnCorporation
            // 
            this.radioBtnCorporation.AutoSize = true;
            this.radioBtnCorporation.Checked = true;
            this.radioBtnCorporation.Enabled = false;
            this.radioBtnCorporation.Location = new System.Drawing.Point(15, 2);
            this.radioBtnCorporation.Name = "radioBtnCorporation";
            this.radioBtnCorporation.Size = new System.Drawing.Size(59, 16);
            this.radioBtnCorporation.TabIndex = 58;
            this.radioBtnCorporation.TabStop = true;
            this.radioBtnCorporation.Text = "企业版";
            this.radioBtnCorporation.UseVisualStyleBackColor = true;
            this.radioBtnCorporation.Visible = false;
            // 
            // radioBtn_Persional
            // 
            this.radioBtn_Persional.AutoSize = true;
            this.radioBtn_Persional.Enabled = false;
            this.radioBtn_Persional.Location = new System.Drawing.Point(97, 2);
            this.radioBtn_Persional.Name = "radioBtn_Persional";
            this.radioBtn_Persional.Size = new System.Drawing.Size(83, 16);
            this.radioBtn_Persional.TabIndex = 57;
            this.radioBtn_Persional.Text = "个人商户版";
            this.radioBtn_Persional.UseVisualStyleBackColor = true;
            this.radioBtn_Persional.Visible = false;
            // 
            // label13
            // 
            this.label13.ForeColor = System.Drawing.Color.Red;
            this.label13.Location = new System.Drawing.Point(20, 2);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(604, 12);
            this.label13.TabIndex = 69;
            this.label13.Text = "注：如果你要修改制单列表的内容，请您先选中要修改的信息进行修改，然后点击“修改提交”按钮进行确认。";
            // 
            // CorporationFinancialaffairsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ClientSize = new System.Drawing.Size(925, 722);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.radioButtonAccount);
            this.Controls.Add(this.buttonQueryPayment);
            this.Controls.Add(this.radioBtnCorporation);
            this.Controls.Add(this.radioBtn_Persional);
            this.Controls.Add(this.buttonModify);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.buttonAdd);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.buttonMakeFile);
            this.Controls.Add(this.textBoxPaymentAccount);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.labelPaymentAccount);
            this.Controls.Add(this.buttonDel);
            this.Controls.Add(this.labelPaymentACName);
            this.Controls.Add(this.comboBoxUseType);
            this.Controls.Add(this.textBoxPaymentACName);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.comboBoxPaymentAcName);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.labelPaymentAc);
            this.Controls.Add(this.comboBoxCurrency);
            this.Controls.Add(this.radioBtnPaymentInsert);
            this.Controls.Add(this.radioBtnPaymentSel);
            this.Controls.Add(this.label12);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CorporationFinancialaffairsForm";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.CorporationFinancialaffairsForm_Load);
            this.SizeChanged += new System.EventHandler(this.CorporationFinancialaffairsForm_SizeChanged);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBoxModel;
        private CustomListView.ListViewEx listViewExDev;
        private System.Windows.Forms.Button buttonMakeFile;
        private System.Windows.Forms.TextBox textBoxAmount;
        private System.Windows.Forms.Label labelAmount;
        private System.Windows.Forms.Label labelCount;
        private ComboBoxEx comboBoxCount;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.Button buttonInqStaff;
        private System.Windows.Forms.Button buttonDel;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox textBoxAmountInWords;
        private System.Windows.Forms.Label labelUpperAmount;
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
        private System.Windows.Forms.ComboBox comboBoxUseType;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button buttonModify;
        private System.Windows.Forms.RadioButton radioBtnReceinsert;
        private System.Windows.Forms.RadioButton radioBtnReceSel;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBoxReceive;
        private System.Windows.Forms.Label labelReceAcName;
        private System.Windows.Forms.TextBox textBoxRecAcountNO;
        private System.Windows.Forms.Label labelRecACNO;
        private System.Windows.Forms.Button buttonQueryPayment;
        private System.Windows.Forms.RadioButton radioButtonCreditCard;
        private System.Windows.Forms.RadioButton radioButtonAccount;
        private System.Windows.Forms.RadioButton radioButtonCard;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.RadioButton radioBtnCorporation;
        private System.Windows.Forms.RadioButton radioBtn_Persional;
        private System.Windows.Forms.Label label13;
    }
}
