namespace BatchFileGenerationTools
{
    partial class PayeeMngListForm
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
            this.labelType = new System.Windows.Forms.Label();
            this.comboBoxType = new System.Windows.Forms.ComboBox();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.listViewExDev = new CustomListView.ListViewEx();
            this.columnHeaderNum = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderCount = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderType = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderCorpoPerson = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderWhetherAlvoTraBank = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderName = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderMoneyType = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderOpenBank = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderTransWay = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderNote = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderID = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderPhoneNum = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderEmail = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderBianHao = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderClientNO = new System.Windows.Forms.ColumnHeader();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxCount = new System.Windows.Forms.TextBox();
            this.textBoxNote = new System.Windows.Forms.TextBox();
            this.buttonMod = new System.Windows.Forms.Button();
            this.buttonDel = new System.Windows.Forms.Button();
            this.radioButtonCYTANO = new System.Windows.Forms.RadioButton();
            this.radioButtonOther = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelPrompt = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.comboBoxMoneyType = new System.Windows.Forms.ComboBox();
            this.labelBankName = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.radioBtnType_Corporation = new System.Windows.Forms.RadioButton();
            this.radioBtnType_Personal = new System.Windows.Forms.RadioButton();
            this.comboBoxBankHead = new System.Windows.Forms.ComboBox();
            this.comboBoxBankBranch = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.labelBranch = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.textBoxPhoneNum = new System.Windows.Forms.TextBox();
            this.groupBoxBank = new System.Windows.Forms.GroupBox();
            this.textBoxBank = new System.Windows.Forms.TextBox();
            this.buttonFind = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.comboBoxBankRout = new System.Windows.Forms.ComboBox();
            this.labelBankRout = new System.Windows.Forms.Label();
            this.textBoxClientNO = new System.Windows.Forms.TextBox();
            this.textBoxEmail = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.radioButtonPayeeAll = new System.Windows.Forms.RadioButton();
            this.label5 = new System.Windows.Forms.Label();
            this.buttonReset = new System.Windows.Forms.Button();
            this.radioButtonPayeeOther = new System.Windows.Forms.RadioButton();
            this.radioButtonPayeeCYTANO = new System.Windows.Forms.RadioButton();
            this.radioBtnCorporation = new System.Windows.Forms.RadioButton();
            this.radioBtn_Persional = new System.Windows.Forms.RadioButton();
            this.groupBox1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBoxBank.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelType
            // 
            this.labelType.AutoSize = true;
            this.labelType.Location = new System.Drawing.Point(379, 38);
            this.labelType.Name = "labelType";
            this.labelType.Size = new System.Drawing.Size(65, 12);
            this.labelType.TabIndex = 0;
            this.labelType.Text = "账户类型：";
            // 
            // comboBoxType
            // 
            this.comboBoxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxType.FormattingEnabled = true;
            this.comboBoxType.Items.AddRange(new object[] {
            "卡",
            "折",
            "信用卡"});
            this.comboBoxType.Location = new System.Drawing.Point(440, 35);
            this.comboBoxType.Name = "comboBoxType";
            this.comboBoxType.Size = new System.Drawing.Size(120, 20);
            this.comboBoxType.TabIndex = 1;
            // 
            // textBoxName
            // 
            this.textBoxName.Location = new System.Drawing.Point(99, 21);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(140, 21);
            this.textBoxName.TabIndex = 2;
            this.textBoxName.TextChanged += new System.EventHandler(this.textBoxName_TextChanged);
            this.textBoxName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxName_KeyDown);
            this.textBoxName.Leave += new System.EventHandler(this.textBoxName_Leave);
            // 
            // buttonAdd
            // 
            this.buttonAdd.Location = new System.Drawing.Point(204, 580);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(71, 23);
            this.buttonAdd.TabIndex = 3;
            this.buttonAdd.Text = "新增";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // listViewExDev
            // 
            this.listViewExDev.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderNum,
            this.columnHeaderCount,
            this.columnHeaderType,
            this.columnHeaderCorpoPerson,
            this.columnHeaderWhetherAlvoTraBank,
            this.columnHeaderName,
            this.columnHeaderMoneyType,
            this.columnHeaderOpenBank,
            this.columnHeaderTransWay,
            this.columnHeaderNote,
            this.columnHeaderID,
            this.columnHeaderPhoneNum,
            this.columnHeaderEmail,
            this.columnHeaderBianHao});
            this.listViewExDev.FullRowSelect = true;
            this.listViewExDev.GridLines = true;
            this.listViewExDev.HideSelection = false;
            this.listViewExDev.Location = new System.Drawing.Point(2, 42);
            this.listViewExDev.Name = "listViewExDev";
            this.listViewExDev.Size = new System.Drawing.Size(1000, 522);
            this.listViewExDev.TabIndex = 17;
            this.listViewExDev.UseCompatibleStateImageBehavior = false;
            this.listViewExDev.View = System.Windows.Forms.View.Details;
            this.listViewExDev.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listViewExDev_MouseDoubleClick);
            this.listViewExDev.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.listViewExDev_ItemSelectionChanged);
            // 
            // columnHeaderNum
            // 
            this.columnHeaderNum.Text = "序号";
            this.columnHeaderNum.Width = 40;
            // 
            // columnHeaderCount
            // 
            this.columnHeaderCount.DisplayIndex = 2;
            this.columnHeaderCount.Text = "收款账号";
            this.columnHeaderCount.Width = 162;
            // 
            // columnHeaderType
            // 
            this.columnHeaderType.DisplayIndex = 3;
            this.columnHeaderType.Text = "账户类型";
            this.columnHeaderType.Width = 95;
            // 
            // columnHeaderCorpoPerson
            // 
            this.columnHeaderCorpoPerson.DisplayIndex = 4;
            this.columnHeaderCorpoPerson.Text = "账号企业个人类型";
            this.columnHeaderCorpoPerson.Width = 120;
            // 
            // columnHeaderWhetherAlvoTraBank
            // 
            this.columnHeaderWhetherAlvoTraBank.DisplayIndex = 5;
            this.columnHeaderWhetherAlvoTraBank.Text = "示例银行系统内外";
            this.columnHeaderWhetherAlvoTraBank.Width = 120;
            // 
            // columnHeaderName
            // 
            this.columnHeaderName.DisplayIndex = 6;
            this.columnHeaderName.Text = "收款账户名称";
            this.columnHeaderName.Width = 150;
            // 
            // columnHeaderMoneyType
            // 
            this.columnHeaderMoneyType.DisplayIndex = 7;
            this.columnHeaderMoneyType.Text = "货币类型";
            // 
            // columnHeaderOpenBank
            // 
            this.columnHeaderOpenBank.DisplayIndex = 8;
            this.columnHeaderOpenBank.Text = "开户机构名称";
            this.columnHeaderOpenBank.Width = 180;
            // 
            // columnHeaderTransWay
            // 
            this.columnHeaderTransWay.DisplayIndex = 9;
            this.columnHeaderTransWay.Text = "汇路";
            this.columnHeaderTransWay.Width = 120;
            // 
            // columnHeaderNote
            // 
            this.columnHeaderNote.DisplayIndex = 10;
            this.columnHeaderNote.Text = "备注";
            this.columnHeaderNote.Width = 0;
            // 
            // columnHeaderID
            // 
            this.columnHeaderID.DisplayIndex = 11;
            this.columnHeaderID.Text = "ID";
            this.columnHeaderID.Width = 0;
            // 
            // columnHeaderPhoneNum
            // 
            this.columnHeaderPhoneNum.DisplayIndex = 12;
            this.columnHeaderPhoneNum.Text = "收款人手机号";
            this.columnHeaderPhoneNum.Width = 100;
            // 
            // columnHeaderEmail
            // 
            this.columnHeaderEmail.DisplayIndex = 13;
            this.columnHeaderEmail.Text = "E-mail";
            this.columnHeaderEmail.Width = 90;
            // 
            // columnHeaderBianHao
            // 
            this.columnHeaderBianHao.DisplayIndex = 1;
            this.columnHeaderBianHao.Text = "编号";
            this.columnHeaderBianHao.Width = 100;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(5, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 12);
            this.label2.TabIndex = 18;
            this.label2.Text = "账户名称*：";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(5, 52);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 12);
            this.label3.TabIndex = 19;
            this.label3.Text = "收款账号*：";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(47, 106);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(48, 12);
            this.label4.TabIndex = 20;
            this.label4.Text = "备注：";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBoxCount
            // 
            this.textBoxCount.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxCount.Location = new System.Drawing.Point(100, 47);
            this.textBoxCount.MaxLength = 50;
            this.textBoxCount.Name = "textBoxCount";
            this.textBoxCount.Size = new System.Drawing.Size(140, 21);
            this.textBoxCount.TabIndex = 21;
            this.textBoxCount.TextChanged += new System.EventHandler(this.textBoxCount_TextChanged);
            this.textBoxCount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxCount_KeyDown);
            this.textBoxCount.Leave += new System.EventHandler(this.textBoxCount_Leave);
            // 
            // textBoxNote
            // 
            this.textBoxNote.Location = new System.Drawing.Point(100, 102);
            this.textBoxNote.Name = "textBoxNote";
            this.textBoxNote.Size = new System.Drawing.Size(140, 21);
            this.textBoxNote.TabIndex = 22;
            this.textBoxNote.TextChanged += new System.EventHandler(this.textBoxNote_TextChanged);
            this.textBoxNote.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxNote_KeyDown);
            this.textBoxNote.Leave += new System.EventHandler(this.textBoxNote_Leave);
            // 
            // buttonMod
            // 
            this.buttonMod.Enabled = false;
            this.buttonMod.Location = new System.Drawing.Point(299, 580);
            this.buttonMod.Name = "buttonMod";
            this.buttonMod.Size = new System.Drawing.Size(71, 23);
            this.buttonMod.TabIndex = 26;
            this.buttonMod.Text = "修改";
            this.buttonMod.UseVisualStyleBackColor = true;
            this.buttonMod.Click += new System.EventHandler(this.buttonMod_Click);
            // 
            // buttonDel
            // 
            this.buttonDel.Enabled = false;
            this.buttonDel.Location = new System.Drawing.Point(392, 580);
            this.buttonDel.Name = "buttonDel";
            this.buttonDel.Size = new System.Drawing.Size(71, 23);
            this.buttonDel.TabIndex = 29;
            this.buttonDel.Text = "删除";
            this.buttonDel.UseVisualStyleBackColor = true;
            this.buttonDel.Click += new System.EventHandler(this.buttonDel_Click);
            // 
            // radioButtonCYTANO
            // 
            this.radioButtonCYTANO.AutoSize = true;
            this.radioButtonCYTANO.Location = new System.Drawing.Point(6, 19);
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
            this.radioButtonOther.Location = new System.Drawing.Point(59, 19);
            this.radioButtonOther.Name = "radioButtonOther";
            this.radioButtonOther.Size = new System.Drawing.Size(47, 16);
            this.radioButtonOther.TabIndex = 26;
            this.radioButtonOther.Text = "他行";
            this.radioButtonOther.UseVisualStyleBackColor = true;
            this.radioButtonOther.CheckedChanged += new System.EventHandler(this.radioButtonCYTANO_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelPrompt);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.comboBoxMoneyType);
            this.groupBox1.Controls.Add(this.labelBankName);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.groupBox4);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.comboBoxBankHead);
            this.groupBox1.Controls.Add(this.comboBoxBankBranch);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.labelBranch);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.textBoxPhoneNum);
            this.groupBox1.Controls.Add(this.comboBoxType);
            this.groupBox1.Controls.Add(this.labelType);
            this.groupBox1.Controls.Add(this.groupBoxBank);
            this.groupBox1.Controls.Add(this.textBoxClientNO);
            this.groupBox1.Controls.Add(this.textBoxEmail);
            this.groupBox1.Controls.Add(this.textBoxName);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.textBoxCount);
            this.groupBox1.Controls.Add(this.textBoxNote);
            this.groupBox1.Location = new System.Drawing.Point(756, 41);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(130, 43);
            this.groupBox1.TabIndex = 31;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "请新增或修改收款人信息";
            this.groupBox1.Visible = false;
            // 
            // labelPrompt
            // 
            this.labelPrompt.AutoSize = true;
            this.labelPrompt.ForeColor = System.Drawing.Color.Red;
            this.labelPrompt.Location = new System.Drawing.Point(374, 117);
            this.labelPrompt.Name = "labelPrompt";
            this.labelPrompt.Size = new System.Drawing.Size(341, 12);
            this.labelPrompt.TabIndex = 43;
            this.labelPrompt.Text = "个人商户版的汇路只支持网银互联,小额实时支付,大额实时支付";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(35, 81);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(60, 12);
            this.label10.TabIndex = 42;
            this.label10.Text = "E-mail：";
            this.label10.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // comboBoxMoneyType
            // 
            this.comboBoxMoneyType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMoneyType.FormattingEnabled = true;
            this.comboBoxMoneyType.Items.AddRange(new object[] {
            "人民币",
            "奥地利先令",
            "澳大利亚元",
            "比利时法郎",
            "加拿大元",
            "瑞士法郎",
            "德国马克",
            "丹麦克郎",
            "欧元",
            "芬兰马克",
            "英镑",
            "黄金克",
            "港币",
            "日元",
            "荷兰盾",
            "挪威克郎",
            "新西兰元",
            "盎司黄金",
            "盎司白银",
            "瑞典克郎",
            "新加坡元",
            "美元"});
            this.comboBoxMoneyType.Location = new System.Drawing.Point(100, 130);
            this.comboBoxMoneyType.Name = "comboBoxMoneyType";
            this.comboBoxMoneyType.Size = new System.Drawing.Size(140, 20);
            this.comboBoxMoneyType.TabIndex = 41;
            // 
            // labelBankName
            // 
            this.labelBankName.AutoSize = true;
            this.labelBankName.Location = new System.Drawing.Point(646, 119);
            this.labelBankName.Name = "labelBankName";
            this.labelBankName.Size = new System.Drawing.Size(65, 12);
            this.labelBankName.TabIndex = 0;
            this.labelBankName.Text = "银行名称：";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(47, 133);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 12);
            this.label1.TabIndex = 40;
            this.label1.Text = "币种：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.radioButtonOther);
            this.groupBox4.Controls.Add(this.radioButtonCYTANO);
            this.groupBox4.Location = new System.Drawing.Point(247, 20);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(121, 40);
            this.groupBox4.TabIndex = 39;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "银行类型";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.textBox2);
            this.groupBox3.Controls.Add(this.radioBtnType_Corporation);
            this.groupBox3.Controls.Add(this.radioBtnType_Personal);
            this.groupBox3.Location = new System.Drawing.Point(247, 70);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(121, 40);
            this.groupBox3.TabIndex = 38;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "账号类型";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(3, 141);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(89, 12);
            this.label9.TabIndex = 39;
            this.label9.Text = "收款人手机号：";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(98, 138);
            this.textBox2.MaxLength = 20;
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(262, 21);
            this.textBox2.TabIndex = 38;
            // 
            // radioBtnType_Corporation
            // 
            this.radioBtnType_Corporation.AutoSize = true;
            this.radioBtnType_Corporation.Checked = true;
            this.radioBtnType_Corporation.Location = new System.Drawing.Point(6, 19);
            this.radioBtnType_Corporation.Name = "radioBtnType_Corporation";
            this.radioBtnType_Corporation.Size = new System.Drawing.Size(47, 16);
            this.radioBtnType_Corporation.TabIndex = 36;
            this.radioBtnType_Corporation.TabStop = true;
            this.radioBtnType_Corporation.Text = "对公";
            this.radioBtnType_Corporation.UseVisualStyleBackColor = true;
            this.radioBtnType_Corporation.CheckedChanged += new System.EventHandler(this.radioBtnType_Corporation_CheckedChanged);
            // 
            // radioBtnType_Personal
            // 
            this.radioBtnType_Personal.AutoSize = true;
            this.radioBtnType_Personal.Location = new System.Drawing.Point(59, 19);
            this.radioBtnType_Personal.Name = "radioBtnType_Personal";
            this.radioBtnType_Personal.Size = new System.Drawing.Size(47, 16);
            this.radioBtnType_Personal.TabIndex = 37;
            this.radioBtnType_Personal.Text = "对私";
            this.radioBtnType_Personal.UseVisualStyleBackColor = true;
            // 
            // comboBoxBankHead
            // 
            this.comboBoxBankHead.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBankHead.FormattingEnabled = true;
            this.comboBoxBankHead.Location = new System.Drawing.Point(717, 116);
            this.comboBoxBankHead.Name = "comboBoxBankHead";
            this.comboBoxBankHead.Size = new System.Drawing.Size(120, 20);
            this.comboBoxBankHead.TabIndex = 4;
            this.comboBoxBankHead.SelectedIndexChanged += new System.EventHandler(this.comboBoxBankHead_SelectedIndexChanged);
            // 
            // comboBoxBankBranch
            // 
            this.comboBoxBankBranch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBankBranch.FormattingEnabled = true;
            this.comboBoxBankBranch.Location = new System.Drawing.Point(717, 142);
            this.comboBoxBankBranch.Name = "comboBoxBankBranch";
            this.comboBoxBankBranch.Size = new System.Drawing.Size(120, 20);
            this.comboBoxBankBranch.TabIndex = 6;
            this.comboBoxBankBranch.Visible = false;
            this.comboBoxBankBranch.SelectedIndexChanged += new System.EventHandler(this.comboBoxBankBranch_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(26, 15);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 35;
            this.label8.Text = "客户号：";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label8.Visible = false;
            // 
            // labelBranch
            // 
            this.labelBranch.AutoSize = true;
            this.labelBranch.Location = new System.Drawing.Point(670, 145);
            this.labelBranch.Name = "labelBranch";
            this.labelBranch.Size = new System.Drawing.Size(41, 12);
            this.labelBranch.TabIndex = 3;
            this.labelBranch.Text = "分行：";
            this.labelBranch.Visible = false;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(7, 160);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(88, 12);
            this.label6.TabIndex = 34;
            this.label6.Text = "手机号：";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBoxPhoneNum
            // 
            this.textBoxPhoneNum.Location = new System.Drawing.Point(100, 156);
            this.textBoxPhoneNum.MaxLength = 20;
            this.textBoxPhoneNum.Name = "textBoxPhoneNum";
            this.textBoxPhoneNum.Size = new System.Drawing.Size(140, 21);
            this.textBoxPhoneNum.TabIndex = 33;
            this.textBoxPhoneNum.TextChanged += new System.EventHandler(this.textBoxPhoneNum_TextChanged);
            this.textBoxPhoneNum.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxPhoneNum_KeyDown);
            this.textBoxPhoneNum.Leave += new System.EventHandler(this.textBoxPhoneNum_Leave);
            // 
            // groupBoxBank
            // 
            this.groupBoxBank.Controls.Add(this.textBoxBank);
            this.groupBoxBank.Controls.Add(this.buttonFind);
            this.groupBoxBank.Controls.Add(this.label7);
            this.groupBoxBank.Controls.Add(this.comboBoxBankRout);
            this.groupBoxBank.Controls.Add(this.labelBankRout);
            this.groupBoxBank.Location = new System.Drawing.Point(376, 21);
            this.groupBoxBank.Name = "groupBoxBank";
            this.groupBoxBank.Size = new System.Drawing.Size(335, 89);
            this.groupBoxBank.TabIndex = 32;
            this.groupBoxBank.TabStop = false;
            this.groupBoxBank.Text = "开户行选择";
            // 
            // textBoxBank
            // 
            this.textBoxBank.Enabled = false;
            this.textBoxBank.Location = new System.Drawing.Point(77, 49);
            this.textBoxBank.Name = "textBoxBank";
            this.textBoxBank.Size = new System.Drawing.Size(172, 21);
            this.textBoxBank.TabIndex = 33;
            // 
            // buttonFind
            // 
            this.buttonFind.Location = new System.Drawing.Point(267, 17);
            this.buttonFind.Name = "buttonFind";
            this.buttonFind.Size = new System.Drawing.Size(47, 23);
            this.buttonFind.TabIndex = 32;
            this.buttonFind.Text = "查询";
            this.buttonFind.UseVisualStyleBackColor = true;
            this.buttonFind.Click += new System.EventHandler(this.buttonFind_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(18, 54);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 30;
            this.label7.Text = "开户行：";
            // 
            // comboBoxBankRout
            // 
            this.comboBoxBankRout.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBankRout.FormattingEnabled = true;
            this.comboBoxBankRout.Items.AddRange(new object[] {
            "大额实时支付",
            "小额实时支付",
            "网银互联",
            "同城票交",
            "上海同城实时支付",
            "深圳同城票交",
            "苏州实时支付",
            "重庆人行通",
            "网银互联",
            "小额实时支付",
            "大额实时支付"});
            this.comboBoxBankRout.Location = new System.Drawing.Point(77, 18);
            this.comboBoxBankRout.Name = "comboBoxBankRout";
            this.comboBoxBankRout.Size = new System.Drawing.Size(172, 20);
            this.comboBoxBankRout.TabIndex = 29;
            this.comboBoxBankRout.SelectedIndexChanged += new System.EventHandler(this.comboBoxBankRout_SelectedIndexChanged);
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
            // textBoxClientNO
            // 
            this.textBoxClientNO.Location = new System.Drawing.Point(100, 20);
            this.textBoxClientNO.Name = "textBoxClientNO";
            this.textBoxClientNO.Size = new System.Drawing.Size(140, 21);
            this.textBoxClientNO.TabIndex = 2;
            this.textBoxClientNO.Visible = false;
            this.textBoxClientNO.TextChanged += new System.EventHandler(this.textBoxName_TextChanged);
            this.textBoxClientNO.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxName_KeyDown);
            this.textBoxClientNO.Leave += new System.EventHandler(this.textBoxName_Leave);
            // 
            // textBoxEmail
            // 
            this.textBoxEmail.Location = new System.Drawing.Point(100, 75);
            this.textBoxEmail.Name = "textBoxEmail";
            this.textBoxEmail.Size = new System.Drawing.Size(140, 21);
            this.textBoxEmail.TabIndex = 2;
            this.textBoxEmail.TextChanged += new System.EventHandler(this.textBoxName_TextChanged);
            this.textBoxEmail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxName_KeyDown);
            this.textBoxEmail.Leave += new System.EventHandler(this.textBoxName_Leave);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.radioButtonPayeeAll);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.buttonReset);
            this.groupBox2.Controls.Add(this.radioButtonPayeeOther);
            this.groupBox2.Controls.Add(this.radioButtonPayeeCYTANO);
            this.groupBox2.Controls.Add(this.listViewExDev);
            this.groupBox2.Controls.Add(this.buttonDel);
            this.groupBox2.Controls.Add(this.buttonMod);
            this.groupBox2.Controls.Add(this.buttonAdd);
            this.groupBox2.Location = new System.Drawing.Point(12, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1083, 603);
            this.groupBox2.TabIndex = 32;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "收款人列表";
            // 
            // radioButtonPayeeAll
            // 
            this.radioButtonPayeeAll.AutoSize = true;
            this.radioButtonPayeeAll.Location = new System.Drawing.Point(83, 18);
            this.radioButtonPayeeAll.Name = "radioButtonPayeeAll";
            this.radioButtonPayeeAll.Size = new System.Drawing.Size(47, 16);
            this.radioButtonPayeeAll.TabIndex = 34;
            this.radioButtonPayeeAll.Text = "全部";
            this.radioButtonPayeeAll.UseVisualStyleBackColor = true;
            this.radioButtonPayeeAll.CheckedChanged += new System.EventHandler(this.radioButtonPayee_CheckedChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(36, 20);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 33;
            this.label5.Text = "类型：";
            // 
            // buttonReset
            // 
            this.buttonReset.Location = new System.Drawing.Point(485, 580);
            this.buttonReset.Name = "buttonReset";
            this.buttonReset.Size = new System.Drawing.Size(71, 23);
            this.buttonReset.TabIndex = 33;
            this.buttonReset.Text = "刷新";
            this.buttonReset.UseVisualStyleBackColor = true;
            this.buttonReset.Click += new System.EventHandler(this.buttonReset_Click);
            // 
            // radioButtonPayeeOther
            // 
            this.radioButtonPayeeOther.AutoSize = true;
            this.radioButtonPayeeOther.Location = new System.Drawing.Point(189, 18);
            this.radioButtonPayeeOther.Name = "radioButtonPayeeOther";
            this.radioButtonPayeeOther.Size = new System.Drawing.Size(47, 16);
            this.radioButtonPayeeOther.TabIndex = 32;
            this.radioButtonPayeeOther.Text = "他行";
            this.radioButtonPayeeOther.UseVisualStyleBackColor = true;
            this.radioButtonPayeeOther.CheckedChanged += new System.EventHandler(this.radioButtonPayee_CheckedChanged);
            // 
            // radioButtonPayeeCYTANO
            // 
            this.radioButtonPayeeCYTANO.AutoSize = true;
            this.radioButtonPayeeCYTANO.Location = new System.Drawing.Point(136, 18);
            this.radioButtonPayeeCYTANO.Name = "radioButtonPayeeCYTANO";
            this.radioButtonPayeeCYTANO.Size = new System.Drawing.Size(47, 16);
            this.radioButtonPayeeCYTANO.TabIndex = 31;
            this.radioButtonPayeeCYTANO.Text = "本行";
            this.radioButtonPayeeCYTANO.UseVisualStyleBackColor = true;
            this.radioButtonPayeeCYTANO.CheckedChanged += new System.EventHandler(this.radioButtonPayee_CheckedChanged);
            // 
            // radioBtnCorporation
            // 
            this.radioBtnCorporation.AutoSize = true;
            this.radioBtnCorporation.Checked = true;
            this.radioBtnCorporation.Enabled = false;
            this.radioBtnCorporation.Location = new System.Drawing.Point(702, 112);
            this.radioBtnCorporation.Name = "radioBtnCorporation";
            this.radioBtnCorporation.Size = new System.Drawing.Size(59, 16);
            this.radioBtnCorporation.TabIndex = 53;
            this.radioBtnCorporation.TabStop = true;
            this.radioBtnCorporation.Text = "企业版";
            this.radioBtnCorporation.UseVisualStyleBackColor = true;
            this.radioBtnCorporation.Visible = false;
            this.radioBtnCorporation.CheckedChanged += new System.EventHandler(this.radioBtn_Persional_CheckedChanged);
            // 
            // radioBtn_Persional
            // 
            this.radioBtn_Persional.AutoSize = true;
            this.radioBtn_Persional.Enabled = false;
            this.radioBtn_Persional.Location = new System.Drawing.Point(784, 112);
            this.radioBtn_Persional.Name = "radioBtn_Persional";
            this.radioBtn_Persional.Size = new System.Drawing.Size(83, 16);
            this.radioBtn_Persional.TabIndex = 52;
            this.radioBtn_Persional.Text = "个人商户版";
            this.radioBtn_Persional.UseVisualStyleBackColor = true;
            this.radioBtn_Persional.Visible = false;
            this.radioBtn_Persional.CheckedChanged += new System.EventHandler(this.radioBtn_Persional_CheckedChanged);
            // 
            // PayeeMngListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ClientSize = new System.Drawing.Size(1021, 644);
            this.Controls.Add(this.radioBtnCorporation);
            this.Controls.Add(this.radioBtn_Persional);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PayeeMngListForm";
            this.ShowInTaskbar = false;
            this.Text = "PayeeMngListForm";
            this.Load += new System.EventHandler(this.PayeeMngListForm_Load);
            this.SizeChanged += new System.EventHandler(this.PayeeMngListForm_SizeChanged);
            this.Shown += new System.EventHandler(this.PayeeMngListForm_Shown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBoxBank.ResumeLayout(false);
            this.groupBoxBank.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelType;
        private System.Windows.Forms.ComboBox comboBoxType;
        private System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.Button buttonAdd;
        private CustomListView.ListViewEx listViewExDev;
        private System.Windows.Forms.ColumnHeader columnHeaderNum;
        private System.Windows.Forms.ColumnHeader columnHeaderTransWay;
        private System.Windows.Forms.ColumnHeader columnHeaderType;
        private System.Windows.Forms.ColumnHeader columnHeaderName;
        private System.Windows.Forms.ColumnHeader columnHeaderCount;
        private System.Windows.Forms.ColumnHeader columnHeaderNote;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBoxCount;
        private System.Windows.Forms.TextBox textBoxNote;
        private System.Windows.Forms.Button buttonMod;
        private System.Windows.Forms.Button buttonDel;
        private System.Windows.Forms.ColumnHeader columnHeaderID;
        private System.Windows.Forms.RadioButton radioButtonCYTANO;
        private System.Windows.Forms.RadioButton radioButtonOther;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBoxBank;
        private System.Windows.Forms.Button buttonFind;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox comboBoxBankRout;
        private System.Windows.Forms.Label labelBankName;
        private System.Windows.Forms.Label labelBankRout;
        private System.Windows.Forms.ComboBox comboBoxBankHead;
        private System.Windows.Forms.ComboBox comboBoxBankBranch;
        private System.Windows.Forms.Label labelBranch;
        private System.Windows.Forms.TextBox textBoxBank;
        private System.Windows.Forms.Button buttonReset;
        private System.Windows.Forms.RadioButton radioButtonPayeeAll;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.RadioButton radioButtonPayeeOther;
        private System.Windows.Forms.RadioButton radioButtonPayeeCYTANO;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBoxPhoneNum;
        private System.Windows.Forms.ColumnHeader columnHeaderPhoneNum;
        private System.Windows.Forms.RadioButton radioBtnCorporation;
        private System.Windows.Forms.RadioButton radioBtn_Persional;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBoxClientNO;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton radioBtnType_Corporation;
        private System.Windows.Forms.RadioButton radioBtnType_Personal;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBoxMoneyType;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox textBoxEmail;
        private System.Windows.Forms.ColumnHeader columnHeaderClientNO;
        private System.Windows.Forms.ColumnHeader columnHeaderCorpoPerson;
        private System.Windows.Forms.ColumnHeader columnHeaderWhetherAlvoTraBank;
        private System.Windows.Forms.ColumnHeader columnHeaderMoneyType;
        private System.Windows.Forms.ColumnHeader columnHeaderEmail;
        private System.Windows.Forms.ColumnHeader columnHeaderOpenBank;
        private System.Windows.Forms.Label labelPrompt;
        private System.Windows.Forms.ColumnHeader columnHeaderBianHao;
    }
}
