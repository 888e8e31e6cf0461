namespace BatchFileGenerationTools
{
    partial class PaymentMngForm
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
            this.columnHeaderName = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderCurrency = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderHuiChaoFlag = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderAccountType = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderState = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderHuoQiKongZhiFLag = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderProxy = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderauthorize = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderID = new System.Windows.Forms.ColumnHeader();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxCount = new System.Windows.Forms.TextBox();
            this.textBoxNote = new System.Windows.Forms.TextBox();
            this.buttonMod = new System.Windows.Forms.Button();
            this.buttonDel = new System.Windows.Forms.Button();
            this.radioButtonCYTANO = new System.Windows.Forms.RadioButton();
            this.radioButtonOther = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.comboBoxState = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.comboBoxHuoqiKongZhiFlag = new System.Windows.Forms.ComboBox();
            this.comboBoxAuthorize = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.comboBoxProxyAccount = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.comboBoxHuiChaoFlag = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.comboBoxCurrency = new System.Windows.Forms.ComboBox();
            this.groupBoxBank = new System.Windows.Forms.GroupBox();
            this.textBoxBank = new System.Windows.Forms.TextBox();
            this.buttonFind = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.labelBankName = new System.Windows.Forms.Label();
            this.comboBoxBankRout = new System.Windows.Forms.ComboBox();
            this.labelBankRout = new System.Windows.Forms.Label();
            this.comboBoxBankHead = new System.Windows.Forms.ComboBox();
            this.comboBoxBankBranch = new System.Windows.Forms.ComboBox();
            this.labelBranch = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.radioButtonPayeeAll = new System.Windows.Forms.RadioButton();
            this.label5 = new System.Windows.Forms.Label();
            this.radioButtonPayeeOther = new System.Windows.Forms.RadioButton();
            this.radioButtonPayeeCYTANO = new System.Windows.Forms.RadioButton();
            this.buttonReset = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.radioBtnCorporation = new System.Windows.Forms.RadioButton();
            this.radioBtn_Persional = new System.Windows.Forms.RadioButton();
            this.groupBox1.SuspendLayout();
            this.groupBoxBank.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelType
            // 
            this.labelType.AutoSize = true;
            this.labelType.Location = new System.Drawing.Point(32, 82);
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
            "对公活期"});
            this.comboBoxType.Location = new System.Drawing.Point(100, 78);
            this.comboBoxType.Name = "comboBoxType";
            this.comboBoxType.Size = new System.Drawing.Size(153, 20);
            this.comboBoxType.TabIndex = 1;
            // 
            // textBoxName
            // 
            this.textBoxName.Location = new System.Drawing.Point(100, 51);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(153, 21);
            this.textBoxName.TabIndex = 2;
            this.textBoxName.TextChanged += new System.EventHandler(this.textBoxName_TextChanged);
            this.textBoxName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxName_KeyDown);
            this.textBoxName.Leave += new System.EventHandler(this.textBoxName_Leave);
            // 
            // buttonAdd
            // 
            this.buttonAdd.Location = new System.Drawing.Point(24, 32);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(77, 23);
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
            this.columnHeaderName,
            this.columnHeaderCurrency,
            this.columnHeaderHuiChaoFlag,
            this.columnHeaderAccountType,
            this.columnHeaderState,
            this.columnHeaderHuoQiKongZhiFLag,
            this.columnHeaderProxy,
            this.columnHeaderauthorize,
            this.columnHeaderID});
            this.listViewExDev.FullRowSelect = true;
            this.listViewExDev.GridLines = true;
            this.listViewExDev.HideSelection = false;
            this.listViewExDev.Location = new System.Drawing.Point(4, 20);
            this.listViewExDev.Name = "listViewExDev";
            this.listViewExDev.Size = new System.Drawing.Size(901, 207);
            this.listViewExDev.TabIndex = 17;
            this.listViewExDev.UseCompatibleStateImageBehavior = false;
            this.listViewExDev.View = System.Windows.Forms.View.Details;
            this.listViewExDev.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.listViewExDev_ItemSelectionChanged);
            // 
            // columnHeaderNum
            // 
            this.columnHeaderNum.Text = "编号";
            this.columnHeaderNum.Width = 50;
            // 
            // columnHeaderCount
            // 
            this.columnHeaderCount.DisplayIndex = 2;
            this.columnHeaderCount.Text = "付款账号";
            this.columnHeaderCount.Width = 200;
            // 
            // columnHeaderName
            // 
            this.columnHeaderName.DisplayIndex = 1;
            this.columnHeaderName.Text = "付款账户名称";
            this.columnHeaderName.Width = 200;
            // 
            // columnHeaderCurrency
            // 
            this.columnHeaderCurrency.Text = "货币代码";
            // 
            // columnHeaderHuiChaoFlag
            // 
            this.columnHeaderHuiChaoFlag.Text = "汇钞标志";
            // 
            // columnHeaderAccountType
            // 
            this.columnHeaderAccountType.Text = "账户类型";
            // 
            // columnHeaderState
            // 
            this.columnHeaderState.Text = "状态";
            // 
            // columnHeaderHuoQiKongZhiFLag
            // 
            this.columnHeaderHuoQiKongZhiFLag.Text = "活期出款控制标志";
            // 
            // columnHeaderProxy
            // 
            this.columnHeaderProxy.Text = "代发工资账户";
            // 
            // columnHeaderauthorize
            // 
            this.columnHeaderauthorize.Text = "授权";
            // 
            // columnHeaderID
            // 
            this.columnHeaderID.Text = "ID";
            this.columnHeaderID.Width = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(32, 55);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 18;
            this.label2.Text = "账户名称：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(32, 27);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 19;
            this.label3.Text = "付款账号：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(438, 242);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 20;
            this.label4.Text = "备注：";
            this.label4.Visible = false;
            // 
            // textBoxCount
            // 
            this.textBoxCount.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxCount.Location = new System.Drawing.Point(100, 24);
            this.textBoxCount.MaxLength = 50;
            this.textBoxCount.Name = "textBoxCount";
            this.textBoxCount.Size = new System.Drawing.Size(153, 21);
            this.textBoxCount.TabIndex = 21;
            this.textBoxCount.TextChanged += new System.EventHandler(this.textBoxCount_TextChanged);
            this.textBoxCount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxCount_KeyDown);
            this.textBoxCount.Leave += new System.EventHandler(this.textBoxCount_Leave);
            // 
            // textBoxNote
            // 
            this.textBoxNote.Location = new System.Drawing.Point(485, 239);
            this.textBoxNote.Name = "textBoxNote";
            this.textBoxNote.Size = new System.Drawing.Size(153, 21);
            this.textBoxNote.TabIndex = 22;
            this.textBoxNote.Visible = false;
            this.textBoxNote.TextChanged += new System.EventHandler(this.textBoxNote_TextChanged);
            this.textBoxNote.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxNote_KeyDown);
            this.textBoxNote.Leave += new System.EventHandler(this.textBoxNote_Leave);
            // 
            // buttonMod
            // 
            this.buttonMod.Enabled = false;
            this.buttonMod.Location = new System.Drawing.Point(136, 32);
            this.buttonMod.Name = "buttonMod";
            this.buttonMod.Size = new System.Drawing.Size(77, 23);
            this.buttonMod.TabIndex = 26;
            this.buttonMod.Text = "修改";
            this.buttonMod.UseVisualStyleBackColor = true;
            this.buttonMod.Click += new System.EventHandler(this.buttonMod_Click);
            // 
            // buttonDel
            // 
            this.buttonDel.Enabled = false;
            this.buttonDel.Location = new System.Drawing.Point(248, 32);
            this.buttonDel.Name = "buttonDel";
            this.buttonDel.Size = new System.Drawing.Size(77, 23);
            this.buttonDel.TabIndex = 29;
            this.buttonDel.Text = "删除";
            this.buttonDel.UseVisualStyleBackColor = true;
            this.buttonDel.Click += new System.EventHandler(this.buttonDel_Click);
            // 
            // radioButtonCYTANO
            // 
            this.radioButtonCYTANO.AutoSize = true;
            this.radioButtonCYTANO.Location = new System.Drawing.Point(84, 458);
            this.radioButtonCYTANO.Name = "radioButtonCYTANO";
            this.radioButtonCYTANO.Size = new System.Drawing.Size(47, 16);
            this.radioButtonCYTANO.TabIndex = 25;
            this.radioButtonCYTANO.Text = "本行";
            this.radioButtonCYTANO.UseVisualStyleBackColor = true;
            this.radioButtonCYTANO.Visible = false;
            this.radioButtonCYTANO.CheckedChanged += new System.EventHandler(this.radioButtonCYTANO_CheckedChanged);
            // 
            // radioButtonOther
            // 
            this.radioButtonOther.AutoSize = true;
            this.radioButtonOther.Location = new System.Drawing.Point(137, 458);
            this.radioButtonOther.Name = "radioButtonOther";
            this.radioButtonOther.Size = new System.Drawing.Size(47, 16);
            this.radioButtonOther.TabIndex = 26;
            this.radioButtonOther.Text = "他行";
            this.radioButtonOther.UseVisualStyleBackColor = true;
            this.radioButtonOther.Visible = false;
            this.radioButtonOther.CheckedChanged += new System.EventHandler(this.radioButtonCYTANO_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(37, 458);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 30;
            this.label1.Text = "类型：";
            this.label1.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.comboBoxState);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.comboBoxHuoqiKongZhiFlag);
            this.groupBox1.Controls.Add(this.comboBoxAuthorize);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.comboBoxProxyAccount);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.comboBoxHuiChaoFlag);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.comboBoxCurrency);
            this.groupBox1.Controls.Add(this.labelType);
            this.groupBox1.Controls.Add(this.comboBoxType);
            this.groupBox1.Controls.Add(this.textBoxName);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.textBoxCount);
            this.groupBox1.Location = new System.Drawing.Point(12, 22);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(611, 172);
            this.groupBox1.TabIndex = 31;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "请新增或修改付款人信息";
            // 
            // comboBoxState
            // 
            this.comboBoxState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxState.FormattingEnabled = true;
            this.comboBoxState.Items.AddRange(new object[] {
            "正常",
            "冻结"});
            this.comboBoxState.Location = new System.Drawing.Point(100, 104);
            this.comboBoxState.Name = "comboBoxState";
            this.comboBoxState.Size = new System.Drawing.Size(153, 20);
            this.comboBoxState.TabIndex = 34;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(55, 105);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(41, 12);
            this.label12.TabIndex = 33;
            this.label12.Text = "状态：";
            // 
            // comboBoxHuoqiKongZhiFlag
            // 
            this.comboBoxHuoqiKongZhiFlag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxHuoqiKongZhiFlag.FormattingEnabled = true;
            this.comboBoxHuoqiKongZhiFlag.Items.AddRange(new object[] {
            "是",
            "否"});
            this.comboBoxHuoqiKongZhiFlag.Location = new System.Drawing.Point(410, 107);
            this.comboBoxHuoqiKongZhiFlag.Name = "comboBoxHuoqiKongZhiFlag";
            this.comboBoxHuoqiKongZhiFlag.Size = new System.Drawing.Size(121, 20);
            this.comboBoxHuoqiKongZhiFlag.TabIndex = 32;
            // 
            // comboBoxAuthorize
            // 
            this.comboBoxAuthorize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAuthorize.FormattingEnabled = true;
            this.comboBoxAuthorize.Items.AddRange(new object[] {
            "是",
            "否"});
            this.comboBoxAuthorize.Location = new System.Drawing.Point(100, 130);
            this.comboBoxAuthorize.Name = "comboBoxAuthorize";
            this.comboBoxAuthorize.Size = new System.Drawing.Size(153, 20);
            this.comboBoxAuthorize.TabIndex = 31;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(7, 133);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(89, 12);
            this.label11.TabIndex = 30;
            this.label11.Text = "本行授权账户：";
            // 
            // comboBoxProxyAccount
            // 
            this.comboBoxProxyAccount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxProxyAccount.FormattingEnabled = true;
            this.comboBoxProxyAccount.Items.AddRange(new object[] {
            "是",
            "否"});
            this.comboBoxProxyAccount.Location = new System.Drawing.Point(410, 79);
            this.comboBoxProxyAccount.Name = "comboBoxProxyAccount";
            this.comboBoxProxyAccount.Size = new System.Drawing.Size(121, 20);
            this.comboBoxProxyAccount.TabIndex = 29;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(317, 82);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(89, 12);
            this.label10.TabIndex = 28;
            this.label10.Text = "代发工资账户：";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(269, 112);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(137, 12);
            this.label9.TabIndex = 27;
            this.label9.Text = "活期出款控制账户标志：";
            // 
            // comboBoxHuiChaoFlag
            // 
            this.comboBoxHuiChaoFlag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxHuiChaoFlag.FormattingEnabled = true;
            this.comboBoxHuiChaoFlag.Items.AddRange(new object[] {
            "汇",
            "钞"});
            this.comboBoxHuiChaoFlag.Location = new System.Drawing.Point(410, 51);
            this.comboBoxHuiChaoFlag.Name = "comboBoxHuiChaoFlag";
            this.comboBoxHuiChaoFlag.Size = new System.Drawing.Size(121, 20);
            this.comboBoxHuiChaoFlag.TabIndex = 26;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(341, 55);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 25;
            this.label8.Text = "汇钞标志：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(341, 27);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 24;
            this.label6.Text = "货币代码：";
            // 
            // comboBoxCurrency
            // 
            this.comboBoxCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCurrency.FormattingEnabled = true;
            this.comboBoxCurrency.Items.AddRange(new object[] {
            "人民币"});
            this.comboBoxCurrency.Location = new System.Drawing.Point(410, 24);
            this.comboBoxCurrency.Name = "comboBoxCurrency";
            this.comboBoxCurrency.Size = new System.Drawing.Size(121, 20);
            this.comboBoxCurrency.TabIndex = 23;
            // 
            // groupBoxBank
            // 
            this.groupBoxBank.Controls.Add(this.textBoxBank);
            this.groupBoxBank.Controls.Add(this.buttonFind);
            this.groupBoxBank.Controls.Add(this.label7);
            this.groupBoxBank.Controls.Add(this.labelBankName);
            this.groupBoxBank.Controls.Add(this.comboBoxBankRout);
            this.groupBoxBank.Controls.Add(this.labelBankRout);
            this.groupBoxBank.Controls.Add(this.comboBoxBankHead);
            this.groupBoxBank.Controls.Add(this.comboBoxBankBranch);
            this.groupBoxBank.Controls.Add(this.labelBranch);
            this.groupBoxBank.Location = new System.Drawing.Point(168, 471);
            this.groupBoxBank.Name = "groupBoxBank";
            this.groupBoxBank.Size = new System.Drawing.Size(373, 78);
            this.groupBoxBank.TabIndex = 32;
            this.groupBoxBank.TabStop = false;
            this.groupBoxBank.Text = "开户行选择";
            // 
            // textBoxBank
            // 
            this.textBoxBank.Enabled = false;
            this.textBoxBank.Location = new System.Drawing.Point(77, 98);
            this.textBoxBank.Name = "textBoxBank";
            this.textBoxBank.Size = new System.Drawing.Size(262, 21);
            this.textBoxBank.TabIndex = 33;
            // 
            // buttonFind
            // 
            this.buttonFind.Location = new System.Drawing.Point(345, 18);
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
            this.label7.Location = new System.Drawing.Point(18, 103);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 30;
            this.label7.Text = "开户行：";
            // 
            // labelBankName
            // 
            this.labelBankName.AutoSize = true;
            this.labelBankName.Location = new System.Drawing.Point(6, 49);
            this.labelBankName.Name = "labelBankName";
            this.labelBankName.Size = new System.Drawing.Size(65, 12);
            this.labelBankName.TabIndex = 0;
            this.labelBankName.Text = "银行名称：";
            // 
            // comboBoxBankRout
            // 
            this.comboBoxBankRout.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBankRout.FormattingEnabled = true;
            this.comboBoxBankRout.Items.AddRange(new object[] {
            "网银互联",
            "大小额实时支付"});
            this.comboBoxBankRout.Location = new System.Drawing.Point(77, 20);
            this.comboBoxBankRout.Name = "comboBoxBankRout";
            this.comboBoxBankRout.Size = new System.Drawing.Size(262, 20);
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
            // comboBoxBankHead
            // 
            this.comboBoxBankHead.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBankHead.FormattingEnabled = true;
            this.comboBoxBankHead.Location = new System.Drawing.Point(77, 46);
            this.comboBoxBankHead.Name = "comboBoxBankHead";
            this.comboBoxBankHead.Size = new System.Drawing.Size(262, 20);
            this.comboBoxBankHead.TabIndex = 4;
            this.comboBoxBankHead.SelectedIndexChanged += new System.EventHandler(this.comboBoxBankHead_SelectedIndexChanged);
            // 
            // comboBoxBankBranch
            // 
            this.comboBoxBankBranch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBankBranch.FormattingEnabled = true;
            this.comboBoxBankBranch.Location = new System.Drawing.Point(77, 72);
            this.comboBoxBankBranch.Name = "comboBoxBankBranch";
            this.comboBoxBankBranch.Size = new System.Drawing.Size(262, 20);
            this.comboBoxBankBranch.TabIndex = 6;
            this.comboBoxBankBranch.Visible = false;
            this.comboBoxBankBranch.SelectedIndexChanged += new System.EventHandler(this.comboBoxBankBranch_SelectedIndexChanged);
            // 
            // labelBranch
            // 
            this.labelBranch.AutoSize = true;
            this.labelBranch.Location = new System.Drawing.Point(30, 75);
            this.labelBranch.Name = "labelBranch";
            this.labelBranch.Size = new System.Drawing.Size(41, 12);
            this.labelBranch.TabIndex = 3;
            this.labelBranch.Text = "分行：";
            this.labelBranch.Visible = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.radioButtonPayeeAll);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.radioButtonPayeeOther);
            this.groupBox2.Controls.Add(this.radioButtonPayeeCYTANO);
            this.groupBox2.Controls.Add(this.listViewExDev);
            this.groupBox2.Location = new System.Drawing.Point(12, 306);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(913, 237);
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
            this.radioButtonPayeeAll.Visible = false;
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
            this.label5.Visible = false;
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
            this.radioButtonPayeeOther.Visible = false;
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
            this.radioButtonPayeeCYTANO.Visible = false;
            this.radioButtonPayeeCYTANO.CheckedChanged += new System.EventHandler(this.radioButtonPayee_CheckedChanged);
            // 
            // buttonReset
            // 
            this.buttonReset.Location = new System.Drawing.Point(360, 32);
            this.buttonReset.Name = "buttonReset";
            this.buttonReset.Size = new System.Drawing.Size(77, 23);
            this.buttonReset.TabIndex = 33;
            this.buttonReset.Text = "刷新";
            this.buttonReset.UseVisualStyleBackColor = true;
            this.buttonReset.Click += new System.EventHandler(this.buttonReset_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.buttonAdd);
            this.groupBox3.Controls.Add(this.buttonReset);
            this.groupBox3.Controls.Add(this.buttonMod);
            this.groupBox3.Controls.Add(this.buttonDel);
            this.groupBox3.Location = new System.Drawing.Point(12, 211);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(611, 72);
            this.groupBox3.TabIndex = 34;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "信息维护";
            // 
            // radioBtnCorporation
            // 
            this.radioBtnCorporation.AutoSize = true;
            this.radioBtnCorporation.Checked = true;
            this.radioBtnCorporation.Enabled = false;
            this.radioBtnCorporation.Location = new System.Drawing.Point(12, 22);
            this.radioBtnCorporation.Name = "radioBtnCorporation";
            this.radioBtnCorporation.Size = new System.Drawing.Size(59, 16);
            this.radioBtnCorporation.TabIndex = 55;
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
            this.radioBtn_Persional.Location = new System.Drawing.Point(94, 22);
            this.radioBtn_Persional.Name = "radioBtn_Persional";
            this.radioBtn_Persional.Size = new System.Drawing.Size(83, 16);
            this.radioBtn_Persional.TabIndex = 54;
            this.radioBtn_Persional.Text = "个人商户版";
            this.radioBtn_Persional.UseVisualStyleBackColor = true;
            this.radioBtn_Persional.Visible = false;
            this.radioBtn_Persional.CheckedChanged += new System.EventHandler(this.radioBtn_Persional_CheckedChanged);
            // 
            // PaymentMngForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ClientSize = new System.Drawing.Size(932, 598);
            this.Controls.Add(this.radioBtnCorporation);
            this.Controls.Add(this.radioBtn_Persional);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBoxBank);
            this.Controls.Add(this.radioButtonOther);
            this.Controls.Add(this.radioButtonCYTANO);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.textBoxNote);
            this.Controls.Add(this.label4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PaymentMngForm";
            this.ShowInTaskbar = false;
            this.Text = "PayeeMngForm";
            this.Load += new System.EventHandler(this.PaymentMngForm_Load);
            this.SizeChanged += new System.EventHandler(this.PaymentMngForm_SizeChanged);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBoxBank.ResumeLayout(false);
            this.groupBoxBank.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label labelType;
        private System.Windows.Forms.ComboBox comboBoxType;
        private System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.Button buttonAdd;
        private CustomListView.ListViewEx listViewExDev;
        private System.Windows.Forms.ColumnHeader columnHeaderNum;
        private System.Windows.Forms.ColumnHeader columnHeaderName;
        private System.Windows.Forms.ColumnHeader columnHeaderCount;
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
        private System.Windows.Forms.Label label1;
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
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton radioBtnCorporation;
        private System.Windows.Forms.RadioButton radioBtn_Persional;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox comboBoxCurrency;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox comboBoxHuiChaoFlag;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox comboBoxProxyAccount;
        private System.Windows.Forms.ComboBox comboBoxAuthorize;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox comboBoxHuoqiKongZhiFlag;
        private System.Windows.Forms.ComboBox comboBoxState;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ColumnHeader columnHeaderCurrency;
        private System.Windows.Forms.ColumnHeader columnHeaderHuiChaoFlag;
        private System.Windows.Forms.ColumnHeader columnHeaderAccountType;
        private System.Windows.Forms.ColumnHeader columnHeaderState;
        private System.Windows.Forms.ColumnHeader columnHeaderHuoQiKongZhiFLag;
        private System.Windows.Forms.ColumnHeader columnHeaderProxy;
        private System.Windows.Forms.ColumnHeader columnHeaderauthorize;
    }
}
