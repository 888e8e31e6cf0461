namespace BatchFileGenerationTools
{
    partial class PaymentForm_OneByOne
    {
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
            this.listViewExDev = new CustomListView.ListViewEx();
            this.columnHeaderNum = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeaderType = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeaderName = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeaderCount = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeaderAmount = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeaderUse = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnevouchno = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxAmount = new System.Windows.Forms.TextBox();
            this.comboBoxCurrency = new System.Windows.Forms.ComboBox();
            this.comboBoxCount = new BatchFileGenerationTools.ComboBoxEx();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.radioButtonInsert = new System.Windows.Forms.RadioButton();
            this.radioButtonSel = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonMod = new System.Windows.Forms.Button();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.buttonMakeFile = new System.Windows.Forms.Button();
            this.comboBoxUseType = new System.Windows.Forms.ComboBox();
            this.textBoxAmountInWords = new System.Windows.Forms.TextBox();
            this.textBoxCountAdd = new System.Windows.Forms.TextBox();
            this.labelCountAdd = new System.Windows.Forms.Label();
            this.labelCountName = new System.Windows.Forms.Label();
            this.textBoxCountName = new System.Windows.Forms.TextBox();
            this.labelBankRout = new System.Windows.Forms.Label();
            this.columnHeaderBank = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.buttonDel = new System.Windows.Forms.Button();
            this.columnHeaderPayeeType = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.groupBoxCYTANO = new System.Windows.Forms.GroupBox();
            this.radioButtonCYTANO = new System.Windows.Forms.RadioButton();
            this.radioButtonOther = new System.Windows.Forms.RadioButton();
            this.buttonInqPayee = new System.Windows.Forms.Button();
            this.columnHeaderBankType = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.columnHeaderRout = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.comboBoxPayRout = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBoxBank = new System.Windows.Forms.GroupBox();
            this.buttonFind = new System.Windows.Forms.Button();
            this.textBoxBank = new System.Windows.Forms.TextBox();
            this.labelEvouchno = new System.Windows.Forms.Label();
            this.textBoxEvouchno = new System.Windows.Forms.TextBox();
            this.buttonPayeeGroup = new System.Windows.Forms.Button();
            this.textBoxRemark = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.labelPaymentACName = new System.Windows.Forms.Label();
            this.textBoxPaymentACName = new System.Windows.Forms.TextBox();
            this.comboBoxPaymentAcName = new BatchFileGenerationTools.ComboBoxEx();
            this.radioBtnPaymentInsert = new System.Windows.Forms.RadioButton();
            this.radioBtnPaymentSel = new System.Windows.Forms.RadioButton();
            this.label12 = new System.Windows.Forms.Label();
            this.textBoxPaymentAccount = new System.Windows.Forms.TextBox();
            this.labelPaymentAccount = new System.Windows.Forms.Label();
            this.buttonQueryPayment = new System.Windows.Forms.Button();
            this.columnHeaderPaymentAC = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.radioBtnCorporation = new System.Windows.Forms.RadioButton();
            this.radioBtn_Persional = new System.Windows.Forms.RadioButton();
            this.radioBtnTaHangduigong = new System.Windows.Forms.RadioButton();
            this.radioBtnTahangDuisi = new System.Windows.Forms.RadioButton();
            this.groupBoxTahangLeiXing = new System.Windows.Forms.GroupBox();
            this.groupBoxTransType = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.radioBtnOneByeOne = new System.Windows.Forms.RadioButton();
            this.radioBtnBatch = new System.Windows.Forms.RadioButton();
            this.labelCount = new System.Windows.Forms.Label();
            this.labelPaymentAc = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.checkBoxReserve = new System.Windows.Forms.CheckBox();
            this.columnHeaderReserve = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.textBoxClientNO = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.comboBoxTransType = new System.Windows.Forms.ComboBox();
            this.panelBatch = new System.Windows.Forms.Panel();
            this.panelAuthrize_BoKuan = new System.Windows.Forms.Panel();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.checkBoxReserve_PanelAuthrize_BoKuan = new System.Windows.Forms.CheckBox();
            this.label14 = new System.Windows.Forms.Label();
            this.comboBoxUseType_PanelAuthrize_BoKuan = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.textBoxRemark_PanelAuthrize_BoKuan = new System.Windows.Forms.TextBox();
            this.textBoxEvouchno_PanelAuthrize_BoKuan = new System.Windows.Forms.TextBox();
            this.labelRemark_PanelAuthrize_BoKuan = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.textBoxAmountInWords_PanelAuthrize_BoKuan = new System.Windows.Forms.TextBox();
            this.textBoxAmount_PanelAuthrize_BoKuan = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.comboBoxCurrency_PanelAuthrize_BoKuan = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.label20 = new System.Windows.Forms.Label();
            this.radioBtnRecSel_PanelAuthrize_BoKuan = new System.Windows.Forms.RadioButton();
            this.buttonInqPayee_AuthrizePanel_BoKuan = new System.Windows.Forms.Button();
            this.radioBtnRecInsert_PanelAuthrize_BoKuan = new System.Windows.Forms.RadioButton();
            this.labelCount_PanelAuthrize_BoKuan = new System.Windows.Forms.Label();
            this.buttonPayeeGroup_PanelAuthrize_BoKuan = new System.Windows.Forms.Button();
            this.comboBoxCount_PanelAuthrize_BoKuan = new BatchFileGenerationTools.ComboBoxEx();
            this.textBoxCountName_PanelAuthrize_BoKuan = new System.Windows.Forms.TextBox();
            this.labelCountName_PanelAuthrize_BoKuan = new System.Windows.Forms.Label();
            this.labelCountAdd_PanelAuthrize_BoKuan = new System.Windows.Forms.Label();
            this.textBoxCountAdd_PanelAuthrize_BoKuan = new System.Windows.Forms.TextBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.radioBtnPaymentSel_PanelAuthrize_BoKuan = new System.Windows.Forms.RadioButton();
            this.buttonQueryPayment_AuthrizeBoKuan = new System.Windows.Forms.Button();
            this.label24 = new System.Windows.Forms.Label();
            this.textBoxPaymentAccount_PanelAuthrize_BoKuan = new System.Windows.Forms.TextBox();
            this.radioBtnPaymentInsert_PanelAuthrize_BoKuan = new System.Windows.Forms.RadioButton();
            this.labelPaymentAccount_PanelAuthrize_BoKuan = new System.Windows.Forms.Label();
            this.labelPaymentAc_PanelAuthrize_BoKuan = new System.Windows.Forms.Label();
            this.comboBoxPaymentAcName_PanelAuthrize_BoKuan = new BatchFileGenerationTools.ComboBoxEx();
            this.textBoxPaymentACName_PanelAuthrize_BoKuan = new System.Windows.Forms.TextBox();
            this.labelPaymentACName_PanelAuthrize_BoKuan = new System.Windows.Forms.Label();
            this.groupBoxBank_PanelAuthrize_BoKuan = new System.Windows.Forms.GroupBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.comboBox5 = new System.Windows.Forms.ComboBox();
            this.label28 = new System.Windows.Forms.Label();
            this.textBox9 = new System.Windows.Forms.TextBox();
            this.button5 = new System.Windows.Forms.Button();
            this.label29 = new System.Windows.Forms.Label();
            this.comboBox6 = new System.Windows.Forms.ComboBox();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.comboBox7 = new System.Windows.Forms.ComboBox();
            this.comboBox8 = new System.Windows.Forms.ComboBox();
            this.label32 = new System.Windows.Forms.Label();
            this.groupBoxCYTANO_PanelAuthrize_BoKuan = new System.Windows.Forms.GroupBox();
            this.radioButton7 = new System.Windows.Forms.RadioButton();
            this.radioButton8 = new System.Windows.Forms.RadioButton();
            this.comboBoxCountType_PanelAuthrize_BoKuan = new System.Windows.Forms.ComboBox();
            this.labelCountType_PanelAuthrize_BoKuan = new System.Windows.Forms.Label();
            this.buttonMakeFile_PanelAuthrize_BoKuan = new System.Windows.Forms.Button();
            this.buttonMod_PanelAuthrize_BoKuan = new System.Windows.Forms.Button();
            this.buttonAdd_PanelAuthrize_BoKuan = new System.Windows.Forms.Button();
            this.buttonDel_PanelAuthrize_BoKuan = new System.Windows.Forms.Button();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.listViewExDev_PanelAuthrize_BoKuan = new CustomListView.ListViewEx();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader3 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader4 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader5 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader6 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader7 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader8 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader9 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader10 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader11 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader12 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.checkBoxCallPayee_PanelAuthrize_BoKuan = new System.Windows.Forms.CheckBox();
            this.checkBoxCallPayee = new System.Windows.Forms.CheckBox();
            this.columnHeader13 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.panelTransbySubCor = new System.Windows.Forms.Panel();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.checkBoxCallPayee_PanelTransBySubCor = new System.Windows.Forms.CheckBox();
            this.checkBoxReserve_PanelTransBySubCor = new System.Windows.Forms.CheckBox();
            this.label27 = new System.Windows.Forms.Label();
            this.comboBoxUseType_PanelTransBySubCor = new System.Windows.Forms.ComboBox();
            this.label34 = new System.Windows.Forms.Label();
            this.textBoxRemark_PanelTransBySubCor = new System.Windows.Forms.TextBox();
            this.textBoxEvouchno_PanelTransBySubCor = new System.Windows.Forms.TextBox();
            this.labelRemark_PanelTransBySubCor = new System.Windows.Forms.Label();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.textBoxAmountInWords_PanelTransBySubCor = new System.Windows.Forms.TextBox();
            this.textBoxAmount_PanelTransBySubCor = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.comboBoxCurrency_PanelTransBySubCor = new System.Windows.Forms.ComboBox();
            this.label37 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.label39 = new System.Windows.Forms.Label();
            this.radioButtonSel_PanelTransBySubCor = new System.Windows.Forms.RadioButton();
            this.buttonInqPayee_PanelTransBySubCor = new System.Windows.Forms.Button();
            this.radioButtonInsert_PanelTransBySubCor = new System.Windows.Forms.RadioButton();
            this.labelCount_PanelTransBySubCor = new System.Windows.Forms.Label();
            this.buttonPayeeGroup_PanelTransBySubCor = new System.Windows.Forms.Button();
            this.comboBoxCount_PanelTransBySubCor = new BatchFileGenerationTools.ComboBoxEx();
            this.textBoxCountName_PanelTransBySubCor = new System.Windows.Forms.TextBox();
            this.labelCountName_PanelTransBySubCor = new System.Windows.Forms.Label();
            this.labelCountAdd_PanelTransBySubCor = new System.Windows.Forms.Label();
            this.textBoxCountAdd_PanelTransBySubCor = new System.Windows.Forms.TextBox();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.radioBtnPaymentSel_PanelTransBySubCor = new System.Windows.Forms.RadioButton();
            this.buttonQueryMidCor = new System.Windows.Forms.Button();
            this.label43 = new System.Windows.Forms.Label();
            this.textBoxAuthrizeCorAC_PanelTransBySubCor = new System.Windows.Forms.TextBox();
            this.radioBtnPaymentInsert_PanelTransBySubCor = new System.Windows.Forms.RadioButton();
            this.labelAuthrizeCorAC_PanelTransBySubCor = new System.Windows.Forms.Label();
            this.labelAuthrizeCor_PanelTransBySubCor = new System.Windows.Forms.Label();
            this.comboBoxAuthrizeCor_PanelTransBySubCor = new BatchFileGenerationTools.ComboBoxEx();
            this.textBoxAuthrizeCor_PanelTransBySubCor = new System.Windows.Forms.TextBox();
            this.labelAuthrizeCorName_PanelTransBySubCor = new System.Windows.Forms.Label();
            this.groupBoxBank_PanelTransbySubCor = new System.Windows.Forms.GroupBox();
            this.groupBoxTahangLeiXing_PanelTransBySubCor = new System.Windows.Forms.GroupBox();
            this.radioBtnTaHangduigong_PanelTransBySubCor = new System.Windows.Forms.RadioButton();
            this.radioBtnTahangDuisi_PanelTransBySubCor = new System.Windows.Forms.RadioButton();
            this.comboBoxPayRout_PanelTransBySubCor = new System.Windows.Forms.ComboBox();
            this.label9_PanelTransBySubCor = new System.Windows.Forms.Label();
            this.textBoxBank_PanelTransBySubCor = new System.Windows.Forms.TextBox();
            this.buttonFind_PanelTransBySubCor = new System.Windows.Forms.Button();
            this.label7_PanelTransBySubCor = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.groupBoxCYTANO_PanelTransBySubCor = new System.Windows.Forms.GroupBox();
            this.radioButtonCYTANO_PanelTransBySubCor = new System.Windows.Forms.RadioButton();
            this.radioButtonOther_PanelTransBySubCor = new System.Windows.Forms.RadioButton();
            this.comboBoxCountType_PanelTransBySubCor = new System.Windows.Forms.ComboBox();
            this.labelCountType_PanelTransBySubCor = new System.Windows.Forms.Label();
            this.buttonMakeFile_PanelTransBySubCor = new System.Windows.Forms.Button();
            this.buttonMod_PanelTransBySubCor = new System.Windows.Forms.Button();
            this.buttonDel_PanelTransBySubCor = new System.Windows.Forms.Button();
            this.groupBox23 = new System.Windows.Forms.GroupBox();
            this.listViewExDev_panelTransbySubCor = new CustomListView.ListViewEx();
            this.columnHeaderNum_PanelTransBySubCor = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeaderPaymentAC_PanelTransBySubCor = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeaderName_PanelTransBySubCor = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeaderCount_PanelTransBySubCor = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeaderPayeeType_PanelTransBySubCor = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeaderBankType_PanelTransBySubCor = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeaderAmount_PanelTransBySubCor = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeaderUse_PanelTransBySubCor = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeaderBank_PanelTransBySubCor = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeaderType_PanelTransBySubCor = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeaderRout_PanelTransBySubCor = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeaderReserve_PanelTransBySubCor = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeaderClientNO_PanelTransBySubCor = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnevouchno_PanelTransBySubCor = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeaderWhetherCallPayee_PanelTransBySubCor = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeaderPhone_PanelTransBySubCor = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeaderEmail_PanelTransBySubCor = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.buttonQueryPayment_PanelTransBySubCor = new System.Windows.Forms.Button();
            this.textBoxPaymentAccount_PanelTransBySubCor = new System.Windows.Forms.TextBox();
            this.labelPaymentAC_PanelTransBySubCor = new System.Windows.Forms.Label();
            this.labelPayment_PanelTransBySubCor = new System.Windows.Forms.Label();
            this.comboBoxPaymentAcName_PanelTransBySubCor = new BatchFileGenerationTools.ComboBoxEx();
            this.textBoxPaymentACName_PanelTransBySubCor = new System.Windows.Forms.TextBox();
            this.labelPaymentName_PanelTransBySubCor = new System.Windows.Forms.Label();
            this.labelEmail = new System.Windows.Forms.Label();
            this.textBoxEmail = new System.Windows.Forms.TextBox();
            this.labelPhone = new System.Windows.Forms.Label();
            this.textBoxPhone = new System.Windows.Forms.TextBox();
            this.columnHeaderClientNO = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeaderPhone = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeaderEmail = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeaderWhetherCallPayee = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.labelEmail_PanelTransBySubCor = new System.Windows.Forms.Label();
            this.textBoxEmail_PanelTransBySubCor = new System.Windows.Forms.TextBox();
            this.labelPhone_PanelTransBySubCor = new System.Windows.Forms.Label();
            this.textBoxPhone_PanelTransBySubCor = new System.Windows.Forms.TextBox();
            this.textBoxAuthrizeCorClientNO_PanelTransbySubCor = new System.Windows.Forms.TextBox();
            this.labelAuthrizeCorClientNO_PanelTransbySubCor = new System.Windows.Forms.Label();
            this.columnHeaderMidcustid_PanelTransBySubCor = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeaderMidPaymentAC_PanelTransBySubCor = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.labelEmail_PanelAuthrize_BoKuan = new System.Windows.Forms.Label();
            this.textBoxEmail_PanelAuthrize_BoKuan = new System.Windows.Forms.TextBox();
            this.labelPhone_PanelAuthrize_BoKuan = new System.Windows.Forms.Label();
            this.textBoxPhone_PanelAuthrize_BoKuan = new System.Windows.Forms.TextBox();
            this.columnHeader14 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader15 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader16 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.panelAuthrize_ShouKuan = new System.Windows.Forms.Panel();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.labelEmail_PanelAuthrize_ShouKuan = new System.Windows.Forms.Label();
            this.textBoxEmail_PanelAuthrize_ShouKuan = new System.Windows.Forms.TextBox();
            this.labelPhone_PanelAuthrize_ShouKuan = new System.Windows.Forms.Label();
            this.textBoxPhone_PanelAuthrize_ShouKuan = new System.Windows.Forms.TextBox();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.checkBoxCallPayee_PanelAuthrize_ShouKuan = new System.Windows.Forms.CheckBox();
            this.checkBoxReserve_PanelAuthrize_ShouKuan = new System.Windows.Forms.CheckBox();
            this.label22 = new System.Windows.Forms.Label();
            this.comboBoxUseType_PanelAuthrize_ShouKuan = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.textBoxRemark_PanelAuthrize_ShouKuan = new System.Windows.Forms.TextBox();
            this.textBoxEvouchno_PanelAuthrize_ShouKuan = new System.Windows.Forms.TextBox();
            this.labelRemark_PanelAuthrize_ShouKuan = new System.Windows.Forms.Label();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.textBoxAmountInWords_PanelAuthrize_ShouKuan = new System.Windows.Forms.TextBox();
            this.textBoxAmount_PanelAuthrize_ShouKuan = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.comboBoxCurrency_PanelAuthrize_ShouKuan = new System.Windows.Forms.ComboBox();
            this.label33 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.label40 = new System.Windows.Forms.Label();
            this.radioBtnRecSel_PanelAuthrize_ShouKuan = new System.Windows.Forms.RadioButton();
            this.buttonInqPayee_PanelAuthrize_ShouKuan = new System.Windows.Forms.Button();
            this.radioBtnRecInsert_PanelAuthrize_ShouKuan = new System.Windows.Forms.RadioButton();
            this.labelPaymentAc_PanelAuthrize_ShouKuan = new System.Windows.Forms.Label();
            this.buttonPayeeGroup_PanelAuthrize_ShouKuan = new System.Windows.Forms.Button();
            this.comboBoxCount_PanelAuthrize_ShouKuan = new BatchFileGenerationTools.ComboBoxEx();
            this.textBoxCountName_PanelAuthrize_ShouKuan = new System.Windows.Forms.TextBox();
            this.labelPaymentACName_PanelAuthrize_ShouKuan = new System.Windows.Forms.Label();
            this.labelPaymentAccount_PanelAuthrize_ShouKuan = new System.Windows.Forms.Label();
            this.textBoxCountAdd_PanelAuthrize_ShouKuan = new System.Windows.Forms.TextBox();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.radioBtnPaymentSel_PanelAuthrize_ShouKuan = new System.Windows.Forms.RadioButton();
            this.buttonQueryPayment_AuthrizeShouKuan = new System.Windows.Forms.Button();
            this.label45 = new System.Windows.Forms.Label();
            this.textBoxPaymentAccount_PanelAuthrize_ShouKuan = new System.Windows.Forms.TextBox();
            this.radioBtnPaymentInsert_PanelAuthrize_ShouKuan = new System.Windows.Forms.RadioButton();
            this.labelCountAdd_PanelAuthrize_ShouKuan = new System.Windows.Forms.Label();
            this.labelCount_PanelAuthrize_ShouKuan = new System.Windows.Forms.Label();
            this.comboBoxPaymentAcName_PanelAuthrize_ShouKuan = new BatchFileGenerationTools.ComboBoxEx();
            this.textBoxPaymentACName_PanelAuthrize_ShouKuan = new System.Windows.Forms.TextBox();
            this.labelCountName_PanelAuthrize_ShouKuan = new System.Windows.Forms.Label();
            this.groupBoxBank_PanelAuthrize_ShouKuan = new System.Windows.Forms.GroupBox();
            this.groupBox25 = new System.Windows.Forms.GroupBox();
            this.radioButton9 = new System.Windows.Forms.RadioButton();
            this.radioButton10 = new System.Windows.Forms.RadioButton();
            this.comboBox9 = new System.Windows.Forms.ComboBox();
            this.label49 = new System.Windows.Forms.Label();
            this.textBox12 = new System.Windows.Forms.TextBox();
            this.button8 = new System.Windows.Forms.Button();
            this.label51 = new System.Windows.Forms.Label();
            this.comboBox10 = new System.Windows.Forms.ComboBox();
            this.label52 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.comboBox11 = new System.Windows.Forms.ComboBox();
            this.comboBox12 = new System.Windows.Forms.ComboBox();
            this.label54 = new System.Windows.Forms.Label();
            this.groupBoxCYTANO_PanelAuthrize_ShouKuan = new System.Windows.Forms.GroupBox();
            this.radioButton11 = new System.Windows.Forms.RadioButton();
            this.radioButton12 = new System.Windows.Forms.RadioButton();
            this.comboBoxCountType_PanelAuthrize_ShouKuan = new System.Windows.Forms.ComboBox();
            this.labelCountType_PanelAuthrize_ShouKuan = new System.Windows.Forms.Label();
            this.buttonMakeFile_PanelAuthrize_ShouKuan = new System.Windows.Forms.Button();
            this.buttonMod_PanelAuthrize_ShouKuan = new System.Windows.Forms.Button();
            this.buttonAdd_PanelAuthrize_ShouKuan = new System.Windows.Forms.Button();
            this.buttonDel_PanelAuthrize_ShouKuan = new System.Windows.Forms.Button();
            this.groupBox27 = new System.Windows.Forms.GroupBox();
            this.listViewExDev_PanelAuthrize_ShouKuan = new CustomListView.ListViewEx();
            this.columnHeader17 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader18 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader19 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader20 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader21 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader22 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader23 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader24 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader25 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader26 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader27 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader28 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader29 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader30 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader31 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader32 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader33 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader34 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.buttonAdd_PanelTransBySubCor = new System.Windows.Forms.Button();
            this.labelTotalBatch = new System.Windows.Forms.Label();
            this.labelTotalShouKuan = new System.Windows.Forms.Label();
            this.labelTotalBoKuan = new System.Windows.Forms.Label();
            this.labelTotalSubCor = new System.Windows.Forms.Label();
            this.labelTotal = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.textBoxLianHangHao = new System.Windows.Forms.TextBox();
            this.textBoxLianHangHao_TransBySubCorPanel = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.labelTotalMoney = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.labelTotalFaiyongbaoxiao = new System.Windows.Forms.Label();
            this.panelFeiYongBaoXiao = new System.Windows.Forms.Panel();
            this.groupBox24 = new System.Windows.Forms.GroupBox();
            this.labelEmail_FeiYongBaoXiao = new System.Windows.Forms.Label();
            this.textBoxEmail_FeiYongBaoXiao = new System.Windows.Forms.TextBox();
            this.labelPhone_FeiYongBaoXiao = new System.Windows.Forms.Label();
            this.textBoxPhone_FeiYongBaoXiao = new System.Windows.Forms.TextBox();
            this.groupBox26 = new System.Windows.Forms.GroupBox();
            this.checkBoxCallPayee_FeiYongBaoXiao = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.labelCellPhoneNum_FeiYongBaoXiao = new System.Windows.Forms.Label();
            this.comboBoxUseType_FeiYongBaoXiao = new System.Windows.Forms.ComboBox();
            this.label46 = new System.Windows.Forms.Label();
            this.textBoxRemark_FeiYongBaoXiao = new System.Windows.Forms.TextBox();
            this.textBoxEvouchno_FeiYongBaoXiao = new System.Windows.Forms.TextBox();
            this.labelRemark_FeiYongBaoXiao = new System.Windows.Forms.Label();
            this.groupBox28 = new System.Windows.Forms.GroupBox();
            this.textBoxAmountInWords_FeiYongBaoXiao = new System.Windows.Forms.TextBox();
            this.textBoxAmount_FeiYongBaoXiao = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.comboBoxCurrency_FeiYongBaoXiao = new System.Windows.Forms.ComboBox();
            this.label55 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.groupBox29 = new System.Windows.Forms.GroupBox();
            this.label57 = new System.Windows.Forms.Label();
            this.radioBtnRecSel_FeiYongBaoXiao = new System.Windows.Forms.RadioButton();
            this.buttonInqPayee_FeiYongBaoXiao = new System.Windows.Forms.Button();
            this.radioBtnRecInsert_FeiYongBaoXiao = new System.Windows.Forms.RadioButton();
            this.labelCount_FeiYongBaoXiao = new System.Windows.Forms.Label();
            this.comboBoxCount_FeiYongBaoXiao = new BatchFileGenerationTools.ComboBoxEx();
            this.textBoxCountName_FeiYongBaoXiao = new System.Windows.Forms.TextBox();
            this.labelCountName_FeiYonbBaoXiao = new System.Windows.Forms.Label();
            this.labelCountAdd_FeiYongBaoXiao = new System.Windows.Forms.Label();
            this.textBoxCountAdd_FeiYongBaoXiao = new System.Windows.Forms.TextBox();
            this.groupBox30 = new System.Windows.Forms.GroupBox();
            this.radioBtnPaymentSel_FeiYongBaoXiao = new System.Windows.Forms.RadioButton();
            this.buttonQueryPayment_FeiYongBaoXiao = new System.Windows.Forms.Button();
            this.label61 = new System.Windows.Forms.Label();
            this.textBoxPaymentACName_FeiYongBaoXiao = new System.Windows.Forms.TextBox();
            this.radioBtnPaymentInsert_FeiYongBaoXiao = new System.Windows.Forms.RadioButton();
            this.labelPaymentACName_FeiYongBaoXiao = new System.Windows.Forms.Label();
            this.labelPaymentAc_FeiYongBaoXiao = new System.Windows.Forms.Label();
            this.comboBoxPaymentAcName_FeiYongBaoXiao = new BatchFileGenerationTools.ComboBoxEx();
            this.textBox11 = new System.Windows.Forms.TextBox();
            this.label64 = new System.Windows.Forms.Label();
            this.groupBoxBank_FeiYongBaoXiao = new System.Windows.Forms.GroupBox();
            this.label65 = new System.Windows.Forms.Label();
            this.textBox13 = new System.Windows.Forms.TextBox();
            this.groupBox32 = new System.Windows.Forms.GroupBox();
            this.radioButton13 = new System.Windows.Forms.RadioButton();
            this.radioButton14 = new System.Windows.Forms.RadioButton();
            this.label66 = new System.Windows.Forms.Label();
            this.textBox14 = new System.Windows.Forms.TextBox();
            this.button4 = new System.Windows.Forms.Button();
            this.label67 = new System.Windows.Forms.Label();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.label68 = new System.Windows.Forms.Label();
            this.groupBox33 = new System.Windows.Forms.GroupBox();
            this.radioButton15 = new System.Windows.Forms.RadioButton();
            this.radioButton16 = new System.Windows.Forms.RadioButton();
            this.buttonMakeFile_FeiYongBaoXiao = new System.Windows.Forms.Button();
            this.buttonMod_FeiYongBaoXiao = new System.Windows.Forms.Button();
            this.buttonAdd_FeiYongBaoXiao = new System.Windows.Forms.Button();
            this.buttonDel_FeiYongBaoXiao = new System.Windows.Forms.Button();
            this.groupBox34 = new System.Windows.Forms.GroupBox();
            this.listViewExDev_FeiYongBaoXiao = new CustomListView.ListViewEx();
            this.columnHeaderNum_FeiYongBaoXiao = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeaderPaymentAC_FeiYongBaoXiao = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeaderPaymentACNAME_FeiYongBaoXiao = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeaderName_FeiYongBaoXiao = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeaderCount_FeiYongBaoXiao = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeaderType_FeiYongBaoXiao = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeaderAmount_FeiYongBaoXiao = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeaderUse_FeiYongBaoXiao = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnevouchno_FeiYongBaoXiao = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnPhone_FeiYongBaoXiao = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnEmail_FeiYongBaoXiao = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnClientNO_FeiYongBaoXiao = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.radioButtonCredit_FeiYongBaoXiao = new System.Windows.Forms.RadioButton();
            this.radioButtonCard_FeiYongBaoXiao = new System.Windows.Forms.RadioButton();
            this.columnCallpayee_FeiYongBaoXiao = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.groupBoxTransType.SuspendLayout();
            this.panelBatch.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBoxCYTANO.SuspendLayout();
            this.groupBoxBank.SuspendLayout();
            this.groupBoxTahangLeiXing.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panelAuthrize_ShouKuan.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox22.SuspendLayout();
            this.groupBox21.SuspendLayout();
            this.groupBox20.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBoxCYTANO_PanelAuthrize_ShouKuan.SuspendLayout();
            this.groupBoxBank_PanelAuthrize_ShouKuan.SuspendLayout();
            this.groupBox25.SuspendLayout();
            this.groupBox27.SuspendLayout();
            this.panelAuthrize_BoKuan.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBoxCYTANO_PanelAuthrize_BoKuan.SuspendLayout();
            this.groupBoxBank_PanelAuthrize_BoKuan.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.panelTransbySubCor.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.groupBoxCYTANO_PanelTransBySubCor.SuspendLayout();
            this.groupBoxBank_PanelTransbySubCor.SuspendLayout();
            this.groupBoxTahangLeiXing_PanelTransBySubCor.SuspendLayout();
            this.groupBox23.SuspendLayout();
            this.panelFeiYongBaoXiao.SuspendLayout();
            this.groupBox24.SuspendLayout();
            this.groupBox30.SuspendLayout();
            this.groupBox29.SuspendLayout();
            this.groupBox28.SuspendLayout();
            this.groupBox26.SuspendLayout();
            this.groupBox33.SuspendLayout();
            this.groupBoxBank_FeiYongBaoXiao.SuspendLayout();
            this.groupBox32.SuspendLayout();
            this.groupBox34.SuspendLayout();
            this.SuspendLayout();
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(13, 8);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 0;
            this.label10.Text = "文件类型：";
            // 
            // radioBtnBatch
            // 
            this.radioBtnBatch.AutoSize = true;
            this.radioBtnBatch.Location = new System.Drawing.Point(80, 6);
            this.radioBtnBatch.Name = "radioBtnBatch";
            this.radioBtnBatch.Size = new System.Drawing.Size(47, 16);
            this.radioBtnBatch.TabIndex = 1;
            this.radioBtnBatch.Text = "批量";
            this.radioBtnBatch.UseVisualStyleBackColor = true;
            this.radioBtnBatch.CheckedChanged += new System.EventHandler(this.radioBtnBatch_CheckedChanged);
            // 
            // radioBtnOneByeOne
            // 
            this.radioBtnOneByeOne.AutoSize = true;
            this.radioBtnOneByeOne.Checked = true;
            this.radioBtnOneByeOne.Location = new System.Drawing.Point(133, 6);
            this.radioBtnOneByeOne.Name = "radioBtnOneByeOne";
            this.radioBtnOneByeOne.Size = new System.Drawing.Size(47, 16);
            this.radioBtnOneByeOne.TabIndex = 2;
            this.radioBtnOneByeOne.TabStop = true;
            this.radioBtnOneByeOne.Text = "逐笔";
            this.radioBtnOneByeOne.UseVisualStyleBackColor = true;
            this.radioBtnOneByeOne.CheckedChanged += new System.EventHandler(this.radioBtnBatch_CheckedChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(196, 9);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(59, 12);
            this.label11.TabIndex = 3;
            this.label11.Text = "*客户号：";
            // 
            // textBoxClientNO
            // 
            this.textBoxClientNO.Location = new System.Drawing.Point(258, 5);
            this.textBoxClientNO.MaxLength = 10;
            this.textBoxClientNO.Name = "textBoxClientNO";
            this.textBoxClientNO.Size = new System.Drawing.Size(145, 21);
            this.textBoxClientNO.TabIndex = 4;
            // 
            // radioBtnCorporation
            // 
            this.radioBtnCorporation.AutoSize = true;
            this.radioBtnCorporation.Enabled = false;
            this.radioBtnCorporation.Location = new System.Drawing.Point(420, 9);
            this.radioBtnCorporation.Name = "radioBtnCorporation";
            this.radioBtnCorporation.Size = new System.Drawing.Size(59, 16);
            this.radioBtnCorporation.TabIndex = 5;
            this.radioBtnCorporation.Text = "企业版";
            this.radioBtnCorporation.UseVisualStyleBackColor = true;
            this.radioBtnCorporation.Visible = false;
            this.radioBtnCorporation.CheckedChanged += new System.EventHandler(this.radioBtnCorporation_CheckedChanged);
            // 
            // radioBtn_Persional
            // 
            this.radioBtn_Persional.AutoSize = true;
            this.radioBtn_Persional.Enabled = false;
            this.radioBtn_Persional.Location = new System.Drawing.Point(485, 9);
            this.radioBtn_Persional.Name = "radioBtn_Persional";
            this.radioBtn_Persional.Size = new System.Drawing.Size(59, 16);
            this.radioBtn_Persional.TabIndex = 6;
            this.radioBtn_Persional.Text = "个人版";
            this.radioBtn_Persional.UseVisualStyleBackColor = true;
            this.radioBtn_Persional.Visible = false;
            this.radioBtn_Persional.CheckedChanged += new System.EventHandler(this.radioBtn_Persional_CheckedChanged);
            // 
            // groupBoxTransType
            // 
            this.groupBoxTransType.Controls.Add(this.label25);
            this.groupBoxTransType.Controls.Add(this.comboBoxTransType);
            this.groupBoxTransType.Location = new System.Drawing.Point(560, 0);
            this.groupBoxTransType.Name = "groupBoxTransType";
            this.groupBoxTransType.Size = new System.Drawing.Size(300, 40);
            this.groupBoxTransType.TabIndex = 7;
            this.groupBoxTransType.TabStop = false;
            this.groupBoxTransType.Text = "";
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(6, 17);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(65, 12);
            this.label25.TabIndex = 0;
            this.label25.Text = "转账类型：";
            this.label25.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // comboBoxTransType
            // 
            this.comboBoxTransType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTransType.FormattingEnabled = true;
            this.comboBoxTransType.Items.AddRange(new object[] {
            "行内/跨行转账",
            "总公司主动收款",
            "总公司拨款",
            "以授权公司名义付款",
            "单笔费用报销"});
            this.comboBoxTransType.Location = new System.Drawing.Point(75, 13);
            this.comboBoxTransType.Name = "comboBoxTransType";
            this.comboBoxTransType.Size = new System.Drawing.Size(200, 20);
            this.comboBoxTransType.TabIndex = 1;
            this.comboBoxTransType.SelectedIndexChanged += new System.EventHandler(this.comboBoxTransType_SelectedIndexChanged);
            this.comboBoxTransType.Click += new System.EventHandler(this.comboBoxTransType_Click);
            // 
            // label13
            // 
            this.label13.ForeColor = System.Drawing.Color.Red;
            this.label13.Location = new System.Drawing.Point(16, 32);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(609, 12);
            this.label13.TabIndex = 8;
            this.label13.Text = "注：如果你要修改制单列表的内容，请您先选中要修改的信息进行修改，然后点击“修改提交”按钮进行确认。";
            // 
            // labelTotal
            // 
            this.labelTotal.Location = new System.Drawing.Point(16, 50);
            this.labelTotal.Name = "labelTotal";
            this.labelTotal.Size = new System.Drawing.Size(170, 12);
            this.labelTotal.TabIndex = 9;
            this.labelTotal.Text = "各类型制单总数:0";
            // 
            // labelTotalMoney
            // 
            this.labelTotalMoney.Location = new System.Drawing.Point(190, 50);
            this.labelTotalMoney.Name = "labelTotalMoney";
            this.labelTotalMoney.Size = new System.Drawing.Size(260, 12);
            this.labelTotalMoney.TabIndex = 10;
            this.labelTotalMoney.Text = "各类型制单总额:0.00元";
            // 
            // labelTotalBatch
            // 
            this.labelTotalBatch.Location = new System.Drawing.Point(16, 66);
            this.labelTotalBatch.Name = "labelTotalBatch";
            this.labelTotalBatch.Size = new System.Drawing.Size(165, 12);
            this.labelTotalBatch.TabIndex = 11;
            this.labelTotalBatch.Text = "行内/跨行转账制单总数:0";
            // 
            // labelTotalShouKuan
            // 
            this.labelTotalShouKuan.Location = new System.Drawing.Point(185, 66);
            this.labelTotalShouKuan.Name = "labelTotalShouKuan";
            this.labelTotalShouKuan.Size = new System.Drawing.Size(140, 12);
            this.labelTotalShouKuan.TabIndex = 12;
            this.labelTotalShouKuan.Text = "主动收款制单总数:0";
            // 
            // labelTotalBoKuan
            // 
            this.labelTotalBoKuan.Location = new System.Drawing.Point(330, 66);
            this.labelTotalBoKuan.Name = "labelTotalBoKuan";
            this.labelTotalBoKuan.Size = new System.Drawing.Size(140, 12);
            this.labelTotalBoKuan.TabIndex = 13;
            this.labelTotalBoKuan.Text = "拨款款制单总数:0";
            // 
            // labelTotalSubCor
            // 
            this.labelTotalSubCor.Location = new System.Drawing.Point(475, 66);
            this.labelTotalSubCor.Name = "labelTotalSubCor";
            this.labelTotalSubCor.Size = new System.Drawing.Size(205, 12);
            this.labelTotalSubCor.TabIndex = 14;
            this.labelTotalSubCor.Text = "以授权公司名义付款制单总数:0";
            // 
            // labelTotalFaiyongbaoxiao
            // 
            this.labelTotalFaiyongbaoxiao.Location = new System.Drawing.Point(685, 66);
            this.labelTotalFaiyongbaoxiao.Name = "labelTotalFaiyongbaoxiao";
            this.labelTotalFaiyongbaoxiao.Size = new System.Drawing.Size(170, 12);
            this.labelTotalFaiyongbaoxiao.TabIndex = 15;
            this.labelTotalFaiyongbaoxiao.Text = "以费用报销制单总数:0";
            // 
            // panelBatch
            // 
            this.panelBatch.Controls.Add(this.label2);
            this.panelBatch.Controls.Add(this.groupBox1);
            this.panelBatch.Controls.Add(this.buttonAdd);
            this.panelBatch.Controls.Add(this.buttonMod);
            this.panelBatch.Controls.Add(this.buttonDel);
            this.panelBatch.Controls.Add(this.buttonMakeFile);
            this.panelBatch.Controls.Add(this.groupBox2);
            this.panelBatch.Location = new System.Drawing.Point(0, 84);
            this.panelBatch.Name = "panelBatch";
            this.panelBatch.Size = new System.Drawing.Size(1144, 600);
            this.panelBatch.TabIndex = 16;
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(16, 4);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(521, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "请先在录入信息中添加信息，然后点击新增按钮增加制单项，最后点击生成文件按钮生成制单文件";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.radioButtonSel);
            this.groupBox1.Controls.Add(this.radioButtonInsert);
            this.groupBox1.Controls.Add(this.labelCount);
            this.groupBox1.Controls.Add(this.comboBoxCount);
            this.groupBox1.Controls.Add(this.labelCountName);
            this.groupBox1.Controls.Add(this.textBoxCountName);
            this.groupBox1.Controls.Add(this.labelCountAdd);
            this.groupBox1.Controls.Add(this.textBoxCountAdd);
            this.groupBox1.Controls.Add(this.buttonInqPayee);
            this.groupBox1.Controls.Add(this.buttonPayeeGroup);
            this.groupBox1.Controls.Add(this.groupBox5);
            this.groupBox1.Controls.Add(this.groupBox6);
            this.groupBox1.Controls.Add(this.labelPhone);
            this.groupBox1.Controls.Add(this.textBoxPhone);
            this.groupBox1.Controls.Add(this.labelEmail);
            this.groupBox1.Controls.Add(this.textBoxEmail);
            this.groupBox1.Controls.Add(this.groupBoxCYTANO);
            this.groupBox1.Controls.Add(this.groupBoxBank);
            this.groupBox1.Location = new System.Drawing.Point(12, 20);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1129, 275);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "录入信息";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.radioBtnPaymentSel);
            this.groupBox3.Controls.Add(this.radioBtnPaymentInsert);
            this.groupBox3.Controls.Add(this.labelPaymentAc);
            this.groupBox3.Controls.Add(this.comboBoxPaymentAcName);
            this.groupBox3.Controls.Add(this.labelPaymentACName);
            this.groupBox3.Controls.Add(this.textBoxPaymentACName);
            this.groupBox3.Controls.Add(this.labelPaymentAccount);
            this.groupBox3.Controls.Add(this.textBoxPaymentAccount);
            this.groupBox3.Controls.Add(this.buttonQueryPayment);
            this.groupBox3.Location = new System.Drawing.Point(8, 19);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(381, 122);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "付款方信息";
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(28, 19);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 12);
            this.label12.TabIndex = 0;
            this.label12.Text = "录入方式：";
            // 
            // radioBtnPaymentSel
            // 
            this.radioBtnPaymentSel.AutoCheck = false;
            this.radioBtnPaymentSel.AutoSize = true;
            this.radioBtnPaymentSel.Checked = true;
            this.radioBtnPaymentSel.Location = new System.Drawing.Point(100, 17);
            this.radioBtnPaymentSel.Name = "radioBtnPaymentSel";
            this.radioBtnPaymentSel.Size = new System.Drawing.Size(83, 16);
            this.radioBtnPaymentSel.TabIndex = 1;
            this.radioBtnPaymentSel.TabStop = true;
            this.radioBtnPaymentSel.Text = "选择付款方";
            this.radioBtnPaymentSel.UseVisualStyleBackColor = true;
            this.radioBtnPaymentSel.CheckedChanged += new System.EventHandler(this.radioBtnPaymentSel_CheckedChanged);
            this.radioBtnPaymentSel.Click += new System.EventHandler(this.radioBtnPaymentSel_Click);
            // 
            // radioBtnPaymentInsert
            // 
            this.radioBtnPaymentInsert.AutoCheck = false;
            this.radioBtnPaymentInsert.AutoSize = true;
            this.radioBtnPaymentInsert.Location = new System.Drawing.Point(188, 17);
            this.radioBtnPaymentInsert.Name = "radioBtnPaymentInsert";
            this.radioBtnPaymentInsert.Size = new System.Drawing.Size(83, 16);
            this.radioBtnPaymentInsert.TabIndex = 2;
            this.radioBtnPaymentInsert.Text = "录入付款方";
            this.radioBtnPaymentInsert.UseVisualStyleBackColor = true;
            this.radioBtnPaymentInsert.CheckedChanged += new System.EventHandler(this.radioBtnPaymentSel_CheckedChanged);
            this.radioBtnPaymentInsert.Click += new System.EventHandler(this.radioBtnPaymentInsert_Click);
            // 
            // labelPaymentAc
            // 
            this.labelPaymentAc.Location = new System.Drawing.Point(2, 45);
            this.labelPaymentAc.Name = "labelPaymentAc";
            this.labelPaymentAc.Size = new System.Drawing.Size(102, 12);
            this.labelPaymentAc.TabIndex = 3;
            this.labelPaymentAc.Text = "*付款账户：";
            this.labelPaymentAc.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // comboBoxPaymentAcName
            // 
            this.comboBoxPaymentAcName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPaymentAcName.FormattingEnabled = true;
            this.comboBoxPaymentAcName.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.comboBoxPaymentAcName.Location = new System.Drawing.Point(108, 42);
            this.comboBoxPaymentAcName.Name = "comboBoxPaymentAcName";
            this.comboBoxPaymentAcName.Size = new System.Drawing.Size(214, 20);
            this.comboBoxPaymentAcName.TabIndex = 4;
            this.comboBoxPaymentAcName.DropDown += new System.EventHandler(this.comboBoxPaymentAcName_DropDown);
            // 
            // labelPaymentACName
            // 
            this.labelPaymentACName.Location = new System.Drawing.Point(2, 45);
            this.labelPaymentACName.Name = "labelPaymentACName";
            this.labelPaymentACName.Size = new System.Drawing.Size(102, 12);
            this.labelPaymentACName.TabIndex = 5;
            this.labelPaymentACName.Text = "*付款账户名称：";
            this.labelPaymentACName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelPaymentACName.Visible = false;
            // 
            // textBoxPaymentACName
            // 
            this.textBoxPaymentACName.Location = new System.Drawing.Point(108, 42);
            this.textBoxPaymentACName.MaxLength = 64;
            this.textBoxPaymentACName.Name = "textBoxPaymentACName";
            this.textBoxPaymentACName.Size = new System.Drawing.Size(214, 21);
            this.textBoxPaymentACName.TabIndex = 6;
            this.textBoxPaymentACName.Visible = false;
            this.textBoxPaymentACName.TextChanged += new System.EventHandler(this.textBoxCountName_TextChanged);
            this.textBoxPaymentACName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxCountName_KeyDown);
            this.textBoxPaymentACName.Leave += new System.EventHandler(this.textBoxCountName_Leave);
            // 
            // labelPaymentAccount
            // 
            this.labelPaymentAccount.Location = new System.Drawing.Point(2, 71);
            this.labelPaymentAccount.Name = "labelPaymentAccount";
            this.labelPaymentAccount.Size = new System.Drawing.Size(102, 12);
            this.labelPaymentAccount.TabIndex = 7;
            this.labelPaymentAccount.Text = "*付款账号：";
            this.labelPaymentAccount.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelPaymentAccount.Visible = false;
            // 
            // textBoxPaymentAccount
            // 
            this.textBoxPaymentAccount.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxPaymentAccount.Location = new System.Drawing.Point(108, 68);
            this.textBoxPaymentAccount.MaxLength = 50;
            this.textBoxPaymentAccount.Name = "textBoxPaymentAccount";
            this.textBoxPaymentAccount.Size = new System.Drawing.Size(214, 21);
            this.textBoxPaymentAccount.TabIndex = 8;
            this.textBoxPaymentAccount.Visible = false;
            // 
            // buttonQueryPayment
            // 
            this.buttonQueryPayment.Location = new System.Drawing.Point(328, 41);
            this.buttonQueryPayment.Name = "buttonQueryPayment";
            this.buttonQueryPayment.Size = new System.Drawing.Size(47, 20);
            this.buttonQueryPayment.TabIndex = 9;
            this.buttonQueryPayment.Text = "查询";
            this.buttonQueryPayment.UseVisualStyleBackColor = true;
            this.buttonQueryPayment.Click += new System.EventHandler(this.buttonQueryPayment_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(441, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "录入方式：";
            // 
            // radioButtonSel
            // 
            this.radioButtonSel.AutoCheck = false;
            this.radioButtonSel.AutoSize = true;
            this.radioButtonSel.Checked = true;
            this.radioButtonSel.Location = new System.Drawing.Point(512, 36);
            this.radioButtonSel.Name = "radioButtonSel";
            this.radioButtonSel.Size = new System.Drawing.Size(83, 16);
            this.radioButtonSel.TabIndex = 2;
            this.radioButtonSel.TabStop = true;
            this.radioButtonSel.Text = "选择收款方";
            this.radioButtonSel.UseVisualStyleBackColor = true;
            this.radioButtonSel.CheckedChanged += new System.EventHandler(this.radioButtonSel_CheckedChanged);
            this.radioButtonSel.Click += new System.EventHandler(this.radioButtonSel_Click);
            // 
            // radioButtonInsert
            // 
            this.radioButtonInsert.AutoCheck = false;
            this.radioButtonInsert.AutoSize = true;
            this.radioButtonInsert.Location = new System.Drawing.Point(600, 36);
            this.radioButtonInsert.Name = "radioButtonInsert";
            this.radioButtonInsert.Size = new System.Drawing.Size(83, 16);
            this.radioButtonInsert.TabIndex = 3;
            this.radioButtonInsert.Text = "录入收款方";
            this.radioButtonInsert.UseVisualStyleBackColor = true;
            this.radioButtonInsert.CheckedChanged += new System.EventHandler(this.radioButtonSel_CheckedChanged);
            this.radioButtonInsert.Click += new System.EventHandler(this.radioButtonInsert_Click);
            // 
            // labelCount
            // 
            this.labelCount.Location = new System.Drawing.Point(398, 64);
            this.labelCount.Name = "labelCount";
            this.labelCount.Size = new System.Drawing.Size(108, 12);
            this.labelCount.TabIndex = 4;
            this.labelCount.Text = "*收款账户：";
            this.labelCount.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // comboBoxCount
            // 
            this.comboBoxCount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCount.FormattingEnabled = true;
            this.comboBoxCount.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.comboBoxCount.Location = new System.Drawing.Point(510, 61);
            this.comboBoxCount.Name = "comboBoxCount";
            this.comboBoxCount.Size = new System.Drawing.Size(214, 20);
            this.comboBoxCount.TabIndex = 5;
            this.comboBoxCount.DropDown += new System.EventHandler(this.comboBoxCount_DropDown);
            this.comboBoxCount.SelectedIndexChanged += new System.EventHandler(this.comboBoxCount_SelectedIndexChanged);
            // 
            // labelCountName
            // 
            this.labelCountName.Location = new System.Drawing.Point(398, 64);
            this.labelCountName.Name = "labelCountName";
            this.labelCountName.Size = new System.Drawing.Size(108, 12);
            this.labelCountName.TabIndex = 6;
            this.labelCountName.Text = "*收款账户名称：";
            this.labelCountName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelCountName.Visible = false;
            // 
            // textBoxCountName
            // 
            this.textBoxCountName.Location = new System.Drawing.Point(510, 61);
            this.textBoxCountName.MaxLength = 64;
            this.textBoxCountName.Name = "textBoxCountName";
            this.textBoxCountName.Size = new System.Drawing.Size(214, 21);
            this.textBoxCountName.TabIndex = 7;
            this.textBoxCountName.Visible = false;
            this.textBoxCountName.TextChanged += new System.EventHandler(this.textBoxCountName_TextChanged);
            this.textBoxCountName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxCountName_KeyDown);
            this.textBoxCountName.Leave += new System.EventHandler(this.textBoxCountName_Leave);
            // 
            // labelCountAdd
            // 
            this.labelCountAdd.Location = new System.Drawing.Point(398, 90);
            this.labelCountAdd.Name = "labelCountAdd";
            this.labelCountAdd.Size = new System.Drawing.Size(108, 12);
            this.labelCountAdd.TabIndex = 8;
            this.labelCountAdd.Text = "*收款账号：";
            this.labelCountAdd.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelCountAdd.Visible = false;
            // 
            // textBoxCountAdd
            // 
            this.textBoxCountAdd.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxCountAdd.Location = new System.Drawing.Point(510, 87);
            this.textBoxCountAdd.MaxLength = 32;
            this.textBoxCountAdd.Name = "textBoxCountAdd";
            this.textBoxCountAdd.Size = new System.Drawing.Size(214, 21);
            this.textBoxCountAdd.TabIndex = 9;
            this.textBoxCountAdd.Visible = false;
            this.textBoxCountAdd.TextChanged += new System.EventHandler(this.textBoxCountAdd_TextChanged);
            this.textBoxCountAdd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxCountAdd_KeyDown);
            this.textBoxCountAdd.Leave += new System.EventHandler(this.textBoxCountAdd_Leave);
            // 
            // buttonInqPayee
            // 
            this.buttonInqPayee.Location = new System.Drawing.Point(729, 60);
            this.buttonInqPayee.Name = "buttonInqPayee";
            this.buttonInqPayee.Size = new System.Drawing.Size(47, 20);
            this.buttonInqPayee.TabIndex = 10;
            this.buttonInqPayee.Text = "查询";
            this.buttonInqPayee.UseVisualStyleBackColor = true;
            this.buttonInqPayee.Click += new System.EventHandler(this.buttonInqPayee_Click);
            // 
            // buttonPayeeGroup
            // 
            this.buttonPayeeGroup.Location = new System.Drawing.Point(729, 86);
            this.buttonPayeeGroup.Name = "buttonPayeeGroup";
            this.buttonPayeeGroup.Size = new System.Drawing.Size(47, 20);
            this.buttonPayeeGroup.TabIndex = 11;
            this.buttonPayeeGroup.Text = "群组";
            this.buttonPayeeGroup.UseVisualStyleBackColor = true;
            this.buttonPayeeGroup.Visible = false;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label3);
            this.groupBox5.Controls.Add(this.comboBoxCurrency);
            this.groupBox5.Controls.Add(this.label4);
            this.groupBox5.Controls.Add(this.textBoxAmount);
            this.groupBox5.Controls.Add(this.label5);
            this.groupBox5.Controls.Add(this.textBoxAmountInWords);
            this.groupBox5.Location = new System.Drawing.Point(8, 145);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(381, 95);
            this.groupBox5.TabIndex = 12;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "金额";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(39, 19);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "币种：";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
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
            this.comboBoxCurrency.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(13, 43);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(91, 12);
            this.label4.TabIndex = 2;
            this.label4.Text = "*转账金额：";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBoxAmount
            // 
            this.textBoxAmount.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxAmount.Location = new System.Drawing.Point(108, 40);
            this.textBoxAmount.MaxLength = 16;
            this.textBoxAmount.Name = "textBoxAmount";
            this.textBoxAmount.Size = new System.Drawing.Size(214, 21);
            this.textBoxAmount.TabIndex = 3;
            this.textBoxAmount.TextChanged += new System.EventHandler(this.textBoxAmount_TextChanged);
            this.textBoxAmount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxAmount_KeyDown);
            this.textBoxAmount.Leave += new System.EventHandler(this.textBoxAmount_Leave);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(39, 68);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 4;
            this.label5.Text = "金额大写：";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBoxAmountInWords
            // 
            this.textBoxAmountInWords.Enabled = false;
            this.textBoxAmountInWords.Location = new System.Drawing.Point(108, 65);
            this.textBoxAmountInWords.Name = "textBoxAmountInWords";
            this.textBoxAmountInWords.Size = new System.Drawing.Size(214, 21);
            this.textBoxAmountInWords.TabIndex = 5;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label6);
            this.groupBox6.Controls.Add(this.comboBoxUseType);
            this.groupBox6.Controls.Add(this.label8);
            this.groupBox6.Controls.Add(this.textBoxRemark);
            this.groupBox6.Controls.Add(this.labelEvouchno);
            this.groupBox6.Controls.Add(this.textBoxEvouchno);
            this.groupBox6.Controls.Add(this.checkBoxReserve);
            this.groupBox6.Controls.Add(this.checkBoxCallPayee);
            this.groupBox6.Location = new System.Drawing.Point(395, 145);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(390, 95);
            this.groupBox6.TabIndex = 13;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "附加信息";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(3, 19);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(108, 12);
            this.label6.TabIndex = 0;
            this.label6.Text = "用途：";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // comboBoxUseType
            // 
            this.comboBoxUseType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUseType.FormattingEnabled = true;
            this.comboBoxUseType.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.comboBoxUseType.Location = new System.Drawing.Point(115, 15);
            this.comboBoxUseType.Name = "comboBoxUseType";
            this.comboBoxUseType.Size = new System.Drawing.Size(214, 20);
            this.comboBoxUseType.TabIndex = 1;
            this.comboBoxUseType.SelectedIndexChanged += new System.EventHandler(this.comboBoxUseType_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(3, 44);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(108, 12);
            this.label8.TabIndex = 2;
            this.label8.Text = "备注：";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBoxRemark
            // 
            this.textBoxRemark.Location = new System.Drawing.Point(115, 40);
            this.textBoxRemark.MaxLength = 22;
            this.textBoxRemark.Name = "textBoxRemark";
            this.textBoxRemark.Size = new System.Drawing.Size(214, 21);
            this.textBoxRemark.TabIndex = 3;
            this.textBoxRemark.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxRemark_KeyDown);
            // 
            // labelEvouchno
            // 
            this.labelEvouchno.Location = new System.Drawing.Point(3, 69);
            this.labelEvouchno.Name = "labelEvouchno";
            this.labelEvouchno.Size = new System.Drawing.Size(108, 12);
            this.labelEvouchno.TabIndex = 4;
            this.labelEvouchno.Text = "企业自制凭证号：";
            this.labelEvouchno.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBoxEvouchno
            // 
            this.textBoxEvouchno.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxEvouchno.Location = new System.Drawing.Point(115, 65);
            this.textBoxEvouchno.MaxLength = 8;
            this.textBoxEvouchno.Name = "textBoxEvouchno";
            this.textBoxEvouchno.Size = new System.Drawing.Size(100, 21);
            this.textBoxEvouchno.TabIndex = 5;
            this.textBoxEvouchno.TextChanged += new System.EventHandler(this.textBoxEvouchno_TextChanged);
            this.textBoxEvouchno.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxEvouchno_KeyDown);
            this.textBoxEvouchno.Leave += new System.EventHandler(this.textBoxEvouchno_Leave);
            // 
            // checkBoxReserve
            // 
            this.checkBoxReserve.AutoSize = true;
            this.checkBoxReserve.Location = new System.Drawing.Point(230, 67);
            this.checkBoxReserve.Name = "checkBoxReserve";
            this.checkBoxReserve.Size = new System.Drawing.Size(72, 16);
            this.checkBoxReserve.TabIndex = 6;
            this.checkBoxReserve.Text = "是否加急";
            this.checkBoxReserve.UseVisualStyleBackColor = true;
            this.checkBoxReserve.Visible = false;
            // 
            // checkBoxCallPayee
            // 
            this.checkBoxCallPayee.AutoSize = true;
            this.checkBoxCallPayee.Location = new System.Drawing.Point(230, 67);
            this.checkBoxCallPayee.Name = "checkBoxCallPayee";
            this.checkBoxCallPayee.Size = new System.Drawing.Size(84, 16);
            this.checkBoxCallPayee.TabIndex = 7;
            this.checkBoxCallPayee.Text = "通知收款人";
            this.checkBoxCallPayee.UseVisualStyleBackColor = true;
            this.checkBoxCallPayee.CheckStateChanged += new System.EventHandler(this.checkBoxCallPayee_CheckStateChanged);
            // 
            // labelPhone
            // 
            this.labelPhone.Location = new System.Drawing.Point(395, 252);
            this.labelPhone.Name = "labelPhone";
            this.labelPhone.Size = new System.Drawing.Size(65, 12);
            this.labelPhone.TabIndex = 14;
            this.labelPhone.Text = "手机号：";
            this.labelPhone.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelPhone.Visible = false;
            // 
            // textBoxPhone
            // 
            this.textBoxPhone.Enabled = false;
            this.textBoxPhone.Location = new System.Drawing.Point(462, 248);
            this.textBoxPhone.MaxLength = 20;
            this.textBoxPhone.Name = "textBoxPhone";
            this.textBoxPhone.Size = new System.Drawing.Size(120, 21);
            this.textBoxPhone.TabIndex = 15;
            this.textBoxPhone.Visible = false;
            // 
            // labelEmail
            // 
            this.labelEmail.Location = new System.Drawing.Point(590, 252);
            this.labelEmail.Name = "labelEmail";
            this.labelEmail.Size = new System.Drawing.Size(65, 12);
            this.labelEmail.TabIndex = 16;
            this.labelEmail.Text = "E-Mail：";
            this.labelEmail.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelEmail.Visible = false;
            // 
            // textBoxEmail
            // 
            this.textBoxEmail.Enabled = false;
            this.textBoxEmail.Location = new System.Drawing.Point(657, 248);
            this.textBoxEmail.MaxLength = 50;
            this.textBoxEmail.Name = "textBoxEmail";
            this.textBoxEmail.Size = new System.Drawing.Size(128, 21);
            this.textBoxEmail.TabIndex = 17;
            this.textBoxEmail.Visible = false;
            // 
            // groupBoxCYTANO
            // 
            this.groupBoxCYTANO.Controls.Add(this.radioButtonCYTANO);
            this.groupBoxCYTANO.Controls.Add(this.radioButtonOther);
            this.groupBoxCYTANO.Location = new System.Drawing.Point(835, 19);
            this.groupBoxCYTANO.Name = "groupBoxCYTANO";
            this.groupBoxCYTANO.Size = new System.Drawing.Size(200, 36);
            this.groupBoxCYTANO.TabIndex = 18;
            this.groupBoxCYTANO.TabStop = false;
            this.groupBoxCYTANO.Text = "类型";
            this.groupBoxCYTANO.Visible = false;
            // 
            // radioButtonCYTANO
            // 
            this.radioButtonCYTANO.AutoSize = true;
            this.radioButtonCYTANO.Location = new System.Drawing.Point(44, 14);
            this.radioButtonCYTANO.Name = "radioButtonCYTANO";
            this.radioButtonCYTANO.Size = new System.Drawing.Size(47, 16);
            this.radioButtonCYTANO.TabIndex = 0;
            this.radioButtonCYTANO.Text = "本行";
            this.radioButtonCYTANO.UseVisualStyleBackColor = true;
            this.radioButtonCYTANO.CheckedChanged += new System.EventHandler(this.radioButtonCYTANO_CheckedChanged);
            // 
            // radioButtonOther
            // 
            this.radioButtonOther.AutoSize = true;
            this.radioButtonOther.Location = new System.Drawing.Point(112, 14);
            this.radioButtonOther.Name = "radioButtonOther";
            this.radioButtonOther.Size = new System.Drawing.Size(47, 16);
            this.radioButtonOther.TabIndex = 1;
            this.radioButtonOther.Text = "他行";
            this.radioButtonOther.UseVisualStyleBackColor = true;
            // 
            // groupBoxBank
            // 
            this.groupBoxBank.Controls.Add(this.label9);
            this.groupBoxBank.Controls.Add(this.labelBankRout);
            this.groupBoxBank.Controls.Add(this.comboBoxPayRout);
            this.groupBoxBank.Controls.Add(this.buttonFind);
            this.groupBoxBank.Controls.Add(this.label7);
            this.groupBoxBank.Controls.Add(this.textBoxBank);
            this.groupBoxBank.Controls.Add(this.label16);
            this.groupBoxBank.Controls.Add(this.textBoxLianHangHao);
            this.groupBoxBank.Controls.Add(this.groupBoxTahangLeiXing);
            this.groupBoxBank.Location = new System.Drawing.Point(794, 62);
            this.groupBoxBank.Name = "groupBoxBank";
            this.groupBoxBank.Size = new System.Drawing.Size(321, 130);
            this.groupBoxBank.TabIndex = 19;
            this.groupBoxBank.TabStop = false;
            this.groupBoxBank.Text = "开户行选择";
            this.groupBoxBank.Visible = false;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(6, 23);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 0;
            this.label9.Text = "汇路：";
            this.label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelBankRout
            // 
            this.labelBankRout.AutoSize = true;
            this.labelBankRout.Location = new System.Drawing.Point(30, 23);
            this.labelBankRout.Name = "labelBankRout";
            this.labelBankRout.Size = new System.Drawing.Size(41, 12);
            this.labelBankRout.TabIndex = 1;
            this.labelBankRout.Text = "汇路：";
            this.labelBankRout.Visible = false;
            // 
            // comboBoxPayRout
            // 
            this.comboBoxPayRout.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPayRout.FormattingEnabled = true;
            this.comboBoxPayRout.Items.AddRange(new object[] {
            "网银互联",
            "大额实时支付",
            "小额实时支付",
            "上海同城实时支付",
            "苏州实时支付",
            "深圳同城票交",
            "重庆人行通",
            "同城票交"});
            this.comboBoxPayRout.Location = new System.Drawing.Point(77, 19);
            this.comboBoxPayRout.Name = "comboBoxPayRout";
            this.comboBoxPayRout.Size = new System.Drawing.Size(147, 20);
            this.comboBoxPayRout.TabIndex = 2;
            this.comboBoxPayRout.SelectedIndexChanged += new System.EventHandler(this.comboBoxPayRout_SelectedIndexChanged);
            this.comboBoxPayRout.Click += new System.EventHandler(this.comboBoxBankRout_Click);
            // 
            // buttonFind
            // 
            this.buttonFind.Location = new System.Drawing.Point(229, 18);
            this.buttonFind.Name = "buttonFind";
            this.buttonFind.Size = new System.Drawing.Size(47, 20);
            this.buttonFind.TabIndex = 3;
            this.buttonFind.Text = "查询";
            this.buttonFind.UseVisualStyleBackColor = true;
            this.buttonFind.Click += new System.EventHandler(this.buttonFind_Click);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(18, 61);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 4;
            this.label7.Text = "开户行：";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBoxBank
            // 
            this.textBoxBank.Enabled = false;
            this.textBoxBank.Location = new System.Drawing.Point(77, 56);
            this.textBoxBank.Name = "textBoxBank";
            this.textBoxBank.Size = new System.Drawing.Size(147, 21);
            this.textBoxBank.TabIndex = 5;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(18, 98);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(53, 12);
            this.label16.TabIndex = 6;
            this.label16.Text = "联行号：";
            this.label16.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBoxLianHangHao
            // 
            this.textBoxLianHangHao.Enabled = false;
            this.textBoxLianHangHao.Location = new System.Drawing.Point(77, 94);
            this.textBoxLianHangHao.Name = "textBoxLianHangHao";
            this.textBoxLianHangHao.Size = new System.Drawing.Size(147, 21);
            this.textBoxLianHangHao.TabIndex = 7;
            // 
            // groupBoxTahangLeiXing
            // 
            this.groupBoxTahangLeiXing.Controls.Add(this.radioBtnTaHangduigong);
            this.groupBoxTahangLeiXing.Controls.Add(this.radioBtnTahangDuisi);
            this.groupBoxTahangLeiXing.Location = new System.Drawing.Point(233, 56);
            this.groupBoxTahangLeiXing.Name = "groupBoxTahangLeiXing";
            this.groupBoxTahangLeiXing.Size = new System.Drawing.Size(75, 62);
            this.groupBoxTahangLeiXing.TabIndex = 8;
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
            this.radioBtnTaHangduigong.TabIndex = 0;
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
            this.radioBtnTahangDuisi.Location = new System.Drawing.Point(9, 40);
            this.radioBtnTahangDuisi.Name = "radioBtnTahangDuisi";
            this.radioBtnTahangDuisi.Size = new System.Drawing.Size(47, 16);
            this.radioBtnTahangDuisi.TabIndex = 1;
            this.radioBtnTahangDuisi.Text = "对私";
            this.radioBtnTahangDuisi.UseVisualStyleBackColor = true;
            this.radioBtnTahangDuisi.CheckedChanged += new System.EventHandler(this.radioBtnTaHangduigong_CheckedChanged);
            this.radioBtnTahangDuisi.Click += new System.EventHandler(this.radioBtnTahangDuisi_Click);
            // 
            // buttonAdd
            // 
            this.buttonAdd.Location = new System.Drawing.Point(174, 303);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(75, 23);
            this.buttonAdd.TabIndex = 2;
            this.buttonAdd.Text = "新增";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // buttonMod
            // 
            this.buttonMod.Enabled = false;
            this.buttonMod.Location = new System.Drawing.Point(301, 303);
            this.buttonMod.Name = "buttonMod";
            this.buttonMod.Size = new System.Drawing.Size(75, 23);
            this.buttonMod.TabIndex = 3;
            this.buttonMod.Text = "修改提交";
            this.buttonMod.UseVisualStyleBackColor = true;
            this.buttonMod.Click += new System.EventHandler(this.buttonMod_Click);
            // 
            // buttonDel
            // 
            this.buttonDel.Enabled = false;
            this.buttonDel.Location = new System.Drawing.Point(427, 303);
            this.buttonDel.Name = "buttonDel";
            this.buttonDel.Size = new System.Drawing.Size(75, 23);
            this.buttonDel.TabIndex = 4;
            this.buttonDel.Text = "删除";
            this.buttonDel.UseVisualStyleBackColor = true;
            this.buttonDel.Click += new System.EventHandler(this.buttonDel_Click);
            // 
            // buttonMakeFile
            // 
            this.buttonMakeFile.Location = new System.Drawing.Point(550, 303);
            this.buttonMakeFile.Name = "buttonMakeFile";
            this.buttonMakeFile.Size = new System.Drawing.Size(75, 23);
            this.buttonMakeFile.TabIndex = 5;
            this.buttonMakeFile.Text = "生成文件";
            this.buttonMakeFile.UseVisualStyleBackColor = true;
            this.buttonMakeFile.Click += new System.EventHandler(this.buttonMakeFile_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.listViewExDev);
            this.groupBox2.Location = new System.Drawing.Point(9, 332);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1132, 260);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "制单项列表";
            // 
            // listViewExDev
            // 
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
            this.columnHeaderClientNO,
            this.columnevouchno,
            this.columnHeaderWhetherCallPayee,
            this.columnHeaderPhone,
            this.columnHeaderEmail});
            this.listViewExDev.AutoArrange = false;
            this.listViewExDev.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewExDev.FullRowSelect = true;
            this.listViewExDev.GridLines = true;
            this.listViewExDev.HideSelection = false;
            this.listViewExDev.Location = new System.Drawing.Point(3, 17);
            this.listViewExDev.Name = "listViewExDev";
            this.listViewExDev.Size = new System.Drawing.Size(1126, 240);
            this.listViewExDev.TabIndex = 0;
            this.listViewExDev.UseCompatibleStateImageBehavior = false;
            this.listViewExDev.View = System.Windows.Forms.View.Details;
            this.listViewExDev.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.listViewExDev_ItemSelectionChanged);
            // 
            // columnHeaderNum
            // 
            this.columnHeaderNum.Text = "序号";
            this.columnHeaderNum.Width = 39;
            // 
            // columnHeaderPaymentAC
            // 
            this.columnHeaderPaymentAC.Text = "付款账户";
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
            this.columnHeaderPayeeType.Text = "录入方式";
            this.columnHeaderPayeeType.Width = 0;
            // 
            // columnHeaderBankType
            // 
            this.columnHeaderBankType.Text = "本行/他行";
            this.columnHeaderBankType.Width = 70;
            // 
            // columnHeaderAmount
            // 
            this.columnHeaderAmount.Text = "金额";
            this.columnHeaderAmount.Width = 100;
            // 
            // columnHeaderUse
            // 
            this.columnHeaderUse.Text = "用途";
            this.columnHeaderUse.Width = 100;
            // 
            // columnHeaderBank
            // 
            this.columnHeaderBank.Text = "收款银行名称";
            this.columnHeaderBank.Width = 143;
            // 
            // columnHeaderType
            // 
            this.columnHeaderType.Text = "收款账户类型";
            this.columnHeaderType.Width = 90;
            // 
            // columnHeaderRout
            // 
            this.columnHeaderRout.Text = "汇路";
            this.columnHeaderRout.Width = 90;
            // 
            // columnHeaderReserve
            // 
            this.columnHeaderReserve.Text = "是否加急";
            this.columnHeaderReserve.Width = 60;
            // 
            // columnHeaderClientNO
            // 
            this.columnHeaderClientNO.Text = "客户号";
            this.columnHeaderClientNO.Width = 0;
            // 
            // columnevouchno
            // 
            this.columnevouchno.Text = "企业自制凭证号";
            this.columnevouchno.Width = 100;
            // 
            // columnHeaderWhetherCallPayee
            // 
            this.columnHeaderWhetherCallPayee.Text = "是否通知收款人";
            this.columnHeaderWhetherCallPayee.Width = 90;
            // 
            // columnHeaderPhone
            // 
            this.columnHeaderPhone.Text = "手机号";
            this.columnHeaderPhone.Width = 90;
            // 
            // columnHeaderEmail
            // 
            this.columnHeaderEmail.Text = "E-Mail";
            this.columnHeaderEmail.Width = 100;
            // 
            // panelAuthrize_ShouKuan
            // 
            this.panelAuthrize_ShouKuan.Controls.Add(this.groupBox11);
            this.panelAuthrize_ShouKuan.Controls.Add(this.buttonAdd_PanelAuthrize_ShouKuan);
            this.panelAuthrize_ShouKuan.Controls.Add(this.buttonMod_PanelAuthrize_ShouKuan);
            this.panelAuthrize_ShouKuan.Controls.Add(this.buttonDel_PanelAuthrize_ShouKuan);
            this.panelAuthrize_ShouKuan.Controls.Add(this.buttonMakeFile_PanelAuthrize_ShouKuan);
            this.panelAuthrize_ShouKuan.Controls.Add(this.groupBox27);
            this.panelAuthrize_ShouKuan.Enabled = false;
            this.panelAuthrize_ShouKuan.Location = new System.Drawing.Point(0, 84);
            this.panelAuthrize_ShouKuan.Name = "panelAuthrize_ShouKuan";
            this.panelAuthrize_ShouKuan.Size = new System.Drawing.Size(1144, 600);
            this.panelAuthrize_ShouKuan.TabIndex = 17;
            this.panelAuthrize_ShouKuan.Visible = false;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.groupBox22);
            this.groupBox11.Controls.Add(this.groupBox21);
            this.groupBox11.Controls.Add(this.groupBox20);
            this.groupBox11.Controls.Add(this.groupBox13);
            this.groupBox11.Controls.Add(this.labelPhone_PanelAuthrize_ShouKuan);
            this.groupBox11.Controls.Add(this.textBoxPhone_PanelAuthrize_ShouKuan);
            this.groupBox11.Controls.Add(this.labelEmail_PanelAuthrize_ShouKuan);
            this.groupBox11.Controls.Add(this.textBoxEmail_PanelAuthrize_ShouKuan);
            this.groupBox11.Controls.Add(this.groupBoxCYTANO_PanelAuthrize_ShouKuan);
            this.groupBox11.Controls.Add(this.groupBoxBank_PanelAuthrize_ShouKuan);
            this.groupBox11.Controls.Add(this.labelCountType_PanelAuthrize_ShouKuan);
            this.groupBox11.Controls.Add(this.comboBoxCountType_PanelAuthrize_ShouKuan);
            this.groupBox11.Location = new System.Drawing.Point(12, 20);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(1129, 275);
            this.groupBox11.TabIndex = 0;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "录入信息";
            // 
            // groupBox22
            // 
            this.groupBox22.Controls.Add(this.label45);
            this.groupBox22.Controls.Add(this.radioBtnPaymentSel_PanelAuthrize_ShouKuan);
            this.groupBox22.Controls.Add(this.radioBtnPaymentInsert_PanelAuthrize_ShouKuan);
            this.groupBox22.Controls.Add(this.labelPaymentAc_PanelAuthrize_ShouKuan);
            this.groupBox22.Controls.Add(this.comboBoxPaymentAcName_PanelAuthrize_ShouKuan);
            this.groupBox22.Controls.Add(this.labelPaymentACName_PanelAuthrize_ShouKuan);
            this.groupBox22.Controls.Add(this.textBoxPaymentACName_PanelAuthrize_ShouKuan);
            this.groupBox22.Controls.Add(this.labelPaymentAccount_PanelAuthrize_ShouKuan);
            this.groupBox22.Controls.Add(this.textBoxPaymentAccount_PanelAuthrize_ShouKuan);
            this.groupBox22.Controls.Add(this.buttonQueryPayment_AuthrizeShouKuan);
            this.groupBox22.Location = new System.Drawing.Point(8, 19);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.Size = new System.Drawing.Size(381, 122);
            this.groupBox22.TabIndex = 0;
            this.groupBox22.TabStop = false;
            this.groupBox22.Text = "付款方信息（授权公司）";
            // 
            // label45
            // 
            this.label45.Location = new System.Drawing.Point(28, 19);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(65, 12);
            this.label45.TabIndex = 0;
            this.label45.Text = "录入方式：";
            // 
            // radioBtnPaymentSel_PanelAuthrize_ShouKuan
            // 
            this.radioBtnPaymentSel_PanelAuthrize_ShouKuan.AutoCheck = false;
            this.radioBtnPaymentSel_PanelAuthrize_ShouKuan.AutoSize = true;
            this.radioBtnPaymentSel_PanelAuthrize_ShouKuan.Checked = true;
            this.radioBtnPaymentSel_PanelAuthrize_ShouKuan.Location = new System.Drawing.Point(100, 17);
            this.radioBtnPaymentSel_PanelAuthrize_ShouKuan.Name = "radioBtnPaymentSel_PanelAuthrize_ShouKuan";
            this.radioBtnPaymentSel_PanelAuthrize_ShouKuan.Size = new System.Drawing.Size(83, 16);
            this.radioBtnPaymentSel_PanelAuthrize_ShouKuan.TabIndex = 1;
            this.radioBtnPaymentSel_PanelAuthrize_ShouKuan.TabStop = true;
            this.radioBtnPaymentSel_PanelAuthrize_ShouKuan.Text = "选择付款方";
            this.radioBtnPaymentSel_PanelAuthrize_ShouKuan.UseVisualStyleBackColor = true;
            this.radioBtnPaymentSel_PanelAuthrize_ShouKuan.CheckedChanged += new System.EventHandler(this.radioBtnPaymentSel_CheckedChanged_AuthrizePanel_ShouKuan);
            this.radioBtnPaymentSel_PanelAuthrize_ShouKuan.Click += new System.EventHandler(this.radioBtnPaymentSel_Click_AuthrizePanel_ShouKuan);
            // 
            // radioBtnPaymentInsert_PanelAuthrize_ShouKuan
            // 
            this.radioBtnPaymentInsert_PanelAuthrize_ShouKuan.AutoCheck = false;
            this.radioBtnPaymentInsert_PanelAuthrize_ShouKuan.AutoSize = true;
            this.radioBtnPaymentInsert_PanelAuthrize_ShouKuan.Location = new System.Drawing.Point(188, 17);
            this.radioBtnPaymentInsert_PanelAuthrize_ShouKuan.Name = "radioBtnPaymentInsert_PanelAuthrize_ShouKuan";
            this.radioBtnPaymentInsert_PanelAuthrize_ShouKuan.Size = new System.Drawing.Size(83, 16);
            this.radioBtnPaymentInsert_PanelAuthrize_ShouKuan.TabIndex = 2;
            this.radioBtnPaymentInsert_PanelAuthrize_ShouKuan.Text = "录入付款方";
            this.radioBtnPaymentInsert_PanelAuthrize_ShouKuan.UseVisualStyleBackColor = true;
            this.radioBtnPaymentInsert_PanelAuthrize_ShouKuan.CheckedChanged += new System.EventHandler(this.radioBtnPaymentSel_CheckedChanged_AuthrizePanel_ShouKuan);
            this.radioBtnPaymentInsert_PanelAuthrize_ShouKuan.Click += new System.EventHandler(this.radioBtnPaymentInsert_Click_AuthrizePanel_ShouKuan);
            // 
            // labelPaymentAc_PanelAuthrize_ShouKuan
            // 
            this.labelPaymentAc_PanelAuthrize_ShouKuan.Location = new System.Drawing.Point(2, 45);
            this.labelPaymentAc_PanelAuthrize_ShouKuan.Name = "labelPaymentAc_PanelAuthrize_ShouKuan";
            this.labelPaymentAc_PanelAuthrize_ShouKuan.Size = new System.Drawing.Size(102, 12);
            this.labelPaymentAc_PanelAuthrize_ShouKuan.TabIndex = 3;
            this.labelPaymentAc_PanelAuthrize_ShouKuan.Text = "*付款账户：";
            this.labelPaymentAc_PanelAuthrize_ShouKuan.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // comboBoxPaymentAcName_PanelAuthrize_ShouKuan
            // 
            this.comboBoxPaymentAcName_PanelAuthrize_ShouKuan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPaymentAcName_PanelAuthrize_ShouKuan.FormattingEnabled = true;
            this.comboBoxPaymentAcName_PanelAuthrize_ShouKuan.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.comboBoxPaymentAcName_PanelAuthrize_ShouKuan.Location = new System.Drawing.Point(108, 42);
            this.comboBoxPaymentAcName_PanelAuthrize_ShouKuan.Name = "comboBoxPaymentAcName_PanelAuthrize_ShouKuan";
            this.comboBoxPaymentAcName_PanelAuthrize_ShouKuan.Size = new System.Drawing.Size(214, 20);
            this.comboBoxPaymentAcName_PanelAuthrize_ShouKuan.TabIndex = 4;
            this.comboBoxPaymentAcName_PanelAuthrize_ShouKuan.DropDown += new System.EventHandler(this.comboBoxPaymentAcName_DropDown_AuthrizePanel_ShouKuan);
            // 
            // labelPaymentACName_PanelAuthrize_ShouKuan
            // 
            this.labelPaymentACName_PanelAuthrize_ShouKuan.Location = new System.Drawing.Point(2, 45);
            this.labelPaymentACName_PanelAuthrize_ShouKuan.Name = "labelPaymentACName_PanelAuthrize_ShouKuan";
            this.labelPaymentACName_PanelAuthrize_ShouKuan.Size = new System.Drawing.Size(102, 12);
            this.labelPaymentACName_PanelAuthrize_ShouKuan.TabIndex = 5;
            this.labelPaymentACName_PanelAuthrize_ShouKuan.Text = "*付款账户名称：";
            this.labelPaymentACName_PanelAuthrize_ShouKuan.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelPaymentACName_PanelAuthrize_ShouKuan.Visible = false;
            // 
            // textBoxPaymentACName_PanelAuthrize_ShouKuan
            // 
            this.textBoxPaymentACName_PanelAuthrize_ShouKuan.Location = new System.Drawing.Point(108, 42);
            this.textBoxPaymentACName_PanelAuthrize_ShouKuan.MaxLength = 64;
            this.textBoxPaymentACName_PanelAuthrize_ShouKuan.Name = "textBoxPaymentACName_PanelAuthrize_ShouKuan";
            this.textBoxPaymentACName_PanelAuthrize_ShouKuan.Size = new System.Drawing.Size(214, 21);
            this.textBoxPaymentACName_PanelAuthrize_ShouKuan.TabIndex = 6;
            this.textBoxPaymentACName_PanelAuthrize_ShouKuan.Visible = false;
            // 
            // labelPaymentAccount_PanelAuthrize_ShouKuan
            // 
            this.labelPaymentAccount_PanelAuthrize_ShouKuan.Location = new System.Drawing.Point(2, 71);
            this.labelPaymentAccount_PanelAuthrize_ShouKuan.Name = "labelPaymentAccount_PanelAuthrize_ShouKuan";
            this.labelPaymentAccount_PanelAuthrize_ShouKuan.Size = new System.Drawing.Size(102, 12);
            this.labelPaymentAccount_PanelAuthrize_ShouKuan.TabIndex = 7;
            this.labelPaymentAccount_PanelAuthrize_ShouKuan.Text = "*付款账号：";
            this.labelPaymentAccount_PanelAuthrize_ShouKuan.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelPaymentAccount_PanelAuthrize_ShouKuan.Visible = false;
            // 
            // textBoxPaymentAccount_PanelAuthrize_ShouKuan
            // 
            this.textBoxPaymentAccount_PanelAuthrize_ShouKuan.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxPaymentAccount_PanelAuthrize_ShouKuan.Location = new System.Drawing.Point(108, 68);
            this.textBoxPaymentAccount_PanelAuthrize_ShouKuan.MaxLength = 50;
            this.textBoxPaymentAccount_PanelAuthrize_ShouKuan.Name = "textBoxPaymentAccount_PanelAuthrize_ShouKuan";
            this.textBoxPaymentAccount_PanelAuthrize_ShouKuan.Size = new System.Drawing.Size(214, 21);
            this.textBoxPaymentAccount_PanelAuthrize_ShouKuan.TabIndex = 8;
            this.textBoxPaymentAccount_PanelAuthrize_ShouKuan.Visible = false;
            // 
            // buttonQueryPayment_AuthrizeShouKuan
            // 
            this.buttonQueryPayment_AuthrizeShouKuan.Location = new System.Drawing.Point(328, 41);
            this.buttonQueryPayment_AuthrizeShouKuan.Name = "buttonQueryPayment_AuthrizeShouKuan";
            this.buttonQueryPayment_AuthrizeShouKuan.Size = new System.Drawing.Size(47, 20);
            this.buttonQueryPayment_AuthrizeShouKuan.TabIndex = 9;
            this.buttonQueryPayment_AuthrizeShouKuan.Text = "查询";
            this.buttonQueryPayment_AuthrizeShouKuan.UseVisualStyleBackColor = true;
            this.buttonQueryPayment_AuthrizeShouKuan.Click += new System.EventHandler(this.buttonQueryPayment_AuthrizeShouKuan_Click);
            // 
            // groupBox21
            // 
            this.groupBox21.Controls.Add(this.label40);
            this.groupBox21.Controls.Add(this.radioBtnRecSel_PanelAuthrize_ShouKuan);
            this.groupBox21.Controls.Add(this.radioBtnRecInsert_PanelAuthrize_ShouKuan);
            this.groupBox21.Controls.Add(this.labelCount_PanelAuthrize_ShouKuan);
            this.groupBox21.Controls.Add(this.comboBoxCount_PanelAuthrize_ShouKuan);
            this.groupBox21.Controls.Add(this.labelCountName_PanelAuthrize_ShouKuan);
            this.groupBox21.Controls.Add(this.textBoxCountName_PanelAuthrize_ShouKuan);
            this.groupBox21.Controls.Add(this.labelCountAdd_PanelAuthrize_ShouKuan);
            this.groupBox21.Controls.Add(this.textBoxCountAdd_PanelAuthrize_ShouKuan);
            this.groupBox21.Controls.Add(this.buttonInqPayee_PanelAuthrize_ShouKuan);
            this.groupBox21.Controls.Add(this.buttonPayeeGroup_PanelAuthrize_ShouKuan);
            this.groupBox21.Location = new System.Drawing.Point(395, 19);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.Size = new System.Drawing.Size(390, 122);
            this.groupBox21.TabIndex = 1;
            this.groupBox21.TabStop = false;
            this.groupBox21.Text = "收款方信息";
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(46, 19);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(65, 12);
            this.label40.TabIndex = 0;
            this.label40.Text = "录入方式：";
            // 
            // radioBtnRecSel_PanelAuthrize_ShouKuan
            // 
            this.radioBtnRecSel_PanelAuthrize_ShouKuan.AutoCheck = false;
            this.radioBtnRecSel_PanelAuthrize_ShouKuan.AutoSize = true;
            this.radioBtnRecSel_PanelAuthrize_ShouKuan.Checked = true;
            this.radioBtnRecSel_PanelAuthrize_ShouKuan.Location = new System.Drawing.Point(117, 17);
            this.radioBtnRecSel_PanelAuthrize_ShouKuan.Name = "radioBtnRecSel_PanelAuthrize_ShouKuan";
            this.radioBtnRecSel_PanelAuthrize_ShouKuan.Size = new System.Drawing.Size(83, 16);
            this.radioBtnRecSel_PanelAuthrize_ShouKuan.TabIndex = 1;
            this.radioBtnRecSel_PanelAuthrize_ShouKuan.TabStop = true;
            this.radioBtnRecSel_PanelAuthrize_ShouKuan.Text = "选择收款方";
            this.radioBtnRecSel_PanelAuthrize_ShouKuan.UseVisualStyleBackColor = true;
            this.radioBtnRecSel_PanelAuthrize_ShouKuan.CheckedChanged += new System.EventHandler(this.radioButtonSel_CheckedChanged_AuthrizePanel_ShouKuan);
            this.radioBtnRecSel_PanelAuthrize_ShouKuan.Click += new System.EventHandler(this.radioButtonSel_Click_AuthrizePanel_ShouKuan);
            // 
            // radioBtnRecInsert_PanelAuthrize_ShouKuan
            // 
            this.radioBtnRecInsert_PanelAuthrize_ShouKuan.AutoCheck = false;
            this.radioBtnRecInsert_PanelAuthrize_ShouKuan.AutoSize = true;
            this.radioBtnRecInsert_PanelAuthrize_ShouKuan.Location = new System.Drawing.Point(205, 17);
            this.radioBtnRecInsert_PanelAuthrize_ShouKuan.Name = "radioBtnRecInsert_PanelAuthrize_ShouKuan";
            this.radioBtnRecInsert_PanelAuthrize_ShouKuan.Size = new System.Drawing.Size(83, 16);
            this.radioBtnRecInsert_PanelAuthrize_ShouKuan.TabIndex = 2;
            this.radioBtnRecInsert_PanelAuthrize_ShouKuan.Text = "录入收款方";
            this.radioBtnRecInsert_PanelAuthrize_ShouKuan.UseVisualStyleBackColor = true;
            this.radioBtnRecInsert_PanelAuthrize_ShouKuan.CheckedChanged += new System.EventHandler(this.radioButtonSel_CheckedChanged_AuthrizePanel_ShouKuan);
            this.radioBtnRecInsert_PanelAuthrize_ShouKuan.Click += new System.EventHandler(this.radioButtonInsert_Click_AuthrizePanel_ShouKuan);
            // 
            // labelCount_PanelAuthrize_ShouKuan
            // 
            this.labelCount_PanelAuthrize_ShouKuan.Location = new System.Drawing.Point(3, 45);
            this.labelCount_PanelAuthrize_ShouKuan.Name = "labelCount_PanelAuthrize_ShouKuan";
            this.labelCount_PanelAuthrize_ShouKuan.Size = new System.Drawing.Size(108, 12);
            this.labelCount_PanelAuthrize_ShouKuan.TabIndex = 3;
            this.labelCount_PanelAuthrize_ShouKuan.Text = "*收款账户：";
            this.labelCount_PanelAuthrize_ShouKuan.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // comboBoxCount_PanelAuthrize_ShouKuan
            // 
            this.comboBoxCount_PanelAuthrize_ShouKuan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCount_PanelAuthrize_ShouKuan.FormattingEnabled = true;
            this.comboBoxCount_PanelAuthrize_ShouKuan.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.comboBoxCount_PanelAuthrize_ShouKuan.Location = new System.Drawing.Point(115, 42);
            this.comboBoxCount_PanelAuthrize_ShouKuan.Name = "comboBoxCount_PanelAuthrize_ShouKuan";
            this.comboBoxCount_PanelAuthrize_ShouKuan.Size = new System.Drawing.Size(214, 20);
            this.comboBoxCount_PanelAuthrize_ShouKuan.TabIndex = 4;
            this.comboBoxCount_PanelAuthrize_ShouKuan.DropDown += new System.EventHandler(this.comboBoxCount_DropDown_AuthrizePanel_ShouKuan);
            this.comboBoxCount_PanelAuthrize_ShouKuan.SelectedIndexChanged += new System.EventHandler(this.comboBoxCount_SelectedIndexChanged_AuthrizePanel_ShouKuan);
            // 
            // labelCountName_PanelAuthrize_ShouKuan
            // 
            this.labelCountName_PanelAuthrize_ShouKuan.Location = new System.Drawing.Point(3, 45);
            this.labelCountName_PanelAuthrize_ShouKuan.Name = "labelCountName_PanelAuthrize_ShouKuan";
            this.labelCountName_PanelAuthrize_ShouKuan.Size = new System.Drawing.Size(108, 12);
            this.labelCountName_PanelAuthrize_ShouKuan.TabIndex = 5;
            this.labelCountName_PanelAuthrize_ShouKuan.Text = "*收款账户名称：";
            this.labelCountName_PanelAuthrize_ShouKuan.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelCountName_PanelAuthrize_ShouKuan.Visible = false;
            // 
            // textBoxCountName_PanelAuthrize_ShouKuan
            // 
            this.textBoxCountName_PanelAuthrize_ShouKuan.Location = new System.Drawing.Point(115, 42);
            this.textBoxCountName_PanelAuthrize_ShouKuan.MaxLength = 64;
            this.textBoxCountName_PanelAuthrize_ShouKuan.Name = "textBoxCountName_PanelAuthrize_ShouKuan";
            this.textBoxCountName_PanelAuthrize_ShouKuan.Size = new System.Drawing.Size(214, 21);
            this.textBoxCountName_PanelAuthrize_ShouKuan.TabIndex = 6;
            this.textBoxCountName_PanelAuthrize_ShouKuan.Visible = false;
            this.textBoxCountName_PanelAuthrize_ShouKuan.TextChanged += new System.EventHandler(this.textBoxCountName_TextChanged_AuthrizePanel_ShouKuan);
            this.textBoxCountName_PanelAuthrize_ShouKuan.Leave += new System.EventHandler(this.textBoxCountName_Leave_AuthrizePanel_ShouKuan);
            this.textBoxCountName_PanelAuthrize_ShouKuan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxCountName_KeyDown_AuthrizePanel_ShouKuan);
            // 
            // labelCountAdd_PanelAuthrize_ShouKuan
            // 
            this.labelCountAdd_PanelAuthrize_ShouKuan.Location = new System.Drawing.Point(3, 71);
            this.labelCountAdd_PanelAuthrize_ShouKuan.Name = "labelCountAdd_PanelAuthrize_ShouKuan";
            this.labelCountAdd_PanelAuthrize_ShouKuan.Size = new System.Drawing.Size(108, 12);
            this.labelCountAdd_PanelAuthrize_ShouKuan.TabIndex = 7;
            this.labelCountAdd_PanelAuthrize_ShouKuan.Text = "*收款账号：";
            this.labelCountAdd_PanelAuthrize_ShouKuan.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelCountAdd_PanelAuthrize_ShouKuan.Visible = false;
            // 
            // textBoxCountAdd_PanelAuthrize_ShouKuan
            // 
            this.textBoxCountAdd_PanelAuthrize_ShouKuan.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxCountAdd_PanelAuthrize_ShouKuan.Location = new System.Drawing.Point(115, 68);
            this.textBoxCountAdd_PanelAuthrize_ShouKuan.MaxLength = 32;
            this.textBoxCountAdd_PanelAuthrize_ShouKuan.Name = "textBoxCountAdd_PanelAuthrize_ShouKuan";
            this.textBoxCountAdd_PanelAuthrize_ShouKuan.Size = new System.Drawing.Size(214, 21);
            this.textBoxCountAdd_PanelAuthrize_ShouKuan.TabIndex = 8;
            this.textBoxCountAdd_PanelAuthrize_ShouKuan.Visible = false;
            this.textBoxCountAdd_PanelAuthrize_ShouKuan.TextChanged += new System.EventHandler(this.textBoxCountAdd_TextChanged_AuthrizePanel_ShouKuan);
            this.textBoxCountAdd_PanelAuthrize_ShouKuan.Leave += new System.EventHandler(this.textBoxCountAdd_Leave_AuthrizePanel_ShouKuan);
            this.textBoxCountAdd_PanelAuthrize_ShouKuan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxCountAdd_KeyDown_AuthrizePanel_ShouKuan);
            // 
            // buttonInqPayee_PanelAuthrize_ShouKuan
            // 
            this.buttonInqPayee_PanelAuthrize_ShouKuan.Location = new System.Drawing.Point(334, 41);
            this.buttonInqPayee_PanelAuthrize_ShouKuan.Name = "buttonInqPayee_PanelAuthrize_ShouKuan";
            this.buttonInqPayee_PanelAuthrize_ShouKuan.Size = new System.Drawing.Size(47, 20);
            this.buttonInqPayee_PanelAuthrize_ShouKuan.TabIndex = 9;
            this.buttonInqPayee_PanelAuthrize_ShouKuan.Text = "查询";
            this.buttonInqPayee_PanelAuthrize_ShouKuan.UseVisualStyleBackColor = true;
            this.buttonInqPayee_PanelAuthrize_ShouKuan.Click += new System.EventHandler(this.buttonInqPayee_Click_AuthrizePanel_ShouKuan);
            // 
            // buttonPayeeGroup_PanelAuthrize_ShouKuan
            // 
            this.buttonPayeeGroup_PanelAuthrize_ShouKuan.Location = new System.Drawing.Point(334, 67);
            this.buttonPayeeGroup_PanelAuthrize_ShouKuan.Name = "buttonPayeeGroup_PanelAuthrize_ShouKuan";
            this.buttonPayeeGroup_PanelAuthrize_ShouKuan.Size = new System.Drawing.Size(47, 20);
            this.buttonPayeeGroup_PanelAuthrize_ShouKuan.TabIndex = 10;
            this.buttonPayeeGroup_PanelAuthrize_ShouKuan.Text = "群组";
            this.buttonPayeeGroup_PanelAuthrize_ShouKuan.UseVisualStyleBackColor = true;
            this.buttonPayeeGroup_PanelAuthrize_ShouKuan.Visible = false;
            // 
            // groupBox20
            // 
            this.groupBox20.Controls.Add(this.label35);
            this.groupBox20.Controls.Add(this.comboBoxCurrency_PanelAuthrize_ShouKuan);
            this.groupBox20.Controls.Add(this.label33);
            this.groupBox20.Controls.Add(this.textBoxAmount_PanelAuthrize_ShouKuan);
            this.groupBox20.Controls.Add(this.label26);
            this.groupBox20.Controls.Add(this.textBoxAmountInWords_PanelAuthrize_ShouKuan);
            this.groupBox20.Location = new System.Drawing.Point(8, 145);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(381, 95);
            this.groupBox20.TabIndex = 2;
            this.groupBox20.TabStop = false;
            this.groupBox20.Text = "金额";
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(39, 19);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(65, 12);
            this.label35.TabIndex = 0;
            this.label35.Text = "币种：";
            this.label35.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // comboBoxCurrency_PanelAuthrize_ShouKuan
            // 
            this.comboBoxCurrency_PanelAuthrize_ShouKuan.Enabled = false;
            this.comboBoxCurrency_PanelAuthrize_ShouKuan.FormattingEnabled = true;
            this.comboBoxCurrency_PanelAuthrize_ShouKuan.Items.AddRange(new object[] {
            "人民币",
            "美元",
            "英镑",
            "日元"});
            this.comboBoxCurrency_PanelAuthrize_ShouKuan.Location = new System.Drawing.Point(108, 15);
            this.comboBoxCurrency_PanelAuthrize_ShouKuan.Name = "comboBoxCurrency_PanelAuthrize_ShouKuan";
            this.comboBoxCurrency_PanelAuthrize_ShouKuan.Size = new System.Drawing.Size(214, 20);
            this.comboBoxCurrency_PanelAuthrize_ShouKuan.TabIndex = 1;
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(13, 43);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(91, 12);
            this.label33.TabIndex = 2;
            this.label33.Text = "*转账金额：";
            this.label33.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBoxAmount_PanelAuthrize_ShouKuan
            // 
            this.textBoxAmount_PanelAuthrize_ShouKuan.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxAmount_PanelAuthrize_ShouKuan.Location = new System.Drawing.Point(108, 40);
            this.textBoxAmount_PanelAuthrize_ShouKuan.MaxLength = 16;
            this.textBoxAmount_PanelAuthrize_ShouKuan.Name = "textBoxAmount_PanelAuthrize_ShouKuan";
            this.textBoxAmount_PanelAuthrize_ShouKuan.Size = new System.Drawing.Size(214, 21);
            this.textBoxAmount_PanelAuthrize_ShouKuan.TabIndex = 3;
            this.textBoxAmount_PanelAuthrize_ShouKuan.TextChanged += new System.EventHandler(this.textBoxAmount_PanelAuthrize_ShouKuan_TextChanged_AuthrizePanel_ShouKuan);
            this.textBoxAmount_PanelAuthrize_ShouKuan.Leave += new System.EventHandler(this.textBoxAmount_PanelAuthrize_ShouKuan_Leave);
            this.textBoxAmount_PanelAuthrize_ShouKuan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxAmount_PanelAuthrize_ShouKuan_KeyDown);
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(39, 68);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(65, 12);
            this.label26.TabIndex = 4;
            this.label26.Text = "金额大写：";
            this.label26.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBoxAmountInWords_PanelAuthrize_ShouKuan
            // 
            this.textBoxAmountInWords_PanelAuthrize_ShouKuan.Enabled = false;
            this.textBoxAmountInWords_PanelAuthrize_ShouKuan.Location = new System.Drawing.Point(108, 65);
            this.textBoxAmountInWords_PanelAuthrize_ShouKuan.Name = "textBoxAmountInWords_PanelAuthrize_ShouKuan";
            this.textBoxAmountInWords_PanelAuthrize_ShouKuan.Size = new System.Drawing.Size(214, 21);
            this.textBoxAmountInWords_PanelAuthrize_ShouKuan.TabIndex = 5;
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.label23);
            this.groupBox13.Controls.Add(this.comboBoxUseType_PanelAuthrize_ShouKuan);
            this.groupBox13.Controls.Add(this.labelRemark_PanelAuthrize_ShouKuan);
            this.groupBox13.Controls.Add(this.textBoxRemark_PanelAuthrize_ShouKuan);
            this.groupBox13.Controls.Add(this.label22);
            this.groupBox13.Controls.Add(this.textBoxEvouchno_PanelAuthrize_ShouKuan);
            this.groupBox13.Controls.Add(this.checkBoxReserve_PanelAuthrize_ShouKuan);
            this.groupBox13.Controls.Add(this.checkBoxCallPayee_PanelAuthrize_ShouKuan);
            this.groupBox13.Location = new System.Drawing.Point(395, 145);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(390, 95);
            this.groupBox13.TabIndex = 3;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "附加信息";
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(3, 19);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(108, 12);
            this.label23.TabIndex = 0;
            this.label23.Text = "用途：";
            this.label23.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // comboBoxUseType_PanelAuthrize_ShouKuan
            // 
            this.comboBoxUseType_PanelAuthrize_ShouKuan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUseType_PanelAuthrize_ShouKuan.FormattingEnabled = true;
            this.comboBoxUseType_PanelAuthrize_ShouKuan.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.comboBoxUseType_PanelAuthrize_ShouKuan.Location = new System.Drawing.Point(115, 15);
            this.comboBoxUseType_PanelAuthrize_ShouKuan.Name = "comboBoxUseType_PanelAuthrize_ShouKuan";
            this.comboBoxUseType_PanelAuthrize_ShouKuan.Size = new System.Drawing.Size(214, 20);
            this.comboBoxUseType_PanelAuthrize_ShouKuan.TabIndex = 1;
            this.comboBoxUseType_PanelAuthrize_ShouKuan.SelectedIndexChanged += new System.EventHandler(this.comboBoxUseType_SelectedIndexChanged_AuthrizePanel_ShouKuan);
            // 
            // labelRemark_PanelAuthrize_ShouKuan
            // 
            this.labelRemark_PanelAuthrize_ShouKuan.Location = new System.Drawing.Point(3, 44);
            this.labelRemark_PanelAuthrize_ShouKuan.Name = "labelRemark_PanelAuthrize_ShouKuan";
            this.labelRemark_PanelAuthrize_ShouKuan.Size = new System.Drawing.Size(108, 12);
            this.labelRemark_PanelAuthrize_ShouKuan.TabIndex = 2;
            this.labelRemark_PanelAuthrize_ShouKuan.Text = "备注：";
            this.labelRemark_PanelAuthrize_ShouKuan.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBoxRemark_PanelAuthrize_ShouKuan
            // 
            this.textBoxRemark_PanelAuthrize_ShouKuan.Location = new System.Drawing.Point(115, 40);
            this.textBoxRemark_PanelAuthrize_ShouKuan.MaxLength = 22;
            this.textBoxRemark_PanelAuthrize_ShouKuan.Name = "textBoxRemark_PanelAuthrize_ShouKuan";
            this.textBoxRemark_PanelAuthrize_ShouKuan.Size = new System.Drawing.Size(214, 21);
            this.textBoxRemark_PanelAuthrize_ShouKuan.TabIndex = 3;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(3, 69);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(108, 12);
            this.label22.TabIndex = 4;
            this.label22.Text = "企业自制凭证号：";
            this.label22.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBoxEvouchno_PanelAuthrize_ShouKuan
            // 
            this.textBoxEvouchno_PanelAuthrize_ShouKuan.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxEvouchno_PanelAuthrize_ShouKuan.Location = new System.Drawing.Point(115, 65);
            this.textBoxEvouchno_PanelAuthrize_ShouKuan.MaxLength = 8;
            this.textBoxEvouchno_PanelAuthrize_ShouKuan.Name = "textBoxEvouchno_PanelAuthrize_ShouKuan";
            this.textBoxEvouchno_PanelAuthrize_ShouKuan.Size = new System.Drawing.Size(100, 21);
            this.textBoxEvouchno_PanelAuthrize_ShouKuan.TabIndex = 5;
            this.textBoxEvouchno_PanelAuthrize_ShouKuan.TextChanged += new System.EventHandler(this.textBoxEvouchno_TextChanged_AuthrizePanel_ShouKuan);
            this.textBoxEvouchno_PanelAuthrize_ShouKuan.Leave += new System.EventHandler(this.textBoxEvouchno_Leave_AuthrizePanel_ShouKuan);
            this.textBoxEvouchno_PanelAuthrize_ShouKuan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxEvouchno_KeyDown_AuthrizePanel_ShouKuan);
            // 
            // checkBoxReserve_PanelAuthrize_ShouKuan
            // 
            this.checkBoxReserve_PanelAuthrize_ShouKuan.AutoSize = true;
            this.checkBoxReserve_PanelAuthrize_ShouKuan.Location = new System.Drawing.Point(230, 67);
            this.checkBoxReserve_PanelAuthrize_ShouKuan.Name = "checkBoxReserve_PanelAuthrize_ShouKuan";
            this.checkBoxReserve_PanelAuthrize_ShouKuan.Size = new System.Drawing.Size(72, 16);
            this.checkBoxReserve_PanelAuthrize_ShouKuan.TabIndex = 6;
            this.checkBoxReserve_PanelAuthrize_ShouKuan.Text = "是否加急";
            this.checkBoxReserve_PanelAuthrize_ShouKuan.UseVisualStyleBackColor = true;
            this.checkBoxReserve_PanelAuthrize_ShouKuan.Visible = false;
            // 
            // checkBoxCallPayee_PanelAuthrize_ShouKuan
            // 
            this.checkBoxCallPayee_PanelAuthrize_ShouKuan.AutoSize = true;
            this.checkBoxCallPayee_PanelAuthrize_ShouKuan.Location = new System.Drawing.Point(230, 67);
            this.checkBoxCallPayee_PanelAuthrize_ShouKuan.Name = "checkBoxCallPayee_PanelAuthrize_ShouKuan";
            this.checkBoxCallPayee_PanelAuthrize_ShouKuan.Size = new System.Drawing.Size(84, 16);
            this.checkBoxCallPayee_PanelAuthrize_ShouKuan.TabIndex = 7;
            this.checkBoxCallPayee_PanelAuthrize_ShouKuan.Text = "通知收款人";
            this.checkBoxCallPayee_PanelAuthrize_ShouKuan.UseVisualStyleBackColor = true;
            this.checkBoxCallPayee_PanelAuthrize_ShouKuan.CheckStateChanged += new System.EventHandler(this.checkBoxCallPayee_CheckStateChanged_AuthrizePanel_ShouKuan);
            // 
            // labelPhone_PanelAuthrize_ShouKuan
            // 
            this.labelPhone_PanelAuthrize_ShouKuan.Location = new System.Drawing.Point(395, 252);
            this.labelPhone_PanelAuthrize_ShouKuan.Name = "labelPhone_PanelAuthrize_ShouKuan";
            this.labelPhone_PanelAuthrize_ShouKuan.Size = new System.Drawing.Size(65, 12);
            this.labelPhone_PanelAuthrize_ShouKuan.TabIndex = 4;
            this.labelPhone_PanelAuthrize_ShouKuan.Text = "手机号：";
            this.labelPhone_PanelAuthrize_ShouKuan.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelPhone_PanelAuthrize_ShouKuan.Visible = false;
            // 
            // textBoxPhone_PanelAuthrize_ShouKuan
            // 
            this.textBoxPhone_PanelAuthrize_ShouKuan.Enabled = false;
            this.textBoxPhone_PanelAuthrize_ShouKuan.Location = new System.Drawing.Point(462, 248);
            this.textBoxPhone_PanelAuthrize_ShouKuan.MaxLength = 20;
            this.textBoxPhone_PanelAuthrize_ShouKuan.Name = "textBoxPhone_PanelAuthrize_ShouKuan";
            this.textBoxPhone_PanelAuthrize_ShouKuan.Size = new System.Drawing.Size(120, 21);
            this.textBoxPhone_PanelAuthrize_ShouKuan.TabIndex = 5;
            this.textBoxPhone_PanelAuthrize_ShouKuan.Visible = false;
            // 
            // labelEmail_PanelAuthrize_ShouKuan
            // 
            this.labelEmail_PanelAuthrize_ShouKuan.Location = new System.Drawing.Point(590, 252);
            this.labelEmail_PanelAuthrize_ShouKuan.Name = "labelEmail_PanelAuthrize_ShouKuan";
            this.labelEmail_PanelAuthrize_ShouKuan.Size = new System.Drawing.Size(65, 12);
            this.labelEmail_PanelAuthrize_ShouKuan.TabIndex = 6;
            this.labelEmail_PanelAuthrize_ShouKuan.Text = "E-Mail：";
            this.labelEmail_PanelAuthrize_ShouKuan.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelEmail_PanelAuthrize_ShouKuan.Visible = false;
            // 
            // textBoxEmail_PanelAuthrize_ShouKuan
            // 
            this.textBoxEmail_PanelAuthrize_ShouKuan.Enabled = false;
            this.textBoxEmail_PanelAuthrize_ShouKuan.Location = new System.Drawing.Point(657, 248);
            this.textBoxEmail_PanelAuthrize_ShouKuan.MaxLength = 50;
            this.textBoxEmail_PanelAuthrize_ShouKuan.Name = "textBoxEmail_PanelAuthrize_ShouKuan";
            this.textBoxEmail_PanelAuthrize_ShouKuan.Size = new System.Drawing.Size(128, 21);
            this.textBoxEmail_PanelAuthrize_ShouKuan.TabIndex = 7;
            this.textBoxEmail_PanelAuthrize_ShouKuan.Visible = false;
            // 
            // groupBoxCYTANO_PanelAuthrize_ShouKuan
            // 
            this.groupBoxCYTANO_PanelAuthrize_ShouKuan.Controls.Add(this.radioButton11);
            this.groupBoxCYTANO_PanelAuthrize_ShouKuan.Controls.Add(this.radioButton12);
            this.groupBoxCYTANO_PanelAuthrize_ShouKuan.Location = new System.Drawing.Point(835, 19);
            this.groupBoxCYTANO_PanelAuthrize_ShouKuan.Name = "groupBoxCYTANO_PanelAuthrize_ShouKuan";
            this.groupBoxCYTANO_PanelAuthrize_ShouKuan.Size = new System.Drawing.Size(200, 36);
            this.groupBoxCYTANO_PanelAuthrize_ShouKuan.TabIndex = 8;
            this.groupBoxCYTANO_PanelAuthrize_ShouKuan.TabStop = false;
            this.groupBoxCYTANO_PanelAuthrize_ShouKuan.Text = "类型";
            this.groupBoxCYTANO_PanelAuthrize_ShouKuan.Visible = false;
            // 
            // radioButton11
            // 
            this.radioButton11.AutoSize = true;
            this.radioButton11.Location = new System.Drawing.Point(44, 14);
            this.radioButton11.Name = "radioButton11";
            this.radioButton11.Size = new System.Drawing.Size(47, 16);
            this.radioButton11.TabIndex = 0;
            this.radioButton11.Text = "本行";
            this.radioButton11.UseVisualStyleBackColor = true;
            this.radioButton11.CheckedChanged += new System.EventHandler(this.radioButtonCMBC_CheckedChanged_AuthrizePanel_ShouKuan);
            // 
            // radioButton12
            // 
            this.radioButton12.AutoSize = true;
            this.radioButton12.Location = new System.Drawing.Point(112, 14);
            this.radioButton12.Name = "radioButton12";
            this.radioButton12.Size = new System.Drawing.Size(47, 16);
            this.radioButton12.TabIndex = 1;
            this.radioButton12.Text = "他行";
            this.radioButton12.UseVisualStyleBackColor = true;
            // 
            // groupBoxBank_PanelAuthrize_ShouKuan
            // 
            this.groupBoxBank_PanelAuthrize_ShouKuan.Controls.Add(this.label49);
            this.groupBoxBank_PanelAuthrize_ShouKuan.Controls.Add(this.comboBox9);
            this.groupBoxBank_PanelAuthrize_ShouKuan.Controls.Add(this.button8);
            this.groupBoxBank_PanelAuthrize_ShouKuan.Controls.Add(this.label51);
            this.groupBoxBank_PanelAuthrize_ShouKuan.Controls.Add(this.textBox12);
            this.groupBoxBank_PanelAuthrize_ShouKuan.Controls.Add(this.groupBox25);
            this.groupBoxBank_PanelAuthrize_ShouKuan.Controls.Add(this.comboBox10);
            this.groupBoxBank_PanelAuthrize_ShouKuan.Controls.Add(this.comboBox11);
            this.groupBoxBank_PanelAuthrize_ShouKuan.Controls.Add(this.comboBox12);
            this.groupBoxBank_PanelAuthrize_ShouKuan.Location = new System.Drawing.Point(794, 62);
            this.groupBoxBank_PanelAuthrize_ShouKuan.Name = "groupBoxBank_PanelAuthrize_ShouKuan";
            this.groupBoxBank_PanelAuthrize_ShouKuan.Size = new System.Drawing.Size(321, 130);
            this.groupBoxBank_PanelAuthrize_ShouKuan.TabIndex = 9;
            this.groupBoxBank_PanelAuthrize_ShouKuan.TabStop = false;
            this.groupBoxBank_PanelAuthrize_ShouKuan.Text = "开户行选择";
            this.groupBoxBank_PanelAuthrize_ShouKuan.Visible = false;
            // 
            // label49
            // 
            this.label49.Location = new System.Drawing.Point(6, 23);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(65, 12);
            this.label49.TabIndex = 0;
            this.label49.Text = "汇路：";
            this.label49.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // comboBox9
            // 
            this.comboBox9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox9.FormattingEnabled = true;
            this.comboBox9.Items.AddRange(new object[] {
            "网银互联",
            "大额实时支付",
            "小额实时支付",
            "上海同城实时支付",
            "苏州实时支付",
            "深圳同城票交",
            "重庆人行通",
            "同城票交"});
            this.comboBox9.Location = new System.Drawing.Point(77, 19);
            this.comboBox9.Name = "comboBox9";
            this.comboBox9.Size = new System.Drawing.Size(147, 20);
            this.comboBox9.TabIndex = 1;
            this.comboBox9.SelectedIndexChanged += new System.EventHandler(this.comboBoxPayRout_SelectedIndexChanged_AuthrizePanel_ShouKuan);
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(229, 18);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(47, 20);
            this.button8.TabIndex = 2;
            this.button8.Text = "查询";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.buttonFind_Click_AuthrizePanel_ShouKuan);
            // 
            // label51
            // 
            this.label51.Location = new System.Drawing.Point(18, 61);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(53, 12);
            this.label51.TabIndex = 3;
            this.label51.Text = "开户行：";
            this.label51.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBox12
            // 
            this.textBox12.Enabled = false;
            this.textBox12.Location = new System.Drawing.Point(77, 56);
            this.textBox12.Name = "textBox12";
            this.textBox12.Size = new System.Drawing.Size(147, 21);
            this.textBox12.TabIndex = 4;
            // 
            // groupBox25
            // 
            this.groupBox25.Controls.Add(this.radioButton9);
            this.groupBox25.Controls.Add(this.radioButton10);
            this.groupBox25.Location = new System.Drawing.Point(233, 56);
            this.groupBox25.Name = "groupBox25";
            this.groupBox25.Size = new System.Drawing.Size(75, 62);
            this.groupBox25.TabIndex = 5;
            this.groupBox25.TabStop = false;
            this.groupBox25.Text = "账号类型";
            // 
            // radioButton9
            // 
            this.radioButton9.AutoCheck = false;
            this.radioButton9.AutoSize = true;
            this.radioButton9.Location = new System.Drawing.Point(9, 20);
            this.radioButton9.Name = "radioButton9";
            this.radioButton9.Size = new System.Drawing.Size(47, 16);
            this.radioButton9.TabIndex = 0;
            this.radioButton9.Text = "对公";
            this.radioButton9.UseVisualStyleBackColor = true;
            this.radioButton9.CheckedChanged += new System.EventHandler(this.radioBtnTaHangduigong_CheckedChanged_AuthrizePanel_ShouKuan);
            this.radioButton9.Click += new System.EventHandler(this.radioBtnTaHangduigong_Click_AuthrizePanel_ShouKuan);
            // 
            // radioButton10
            // 
            this.radioButton10.AutoCheck = false;
            this.radioButton10.AutoSize = true;
            this.radioButton10.Location = new System.Drawing.Point(9, 40);
            this.radioButton10.Name = "radioButton10";
            this.radioButton10.Size = new System.Drawing.Size(47, 16);
            this.radioButton10.TabIndex = 1;
            this.radioButton10.Text = "对私";
            this.radioButton10.UseVisualStyleBackColor = true;
            this.radioButton10.CheckedChanged += new System.EventHandler(this.radioBtnTaHangduigong_CheckedChanged_AuthrizePanel_ShouKuan);
            this.radioButton10.Click += new System.EventHandler(this.radioBtnTahangDuisi_Click_AuthrizePanel_ShouKuan);
            // 
            // comboBox10
            // 
            this.comboBox10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox10.FormattingEnabled = true;
            this.comboBox10.Location = new System.Drawing.Point(77, 94);
            this.comboBox10.Name = "comboBox10";
            this.comboBox10.Size = new System.Drawing.Size(147, 20);
            this.comboBox10.TabIndex = 6;
            this.comboBox10.Visible = false;
            this.comboBox10.SelectedIndexChanged += new System.EventHandler(this.comboBoxBankRout_SelectedIndexChanged_AuthrizePanel_ShouKuan);
            // 
            // comboBox11
            // 
            this.comboBox11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox11.FormattingEnabled = true;
            this.comboBox11.Location = new System.Drawing.Point(77, 94);
            this.comboBox11.Name = "comboBox11";
            this.comboBox11.Size = new System.Drawing.Size(147, 20);
            this.comboBox11.TabIndex = 7;
            this.comboBox11.Visible = false;
            this.comboBox11.SelectedIndexChanged += new System.EventHandler(this.comboBoxBankHead_SelectedIndexChanged_AuthrizePanel_ShouKuan);
            // 
            // comboBox12
            // 
            this.comboBox12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox12.FormattingEnabled = true;
            this.comboBox12.Location = new System.Drawing.Point(77, 94);
            this.comboBox12.Name = "comboBox12";
            this.comboBox12.Size = new System.Drawing.Size(147, 20);
            this.comboBox12.TabIndex = 8;
            this.comboBox12.Visible = false;
            this.comboBox12.SelectedIndexChanged += new System.EventHandler(this.comboBoxBankBranch_SelectedIndexChanged_AuthrizePanel_ShouKuan);
            // 
            // labelCountType_PanelAuthrize_ShouKuan
            // 
            this.labelCountType_PanelAuthrize_ShouKuan.Location = new System.Drawing.Point(794, 200);
            this.labelCountType_PanelAuthrize_ShouKuan.Name = "labelCountType_PanelAuthrize_ShouKuan";
            this.labelCountType_PanelAuthrize_ShouKuan.Size = new System.Drawing.Size(75, 12);
            this.labelCountType_PanelAuthrize_ShouKuan.TabIndex = 10;
            this.labelCountType_PanelAuthrize_ShouKuan.Text = "账户类型：";
            this.labelCountType_PanelAuthrize_ShouKuan.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelCountType_PanelAuthrize_ShouKuan.Visible = false;
            // 
            // comboBoxCountType_PanelAuthrize_ShouKuan
            // 
            this.comboBoxCountType_PanelAuthrize_ShouKuan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCountType_PanelAuthrize_ShouKuan.FormattingEnabled = true;
            this.comboBoxCountType_PanelAuthrize_ShouKuan.Location = new System.Drawing.Point(873, 196);
            this.comboBoxCountType_PanelAuthrize_ShouKuan.Name = "comboBoxCountType_PanelAuthrize_ShouKuan";
            this.comboBoxCountType_PanelAuthrize_ShouKuan.Size = new System.Drawing.Size(120, 20);
            this.comboBoxCountType_PanelAuthrize_ShouKuan.TabIndex = 11;
            this.comboBoxCountType_PanelAuthrize_ShouKuan.Visible = false;
            // 
            // buttonAdd_PanelAuthrize_ShouKuan
            // 
            this.buttonAdd_PanelAuthrize_ShouKuan.Location = new System.Drawing.Point(174, 303);
            this.buttonAdd_PanelAuthrize_ShouKuan.Name = "buttonAdd_PanelAuthrize_ShouKuan";
            this.buttonAdd_PanelAuthrize_ShouKuan.Size = new System.Drawing.Size(75, 23);
            this.buttonAdd_PanelAuthrize_ShouKuan.TabIndex = 1;
            this.buttonAdd_PanelAuthrize_ShouKuan.Text = "新增";
            this.buttonAdd_PanelAuthrize_ShouKuan.UseVisualStyleBackColor = true;
            this.buttonAdd_PanelAuthrize_ShouKuan.Click += new System.EventHandler(this.buttonAdd_Click_AuthrizePanel_ShouKuan);
            // 
            // buttonMod_PanelAuthrize_ShouKuan
            // 
            this.buttonMod_PanelAuthrize_ShouKuan.Enabled = false;
            this.buttonMod_PanelAuthrize_ShouKuan.Location = new System.Drawing.Point(301, 303);
            this.buttonMod_PanelAuthrize_ShouKuan.Name = "buttonMod_PanelAuthrize_ShouKuan";
            this.buttonMod_PanelAuthrize_ShouKuan.Size = new System.Drawing.Size(75, 23);
            this.buttonMod_PanelAuthrize_ShouKuan.TabIndex = 2;
            this.buttonMod_PanelAuthrize_ShouKuan.Text = "修改提交";
            this.buttonMod_PanelAuthrize_ShouKuan.UseVisualStyleBackColor = true;
            this.buttonMod_PanelAuthrize_ShouKuan.Click += new System.EventHandler(this.buttonMod_Click_AuthrizePanel_ShouKuan);
            // 
            // buttonDel_PanelAuthrize_ShouKuan
            // 
            this.buttonDel_PanelAuthrize_ShouKuan.Enabled = false;
            this.buttonDel_PanelAuthrize_ShouKuan.Location = new System.Drawing.Point(427, 303);
            this.buttonDel_PanelAuthrize_ShouKuan.Name = "buttonDel_PanelAuthrize_ShouKuan";
            this.buttonDel_PanelAuthrize_ShouKuan.Size = new System.Drawing.Size(75, 23);
            this.buttonDel_PanelAuthrize_ShouKuan.TabIndex = 3;
            this.buttonDel_PanelAuthrize_ShouKuan.Text = "删除";
            this.buttonDel_PanelAuthrize_ShouKuan.UseVisualStyleBackColor = true;
            this.buttonDel_PanelAuthrize_ShouKuan.Click += new System.EventHandler(this.buttonDel_Click_AuthrizePanel_ShouKuan);
            // 
            // buttonMakeFile_PanelAuthrize_ShouKuan
            // 
            this.buttonMakeFile_PanelAuthrize_ShouKuan.Location = new System.Drawing.Point(550, 303);
            this.buttonMakeFile_PanelAuthrize_ShouKuan.Name = "buttonMakeFile_PanelAuthrize_ShouKuan";
            this.buttonMakeFile_PanelAuthrize_ShouKuan.Size = new System.Drawing.Size(75, 23);
            this.buttonMakeFile_PanelAuthrize_ShouKuan.TabIndex = 4;
            this.buttonMakeFile_PanelAuthrize_ShouKuan.Text = "生成文件";
            this.buttonMakeFile_PanelAuthrize_ShouKuan.UseVisualStyleBackColor = true;
            this.buttonMakeFile_PanelAuthrize_ShouKuan.Click += new System.EventHandler(this.buttonMakeFile_Click_AuthrizePanel_ShouKuan);
            // 
            // groupBox27
            // 
            this.groupBox27.Controls.Add(this.listViewExDev_PanelAuthrize_ShouKuan);
            this.groupBox27.Location = new System.Drawing.Point(9, 332);
            this.groupBox27.Name = "groupBox27";
            this.groupBox27.Size = new System.Drawing.Size(1132, 260);
            this.groupBox27.TabIndex = 5;
            this.groupBox27.TabStop = false;
            this.groupBox27.Text = "制单项列表";
            // 
            // listViewExDev_PanelAuthrize_ShouKuan
            // 
            this.listViewExDev_PanelAuthrize_ShouKuan.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader17,
            this.columnHeader18,
            this.columnHeader19,
            this.columnHeader20,
            this.columnHeader21,
            this.columnHeader22,
            this.columnHeader23,
            this.columnHeader24,
            this.columnHeader25,
            this.columnHeader26,
            this.columnHeader27,
            this.columnHeader28,
            this.columnHeader29,
            this.columnHeader30,
            this.columnHeader31,
            this.columnHeader32,
            this.columnHeader34});
            this.listViewExDev_PanelAuthrize_ShouKuan.AutoArrange = false;
            this.listViewExDev_PanelAuthrize_ShouKuan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewExDev_PanelAuthrize_ShouKuan.FullRowSelect = true;
            this.listViewExDev_PanelAuthrize_ShouKuan.GridLines = true;
            this.listViewExDev_PanelAuthrize_ShouKuan.HideSelection = false;
            this.listViewExDev_PanelAuthrize_ShouKuan.Location = new System.Drawing.Point(3, 17);
            this.listViewExDev_PanelAuthrize_ShouKuan.Name = "listViewExDev_PanelAuthrize_ShouKuan";
            this.listViewExDev_PanelAuthrize_ShouKuan.Size = new System.Drawing.Size(1126, 240);
            this.listViewExDev_PanelAuthrize_ShouKuan.TabIndex = 0;
            this.listViewExDev_PanelAuthrize_ShouKuan.UseCompatibleStateImageBehavior = false;
            this.listViewExDev_PanelAuthrize_ShouKuan.View = System.Windows.Forms.View.Details;
            this.listViewExDev_PanelAuthrize_ShouKuan.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.listViewExDev_ItemSelectionChanged_AuthrizePanel_ShouKuan);
            // 
            // columnHeader17
            // 
            this.columnHeader17.Text = "序号";
            this.columnHeader17.Width = 39;
            // 
            // columnHeader18
            // 
            this.columnHeader18.Text = "付款账户";
            this.columnHeader18.Width = 150;
            // 
            // columnHeader19
            // 
            this.columnHeader19.Text = "收款账户名称";
            this.columnHeader19.Width = 150;
            // 
            // columnHeader20
            // 
            this.columnHeader20.Text = "收款账号";
            this.columnHeader20.Width = 150;
            // 
            // columnHeader21
            // 
            this.columnHeader21.Text = "录入方式";
            this.columnHeader21.Width = 0;
            // 
            // columnHeader22
            // 
            this.columnHeader22.Text = "本行/他行";
            this.columnHeader22.Width = 70;
            // 
            // columnHeader23
            // 
            this.columnHeader23.Text = "金额";
            this.columnHeader23.Width = 100;
            // 
            // columnHeader24
            // 
            this.columnHeader24.Text = "用途";
            this.columnHeader24.Width = 100;
            // 
            // columnHeader25
            // 
            this.columnHeader25.Text = "收款银行名称";
            this.columnHeader25.Width = 0;
            // 
            // columnHeader26
            // 
            this.columnHeader26.Text = "收款账户类型";
            this.columnHeader26.Width = 90;
            // 
            // columnHeader27
            // 
            this.columnHeader27.Text = "汇路";
            this.columnHeader27.Width = 60;
            // 
            // columnHeader28
            // 
            this.columnHeader28.Text = "是否加急";
            this.columnHeader28.Width = 60;
            // 
            // columnHeader29
            // 
            this.columnHeader29.Text = "是否通知收款人";
            this.columnHeader29.Width = 90;
            // 
            // columnHeader30
            // 
            this.columnHeader30.Text = "企业自制凭证号";
            this.columnHeader30.Width = 100;
            // 
            // columnHeader31
            // 
            this.columnHeader31.Text = "手机号";
            this.columnHeader31.Width = 90;
            // 
            // columnHeader32
            // 
            this.columnHeader32.Text = "E-Mail";
            this.columnHeader32.Width = 100;
            // 
            // columnHeader34
            // 
            this.columnHeader34.Text = "客户号";
            this.columnHeader34.Width = 0;
            // 
            // panelAuthrize_BoKuan
            // 
            this.panelAuthrize_BoKuan.Controls.Add(this.groupBox4);
            this.panelAuthrize_BoKuan.Controls.Add(this.buttonAdd_PanelAuthrize_BoKuan);
            this.panelAuthrize_BoKuan.Controls.Add(this.buttonMod_PanelAuthrize_BoKuan);
            this.panelAuthrize_BoKuan.Controls.Add(this.buttonDel_PanelAuthrize_BoKuan);
            this.panelAuthrize_BoKuan.Controls.Add(this.buttonMakeFile_PanelAuthrize_BoKuan);
            this.panelAuthrize_BoKuan.Controls.Add(this.groupBox14);
            this.panelAuthrize_BoKuan.Enabled = false;
            this.panelAuthrize_BoKuan.Location = new System.Drawing.Point(0, 84);
            this.panelAuthrize_BoKuan.Name = "panelAuthrize_BoKuan";
            this.panelAuthrize_BoKuan.Size = new System.Drawing.Size(1144, 600);
            this.panelAuthrize_BoKuan.TabIndex = 18;
            this.panelAuthrize_BoKuan.Visible = false;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.groupBox10);
            this.groupBox4.Controls.Add(this.groupBox9);
            this.groupBox4.Controls.Add(this.groupBox8);
            this.groupBox4.Controls.Add(this.groupBox7);
            this.groupBox4.Controls.Add(this.labelPhone_PanelAuthrize_BoKuan);
            this.groupBox4.Controls.Add(this.textBoxPhone_PanelAuthrize_BoKuan);
            this.groupBox4.Controls.Add(this.labelEmail_PanelAuthrize_BoKuan);
            this.groupBox4.Controls.Add(this.textBoxEmail_PanelAuthrize_BoKuan);
            this.groupBox4.Controls.Add(this.groupBoxCYTANO_PanelAuthrize_BoKuan);
            this.groupBox4.Controls.Add(this.groupBoxBank_PanelAuthrize_BoKuan);
            this.groupBox4.Controls.Add(this.labelCountType_PanelAuthrize_BoKuan);
            this.groupBox4.Controls.Add(this.comboBoxCountType_PanelAuthrize_BoKuan);
            this.groupBox4.Location = new System.Drawing.Point(12, 20);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(1129, 275);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "录入信息";
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.label24);
            this.groupBox10.Controls.Add(this.radioBtnPaymentSel_PanelAuthrize_BoKuan);
            this.groupBox10.Controls.Add(this.radioBtnPaymentInsert_PanelAuthrize_BoKuan);
            this.groupBox10.Controls.Add(this.labelPaymentAc_PanelAuthrize_BoKuan);
            this.groupBox10.Controls.Add(this.comboBoxPaymentAcName_PanelAuthrize_BoKuan);
            this.groupBox10.Controls.Add(this.labelPaymentACName_PanelAuthrize_BoKuan);
            this.groupBox10.Controls.Add(this.textBoxPaymentACName_PanelAuthrize_BoKuan);
            this.groupBox10.Controls.Add(this.labelPaymentAccount_PanelAuthrize_BoKuan);
            this.groupBox10.Controls.Add(this.textBoxPaymentAccount_PanelAuthrize_BoKuan);
            this.groupBox10.Controls.Add(this.buttonQueryPayment_AuthrizeBoKuan);
            this.groupBox10.Location = new System.Drawing.Point(8, 19);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(381, 122);
            this.groupBox10.TabIndex = 0;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "付款方信息";
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(28, 19);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(65, 12);
            this.label24.TabIndex = 0;
            this.label24.Text = "录入方式：";
            // 
            // radioBtnPaymentSel_PanelAuthrize_BoKuan
            // 
            this.radioBtnPaymentSel_PanelAuthrize_BoKuan.AutoCheck = false;
            this.radioBtnPaymentSel_PanelAuthrize_BoKuan.AutoSize = true;
            this.radioBtnPaymentSel_PanelAuthrize_BoKuan.Checked = true;
            this.radioBtnPaymentSel_PanelAuthrize_BoKuan.Location = new System.Drawing.Point(100, 17);
            this.radioBtnPaymentSel_PanelAuthrize_BoKuan.Name = "radioBtnPaymentSel_PanelAuthrize_BoKuan";
            this.radioBtnPaymentSel_PanelAuthrize_BoKuan.Size = new System.Drawing.Size(83, 16);
            this.radioBtnPaymentSel_PanelAuthrize_BoKuan.TabIndex = 1;
            this.radioBtnPaymentSel_PanelAuthrize_BoKuan.TabStop = true;
            this.radioBtnPaymentSel_PanelAuthrize_BoKuan.Text = "选择付款方";
            this.radioBtnPaymentSel_PanelAuthrize_BoKuan.UseVisualStyleBackColor = true;
            this.radioBtnPaymentSel_PanelAuthrize_BoKuan.CheckedChanged += new System.EventHandler(this.radioBtnPaymentSel_CheckedChanged_AuthrizePanel_BoKuan);
            this.radioBtnPaymentSel_PanelAuthrize_BoKuan.Click += new System.EventHandler(this.radioBtnPaymentSel_Click_AuthrizePanel_BoKuan);
            // 
            // radioBtnPaymentInsert_PanelAuthrize_BoKuan
            // 
            this.radioBtnPaymentInsert_PanelAuthrize_BoKuan.AutoCheck = false;
            this.radioBtnPaymentInsert_PanelAuthrize_BoKuan.AutoSize = true;
            this.radioBtnPaymentInsert_PanelAuthrize_BoKuan.Location = new System.Drawing.Point(188, 17);
            this.radioBtnPaymentInsert_PanelAuthrize_BoKuan.Name = "radioBtnPaymentInsert_PanelAuthrize_BoKuan";
            this.radioBtnPaymentInsert_PanelAuthrize_BoKuan.Size = new System.Drawing.Size(83, 16);
            this.radioBtnPaymentInsert_PanelAuthrize_BoKuan.TabIndex = 2;
            this.radioBtnPaymentInsert_PanelAuthrize_BoKuan.Text = "录入付款方";
            this.radioBtnPaymentInsert_PanelAuthrize_BoKuan.UseVisualStyleBackColor = true;
            this.radioBtnPaymentInsert_PanelAuthrize_BoKuan.CheckedChanged += new System.EventHandler(this.radioBtnPaymentSel_CheckedChanged_AuthrizePanel_BoKuan);
            this.radioBtnPaymentInsert_PanelAuthrize_BoKuan.Click += new System.EventHandler(this.radioBtnPaymentInsert_Click_AuthrizePanel_BoKuan);
            // 
            // labelPaymentAc_PanelAuthrize_BoKuan
            // 
            this.labelPaymentAc_PanelAuthrize_BoKuan.Location = new System.Drawing.Point(2, 45);
            this.labelPaymentAc_PanelAuthrize_BoKuan.Name = "labelPaymentAc_PanelAuthrize_BoKuan";
            this.labelPaymentAc_PanelAuthrize_BoKuan.Size = new System.Drawing.Size(102, 12);
            this.labelPaymentAc_PanelAuthrize_BoKuan.TabIndex = 3;
            this.labelPaymentAc_PanelAuthrize_BoKuan.Text = "*付款账户：";
            this.labelPaymentAc_PanelAuthrize_BoKuan.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // comboBoxPaymentAcName_PanelAuthrize_BoKuan
            // 
            this.comboBoxPaymentAcName_PanelAuthrize_BoKuan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPaymentAcName_PanelAuthrize_BoKuan.FormattingEnabled = true;
            this.comboBoxPaymentAcName_PanelAuthrize_BoKuan.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.comboBoxPaymentAcName_PanelAuthrize_BoKuan.Location = new System.Drawing.Point(108, 42);
            this.comboBoxPaymentAcName_PanelAuthrize_BoKuan.Name = "comboBoxPaymentAcName_PanelAuthrize_BoKuan";
            this.comboBoxPaymentAcName_PanelAuthrize_BoKuan.Size = new System.Drawing.Size(214, 20);
            this.comboBoxPaymentAcName_PanelAuthrize_BoKuan.TabIndex = 4;
            this.comboBoxPaymentAcName_PanelAuthrize_BoKuan.DropDown += new System.EventHandler(this.comboBoxPaymentAcName_DropDown_AuthrizePanel_BoKuan);
            // 
            // labelPaymentACName_PanelAuthrize_BoKuan
            // 
            this.labelPaymentACName_PanelAuthrize_BoKuan.Location = new System.Drawing.Point(2, 45);
            this.labelPaymentACName_PanelAuthrize_BoKuan.Name = "labelPaymentACName_PanelAuthrize_BoKuan";
            this.labelPaymentACName_PanelAuthrize_BoKuan.Size = new System.Drawing.Size(102, 12);
            this.labelPaymentACName_PanelAuthrize_BoKuan.TabIndex = 5;
            this.labelPaymentACName_PanelAuthrize_BoKuan.Text = "*付款账户名称：";
            this.labelPaymentACName_PanelAuthrize_BoKuan.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelPaymentACName_PanelAuthrize_BoKuan.Visible = false;
            // 
            // textBoxPaymentACName_PanelAuthrize_BoKuan
            // 
            this.textBoxPaymentACName_PanelAuthrize_BoKuan.Location = new System.Drawing.Point(108, 42);
            this.textBoxPaymentACName_PanelAuthrize_BoKuan.MaxLength = 64;
            this.textBoxPaymentACName_PanelAuthrize_BoKuan.Name = "textBoxPaymentACName_PanelAuthrize_BoKuan";
            this.textBoxPaymentACName_PanelAuthrize_BoKuan.Size = new System.Drawing.Size(214, 21);
            this.textBoxPaymentACName_PanelAuthrize_BoKuan.TabIndex = 6;
            this.textBoxPaymentACName_PanelAuthrize_BoKuan.Visible = false;
            // 
            // labelPaymentAccount_PanelAuthrize_BoKuan
            // 
            this.labelPaymentAccount_PanelAuthrize_BoKuan.Location = new System.Drawing.Point(2, 71);
            this.labelPaymentAccount_PanelAuthrize_BoKuan.Name = "labelPaymentAccount_PanelAuthrize_BoKuan";
            this.labelPaymentAccount_PanelAuthrize_BoKuan.Size = new System.Drawing.Size(102, 12);
            this.labelPaymentAccount_PanelAuthrize_BoKuan.TabIndex = 7;
            this.labelPaymentAccount_PanelAuthrize_BoKuan.Text = "*付款账号：";
            this.labelPaymentAccount_PanelAuthrize_BoKuan.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelPaymentAccount_PanelAuthrize_BoKuan.Visible = false;
            // 
            // textBoxPaymentAccount_PanelAuthrize_BoKuan
            // 
            this.textBoxPaymentAccount_PanelAuthrize_BoKuan.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxPaymentAccount_PanelAuthrize_BoKuan.Location = new System.Drawing.Point(108, 68);
            this.textBoxPaymentAccount_PanelAuthrize_BoKuan.MaxLength = 50;
            this.textBoxPaymentAccount_PanelAuthrize_BoKuan.Name = "textBoxPaymentAccount_PanelAuthrize_BoKuan";
            this.textBoxPaymentAccount_PanelAuthrize_BoKuan.Size = new System.Drawing.Size(214, 21);
            this.textBoxPaymentAccount_PanelAuthrize_BoKuan.TabIndex = 8;
            this.textBoxPaymentAccount_PanelAuthrize_BoKuan.Visible = false;
            // 
            // buttonQueryPayment_AuthrizeBoKuan
            // 
            this.buttonQueryPayment_AuthrizeBoKuan.Location = new System.Drawing.Point(328, 41);
            this.buttonQueryPayment_AuthrizeBoKuan.Name = "buttonQueryPayment_AuthrizeBoKuan";
            this.buttonQueryPayment_AuthrizeBoKuan.Size = new System.Drawing.Size(47, 20);
            this.buttonQueryPayment_AuthrizeBoKuan.TabIndex = 9;
            this.buttonQueryPayment_AuthrizeBoKuan.Text = "查询";
            this.buttonQueryPayment_AuthrizeBoKuan.UseVisualStyleBackColor = true;
            this.buttonQueryPayment_AuthrizeBoKuan.Click += new System.EventHandler(this.buttonQueryPayment_AuthrizeBoKuan_Click);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.label20);
            this.groupBox9.Controls.Add(this.radioBtnRecSel_PanelAuthrize_BoKuan);
            this.groupBox9.Controls.Add(this.radioBtnRecInsert_PanelAuthrize_BoKuan);
            this.groupBox9.Controls.Add(this.labelCount_PanelAuthrize_BoKuan);
            this.groupBox9.Controls.Add(this.comboBoxCount_PanelAuthrize_BoKuan);
            this.groupBox9.Controls.Add(this.labelCountName_PanelAuthrize_BoKuan);
            this.groupBox9.Controls.Add(this.textBoxCountName_PanelAuthrize_BoKuan);
            this.groupBox9.Controls.Add(this.labelCountAdd_PanelAuthrize_BoKuan);
            this.groupBox9.Controls.Add(this.textBoxCountAdd_PanelAuthrize_BoKuan);
            this.groupBox9.Controls.Add(this.buttonInqPayee_AuthrizePanel_BoKuan);
            this.groupBox9.Controls.Add(this.buttonPayeeGroup_PanelAuthrize_BoKuan);
            this.groupBox9.Location = new System.Drawing.Point(395, 19);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(390, 122);
            this.groupBox9.TabIndex = 1;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "收款方信息";
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(46, 19);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(65, 12);
            this.label20.TabIndex = 0;
            this.label20.Text = "录入方式：";
            // 
            // radioBtnRecSel_PanelAuthrize_BoKuan
            // 
            this.radioBtnRecSel_PanelAuthrize_BoKuan.AutoCheck = false;
            this.radioBtnRecSel_PanelAuthrize_BoKuan.AutoSize = true;
            this.radioBtnRecSel_PanelAuthrize_BoKuan.Checked = true;
            this.radioBtnRecSel_PanelAuthrize_BoKuan.Location = new System.Drawing.Point(117, 17);
            this.radioBtnRecSel_PanelAuthrize_BoKuan.Name = "radioBtnRecSel_PanelAuthrize_BoKuan";
            this.radioBtnRecSel_PanelAuthrize_BoKuan.Size = new System.Drawing.Size(83, 16);
            this.radioBtnRecSel_PanelAuthrize_BoKuan.TabIndex = 1;
            this.radioBtnRecSel_PanelAuthrize_BoKuan.TabStop = true;
            this.radioBtnRecSel_PanelAuthrize_BoKuan.Text = "选择收款方";
            this.radioBtnRecSel_PanelAuthrize_BoKuan.UseVisualStyleBackColor = true;
            this.radioBtnRecSel_PanelAuthrize_BoKuan.CheckedChanged += new System.EventHandler(this.radioButtonSel_CheckedChanged_AuthrizePanel_BoKuan);
            this.radioBtnRecSel_PanelAuthrize_BoKuan.Click += new System.EventHandler(this.radioButtonSel_Click_AuthrizePanel_BoKuan);
            // 
            // radioBtnRecInsert_PanelAuthrize_BoKuan
            // 
            this.radioBtnRecInsert_PanelAuthrize_BoKuan.AutoCheck = false;
            this.radioBtnRecInsert_PanelAuthrize_BoKuan.AutoSize = true;
            this.radioBtnRecInsert_PanelAuthrize_BoKuan.Location = new System.Drawing.Point(205, 17);
            this.radioBtnRecInsert_PanelAuthrize_BoKuan.Name = "radioBtnRecInsert_PanelAuthrize_BoKuan";
            this.radioBtnRecInsert_PanelAuthrize_BoKuan.Size = new System.Drawing.Size(83, 16);
            this.radioBtnRecInsert_PanelAuthrize_BoKuan.TabIndex = 2;
            this.radioBtnRecInsert_PanelAuthrize_BoKuan.Text = "录入收款方";
            this.radioBtnRecInsert_PanelAuthrize_BoKuan.UseVisualStyleBackColor = true;
            this.radioBtnRecInsert_PanelAuthrize_BoKuan.CheckedChanged += new System.EventHandler(this.radioButtonSel_CheckedChanged_AuthrizePanel_BoKuan);
            this.radioBtnRecInsert_PanelAuthrize_BoKuan.Click += new System.EventHandler(this.radioButtonInsert_Click_AuthrizePanel_BoKuan);
            // 
            // labelCount_PanelAuthrize_BoKuan
            // 
            this.labelCount_PanelAuthrize_BoKuan.Location = new System.Drawing.Point(3, 45);
            this.labelCount_PanelAuthrize_BoKuan.Name = "labelCount_PanelAuthrize_BoKuan";
            this.labelCount_PanelAuthrize_BoKuan.Size = new System.Drawing.Size(108, 12);
            this.labelCount_PanelAuthrize_BoKuan.TabIndex = 3;
            this.labelCount_PanelAuthrize_BoKuan.Text = "*收款账户：";
            this.labelCount_PanelAuthrize_BoKuan.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // comboBoxCount_PanelAuthrize_BoKuan
            // 
            this.comboBoxCount_PanelAuthrize_BoKuan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCount_PanelAuthrize_BoKuan.FormattingEnabled = true;
            this.comboBoxCount_PanelAuthrize_BoKuan.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.comboBoxCount_PanelAuthrize_BoKuan.Location = new System.Drawing.Point(115, 42);
            this.comboBoxCount_PanelAuthrize_BoKuan.Name = "comboBoxCount_PanelAuthrize_BoKuan";
            this.comboBoxCount_PanelAuthrize_BoKuan.Size = new System.Drawing.Size(214, 20);
            this.comboBoxCount_PanelAuthrize_BoKuan.TabIndex = 4;
            this.comboBoxCount_PanelAuthrize_BoKuan.DropDown += new System.EventHandler(this.comboBoxCount_DropDown_AuthrizePanel_BoKuan);
            this.comboBoxCount_PanelAuthrize_BoKuan.SelectedIndexChanged += new System.EventHandler(this.comboBoxCount_SelectedIndexChanged_AuthrizePanel_BoKuan);
            // 
            // labelCountName_PanelAuthrize_BoKuan
            // 
            this.labelCountName_PanelAuthrize_BoKuan.Location = new System.Drawing.Point(3, 45);
            this.labelCountName_PanelAuthrize_BoKuan.Name = "labelCountName_PanelAuthrize_BoKuan";
            this.labelCountName_PanelAuthrize_BoKuan.Size = new System.Drawing.Size(108, 12);
            this.labelCountName_PanelAuthrize_BoKuan.TabIndex = 5;
            this.labelCountName_PanelAuthrize_BoKuan.Text = "*收款账户名称：";
            this.labelCountName_PanelAuthrize_BoKuan.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelCountName_PanelAuthrize_BoKuan.Visible = false;
            // 
            // textBoxCountName_PanelAuthrize_BoKuan
            // 
            this.textBoxCountName_PanelAuthrize_BoKuan.Location = new System.Drawing.Point(115, 42);
            this.textBoxCountName_PanelAuthrize_BoKuan.MaxLength = 64;
            this.textBoxCountName_PanelAuthrize_BoKuan.Name = "textBoxCountName_PanelAuthrize_BoKuan";
            this.textBoxCountName_PanelAuthrize_BoKuan.Size = new System.Drawing.Size(214, 21);
            this.textBoxCountName_PanelAuthrize_BoKuan.TabIndex = 6;
            this.textBoxCountName_PanelAuthrize_BoKuan.Visible = false;
            this.textBoxCountName_PanelAuthrize_BoKuan.TextChanged += new System.EventHandler(this.textBoxCountName_TextChanged_AuthrizePanel_BoKuan);
            this.textBoxCountName_PanelAuthrize_BoKuan.Leave += new System.EventHandler(this.textBoxCountName_Leave_AuthrizePanel_BoKuan);
            this.textBoxCountName_PanelAuthrize_BoKuan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxCountName_KeyDown_AuthrizePanel_BoKuan);
            // 
            // labelCountAdd_PanelAuthrize_BoKuan
            // 
            this.labelCountAdd_PanelAuthrize_BoKuan.Location = new System.Drawing.Point(3, 71);
            this.labelCountAdd_PanelAuthrize_BoKuan.Name = "labelCountAdd_PanelAuthrize_BoKuan";
            this.labelCountAdd_PanelAuthrize_BoKuan.Size = new System.Drawing.Size(108, 12);
            this.labelCountAdd_PanelAuthrize_BoKuan.TabIndex = 7;
            this.labelCountAdd_PanelAuthrize_BoKuan.Text = "*收款账号：";
            this.labelCountAdd_PanelAuthrize_BoKuan.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelCountAdd_PanelAuthrize_BoKuan.Visible = false;
            // 
            // textBoxCountAdd_PanelAuthrize_BoKuan
            // 
            this.textBoxCountAdd_PanelAuthrize_BoKuan.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxCountAdd_PanelAuthrize_BoKuan.Location = new System.Drawing.Point(115, 68);
            this.textBoxCountAdd_PanelAuthrize_BoKuan.MaxLength = 32;
            this.textBoxCountAdd_PanelAuthrize_BoKuan.Name = "textBoxCountAdd_PanelAuthrize_BoKuan";
            this.textBoxCountAdd_PanelAuthrize_BoKuan.Size = new System.Drawing.Size(214, 21);
            this.textBoxCountAdd_PanelAuthrize_BoKuan.TabIndex = 8;
            this.textBoxCountAdd_PanelAuthrize_BoKuan.Visible = false;
            this.textBoxCountAdd_PanelAuthrize_BoKuan.TextChanged += new System.EventHandler(this.textBoxCountAdd_TextChanged_AuthrizePanel_BoKuan);
            this.textBoxCountAdd_PanelAuthrize_BoKuan.Leave += new System.EventHandler(this.textBoxCountAdd_Leave_AuthrizePanel_BoKuan);
            this.textBoxCountAdd_PanelAuthrize_BoKuan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxCountAdd_PanelAuthrize_BoKuan_KeyDown);
            // 
            // buttonInqPayee_AuthrizePanel_BoKuan
            // 
            this.buttonInqPayee_AuthrizePanel_BoKuan.Location = new System.Drawing.Point(334, 41);
            this.buttonInqPayee_AuthrizePanel_BoKuan.Name = "buttonInqPayee_AuthrizePanel_BoKuan";
            this.buttonInqPayee_AuthrizePanel_BoKuan.Size = new System.Drawing.Size(47, 20);
            this.buttonInqPayee_AuthrizePanel_BoKuan.TabIndex = 9;
            this.buttonInqPayee_AuthrizePanel_BoKuan.Text = "查询";
            this.buttonInqPayee_AuthrizePanel_BoKuan.UseVisualStyleBackColor = true;
            this.buttonInqPayee_AuthrizePanel_BoKuan.Click += new System.EventHandler(this.buttonInqPayee_Click_AuthrizePanel_BoKuan);
            // 
            // buttonPayeeGroup_PanelAuthrize_BoKuan
            // 
            this.buttonPayeeGroup_PanelAuthrize_BoKuan.Location = new System.Drawing.Point(334, 67);
            this.buttonPayeeGroup_PanelAuthrize_BoKuan.Name = "buttonPayeeGroup_PanelAuthrize_BoKuan";
            this.buttonPayeeGroup_PanelAuthrize_BoKuan.Size = new System.Drawing.Size(47, 20);
            this.buttonPayeeGroup_PanelAuthrize_BoKuan.TabIndex = 10;
            this.buttonPayeeGroup_PanelAuthrize_BoKuan.Text = "群组";
            this.buttonPayeeGroup_PanelAuthrize_BoKuan.UseVisualStyleBackColor = true;
            this.buttonPayeeGroup_PanelAuthrize_BoKuan.Visible = false;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.label19);
            this.groupBox8.Controls.Add(this.comboBoxCurrency_PanelAuthrize_BoKuan);
            this.groupBox8.Controls.Add(this.label18);
            this.groupBox8.Controls.Add(this.textBoxAmount_PanelAuthrize_BoKuan);
            this.groupBox8.Controls.Add(this.label17);
            this.groupBox8.Controls.Add(this.textBoxAmountInWords_PanelAuthrize_BoKuan);
            this.groupBox8.Location = new System.Drawing.Point(8, 145);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(381, 95);
            this.groupBox8.TabIndex = 2;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "金额";
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(39, 19);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(65, 12);
            this.label19.TabIndex = 0;
            this.label19.Text = "币种：";
            this.label19.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // comboBoxCurrency_PanelAuthrize_BoKuan
            // 
            this.comboBoxCurrency_PanelAuthrize_BoKuan.Enabled = false;
            this.comboBoxCurrency_PanelAuthrize_BoKuan.FormattingEnabled = true;
            this.comboBoxCurrency_PanelAuthrize_BoKuan.Items.AddRange(new object[] {
            "人民币",
            "美元",
            "英镑",
            "日元"});
            this.comboBoxCurrency_PanelAuthrize_BoKuan.Location = new System.Drawing.Point(108, 15);
            this.comboBoxCurrency_PanelAuthrize_BoKuan.Name = "comboBoxCurrency_PanelAuthrize_BoKuan";
            this.comboBoxCurrency_PanelAuthrize_BoKuan.Size = new System.Drawing.Size(214, 20);
            this.comboBoxCurrency_PanelAuthrize_BoKuan.TabIndex = 1;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(13, 43);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(91, 12);
            this.label18.TabIndex = 2;
            this.label18.Text = "*转账金额：";
            this.label18.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBoxAmount_PanelAuthrize_BoKuan
            // 
            this.textBoxAmount_PanelAuthrize_BoKuan.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxAmount_PanelAuthrize_BoKuan.Location = new System.Drawing.Point(108, 40);
            this.textBoxAmount_PanelAuthrize_BoKuan.MaxLength = 16;
            this.textBoxAmount_PanelAuthrize_BoKuan.Name = "textBoxAmount_PanelAuthrize_BoKuan";
            this.textBoxAmount_PanelAuthrize_BoKuan.Size = new System.Drawing.Size(214, 21);
            this.textBoxAmount_PanelAuthrize_BoKuan.TabIndex = 3;
            this.textBoxAmount_PanelAuthrize_BoKuan.TextChanged += new System.EventHandler(this.textBoxAmount_PanelAuthrize_BoKuan_TextChanged_AuthrizePanel_BoKuan);
            this.textBoxAmount_PanelAuthrize_BoKuan.Leave += new System.EventHandler(this.textBoxAmount_PanelAuthrize_BoKuan_Leave);
            this.textBoxAmount_PanelAuthrize_BoKuan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxAmount_PanelAuthrize_BoKuan_KeyDown);
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(39, 68);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(65, 12);
            this.label17.TabIndex = 4;
            this.label17.Text = "金额大写：";
            this.label17.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBoxAmountInWords_PanelAuthrize_BoKuan
            // 
            this.textBoxAmountInWords_PanelAuthrize_BoKuan.Enabled = false;
            this.textBoxAmountInWords_PanelAuthrize_BoKuan.Location = new System.Drawing.Point(108, 65);
            this.textBoxAmountInWords_PanelAuthrize_BoKuan.Name = "textBoxAmountInWords_PanelAuthrize_BoKuan";
            this.textBoxAmountInWords_PanelAuthrize_BoKuan.Size = new System.Drawing.Size(214, 21);
            this.textBoxAmountInWords_PanelAuthrize_BoKuan.TabIndex = 5;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label15);
            this.groupBox7.Controls.Add(this.comboBoxUseType_PanelAuthrize_BoKuan);
            this.groupBox7.Controls.Add(this.labelRemark_PanelAuthrize_BoKuan);
            this.groupBox7.Controls.Add(this.textBoxRemark_PanelAuthrize_BoKuan);
            this.groupBox7.Controls.Add(this.label14);
            this.groupBox7.Controls.Add(this.textBoxEvouchno_PanelAuthrize_BoKuan);
            this.groupBox7.Controls.Add(this.checkBoxReserve_PanelAuthrize_BoKuan);
            this.groupBox7.Controls.Add(this.checkBoxCallPayee_PanelAuthrize_BoKuan);
            this.groupBox7.Location = new System.Drawing.Point(395, 145);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(390, 95);
            this.groupBox7.TabIndex = 3;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "附加信息";
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(3, 19);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(108, 12);
            this.label15.TabIndex = 0;
            this.label15.Text = "用途：";
            this.label15.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // comboBoxUseType_PanelAuthrize_BoKuan
            // 
            this.comboBoxUseType_PanelAuthrize_BoKuan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUseType_PanelAuthrize_BoKuan.FormattingEnabled = true;
            this.comboBoxUseType_PanelAuthrize_BoKuan.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.comboBoxUseType_PanelAuthrize_BoKuan.Location = new System.Drawing.Point(115, 15);
            this.comboBoxUseType_PanelAuthrize_BoKuan.Name = "comboBoxUseType_PanelAuthrize_BoKuan";
            this.comboBoxUseType_PanelAuthrize_BoKuan.Size = new System.Drawing.Size(214, 20);
            this.comboBoxUseType_PanelAuthrize_BoKuan.TabIndex = 1;
            this.comboBoxUseType_PanelAuthrize_BoKuan.SelectedIndexChanged += new System.EventHandler(this.comboBoxUseType_SelectedIndexChanged_AuthrizePanel_BoKuan);
            // 
            // labelRemark_PanelAuthrize_BoKuan
            // 
            this.labelRemark_PanelAuthrize_BoKuan.Location = new System.Drawing.Point(3, 44);
            this.labelRemark_PanelAuthrize_BoKuan.Name = "labelRemark_PanelAuthrize_BoKuan";
            this.labelRemark_PanelAuthrize_BoKuan.Size = new System.Drawing.Size(108, 12);
            this.labelRemark_PanelAuthrize_BoKuan.TabIndex = 2;
            this.labelRemark_PanelAuthrize_BoKuan.Text = "备注：";
            this.labelRemark_PanelAuthrize_BoKuan.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBoxRemark_PanelAuthrize_BoKuan
            // 
            this.textBoxRemark_PanelAuthrize_BoKuan.Location = new System.Drawing.Point(115, 40);
            this.textBoxRemark_PanelAuthrize_BoKuan.MaxLength = 22;
            this.textBoxRemark_PanelAuthrize_BoKuan.Name = "textBoxRemark_PanelAuthrize_BoKuan";
            this.textBoxRemark_PanelAuthrize_BoKuan.Size = new System.Drawing.Size(214, 21);
            this.textBoxRemark_PanelAuthrize_BoKuan.TabIndex = 3;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(3, 69);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(108, 12);
            this.label14.TabIndex = 4;
            this.label14.Text = "企业自制凭证号：";
            this.label14.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBoxEvouchno_PanelAuthrize_BoKuan
            // 
            this.textBoxEvouchno_PanelAuthrize_BoKuan.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxEvouchno_PanelAuthrize_BoKuan.Location = new System.Drawing.Point(115, 65);
            this.textBoxEvouchno_PanelAuthrize_BoKuan.MaxLength = 8;
            this.textBoxEvouchno_PanelAuthrize_BoKuan.Name = "textBoxEvouchno_PanelAuthrize_BoKuan";
            this.textBoxEvouchno_PanelAuthrize_BoKuan.Size = new System.Drawing.Size(100, 21);
            this.textBoxEvouchno_PanelAuthrize_BoKuan.TabIndex = 5;
            this.textBoxEvouchno_PanelAuthrize_BoKuan.TextChanged += new System.EventHandler(this.textBoxEvouchno_TextChanged_AuthrizePanel_BoKuan);
            this.textBoxEvouchno_PanelAuthrize_BoKuan.Leave += new System.EventHandler(this.textBoxEvouchno_Leave_AuthrizePanel_BoKuan);
            this.textBoxEvouchno_PanelAuthrize_BoKuan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxEvouchno_KeyDown_AuthrizePanel_BoKuan);
            // 
            // checkBoxReserve_PanelAuthrize_BoKuan
            // 
            this.checkBoxReserve_PanelAuthrize_BoKuan.AutoSize = true;
            this.checkBoxReserve_PanelAuthrize_BoKuan.Location = new System.Drawing.Point(230, 67);
            this.checkBoxReserve_PanelAuthrize_BoKuan.Name = "checkBoxReserve_PanelAuthrize_BoKuan";
            this.checkBoxReserve_PanelAuthrize_BoKuan.Size = new System.Drawing.Size(72, 16);
            this.checkBoxReserve_PanelAuthrize_BoKuan.TabIndex = 6;
            this.checkBoxReserve_PanelAuthrize_BoKuan.Text = "是否加急";
            this.checkBoxReserve_PanelAuthrize_BoKuan.UseVisualStyleBackColor = true;
            this.checkBoxReserve_PanelAuthrize_BoKuan.Visible = false;
            // 
            // checkBoxCallPayee_PanelAuthrize_BoKuan
            // 
            this.checkBoxCallPayee_PanelAuthrize_BoKuan.AutoSize = true;
            this.checkBoxCallPayee_PanelAuthrize_BoKuan.Location = new System.Drawing.Point(230, 67);
            this.checkBoxCallPayee_PanelAuthrize_BoKuan.Name = "checkBoxCallPayee_PanelAuthrize_BoKuan";
            this.checkBoxCallPayee_PanelAuthrize_BoKuan.Size = new System.Drawing.Size(84, 16);
            this.checkBoxCallPayee_PanelAuthrize_BoKuan.TabIndex = 7;
            this.checkBoxCallPayee_PanelAuthrize_BoKuan.Text = "通知收款人";
            this.checkBoxCallPayee_PanelAuthrize_BoKuan.UseVisualStyleBackColor = true;
            this.checkBoxCallPayee_PanelAuthrize_BoKuan.CheckStateChanged += new System.EventHandler(this.checkBoxCallPayee_CheckStateChanged_AuthrizePanel_BoKuan);
            // 
            // labelPhone_PanelAuthrize_BoKuan
            // 
            this.labelPhone_PanelAuthrize_BoKuan.Location = new System.Drawing.Point(395, 252);
            this.labelPhone_PanelAuthrize_BoKuan.Name = "labelPhone_PanelAuthrize_BoKuan";
            this.labelPhone_PanelAuthrize_BoKuan.Size = new System.Drawing.Size(65, 12);
            this.labelPhone_PanelAuthrize_BoKuan.TabIndex = 4;
            this.labelPhone_PanelAuthrize_BoKuan.Text = "手机号：";
            this.labelPhone_PanelAuthrize_BoKuan.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelPhone_PanelAuthrize_BoKuan.Visible = false;
            // 
            // textBoxPhone_PanelAuthrize_BoKuan
            // 
            this.textBoxPhone_PanelAuthrize_BoKuan.Enabled = false;
            this.textBoxPhone_PanelAuthrize_BoKuan.Location = new System.Drawing.Point(462, 248);
            this.textBoxPhone_PanelAuthrize_BoKuan.MaxLength = 20;
            this.textBoxPhone_PanelAuthrize_BoKuan.Name = "textBoxPhone_PanelAuthrize_BoKuan";
            this.textBoxPhone_PanelAuthrize_BoKuan.Size = new System.Drawing.Size(120, 21);
            this.textBoxPhone_PanelAuthrize_BoKuan.TabIndex = 5;
            this.textBoxPhone_PanelAuthrize_BoKuan.Visible = false;
            // 
            // labelEmail_PanelAuthrize_BoKuan
            // 
            this.labelEmail_PanelAuthrize_BoKuan.Location = new System.Drawing.Point(590, 252);
            this.labelEmail_PanelAuthrize_BoKuan.Name = "labelEmail_PanelAuthrize_BoKuan";
            this.labelEmail_PanelAuthrize_BoKuan.Size = new System.Drawing.Size(65, 12);
            this.labelEmail_PanelAuthrize_BoKuan.TabIndex = 6;
            this.labelEmail_PanelAuthrize_BoKuan.Text = "E-Mail：";
            this.labelEmail_PanelAuthrize_BoKuan.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelEmail_PanelAuthrize_BoKuan.Visible = false;
            // 
            // textBoxEmail_PanelAuthrize_BoKuan
            // 
            this.textBoxEmail_PanelAuthrize_BoKuan.Enabled = false;
            this.textBoxEmail_PanelAuthrize_BoKuan.Location = new System.Drawing.Point(657, 248);
            this.textBoxEmail_PanelAuthrize_BoKuan.MaxLength = 50;
            this.textBoxEmail_PanelAuthrize_BoKuan.Name = "textBoxEmail_PanelAuthrize_BoKuan";
            this.textBoxEmail_PanelAuthrize_BoKuan.Size = new System.Drawing.Size(128, 21);
            this.textBoxEmail_PanelAuthrize_BoKuan.TabIndex = 7;
            this.textBoxEmail_PanelAuthrize_BoKuan.Visible = false;
            // 
            // groupBoxCYTANO_PanelAuthrize_BoKuan
            // 
            this.groupBoxCYTANO_PanelAuthrize_BoKuan.Controls.Add(this.radioButton7);
            this.groupBoxCYTANO_PanelAuthrize_BoKuan.Controls.Add(this.radioButton8);
            this.groupBoxCYTANO_PanelAuthrize_BoKuan.Location = new System.Drawing.Point(835, 19);
            this.groupBoxCYTANO_PanelAuthrize_BoKuan.Name = "groupBoxCYTANO_PanelAuthrize_BoKuan";
            this.groupBoxCYTANO_PanelAuthrize_BoKuan.Size = new System.Drawing.Size(200, 36);
            this.groupBoxCYTANO_PanelAuthrize_BoKuan.TabIndex = 8;
            this.groupBoxCYTANO_PanelAuthrize_BoKuan.TabStop = false;
            this.groupBoxCYTANO_PanelAuthrize_BoKuan.Text = "类型";
            this.groupBoxCYTANO_PanelAuthrize_BoKuan.Visible = false;
            // 
            // radioButton7
            // 
            this.radioButton7.AutoSize = true;
            this.radioButton7.Location = new System.Drawing.Point(44, 14);
            this.radioButton7.Name = "radioButton7";
            this.radioButton7.Size = new System.Drawing.Size(47, 16);
            this.radioButton7.TabIndex = 0;
            this.radioButton7.Text = "本行";
            this.radioButton7.UseVisualStyleBackColor = true;
            this.radioButton7.CheckedChanged += new System.EventHandler(this.radioButtonCYTANO_CheckedChanged_AuthrizePanel_BoKuan);
            // 
            // radioButton8
            // 
            this.radioButton8.AutoSize = true;
            this.radioButton8.Location = new System.Drawing.Point(112, 14);
            this.radioButton8.Name = "radioButton8";
            this.radioButton8.Size = new System.Drawing.Size(47, 16);
            this.radioButton8.TabIndex = 1;
            this.radioButton8.Text = "他行";
            this.radioButton8.UseVisualStyleBackColor = true;
            // 
            // groupBoxBank_PanelAuthrize_BoKuan
            // 
            this.groupBoxBank_PanelAuthrize_BoKuan.Controls.Add(this.label28);
            this.groupBoxBank_PanelAuthrize_BoKuan.Controls.Add(this.comboBox5);
            this.groupBoxBank_PanelAuthrize_BoKuan.Controls.Add(this.button5);
            this.groupBoxBank_PanelAuthrize_BoKuan.Controls.Add(this.label29);
            this.groupBoxBank_PanelAuthrize_BoKuan.Controls.Add(this.textBox9);
            this.groupBoxBank_PanelAuthrize_BoKuan.Controls.Add(this.groupBox12);
            this.groupBoxBank_PanelAuthrize_BoKuan.Controls.Add(this.comboBox6);
            this.groupBoxBank_PanelAuthrize_BoKuan.Controls.Add(this.comboBox7);
            this.groupBoxBank_PanelAuthrize_BoKuan.Controls.Add(this.comboBox8);
            this.groupBoxBank_PanelAuthrize_BoKuan.Location = new System.Drawing.Point(794, 62);
            this.groupBoxBank_PanelAuthrize_BoKuan.Name = "groupBoxBank_PanelAuthrize_BoKuan";
            this.groupBoxBank_PanelAuthrize_BoKuan.Size = new System.Drawing.Size(321, 130);
            this.groupBoxBank_PanelAuthrize_BoKuan.TabIndex = 9;
            this.groupBoxBank_PanelAuthrize_BoKuan.TabStop = false;
            this.groupBoxBank_PanelAuthrize_BoKuan.Text = "开户行选择";
            this.groupBoxBank_PanelAuthrize_BoKuan.Visible = false;
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(6, 23);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(65, 12);
            this.label28.TabIndex = 0;
            this.label28.Text = "汇路：";
            this.label28.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // comboBox5
            // 
            this.comboBox5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox5.FormattingEnabled = true;
            this.comboBox5.Items.AddRange(new object[] {
            "网银互联",
            "大额实时支付",
            "小额实时支付",
            "上海同城实时支付",
            "苏州实时支付",
            "深圳同城票交",
            "重庆人行通",
            "同城票交"});
            this.comboBox5.Location = new System.Drawing.Point(77, 19);
            this.comboBox5.Name = "comboBox5";
            this.comboBox5.Size = new System.Drawing.Size(147, 20);
            this.comboBox5.TabIndex = 1;
            this.comboBox5.SelectedIndexChanged += new System.EventHandler(this.comboBoxPayRout_SelectedIndexChanged_AuthrizePanel_BoKuan);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(229, 18);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(47, 20);
            this.button5.TabIndex = 2;
            this.button5.Text = "查询";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.buttonFind_Click_AuthrizePanel_BoKuan);
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(18, 61);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(53, 12);
            this.label29.TabIndex = 3;
            this.label29.Text = "开户行：";
            this.label29.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBox9
            // 
            this.textBox9.Enabled = false;
            this.textBox9.Location = new System.Drawing.Point(77, 56);
            this.textBox9.Name = "textBox9";
            this.textBox9.Size = new System.Drawing.Size(147, 21);
            this.textBox9.TabIndex = 4;
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.radioButton5);
            this.groupBox12.Controls.Add(this.radioButton6);
            this.groupBox12.Location = new System.Drawing.Point(233, 56);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(75, 62);
            this.groupBox12.TabIndex = 5;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "账号类型";
            // 
            // radioButton5
            // 
            this.radioButton5.AutoCheck = false;
            this.radioButton5.AutoSize = true;
            this.radioButton5.Location = new System.Drawing.Point(9, 20);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(47, 16);
            this.radioButton5.TabIndex = 0;
            this.radioButton5.Text = "对公";
            this.radioButton5.UseVisualStyleBackColor = true;
            this.radioButton5.CheckedChanged += new System.EventHandler(this.radioBtnTaHangduigong_CheckedChanged_AuthrizePanel_BoKuan);
            this.radioButton5.Click += new System.EventHandler(this.radioBtnTaHangduigong_Click_AuthrizePanel_BoKuan);
            // 
            // radioButton6
            // 
            this.radioButton6.AutoCheck = false;
            this.radioButton6.AutoSize = true;
            this.radioButton6.Location = new System.Drawing.Point(9, 40);
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.Size = new System.Drawing.Size(47, 16);
            this.radioButton6.TabIndex = 1;
            this.radioButton6.Text = "对私";
            this.radioButton6.UseVisualStyleBackColor = true;
            this.radioButton6.CheckedChanged += new System.EventHandler(this.radioBtnTaHangduigong_CheckedChanged_AuthrizePanel_BoKuan);
            this.radioButton6.Click += new System.EventHandler(this.radioBtnTahangDuisi_Click_AuthrizePanel_BoKuan);
            // 
            // comboBox6
            // 
            this.comboBox6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox6.FormattingEnabled = true;
            this.comboBox6.Location = new System.Drawing.Point(77, 94);
            this.comboBox6.Name = "comboBox6";
            this.comboBox6.Size = new System.Drawing.Size(147, 20);
            this.comboBox6.TabIndex = 6;
            this.comboBox6.Visible = false;
            this.comboBox6.SelectedIndexChanged += new System.EventHandler(this.comboBoxBankRout_SelectedIndexChanged_AuthrizePanel_BoKuan);
            // 
            // comboBox7
            // 
            this.comboBox7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox7.FormattingEnabled = true;
            this.comboBox7.Location = new System.Drawing.Point(77, 94);
            this.comboBox7.Name = "comboBox7";
            this.comboBox7.Size = new System.Drawing.Size(147, 20);
            this.comboBox7.TabIndex = 7;
            this.comboBox7.Visible = false;
            this.comboBox7.SelectedIndexChanged += new System.EventHandler(this.comboBoxBankHead_SelectedIndexChanged_AuthrizePanel_BoKuan);
            // 
            // comboBox8
            // 
            this.comboBox8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox8.FormattingEnabled = true;
            this.comboBox8.Location = new System.Drawing.Point(77, 94);
            this.comboBox8.Name = "comboBox8";
            this.comboBox8.Size = new System.Drawing.Size(147, 20);
            this.comboBox8.TabIndex = 8;
            this.comboBox8.Visible = false;
            this.comboBox8.SelectedIndexChanged += new System.EventHandler(this.comboBoxBankBranch_SelectedIndexChanged_AuthrizePanel_BoKuan);
            // 
            // labelCountType_PanelAuthrize_BoKuan
            // 
            this.labelCountType_PanelAuthrize_BoKuan.Location = new System.Drawing.Point(794, 200);
            this.labelCountType_PanelAuthrize_BoKuan.Name = "labelCountType_PanelAuthrize_BoKuan";
            this.labelCountType_PanelAuthrize_BoKuan.Size = new System.Drawing.Size(75, 12);
            this.labelCountType_PanelAuthrize_BoKuan.TabIndex = 10;
            this.labelCountType_PanelAuthrize_BoKuan.Text = "账户类型：";
            this.labelCountType_PanelAuthrize_BoKuan.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelCountType_PanelAuthrize_BoKuan.Visible = false;
            // 
            // comboBoxCountType_PanelAuthrize_BoKuan
            // 
            this.comboBoxCountType_PanelAuthrize_BoKuan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCountType_PanelAuthrize_BoKuan.FormattingEnabled = true;
            this.comboBoxCountType_PanelAuthrize_BoKuan.Location = new System.Drawing.Point(873, 196);
            this.comboBoxCountType_PanelAuthrize_BoKuan.Name = "comboBoxCountType_PanelAuthrize_BoKuan";
            this.comboBoxCountType_PanelAuthrize_BoKuan.Size = new System.Drawing.Size(120, 20);
            this.comboBoxCountType_PanelAuthrize_BoKuan.TabIndex = 11;
            this.comboBoxCountType_PanelAuthrize_BoKuan.Visible = false;
            // 
            // buttonAdd_PanelAuthrize_BoKuan
            // 
            this.buttonAdd_PanelAuthrize_BoKuan.Location = new System.Drawing.Point(174, 303);
            this.buttonAdd_PanelAuthrize_BoKuan.Name = "buttonAdd_PanelAuthrize_BoKuan";
            this.buttonAdd_PanelAuthrize_BoKuan.Size = new System.Drawing.Size(75, 23);
            this.buttonAdd_PanelAuthrize_BoKuan.TabIndex = 1;
            this.buttonAdd_PanelAuthrize_BoKuan.Text = "新增";
            this.buttonAdd_PanelAuthrize_BoKuan.UseVisualStyleBackColor = true;
            this.buttonAdd_PanelAuthrize_BoKuan.Click += new System.EventHandler(this.buttonAdd_Click_AuthrizePanel_BoKuan);
            // 
            // buttonMod_PanelAuthrize_BoKuan
            // 
            this.buttonMod_PanelAuthrize_BoKuan.Enabled = false;
            this.buttonMod_PanelAuthrize_BoKuan.Location = new System.Drawing.Point(301, 303);
            this.buttonMod_PanelAuthrize_BoKuan.Name = "buttonMod_PanelAuthrize_BoKuan";
            this.buttonMod_PanelAuthrize_BoKuan.Size = new System.Drawing.Size(75, 23);
            this.buttonMod_PanelAuthrize_BoKuan.TabIndex = 2;
            this.buttonMod_PanelAuthrize_BoKuan.Text = "修改提交";
            this.buttonMod_PanelAuthrize_BoKuan.UseVisualStyleBackColor = true;
            this.buttonMod_PanelAuthrize_BoKuan.Click += new System.EventHandler(this.buttonMod_Click_AuthrizePanel_BoKuan);
            // 
            // buttonDel_PanelAuthrize_BoKuan
            // 
            this.buttonDel_PanelAuthrize_BoKuan.Enabled = false;
            this.buttonDel_PanelAuthrize_BoKuan.Location = new System.Drawing.Point(427, 303);
            this.buttonDel_PanelAuthrize_BoKuan.Name = "buttonDel_PanelAuthrize_BoKuan";
            this.buttonDel_PanelAuthrize_BoKuan.Size = new System.Drawing.Size(75, 23);
            this.buttonDel_PanelAuthrize_BoKuan.TabIndex = 3;
            this.buttonDel_PanelAuthrize_BoKuan.Text = "删除";
            this.buttonDel_PanelAuthrize_BoKuan.UseVisualStyleBackColor = true;
            this.buttonDel_PanelAuthrize_BoKuan.Click += new System.EventHandler(this.buttonDel_Click_AuthrizePanel_BoKuan);
            // 
            // buttonMakeFile_PanelAuthrize_BoKuan
            // 
            this.buttonMakeFile_PanelAuthrize_BoKuan.Location = new System.Drawing.Point(550, 303);
            this.buttonMakeFile_PanelAuthrize_BoKuan.Name = "buttonMakeFile_PanelAuthrize_BoKuan";
            this.buttonMakeFile_PanelAuthrize_BoKuan.Size = new System.Drawing.Size(75, 23);
            this.buttonMakeFile_PanelAuthrize_BoKuan.TabIndex = 4;
            this.buttonMakeFile_PanelAuthrize_BoKuan.Text = "生成文件";
            this.buttonMakeFile_PanelAuthrize_BoKuan.UseVisualStyleBackColor = true;
            this.buttonMakeFile_PanelAuthrize_BoKuan.Click += new System.EventHandler(this.buttonMakeFile_Click_AuthrizePanel_BoKuan);
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.listViewExDev_PanelAuthrize_BoKuan);
            this.groupBox14.Location = new System.Drawing.Point(9, 332);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(1132, 260);
            this.groupBox14.TabIndex = 5;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "制单项列表";
            // 
            // listViewExDev_PanelAuthrize_BoKuan
            // 
            this.listViewExDev_PanelAuthrize_BoKuan.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader9,
            this.columnHeader10,
            this.columnHeader11,
            this.columnHeader12,
            this.columnHeader13,
            this.columnHeader14,
            this.columnHeader15,
            this.columnHeader16,
            this.columnHeader33});
            this.listViewExDev_PanelAuthrize_BoKuan.AutoArrange = false;
            this.listViewExDev_PanelAuthrize_BoKuan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewExDev_PanelAuthrize_BoKuan.FullRowSelect = true;
            this.listViewExDev_PanelAuthrize_BoKuan.GridLines = true;
            this.listViewExDev_PanelAuthrize_BoKuan.HideSelection = false;
            this.listViewExDev_PanelAuthrize_BoKuan.Location = new System.Drawing.Point(3, 17);
            this.listViewExDev_PanelAuthrize_BoKuan.Name = "listViewExDev_PanelAuthrize_BoKuan";
            this.listViewExDev_PanelAuthrize_BoKuan.Size = new System.Drawing.Size(1126, 240);
            this.listViewExDev_PanelAuthrize_BoKuan.TabIndex = 0;
            this.listViewExDev_PanelAuthrize_BoKuan.UseCompatibleStateImageBehavior = false;
            this.listViewExDev_PanelAuthrize_BoKuan.View = System.Windows.Forms.View.Details;
            this.listViewExDev_PanelAuthrize_BoKuan.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.listViewExDev_ItemSelectionChanged_AuthrizePanel_BoKuan);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "序号";
            this.columnHeader1.Width = 39;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "付款账户";
            this.columnHeader2.Width = 150;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "收款账户名称";
            this.columnHeader3.Width = 150;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "收款账号";
            this.columnHeader4.Width = 150;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "录入方式";
            this.columnHeader5.Width = 0;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "本行/他行";
            this.columnHeader6.Width = 70;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "金额";
            this.columnHeader7.Width = 100;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "用途";
            this.columnHeader8.Width = 100;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "收款银行名称";
            this.columnHeader9.Width = 0;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "收款账户类型";
            this.columnHeader10.Width = 90;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "汇路";
            this.columnHeader11.Width = 60;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "是否加急";
            this.columnHeader12.Width = 60;
            // 
            // columnHeader13
            // 
            this.columnHeader13.Text = "是否通知收款人";
            this.columnHeader13.Width = 90;
            // 
            // columnHeader14
            // 
            this.columnHeader14.Text = "企业自制凭证号";
            this.columnHeader14.Width = 100;
            // 
            // columnHeader15
            // 
            this.columnHeader15.Text = "手机号";
            this.columnHeader15.Width = 90;
            // 
            // columnHeader16
            // 
            this.columnHeader16.Text = "E-Mail";
            this.columnHeader16.Width = 100;
            // 
            // columnHeader33
            // 
            this.columnHeader33.Text = "客户号";
            this.columnHeader33.Width = 0;
            // 
            // panelTransbySubCor
            // 
            this.panelTransbySubCor.Controls.Add(this.groupBox15);
            this.panelTransbySubCor.Controls.Add(this.buttonAdd_PanelTransBySubCor);
            this.panelTransbySubCor.Controls.Add(this.buttonMod_PanelTransBySubCor);
            this.panelTransbySubCor.Controls.Add(this.buttonDel_PanelTransBySubCor);
            this.panelTransbySubCor.Controls.Add(this.buttonMakeFile_PanelTransBySubCor);
            this.panelTransbySubCor.Controls.Add(this.groupBox23);
            this.panelTransbySubCor.Enabled = false;
            this.panelTransbySubCor.Location = new System.Drawing.Point(0, 84);
            this.panelTransbySubCor.Name = "panelTransbySubCor";
            this.panelTransbySubCor.Size = new System.Drawing.Size(1144, 600);
            this.panelTransbySubCor.TabIndex = 19;
            this.panelTransbySubCor.Visible = false;
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.groupBox19);
            this.groupBox15.Controls.Add(this.groupBox18);
            this.groupBox15.Controls.Add(this.groupBox17);
            this.groupBox15.Controls.Add(this.groupBox16);
            this.groupBox15.Controls.Add(this.labelPhone_PanelTransBySubCor);
            this.groupBox15.Controls.Add(this.textBoxPhone_PanelTransBySubCor);
            this.groupBox15.Controls.Add(this.labelEmail_PanelTransBySubCor);
            this.groupBox15.Controls.Add(this.textBoxEmail_PanelTransBySubCor);
            this.groupBox15.Controls.Add(this.groupBoxCYTANO_PanelTransBySubCor);
            this.groupBox15.Controls.Add(this.groupBoxBank_PanelTransbySubCor);
            this.groupBox15.Controls.Add(this.labelCountType_PanelTransBySubCor);
            this.groupBox15.Controls.Add(this.comboBoxCountType_PanelTransBySubCor);
            this.groupBox15.Location = new System.Drawing.Point(12, 20);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(1129, 275);
            this.groupBox15.TabIndex = 0;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "录入信息";
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.label43);
            this.groupBox19.Controls.Add(this.radioBtnPaymentSel_PanelTransBySubCor);
            this.groupBox19.Controls.Add(this.radioBtnPaymentInsert_PanelTransBySubCor);
            this.groupBox19.Controls.Add(this.labelPayment_PanelTransBySubCor);
            this.groupBox19.Controls.Add(this.comboBoxPaymentAcName_PanelTransBySubCor);
            this.groupBox19.Controls.Add(this.labelPaymentName_PanelTransBySubCor);
            this.groupBox19.Controls.Add(this.textBoxPaymentACName_PanelTransBySubCor);
            this.groupBox19.Controls.Add(this.labelPaymentAC_PanelTransBySubCor);
            this.groupBox19.Controls.Add(this.textBoxPaymentAccount_PanelTransBySubCor);
            this.groupBox19.Controls.Add(this.buttonQueryPayment_PanelTransBySubCor);
            this.groupBox19.Controls.Add(this.labelAuthrizeCor_PanelTransBySubCor);
            this.groupBox19.Controls.Add(this.comboBoxAuthrizeCor_PanelTransBySubCor);
            this.groupBox19.Controls.Add(this.labelAuthrizeCorName_PanelTransBySubCor);
            this.groupBox19.Controls.Add(this.textBoxAuthrizeCor_PanelTransBySubCor);
            this.groupBox19.Controls.Add(this.labelAuthrizeCorAC_PanelTransBySubCor);
            this.groupBox19.Controls.Add(this.textBoxAuthrizeCorAC_PanelTransBySubCor);
            this.groupBox19.Controls.Add(this.buttonQueryMidCor);
            this.groupBox19.Controls.Add(this.labelAuthrizeCorClientNO_PanelTransbySubCor);
            this.groupBox19.Controls.Add(this.textBoxAuthrizeCorClientNO_PanelTransbySubCor);
            this.groupBox19.Location = new System.Drawing.Point(8, 19);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(381, 122);
            this.groupBox19.TabIndex = 0;
            this.groupBox19.TabStop = false;
            this.groupBox19.Text = "付款方信息";
            // 
            // label43
            // 
            this.label43.Location = new System.Drawing.Point(28, 19);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(65, 12);
            this.label43.TabIndex = 0;
            this.label43.Text = "录入方式：";
            // 
            // radioBtnPaymentSel_PanelTransBySubCor
            // 
            this.radioBtnPaymentSel_PanelTransBySubCor.AutoSize = true;
            this.radioBtnPaymentSel_PanelTransBySubCor.Checked = true;
            this.radioBtnPaymentSel_PanelTransBySubCor.Location = new System.Drawing.Point(100, 17);
            this.radioBtnPaymentSel_PanelTransBySubCor.Name = "radioBtnPaymentSel_PanelTransBySubCor";
            this.radioBtnPaymentSel_PanelTransBySubCor.Size = new System.Drawing.Size(83, 16);
            this.radioBtnPaymentSel_PanelTransBySubCor.TabIndex = 1;
            this.radioBtnPaymentSel_PanelTransBySubCor.TabStop = true;
            this.radioBtnPaymentSel_PanelTransBySubCor.Text = "选择付款方";
            this.radioBtnPaymentSel_PanelTransBySubCor.UseVisualStyleBackColor = true;
            // 
            // radioBtnPaymentInsert_PanelTransBySubCor
            // 
            this.radioBtnPaymentInsert_PanelTransBySubCor.AutoSize = true;
            this.radioBtnPaymentInsert_PanelTransBySubCor.Location = new System.Drawing.Point(188, 17);
            this.radioBtnPaymentInsert_PanelTransBySubCor.Name = "radioBtnPaymentInsert_PanelTransBySubCor";
            this.radioBtnPaymentInsert_PanelTransBySubCor.Size = new System.Drawing.Size(83, 16);
            this.radioBtnPaymentInsert_PanelTransBySubCor.TabIndex = 2;
            this.radioBtnPaymentInsert_PanelTransBySubCor.Text = "录入付款方";
            this.radioBtnPaymentInsert_PanelTransBySubCor.UseVisualStyleBackColor = true;
            // 
            // labelPayment_PanelTransBySubCor
            // 
            this.labelPayment_PanelTransBySubCor.Location = new System.Drawing.Point(2, 45);
            this.labelPayment_PanelTransBySubCor.Name = "labelPayment_PanelTransBySubCor";
            this.labelPayment_PanelTransBySubCor.Size = new System.Drawing.Size(102, 12);
            this.labelPayment_PanelTransBySubCor.TabIndex = 3;
            this.labelPayment_PanelTransBySubCor.Text = "*付款账户：";
            this.labelPayment_PanelTransBySubCor.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // comboBoxPaymentAcName_PanelTransBySubCor
            // 
            this.comboBoxPaymentAcName_PanelTransBySubCor.FormattingEnabled = true;
            this.comboBoxPaymentAcName_PanelTransBySubCor.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.comboBoxPaymentAcName_PanelTransBySubCor.Location = new System.Drawing.Point(108, 42);
            this.comboBoxPaymentAcName_PanelTransBySubCor.Name = "comboBoxPaymentAcName_PanelTransBySubCor";
            this.comboBoxPaymentAcName_PanelTransBySubCor.Size = new System.Drawing.Size(214, 20);
            this.comboBoxPaymentAcName_PanelTransBySubCor.TabIndex = 4;
            // 
            // labelPaymentName_PanelTransBySubCor
            // 
            this.labelPaymentName_PanelTransBySubCor.Location = new System.Drawing.Point(2, 45);
            this.labelPaymentName_PanelTransBySubCor.Name = "labelPaymentName_PanelTransBySubCor";
            this.labelPaymentName_PanelTransBySubCor.Size = new System.Drawing.Size(102, 12);
            this.labelPaymentName_PanelTransBySubCor.TabIndex = 5;
            this.labelPaymentName_PanelTransBySubCor.Text = "*付款账户名称：";
            this.labelPaymentName_PanelTransBySubCor.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelPaymentName_PanelTransBySubCor.Visible = false;
            // 
            // textBoxPaymentACName_PanelTransBySubCor
            // 
            this.textBoxPaymentACName_PanelTransBySubCor.Location = new System.Drawing.Point(108, 42);
            this.textBoxPaymentACName_PanelTransBySubCor.MaxLength = 64;
            this.textBoxPaymentACName_PanelTransBySubCor.Name = "textBoxPaymentACName_PanelTransBySubCor";
            this.textBoxPaymentACName_PanelTransBySubCor.Size = new System.Drawing.Size(214, 21);
            this.textBoxPaymentACName_PanelTransBySubCor.TabIndex = 6;
            this.textBoxPaymentACName_PanelTransBySubCor.Visible = false;
            // 
            // labelPaymentAC_PanelTransBySubCor
            // 
            this.labelPaymentAC_PanelTransBySubCor.Location = new System.Drawing.Point(2, 71);
            this.labelPaymentAC_PanelTransBySubCor.Name = "labelPaymentAC_PanelTransBySubCor";
            this.labelPaymentAC_PanelTransBySubCor.Size = new System.Drawing.Size(102, 12);
            this.labelPaymentAC_PanelTransBySubCor.TabIndex = 7;
            this.labelPaymentAC_PanelTransBySubCor.Text = "*付款账号：";
            this.labelPaymentAC_PanelTransBySubCor.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelPaymentAC_PanelTransBySubCor.Visible = false;
            // 
            // textBoxPaymentAccount_PanelTransBySubCor
            // 
            this.textBoxPaymentAccount_PanelTransBySubCor.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxPaymentAccount_PanelTransBySubCor.Location = new System.Drawing.Point(108, 68);
            this.textBoxPaymentAccount_PanelTransBySubCor.MaxLength = 50;
            this.textBoxPaymentAccount_PanelTransBySubCor.Name = "textBoxPaymentAccount_PanelTransBySubCor";
            this.textBoxPaymentAccount_PanelTransBySubCor.Size = new System.Drawing.Size(214, 21);
            this.textBoxPaymentAccount_PanelTransBySubCor.TabIndex = 8;
            this.textBoxPaymentAccount_PanelTransBySubCor.Visible = false;
            // 
            // buttonQueryPayment_PanelTransBySubCor
            // 
            this.buttonQueryPayment_PanelTransBySubCor.Location = new System.Drawing.Point(328, 41);
            this.buttonQueryPayment_PanelTransBySubCor.Name = "buttonQueryPayment_PanelTransBySubCor";
            this.buttonQueryPayment_PanelTransBySubCor.Size = new System.Drawing.Size(47, 20);
            this.buttonQueryPayment_PanelTransBySubCor.TabIndex = 9;
            this.buttonQueryPayment_PanelTransBySubCor.Text = "查询";
            this.buttonQueryPayment_PanelTransBySubCor.UseVisualStyleBackColor = true;
            this.buttonQueryPayment_PanelTransBySubCor.Click += new System.EventHandler(this.buttonQueryPayment_PanelTransBySubCor_Click);
            // 
            // labelAuthrizeCor_PanelTransBySubCor
            // 
            this.labelAuthrizeCor_PanelTransBySubCor.Location = new System.Drawing.Point(0, 71);
            this.labelAuthrizeCor_PanelTransBySubCor.Name = "labelAuthrizeCor_PanelTransBySubCor";
            this.labelAuthrizeCor_PanelTransBySubCor.Size = new System.Drawing.Size(104, 12);
            this.labelAuthrizeCor_PanelTransBySubCor.TabIndex = 10;
            this.labelAuthrizeCor_PanelTransBySubCor.Text = "*授权公司账户：";
            this.labelAuthrizeCor_PanelTransBySubCor.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // comboBoxAuthrizeCor_PanelTransBySubCor
            // 
            this.comboBoxAuthrizeCor_PanelTransBySubCor.FormattingEnabled = true;
            this.comboBoxAuthrizeCor_PanelTransBySubCor.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.comboBoxAuthrizeCor_PanelTransBySubCor.Location = new System.Drawing.Point(108, 68);
            this.comboBoxAuthrizeCor_PanelTransBySubCor.Name = "comboBoxAuthrizeCor_PanelTransBySubCor";
            this.comboBoxAuthrizeCor_PanelTransBySubCor.Size = new System.Drawing.Size(214, 20);
            this.comboBoxAuthrizeCor_PanelTransBySubCor.TabIndex = 11;
            // 
            // labelAuthrizeCorName_PanelTransBySubCor
            // 
            this.labelAuthrizeCorName_PanelTransBySubCor.Location = new System.Drawing.Point(0, 71);
            this.labelAuthrizeCorName_PanelTransBySubCor.Name = "labelAuthrizeCorName_PanelTransBySubCor";
            this.labelAuthrizeCorName_PanelTransBySubCor.Size = new System.Drawing.Size(104, 12);
            this.labelAuthrizeCorName_PanelTransBySubCor.TabIndex = 12;
            this.labelAuthrizeCorName_PanelTransBySubCor.Text = "*授权公司名称：";
            this.labelAuthrizeCorName_PanelTransBySubCor.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelAuthrizeCorName_PanelTransBySubCor.Visible = false;
            // 
            // textBoxAuthrizeCor_PanelTransBySubCor
            // 
            this.textBoxAuthrizeCor_PanelTransBySubCor.Location = new System.Drawing.Point(108, 68);
            this.textBoxAuthrizeCor_PanelTransBySubCor.MaxLength = 64;
            this.textBoxAuthrizeCor_PanelTransBySubCor.Name = "textBoxAuthrizeCor_PanelTransBySubCor";
            this.textBoxAuthrizeCor_PanelTransBySubCor.Size = new System.Drawing.Size(214, 21);
            this.textBoxAuthrizeCor_PanelTransBySubCor.TabIndex = 13;
            this.textBoxAuthrizeCor_PanelTransBySubCor.Visible = false;
            // 
            // labelAuthrizeCorAC_PanelTransBySubCor
            // 
            this.labelAuthrizeCorAC_PanelTransBySubCor.Location = new System.Drawing.Point(0, 71);
            this.labelAuthrizeCorAC_PanelTransBySubCor.Name = "labelAuthrizeCorAC_PanelTransBySubCor";
            this.labelAuthrizeCorAC_PanelTransBySubCor.Size = new System.Drawing.Size(104, 12);
            this.labelAuthrizeCorAC_PanelTransBySubCor.TabIndex = 14;
            this.labelAuthrizeCorAC_PanelTransBySubCor.Text = "*授权公司账号：";
            this.labelAuthrizeCorAC_PanelTransBySubCor.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelAuthrizeCorAC_PanelTransBySubCor.Visible = false;
            // 
            // textBoxAuthrizeCorAC_PanelTransBySubCor
            // 
            this.textBoxAuthrizeCorAC_PanelTransBySubCor.Location = new System.Drawing.Point(108, 68);
            this.textBoxAuthrizeCorAC_PanelTransBySubCor.MaxLength = 50;
            this.textBoxAuthrizeCorAC_PanelTransBySubCor.Name = "textBoxAuthrizeCorAC_PanelTransBySubCor";
            this.textBoxAuthrizeCorAC_PanelTransBySubCor.Size = new System.Drawing.Size(214, 21);
            this.textBoxAuthrizeCorAC_PanelTransBySubCor.TabIndex = 15;
            this.textBoxAuthrizeCorAC_PanelTransBySubCor.Visible = false;
            // 
            // buttonQueryMidCor
            // 
            this.buttonQueryMidCor.Location = new System.Drawing.Point(328, 67);
            this.buttonQueryMidCor.Name = "buttonQueryMidCor";
            this.buttonQueryMidCor.Size = new System.Drawing.Size(47, 20);
            this.buttonQueryMidCor.TabIndex = 16;
            this.buttonQueryMidCor.Text = "查询";
            this.buttonQueryMidCor.UseVisualStyleBackColor = true;
            this.buttonQueryMidCor.Click += new System.EventHandler(this.buttonQueryMidCor_Click);
            // 
            // labelAuthrizeCorClientNO_PanelTransbySubCor
            // 
            this.labelAuthrizeCorClientNO_PanelTransbySubCor.Location = new System.Drawing.Point(0, 97);
            this.labelAuthrizeCorClientNO_PanelTransbySubCor.Name = "labelAuthrizeCorClientNO_PanelTransbySubCor";
            this.labelAuthrizeCorClientNO_PanelTransbySubCor.Size = new System.Drawing.Size(104, 12);
            this.labelAuthrizeCorClientNO_PanelTransbySubCor.TabIndex = 17;
            this.labelAuthrizeCorClientNO_PanelTransbySubCor.Text = "*授权公司客户号：";
            this.labelAuthrizeCorClientNO_PanelTransbySubCor.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBoxAuthrizeCorClientNO_PanelTransbySubCor
            // 
            this.textBoxAuthrizeCorClientNO_PanelTransbySubCor.Location = new System.Drawing.Point(108, 94);
            this.textBoxAuthrizeCorClientNO_PanelTransbySubCor.MaxLength = 10;
            this.textBoxAuthrizeCorClientNO_PanelTransbySubCor.Name = "textBoxAuthrizeCorClientNO_PanelTransbySubCor";
            this.textBoxAuthrizeCorClientNO_PanelTransbySubCor.Size = new System.Drawing.Size(214, 21);
            this.textBoxAuthrizeCorClientNO_PanelTransbySubCor.TabIndex = 18;
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.label39);
            this.groupBox18.Controls.Add(this.radioButtonSel_PanelTransBySubCor);
            this.groupBox18.Controls.Add(this.radioButtonInsert_PanelTransBySubCor);
            this.groupBox18.Controls.Add(this.labelCount_PanelTransBySubCor);
            this.groupBox18.Controls.Add(this.comboBoxCount_PanelTransBySubCor);
            this.groupBox18.Controls.Add(this.labelCountName_PanelTransBySubCor);
            this.groupBox18.Controls.Add(this.textBoxCountName_PanelTransBySubCor);
            this.groupBox18.Controls.Add(this.labelCountAdd_PanelTransBySubCor);
            this.groupBox18.Controls.Add(this.textBoxCountAdd_PanelTransBySubCor);
            this.groupBox18.Controls.Add(this.buttonInqPayee_PanelTransBySubCor);
            this.groupBox18.Controls.Add(this.buttonPayeeGroup_PanelTransBySubCor);
            this.groupBox18.Location = new System.Drawing.Point(395, 19);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(390, 122);
            this.groupBox18.TabIndex = 1;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "收款方信息";
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(46, 19);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(65, 12);
            this.label39.TabIndex = 0;
            this.label39.Text = "录入方式：";
            // 
            // radioButtonSel_PanelTransBySubCor
            // 
            this.radioButtonSel_PanelTransBySubCor.AutoSize = true;
            this.radioButtonSel_PanelTransBySubCor.Checked = true;
            this.radioButtonSel_PanelTransBySubCor.Location = new System.Drawing.Point(117, 17);
            this.radioButtonSel_PanelTransBySubCor.Name = "radioButtonSel_PanelTransBySubCor";
            this.radioButtonSel_PanelTransBySubCor.Size = new System.Drawing.Size(83, 16);
            this.radioButtonSel_PanelTransBySubCor.TabIndex = 1;
            this.radioButtonSel_PanelTransBySubCor.TabStop = true;
            this.radioButtonSel_PanelTransBySubCor.Text = "选择收款方";
            this.radioButtonSel_PanelTransBySubCor.UseVisualStyleBackColor = true;
            // 
            // radioButtonInsert_PanelTransBySubCor
            // 
            this.radioButtonInsert_PanelTransBySubCor.AutoSize = true;
            this.radioButtonInsert_PanelTransBySubCor.Location = new System.Drawing.Point(205, 17);
            this.radioButtonInsert_PanelTransBySubCor.Name = "radioButtonInsert_PanelTransBySubCor";
            this.radioButtonInsert_PanelTransBySubCor.Size = new System.Drawing.Size(83, 16);
            this.radioButtonInsert_PanelTransBySubCor.TabIndex = 2;
            this.radioButtonInsert_PanelTransBySubCor.Text = "录入收款方";
            this.radioButtonInsert_PanelTransBySubCor.UseVisualStyleBackColor = true;
            // 
            // labelCount_PanelTransBySubCor
            // 
            this.labelCount_PanelTransBySubCor.Location = new System.Drawing.Point(3, 45);
            this.labelCount_PanelTransBySubCor.Name = "labelCount_PanelTransBySubCor";
            this.labelCount_PanelTransBySubCor.Size = new System.Drawing.Size(108, 12);
            this.labelCount_PanelTransBySubCor.TabIndex = 3;
            this.labelCount_PanelTransBySubCor.Text = "*收款账户：";
            this.labelCount_PanelTransBySubCor.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // comboBoxCount_PanelTransBySubCor
            // 
            this.comboBoxCount_PanelTransBySubCor.FormattingEnabled = true;
            this.comboBoxCount_PanelTransBySubCor.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.comboBoxCount_PanelTransBySubCor.Location = new System.Drawing.Point(115, 42);
            this.comboBoxCount_PanelTransBySubCor.Name = "comboBoxCount_PanelTransBySubCor";
            this.comboBoxCount_PanelTransBySubCor.Size = new System.Drawing.Size(214, 20);
            this.comboBoxCount_PanelTransBySubCor.TabIndex = 4;
            // 
            // labelCountName_PanelTransBySubCor
            // 
            this.labelCountName_PanelTransBySubCor.Location = new System.Drawing.Point(3, 45);
            this.labelCountName_PanelTransBySubCor.Name = "labelCountName_PanelTransBySubCor";
            this.labelCountName_PanelTransBySubCor.Size = new System.Drawing.Size(108, 12);
            this.labelCountName_PanelTransBySubCor.TabIndex = 5;
            this.labelCountName_PanelTransBySubCor.Text = "*收款账户名称：";
            this.labelCountName_PanelTransBySubCor.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelCountName_PanelTransBySubCor.Visible = false;
            // 
            // textBoxCountName_PanelTransBySubCor
            // 
            this.textBoxCountName_PanelTransBySubCor.Location = new System.Drawing.Point(115, 42);
            this.textBoxCountName_PanelTransBySubCor.MaxLength = 64;
            this.textBoxCountName_PanelTransBySubCor.Name = "textBoxCountName_PanelTransBySubCor";
            this.textBoxCountName_PanelTransBySubCor.Size = new System.Drawing.Size(214, 21);
            this.textBoxCountName_PanelTransBySubCor.TabIndex = 6;
            this.textBoxCountName_PanelTransBySubCor.Visible = false;
            // 
            // labelCountAdd_PanelTransBySubCor
            // 
            this.labelCountAdd_PanelTransBySubCor.Location = new System.Drawing.Point(3, 71);
            this.labelCountAdd_PanelTransBySubCor.Name = "labelCountAdd_PanelTransBySubCor";
            this.labelCountAdd_PanelTransBySubCor.Size = new System.Drawing.Size(108, 12);
            this.labelCountAdd_PanelTransBySubCor.TabIndex = 7;
            this.labelCountAdd_PanelTransBySubCor.Text = "*收款账号：";
            this.labelCountAdd_PanelTransBySubCor.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelCountAdd_PanelTransBySubCor.Visible = false;
            // 
            // textBoxCountAdd_PanelTransBySubCor
            // 
            this.textBoxCountAdd_PanelTransBySubCor.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxCountAdd_PanelTransBySubCor.Location = new System.Drawing.Point(115, 68);
            this.textBoxCountAdd_PanelTransBySubCor.MaxLength = 32;
            this.textBoxCountAdd_PanelTransBySubCor.Name = "textBoxCountAdd_PanelTransBySubCor";
            this.textBoxCountAdd_PanelTransBySubCor.Size = new System.Drawing.Size(214, 21);
            this.textBoxCountAdd_PanelTransBySubCor.TabIndex = 8;
            this.textBoxCountAdd_PanelTransBySubCor.Visible = false;
            this.textBoxCountAdd_PanelTransBySubCor.TextChanged += new System.EventHandler(this.textBoxCountAdd_TextChanged_TransBySubCorPanel);
            this.textBoxCountAdd_PanelTransBySubCor.Leave += new System.EventHandler(this.textBoxCountAdd_Leave_TransBySubCorPanel);
            this.textBoxCountAdd_PanelTransBySubCor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxCountAdd_PanelTransBySubCor_KeyDown);
            // 
            // buttonInqPayee_PanelTransBySubCor
            // 
            this.buttonInqPayee_PanelTransBySubCor.Location = new System.Drawing.Point(334, 41);
            this.buttonInqPayee_PanelTransBySubCor.Name = "buttonInqPayee_PanelTransBySubCor";
            this.buttonInqPayee_PanelTransBySubCor.Size = new System.Drawing.Size(47, 20);
            this.buttonInqPayee_PanelTransBySubCor.TabIndex = 9;
            this.buttonInqPayee_PanelTransBySubCor.Text = "查询";
            this.buttonInqPayee_PanelTransBySubCor.UseVisualStyleBackColor = true;
            // 
            // buttonPayeeGroup_PanelTransBySubCor
            // 
            this.buttonPayeeGroup_PanelTransBySubCor.Location = new System.Drawing.Point(334, 67);
            this.buttonPayeeGroup_PanelTransBySubCor.Name = "buttonPayeeGroup_PanelTransBySubCor";
            this.buttonPayeeGroup_PanelTransBySubCor.Size = new System.Drawing.Size(47, 20);
            this.buttonPayeeGroup_PanelTransBySubCor.TabIndex = 10;
            this.buttonPayeeGroup_PanelTransBySubCor.Text = "群组";
            this.buttonPayeeGroup_PanelTransBySubCor.UseVisualStyleBackColor = true;
            this.buttonPayeeGroup_PanelTransBySubCor.Visible = false;
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.label38);
            this.groupBox17.Controls.Add(this.comboBoxCurrency_PanelTransBySubCor);
            this.groupBox17.Controls.Add(this.label37);
            this.groupBox17.Controls.Add(this.textBoxAmount_PanelTransBySubCor);
            this.groupBox17.Controls.Add(this.label36);
            this.groupBox17.Controls.Add(this.textBoxAmountInWords_PanelTransBySubCor);
            this.groupBox17.Location = new System.Drawing.Point(8, 145);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(381, 95);
            this.groupBox17.TabIndex = 2;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "金额";
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(39, 19);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(65, 12);
            this.label38.TabIndex = 0;
            this.label38.Text = "币种：";
            this.label38.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // comboBoxCurrency_PanelTransBySubCor
            // 
            this.comboBoxCurrency_PanelTransBySubCor.Enabled = false;
            this.comboBoxCurrency_PanelTransBySubCor.FormattingEnabled = true;
            this.comboBoxCurrency_PanelTransBySubCor.Items.AddRange(new object[] {
            "人民币",
            "美元",
            "英镑",
            "日元"});
            this.comboBoxCurrency_PanelTransBySubCor.Location = new System.Drawing.Point(108, 15);
            this.comboBoxCurrency_PanelTransBySubCor.Name = "comboBoxCurrency_PanelTransBySubCor";
            this.comboBoxCurrency_PanelTransBySubCor.Size = new System.Drawing.Size(214, 20);
            this.comboBoxCurrency_PanelTransBySubCor.TabIndex = 1;
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(13, 43);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(91, 12);
            this.label37.TabIndex = 2;
            this.label37.Text = "*转账金额：";
            this.label37.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBoxAmount_PanelTransBySubCor
            // 
            this.textBoxAmount_PanelTransBySubCor.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxAmount_PanelTransBySubCor.Location = new System.Drawing.Point(108, 40);
            this.textBoxAmount_PanelTransBySubCor.MaxLength = 16;
            this.textBoxAmount_PanelTransBySubCor.Name = "textBoxAmount_PanelTransBySubCor";
            this.textBoxAmount_PanelTransBySubCor.Size = new System.Drawing.Size(214, 21);
            this.textBoxAmount_PanelTransBySubCor.TabIndex = 3;
            this.textBoxAmount_PanelTransBySubCor.TextChanged += new System.EventHandler(this.textBoxAmount_TextChanged_TransBySubCorPanel);
            this.textBoxAmount_PanelTransBySubCor.Leave += new System.EventHandler(this.textBoxAmount_PanelTransBySubCor_Leave);
            this.textBoxAmount_PanelTransBySubCor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxAmount_KeyDown_TransBySubCorPanel);
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(39, 68);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(65, 12);
            this.label36.TabIndex = 4;
            this.label36.Text = "金额大写：";
            this.label36.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBoxAmountInWords_PanelTransBySubCor
            // 
            this.textBoxAmountInWords_PanelTransBySubCor.Enabled = false;
            this.textBoxAmountInWords_PanelTransBySubCor.Location = new System.Drawing.Point(108, 65);
            this.textBoxAmountInWords_PanelTransBySubCor.Name = "textBoxAmountInWords_PanelTransBySubCor";
            this.textBoxAmountInWords_PanelTransBySubCor.Size = new System.Drawing.Size(214, 21);
            this.textBoxAmountInWords_PanelTransBySubCor.TabIndex = 5;
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.label34);
            this.groupBox16.Controls.Add(this.comboBoxUseType_PanelTransBySubCor);
            this.groupBox16.Controls.Add(this.labelRemark_PanelTransBySubCor);
            this.groupBox16.Controls.Add(this.textBoxRemark_PanelTransBySubCor);
            this.groupBox16.Controls.Add(this.label27);
            this.groupBox16.Controls.Add(this.textBoxEvouchno_PanelTransBySubCor);
            this.groupBox16.Controls.Add(this.checkBoxReserve_PanelTransBySubCor);
            this.groupBox16.Controls.Add(this.checkBoxCallPayee_PanelTransBySubCor);
            this.groupBox16.Location = new System.Drawing.Point(395, 145);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(390, 95);
            this.groupBox16.TabIndex = 3;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "附加信息";
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(3, 19);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(108, 12);
            this.label34.TabIndex = 0;
            this.label34.Text = "用途：";
            this.label34.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // comboBoxUseType_PanelTransBySubCor
            // 
            this.comboBoxUseType_PanelTransBySubCor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUseType_PanelTransBySubCor.FormattingEnabled = true;
            this.comboBoxUseType_PanelTransBySubCor.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.comboBoxUseType_PanelTransBySubCor.Location = new System.Drawing.Point(115, 15);
            this.comboBoxUseType_PanelTransBySubCor.Name = "comboBoxUseType_PanelTransBySubCor";
            this.comboBoxUseType_PanelTransBySubCor.Size = new System.Drawing.Size(214, 20);
            this.comboBoxUseType_PanelTransBySubCor.TabIndex = 1;
            // 
            // labelRemark_PanelTransBySubCor
            // 
            this.labelRemark_PanelTransBySubCor.Location = new System.Drawing.Point(3, 44);
            this.labelRemark_PanelTransBySubCor.Name = "labelRemark_PanelTransBySubCor";
            this.labelRemark_PanelTransBySubCor.Size = new System.Drawing.Size(108, 12);
            this.labelRemark_PanelTransBySubCor.TabIndex = 2;
            this.labelRemark_PanelTransBySubCor.Text = "备注：";
            this.labelRemark_PanelTransBySubCor.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBoxRemark_PanelTransBySubCor
            // 
            this.textBoxRemark_PanelTransBySubCor.Location = new System.Drawing.Point(115, 40);
            this.textBoxRemark_PanelTransBySubCor.MaxLength = 22;
            this.textBoxRemark_PanelTransBySubCor.Name = "textBoxRemark_PanelTransBySubCor";
            this.textBoxRemark_PanelTransBySubCor.Size = new System.Drawing.Size(214, 21);
            this.textBoxRemark_PanelTransBySubCor.TabIndex = 3;
            this.textBoxRemark_PanelTransBySubCor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxRemark_PanelTransBySubCor_KeyDown);
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(3, 69);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(108, 12);
            this.label27.TabIndex = 4;
            this.label27.Text = "企业自制凭证号：";
            this.label27.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBoxEvouchno_PanelTransBySubCor
            // 
            this.textBoxEvouchno_PanelTransBySubCor.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxEvouchno_PanelTransBySubCor.Location = new System.Drawing.Point(115, 65);
            this.textBoxEvouchno_PanelTransBySubCor.MaxLength = 8;
            this.textBoxEvouchno_PanelTransBySubCor.Name = "textBoxEvouchno_PanelTransBySubCor";
            this.textBoxEvouchno_PanelTransBySubCor.Size = new System.Drawing.Size(100, 21);
            this.textBoxEvouchno_PanelTransBySubCor.TabIndex = 5;
            // 
            // checkBoxReserve_PanelTransBySubCor
            // 
            this.checkBoxReserve_PanelTransBySubCor.AutoSize = true;
            this.checkBoxReserve_PanelTransBySubCor.Location = new System.Drawing.Point(230, 67);
            this.checkBoxReserve_PanelTransBySubCor.Name = "checkBoxReserve_PanelTransBySubCor";
            this.checkBoxReserve_PanelTransBySubCor.Size = new System.Drawing.Size(72, 16);
            this.checkBoxReserve_PanelTransBySubCor.TabIndex = 6;
            this.checkBoxReserve_PanelTransBySubCor.Text = "是否加急";
            this.checkBoxReserve_PanelTransBySubCor.UseVisualStyleBackColor = true;
            this.checkBoxReserve_PanelTransBySubCor.Visible = false;
            // 
            // checkBoxCallPayee_PanelTransBySubCor
            // 
            this.checkBoxCallPayee_PanelTransBySubCor.AutoSize = true;
            this.checkBoxCallPayee_PanelTransBySubCor.Location = new System.Drawing.Point(230, 67);
            this.checkBoxCallPayee_PanelTransBySubCor.Name = "checkBoxCallPayee_PanelTransBySubCor";
            this.checkBoxCallPayee_PanelTransBySubCor.Size = new System.Drawing.Size(84, 16);
            this.checkBoxCallPayee_PanelTransBySubCor.TabIndex = 7;
            this.checkBoxCallPayee_PanelTransBySubCor.Text = "通知收款人";
            this.checkBoxCallPayee_PanelTransBySubCor.UseVisualStyleBackColor = true;
            // 
            // labelPhone_PanelTransBySubCor
            // 
            this.labelPhone_PanelTransBySubCor.Location = new System.Drawing.Point(395, 252);
            this.labelPhone_PanelTransBySubCor.Name = "labelPhone_PanelTransBySubCor";
            this.labelPhone_PanelTransBySubCor.Size = new System.Drawing.Size(65, 12);
            this.labelPhone_PanelTransBySubCor.TabIndex = 4;
            this.labelPhone_PanelTransBySubCor.Text = "手机号：";
            this.labelPhone_PanelTransBySubCor.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBoxPhone_PanelTransBySubCor
            // 
            this.textBoxPhone_PanelTransBySubCor.Location = new System.Drawing.Point(462, 248);
            this.textBoxPhone_PanelTransBySubCor.MaxLength = 20;
            this.textBoxPhone_PanelTransBySubCor.Name = "textBoxPhone_PanelTransBySubCor";
            this.textBoxPhone_PanelTransBySubCor.Size = new System.Drawing.Size(120, 21);
            this.textBoxPhone_PanelTransBySubCor.TabIndex = 5;
            // 
            // labelEmail_PanelTransBySubCor
            // 
            this.labelEmail_PanelTransBySubCor.Location = new System.Drawing.Point(590, 252);
            this.labelEmail_PanelTransBySubCor.Name = "labelEmail_PanelTransBySubCor";
            this.labelEmail_PanelTransBySubCor.Size = new System.Drawing.Size(65, 12);
            this.labelEmail_PanelTransBySubCor.TabIndex = 6;
            this.labelEmail_PanelTransBySubCor.Text = "E-Mail：";
            this.labelEmail_PanelTransBySubCor.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBoxEmail_PanelTransBySubCor
            // 
            this.textBoxEmail_PanelTransBySubCor.Location = new System.Drawing.Point(657, 248);
            this.textBoxEmail_PanelTransBySubCor.MaxLength = 50;
            this.textBoxEmail_PanelTransBySubCor.Name = "textBoxEmail_PanelTransBySubCor";
            this.textBoxEmail_PanelTransBySubCor.Size = new System.Drawing.Size(128, 21);
            this.textBoxEmail_PanelTransBySubCor.TabIndex = 7;
            // 
            // groupBoxCYTANO_PanelTransBySubCor
            // 
            this.groupBoxCYTANO_PanelTransBySubCor.Controls.Add(this.radioButtonCYTANO_PanelTransBySubCor);
            this.groupBoxCYTANO_PanelTransBySubCor.Controls.Add(this.radioButtonOther_PanelTransBySubCor);
            this.groupBoxCYTANO_PanelTransBySubCor.Location = new System.Drawing.Point(835, 19);
            this.groupBoxCYTANO_PanelTransBySubCor.Name = "groupBoxCYTANO_PanelTransBySubCor";
            this.groupBoxCYTANO_PanelTransBySubCor.Size = new System.Drawing.Size(200, 36);
            this.groupBoxCYTANO_PanelTransBySubCor.TabIndex = 8;
            this.groupBoxCYTANO_PanelTransBySubCor.TabStop = false;
            this.groupBoxCYTANO_PanelTransBySubCor.Text = "类型";
            this.groupBoxCYTANO_PanelTransBySubCor.Visible = false;
            // 
            // radioButtonCYTANO_PanelTransBySubCor
            // 
            this.radioButtonCYTANO_PanelTransBySubCor.AutoSize = true;
            this.radioButtonCYTANO_PanelTransBySubCor.Checked = true;
            this.radioButtonCYTANO_PanelTransBySubCor.Location = new System.Drawing.Point(44, 14);
            this.radioButtonCYTANO_PanelTransBySubCor.Name = "radioButtonCYTANO_PanelTransBySubCor";
            this.radioButtonCYTANO_PanelTransBySubCor.Size = new System.Drawing.Size(47, 16);
            this.radioButtonCYTANO_PanelTransBySubCor.TabIndex = 0;
            this.radioButtonCYTANO_PanelTransBySubCor.TabStop = true;
            this.radioButtonCYTANO_PanelTransBySubCor.Text = "本行";
            this.radioButtonCYTANO_PanelTransBySubCor.UseVisualStyleBackColor = true;
            // 
            // radioButtonOther_PanelTransBySubCor
            // 
            this.radioButtonOther_PanelTransBySubCor.AutoSize = true;
            this.radioButtonOther_PanelTransBySubCor.Location = new System.Drawing.Point(112, 14);
            this.radioButtonOther_PanelTransBySubCor.Name = "radioButtonOther_PanelTransBySubCor";
            this.radioButtonOther_PanelTransBySubCor.Size = new System.Drawing.Size(47, 16);
            this.radioButtonOther_PanelTransBySubCor.TabIndex = 1;
            this.radioButtonOther_PanelTransBySubCor.Text = "他行";
            this.radioButtonOther_PanelTransBySubCor.UseVisualStyleBackColor = true;
            // 
            // groupBoxBank_PanelTransbySubCor
            // 
            this.groupBoxBank_PanelTransbySubCor.Controls.Add(this.label9_PanelTransBySubCor);
            this.groupBoxBank_PanelTransbySubCor.Controls.Add(this.comboBoxPayRout_PanelTransBySubCor);
            this.groupBoxBank_PanelTransbySubCor.Controls.Add(this.buttonFind_PanelTransBySubCor);
            this.groupBoxBank_PanelTransbySubCor.Controls.Add(this.label7_PanelTransBySubCor);
            this.groupBoxBank_PanelTransbySubCor.Controls.Add(this.textBoxBank_PanelTransBySubCor);
            this.groupBoxBank_PanelTransbySubCor.Controls.Add(this.label21);
            this.groupBoxBank_PanelTransbySubCor.Controls.Add(this.textBoxLianHangHao_TransBySubCorPanel);
            this.groupBoxBank_PanelTransbySubCor.Controls.Add(this.groupBoxTahangLeiXing_PanelTransBySubCor);
            this.groupBoxBank_PanelTransbySubCor.Location = new System.Drawing.Point(794, 62);
            this.groupBoxBank_PanelTransbySubCor.Name = "groupBoxBank_PanelTransbySubCor";
            this.groupBoxBank_PanelTransbySubCor.Size = new System.Drawing.Size(321, 130);
            this.groupBoxBank_PanelTransbySubCor.TabIndex = 9;
            this.groupBoxBank_PanelTransbySubCor.TabStop = false;
            this.groupBoxBank_PanelTransbySubCor.Text = "开户行选择";
            this.groupBoxBank_PanelTransbySubCor.Visible = false;
            // 
            // label9_PanelTransBySubCor
            // 
            this.label9_PanelTransBySubCor.Location = new System.Drawing.Point(6, 23);
            this.label9_PanelTransBySubCor.Name = "label9_PanelTransBySubCor";
            this.label9_PanelTransBySubCor.Size = new System.Drawing.Size(65, 12);
            this.label9_PanelTransBySubCor.TabIndex = 0;
            this.label9_PanelTransBySubCor.Text = "汇路：";
            this.label9_PanelTransBySubCor.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // comboBoxPayRout_PanelTransBySubCor
            // 
            this.comboBoxPayRout_PanelTransBySubCor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPayRout_PanelTransBySubCor.FormattingEnabled = true;
            this.comboBoxPayRout_PanelTransBySubCor.Items.AddRange(new object[] {
            "网银互联",
            "大额实时支付",
            "小额实时支付",
            "上海同城实时支付",
            "苏州实时支付",
            "深圳同城票交",
            "重庆人行通",
            "同城票交"});
            this.comboBoxPayRout_PanelTransBySubCor.Location = new System.Drawing.Point(77, 19);
            this.comboBoxPayRout_PanelTransBySubCor.Name = "comboBoxPayRout_PanelTransBySubCor";
            this.comboBoxPayRout_PanelTransBySubCor.Size = new System.Drawing.Size(147, 20);
            this.comboBoxPayRout_PanelTransBySubCor.TabIndex = 1;
            // 
            // buttonFind_PanelTransBySubCor
            // 
            this.buttonFind_PanelTransBySubCor.Location = new System.Drawing.Point(229, 18);
            this.buttonFind_PanelTransBySubCor.Name = "buttonFind_PanelTransBySubCor";
            this.buttonFind_PanelTransBySubCor.Size = new System.Drawing.Size(47, 20);
            this.buttonFind_PanelTransBySubCor.TabIndex = 2;
            this.buttonFind_PanelTransBySubCor.Text = "查询";
            this.buttonFind_PanelTransBySubCor.UseVisualStyleBackColor = true;
            // 
            // label7_PanelTransBySubCor
            // 
            this.label7_PanelTransBySubCor.Location = new System.Drawing.Point(18, 61);
            this.label7_PanelTransBySubCor.Name = "label7_PanelTransBySubCor";
            this.label7_PanelTransBySubCor.Size = new System.Drawing.Size(53, 12);
            this.label7_PanelTransBySubCor.TabIndex = 3;
            this.label7_PanelTransBySubCor.Text = "开户行：";
            this.label7_PanelTransBySubCor.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBoxBank_PanelTransBySubCor
            // 
            this.textBoxBank_PanelTransBySubCor.Enabled = false;
            this.textBoxBank_PanelTransBySubCor.Location = new System.Drawing.Point(77, 56);
            this.textBoxBank_PanelTransBySubCor.Name = "textBoxBank_PanelTransBySubCor";
            this.textBoxBank_PanelTransBySubCor.Size = new System.Drawing.Size(147, 21);
            this.textBoxBank_PanelTransBySubCor.TabIndex = 4;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(18, 98);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(53, 12);
            this.label21.TabIndex = 5;
            this.label21.Text = "联行号：";
            this.label21.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBoxLianHangHao_TransBySubCorPanel
            // 
            this.textBoxLianHangHao_TransBySubCorPanel.Enabled = false;
            this.textBoxLianHangHao_TransBySubCorPanel.Location = new System.Drawing.Point(77, 94);
            this.textBoxLianHangHao_TransBySubCorPanel.Name = "textBoxLianHangHao_TransBySubCorPanel";
            this.textBoxLianHangHao_TransBySubCorPanel.Size = new System.Drawing.Size(147, 21);
            this.textBoxLianHangHao_TransBySubCorPanel.TabIndex = 6;
            // 
            // groupBoxTahangLeiXing_PanelTransBySubCor
            // 
            this.groupBoxTahangLeiXing_PanelTransBySubCor.Controls.Add(this.radioBtnTaHangduigong_PanelTransBySubCor);
            this.groupBoxTahangLeiXing_PanelTransBySubCor.Controls.Add(this.radioBtnTahangDuisi_PanelTransBySubCor);
            this.groupBoxTahangLeiXing_PanelTransBySubCor.Location = new System.Drawing.Point(233, 56);
            this.groupBoxTahangLeiXing_PanelTransBySubCor.Name = "groupBoxTahangLeiXing_PanelTransBySubCor";
            this.groupBoxTahangLeiXing_PanelTransBySubCor.Size = new System.Drawing.Size(75, 62);
            this.groupBoxTahangLeiXing_PanelTransBySubCor.TabIndex = 7;
            this.groupBoxTahangLeiXing_PanelTransBySubCor.TabStop = false;
            this.groupBoxTahangLeiXing_PanelTransBySubCor.Text = "账号类型";
            // 
            // radioBtnTaHangduigong_PanelTransBySubCor
            // 
            this.radioBtnTaHangduigong_PanelTransBySubCor.AutoSize = true;
            this.radioBtnTaHangduigong_PanelTransBySubCor.Checked = true;
            this.radioBtnTaHangduigong_PanelTransBySubCor.Location = new System.Drawing.Point(9, 20);
            this.radioBtnTaHangduigong_PanelTransBySubCor.Name = "radioBtnTaHangduigong_PanelTransBySubCor";
            this.radioBtnTaHangduigong_PanelTransBySubCor.Size = new System.Drawing.Size(47, 16);
            this.radioBtnTaHangduigong_PanelTransBySubCor.TabIndex = 0;
            this.radioBtnTaHangduigong_PanelTransBySubCor.TabStop = true;
            this.radioBtnTaHangduigong_PanelTransBySubCor.Text = "对公";
            this.radioBtnTaHangduigong_PanelTransBySubCor.UseVisualStyleBackColor = true;
            // 
            // radioBtnTahangDuisi_PanelTransBySubCor
            // 
            this.radioBtnTahangDuisi_PanelTransBySubCor.AutoSize = true;
            this.radioBtnTahangDuisi_PanelTransBySubCor.Location = new System.Drawing.Point(9, 40);
            this.radioBtnTahangDuisi_PanelTransBySubCor.Name = "radioBtnTahangDuisi_PanelTransBySubCor";
            this.radioBtnTahangDuisi_PanelTransBySubCor.Size = new System.Drawing.Size(47, 16);
            this.radioBtnTahangDuisi_PanelTransBySubCor.TabIndex = 1;
            this.radioBtnTahangDuisi_PanelTransBySubCor.Text = "对私";
            this.radioBtnTahangDuisi_PanelTransBySubCor.UseVisualStyleBackColor = true;
            // 
            // labelCountType_PanelTransBySubCor
            // 
            this.labelCountType_PanelTransBySubCor.Location = new System.Drawing.Point(794, 200);
            this.labelCountType_PanelTransBySubCor.Name = "labelCountType_PanelTransBySubCor";
            this.labelCountType_PanelTransBySubCor.Size = new System.Drawing.Size(75, 12);
            this.labelCountType_PanelTransBySubCor.TabIndex = 10;
            this.labelCountType_PanelTransBySubCor.Text = "账户类型：";
            this.labelCountType_PanelTransBySubCor.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelCountType_PanelTransBySubCor.Visible = false;
            // 
            // comboBoxCountType_PanelTransBySubCor
            // 
            this.comboBoxCountType_PanelTransBySubCor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCountType_PanelTransBySubCor.FormattingEnabled = true;
            this.comboBoxCountType_PanelTransBySubCor.Location = new System.Drawing.Point(873, 196);
            this.comboBoxCountType_PanelTransBySubCor.Name = "comboBoxCountType_PanelTransBySubCor";
            this.comboBoxCountType_PanelTransBySubCor.Size = new System.Drawing.Size(120, 20);
            this.comboBoxCountType_PanelTransBySubCor.TabIndex = 11;
            this.comboBoxCountType_PanelTransBySubCor.Visible = false;
            // 
            // buttonAdd_PanelTransBySubCor
            // 
            this.buttonAdd_PanelTransBySubCor.Location = new System.Drawing.Point(174, 303);
            this.buttonAdd_PanelTransBySubCor.Name = "buttonAdd_PanelTransBySubCor";
            this.buttonAdd_PanelTransBySubCor.Size = new System.Drawing.Size(75, 23);
            this.buttonAdd_PanelTransBySubCor.TabIndex = 1;
            this.buttonAdd_PanelTransBySubCor.Text = "新增";
            this.buttonAdd_PanelTransBySubCor.UseVisualStyleBackColor = true;
            this.buttonAdd_PanelTransBySubCor.Click += new System.EventHandler(this.buttonAdd_Click_TransBySubCorPanel);
            // 
            // buttonMod_PanelTransBySubCor
            // 
            this.buttonMod_PanelTransBySubCor.Enabled = false;
            this.buttonMod_PanelTransBySubCor.Location = new System.Drawing.Point(301, 303);
            this.buttonMod_PanelTransBySubCor.Name = "buttonMod_PanelTransBySubCor";
            this.buttonMod_PanelTransBySubCor.Size = new System.Drawing.Size(75, 23);
            this.buttonMod_PanelTransBySubCor.TabIndex = 2;
            this.buttonMod_PanelTransBySubCor.Text = "修改提交";
            this.buttonMod_PanelTransBySubCor.UseVisualStyleBackColor = true;
            // 
            // buttonDel_PanelTransBySubCor
            // 
            this.buttonDel_PanelTransBySubCor.Enabled = false;
            this.buttonDel_PanelTransBySubCor.Location = new System.Drawing.Point(427, 303);
            this.buttonDel_PanelTransBySubCor.Name = "buttonDel_PanelTransBySubCor";
            this.buttonDel_PanelTransBySubCor.Size = new System.Drawing.Size(75, 23);
            this.buttonDel_PanelTransBySubCor.TabIndex = 3;
            this.buttonDel_PanelTransBySubCor.Text = "删除";
            this.buttonDel_PanelTransBySubCor.UseVisualStyleBackColor = true;
            // 
            // buttonMakeFile_PanelTransBySubCor
            // 
            this.buttonMakeFile_PanelTransBySubCor.Location = new System.Drawing.Point(550, 303);
            this.buttonMakeFile_PanelTransBySubCor.Name = "buttonMakeFile_PanelTransBySubCor";
            this.buttonMakeFile_PanelTransBySubCor.Size = new System.Drawing.Size(75, 23);
            this.buttonMakeFile_PanelTransBySubCor.TabIndex = 4;
            this.buttonMakeFile_PanelTransBySubCor.Text = "生成文件";
            this.buttonMakeFile_PanelTransBySubCor.UseVisualStyleBackColor = true;
            this.buttonMakeFile_PanelTransBySubCor.Click += new System.EventHandler(this.buttonMakeFile_Click_TransBySubCorPanel);
            // 
            // groupBox23
            // 
            this.groupBox23.Controls.Add(this.listViewExDev_panelTransbySubCor);
            this.groupBox23.Location = new System.Drawing.Point(9, 332);
            this.groupBox23.Name = "groupBox23";
            this.groupBox23.Size = new System.Drawing.Size(1132, 260);
            this.groupBox23.TabIndex = 5;
            this.groupBox23.TabStop = false;
            this.groupBox23.Text = "制单项列表";
            // 
            // listViewExDev_panelTransbySubCor
            // 
            this.listViewExDev_panelTransbySubCor.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderNum_PanelTransBySubCor,
            this.columnHeaderPaymentAC_PanelTransBySubCor,
            this.columnHeaderMidcustid_PanelTransBySubCor,
            this.columnHeaderMidPaymentAC_PanelTransBySubCor,
            this.columnHeaderName_PanelTransBySubCor,
            this.columnHeaderCount_PanelTransBySubCor,
            this.columnHeaderPayeeType_PanelTransBySubCor,
            this.columnHeaderBankType_PanelTransBySubCor,
            this.columnHeaderAmount_PanelTransBySubCor,
            this.columnHeaderUse_PanelTransBySubCor,
            this.columnHeaderBank_PanelTransBySubCor,
            this.columnHeaderType_PanelTransBySubCor,
            this.columnHeaderRout_PanelTransBySubCor,
            this.columnHeaderReserve_PanelTransBySubCor,
            this.columnHeaderClientNO_PanelTransBySubCor,
            this.columnevouchno_PanelTransBySubCor,
            this.columnHeaderWhetherCallPayee_PanelTransBySubCor,
            this.columnHeaderPhone_PanelTransBySubCor,
            this.columnHeaderEmail_PanelTransBySubCor});
            this.listViewExDev_panelTransbySubCor.AutoArrange = false;
            this.listViewExDev_panelTransbySubCor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewExDev_panelTransbySubCor.FullRowSelect = true;
            this.listViewExDev_panelTransbySubCor.GridLines = true;
            this.listViewExDev_panelTransbySubCor.HideSelection = false;
            this.listViewExDev_panelTransbySubCor.Location = new System.Drawing.Point(3, 17);
            this.listViewExDev_panelTransbySubCor.Name = "listViewExDev_panelTransbySubCor";
            this.listViewExDev_panelTransbySubCor.Size = new System.Drawing.Size(1126, 240);
            this.listViewExDev_panelTransbySubCor.TabIndex = 0;
            this.listViewExDev_panelTransbySubCor.UseCompatibleStateImageBehavior = false;
            this.listViewExDev_panelTransbySubCor.View = System.Windows.Forms.View.Details;
            // 
            // columnHeaderNum_PanelTransBySubCor
            // 
            this.columnHeaderNum_PanelTransBySubCor.Text = "序号";
            this.columnHeaderNum_PanelTransBySubCor.Width = 39;
            // 
            // columnHeaderPaymentAC_PanelTransBySubCor
            // 
            this.columnHeaderPaymentAC_PanelTransBySubCor.Text = "付款账户";
            this.columnHeaderPaymentAC_PanelTransBySubCor.Width = 150;
            // 
            // columnHeaderMidcustid_PanelTransBySubCor
            // 
            this.columnHeaderMidcustid_PanelTransBySubCor.Text = "授权公司客户号";
            this.columnHeaderMidcustid_PanelTransBySubCor.Width = 100;
            // 
            // columnHeaderMidPaymentAC_PanelTransBySubCor
            // 
            this.columnHeaderMidPaymentAC_PanelTransBySubCor.Text = "授权公司账户";
            this.columnHeaderMidPaymentAC_PanelTransBySubCor.Width = 150;
            // 
            // columnHeaderName_PanelTransBySubCor
            // 
            this.columnHeaderName_PanelTransBySubCor.Text = "收款账户名称";
            this.columnHeaderName_PanelTransBySubCor.Width = 150;
            // 
            // columnHeaderCount_PanelTransBySubCor
            // 
            this.columnHeaderCount_PanelTransBySubCor.Text = "收款账号";
            this.columnHeaderCount_PanelTransBySubCor.Width = 150;
            // 
            // columnHeaderPayeeType_PanelTransBySubCor
            // 
            this.columnHeaderPayeeType_PanelTransBySubCor.Text = "录入方式";
            this.columnHeaderPayeeType_PanelTransBySubCor.Width = 0;
            // 
            // columnHeaderBankType_PanelTransBySubCor
            // 
            this.columnHeaderBankType_PanelTransBySubCor.Text = "本行/他行";
            this.columnHeaderBankType_PanelTransBySubCor.Width = 70;
            // 
            // columnHeaderAmount_PanelTransBySubCor
            // 
            this.columnHeaderAmount_PanelTransBySubCor.Text = "金额";
            this.columnHeaderAmount_PanelTransBySubCor.Width = 100;
            // 
            // columnHeaderUse_PanelTransBySubCor
            // 
            this.columnHeaderUse_PanelTransBySubCor.Text = "用途";
            this.columnHeaderUse_PanelTransBySubCor.Width = 100;
            // 
            // columnHeaderBank_PanelTransBySubCor
            // 
            this.columnHeaderBank_PanelTransBySubCor.Text = "收款银行名称";
            this.columnHeaderBank_PanelTransBySubCor.Width = 143;
            // 
            // columnHeaderType_PanelTransBySubCor
            // 
            this.columnHeaderType_PanelTransBySubCor.Text = "收款账户类型";
            this.columnHeaderType_PanelTransBySubCor.Width = 90;
            // 
            // columnHeaderRout_PanelTransBySubCor
            // 
            this.columnHeaderRout_PanelTransBySubCor.Text = "汇路";
            this.columnHeaderRout_PanelTransBySubCor.Width = 90;
            // 
            // columnHeaderReserve_PanelTransBySubCor
            // 
            this.columnHeaderReserve_PanelTransBySubCor.Text = "是否加急";
            this.columnHeaderReserve_PanelTransBySubCor.Width = 60;
            // 
            // columnHeaderClientNO_PanelTransBySubCor
            // 
            this.columnHeaderClientNO_PanelTransBySubCor.Text = "客户号";
            this.columnHeaderClientNO_PanelTransBySubCor.Width = 0;
            // 
            // columnevouchno_PanelTransBySubCor
            // 
            this.columnevouchno_PanelTransBySubCor.Text = "企业自制凭证号";
            this.columnevouchno_PanelTransBySubCor.Width = 100;
            // 
            // columnHeaderWhetherCallPayee_PanelTransBySubCor
            // 
            this.columnHeaderWhetherCallPayee_PanelTransBySubCor.Text = "是否通知收款人";
            this.columnHeaderWhetherCallPayee_PanelTransBySubCor.Width = 90;
            // 
            // columnHeaderPhone_PanelTransBySubCor
            // 
            this.columnHeaderPhone_PanelTransBySubCor.Text = "手机号";
            this.columnHeaderPhone_PanelTransBySubCor.Width = 90;
            // 
            // columnHeaderEmail_PanelTransBySubCor
            // 
            this.columnHeaderEmail_PanelTransBySubCor.Text = "E-Mail";
            this.columnHeaderEmail_PanelTransBySubCor.Width = 100;
            // 
            // panelFeiYongBaoXiao
            // 
            this.panelFeiYongBaoXiao.Controls.Add(this.groupBox24);
            this.panelFeiYongBaoXiao.Controls.Add(this.buttonAdd_FeiYongBaoXiao);
            this.panelFeiYongBaoXiao.Controls.Add(this.buttonMod_FeiYongBaoXiao);
            this.panelFeiYongBaoXiao.Controls.Add(this.buttonDel_FeiYongBaoXiao);
            this.panelFeiYongBaoXiao.Controls.Add(this.buttonMakeFile_FeiYongBaoXiao);
            this.panelFeiYongBaoXiao.Controls.Add(this.groupBox34);
            this.panelFeiYongBaoXiao.Enabled = false;
            this.panelFeiYongBaoXiao.Location = new System.Drawing.Point(0, 84);
            this.panelFeiYongBaoXiao.Name = "panelFeiYongBaoXiao";
            this.panelFeiYongBaoXiao.Size = new System.Drawing.Size(1144, 600);
            this.panelFeiYongBaoXiao.TabIndex = 20;
            this.panelFeiYongBaoXiao.Visible = false;
            // 
            // groupBox24
            // 
            this.groupBox24.Controls.Add(this.groupBox30);
            this.groupBox24.Controls.Add(this.groupBox29);
            this.groupBox24.Controls.Add(this.groupBox28);
            this.groupBox24.Controls.Add(this.groupBox26);
            this.groupBox24.Controls.Add(this.labelPhone_FeiYongBaoXiao);
            this.groupBox24.Controls.Add(this.textBoxPhone_FeiYongBaoXiao);
            this.groupBox24.Controls.Add(this.labelEmail_FeiYongBaoXiao);
            this.groupBox24.Controls.Add(this.textBoxEmail_FeiYongBaoXiao);
            this.groupBox24.Controls.Add(this.groupBox33);
            this.groupBox24.Controls.Add(this.groupBoxBank_FeiYongBaoXiao);
            this.groupBox24.Location = new System.Drawing.Point(12, 20);
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.Size = new System.Drawing.Size(1129, 275);
            this.groupBox24.TabIndex = 0;
            this.groupBox24.TabStop = false;
            this.groupBox24.Text = "录入信息";
            // 
            // groupBox30
            // 
            this.groupBox30.Controls.Add(this.label61);
            this.groupBox30.Controls.Add(this.radioBtnPaymentSel_FeiYongBaoXiao);
            this.groupBox30.Controls.Add(this.radioBtnPaymentInsert_FeiYongBaoXiao);
            this.groupBox30.Controls.Add(this.labelPaymentAc_FeiYongBaoXiao);
            this.groupBox30.Controls.Add(this.comboBoxPaymentAcName_FeiYongBaoXiao);
            this.groupBox30.Controls.Add(this.labelPaymentACName_FeiYongBaoXiao);
            this.groupBox30.Controls.Add(this.textBoxPaymentACName_FeiYongBaoXiao);
            this.groupBox30.Controls.Add(this.buttonQueryPayment_FeiYongBaoXiao);
            this.groupBox30.Location = new System.Drawing.Point(8, 19);
            this.groupBox30.Name = "groupBox30";
            this.groupBox30.Size = new System.Drawing.Size(381, 122);
            this.groupBox30.TabIndex = 0;
            this.groupBox30.TabStop = false;
            this.groupBox30.Text = "付款方信息";
            // 
            // label61
            // 
            this.label61.Location = new System.Drawing.Point(28, 19);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(65, 12);
            this.label61.TabIndex = 0;
            this.label61.Text = "录入方式：";
            // 
            // radioBtnPaymentSel_FeiYongBaoXiao
            // 
            this.radioBtnPaymentSel_FeiYongBaoXiao.AutoSize = true;
            this.radioBtnPaymentSel_FeiYongBaoXiao.Checked = true;
            this.radioBtnPaymentSel_FeiYongBaoXiao.Location = new System.Drawing.Point(100, 17);
            this.radioBtnPaymentSel_FeiYongBaoXiao.Name = "radioBtnPaymentSel_FeiYongBaoXiao";
            this.radioBtnPaymentSel_FeiYongBaoXiao.Size = new System.Drawing.Size(83, 16);
            this.radioBtnPaymentSel_FeiYongBaoXiao.TabIndex = 1;
            this.radioBtnPaymentSel_FeiYongBaoXiao.TabStop = true;
            this.radioBtnPaymentSel_FeiYongBaoXiao.Text = "选择付款方";
            this.radioBtnPaymentSel_FeiYongBaoXiao.UseVisualStyleBackColor = true;
            this.radioBtnPaymentSel_FeiYongBaoXiao.CheckedChanged += new System.EventHandler(this.radioBtnPaymentSel_CheckedChanged_FeiYongBaoXiao);
            this.radioBtnPaymentSel_FeiYongBaoXiao.Click += new System.EventHandler(this.radioBtnPaymentSel_Click_FeiYongBaoXiao);
            // 
            // radioBtnPaymentInsert_FeiYongBaoXiao
            // 
            this.radioBtnPaymentInsert_FeiYongBaoXiao.AutoSize = true;
            this.radioBtnPaymentInsert_FeiYongBaoXiao.Location = new System.Drawing.Point(188, 17);
            this.radioBtnPaymentInsert_FeiYongBaoXiao.Name = "radioBtnPaymentInsert_FeiYongBaoXiao";
            this.radioBtnPaymentInsert_FeiYongBaoXiao.Size = new System.Drawing.Size(83, 16);
            this.radioBtnPaymentInsert_FeiYongBaoXiao.TabIndex = 2;
            this.radioBtnPaymentInsert_FeiYongBaoXiao.Text = "录入付款方";
            this.radioBtnPaymentInsert_FeiYongBaoXiao.UseVisualStyleBackColor = true;
            this.radioBtnPaymentInsert_FeiYongBaoXiao.CheckedChanged += new System.EventHandler(this.radioBtnPaymentSel_CheckedChanged_FeiYongBaoXiao);
            this.radioBtnPaymentInsert_FeiYongBaoXiao.Click += new System.EventHandler(this.radioBtnPaymentInsert_Click_FeiYongBaoXiao);
            // 
            // labelPaymentAc_FeiYongBaoXiao
            // 
            this.labelPaymentAc_FeiYongBaoXiao.Location = new System.Drawing.Point(2, 45);
            this.labelPaymentAc_FeiYongBaoXiao.Name = "labelPaymentAc_FeiYongBaoXiao";
            this.labelPaymentAc_FeiYongBaoXiao.Size = new System.Drawing.Size(102, 12);
            this.labelPaymentAc_FeiYongBaoXiao.TabIndex = 3;
            this.labelPaymentAc_FeiYongBaoXiao.Text = "*付款账户：";
            this.labelPaymentAc_FeiYongBaoXiao.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // comboBoxPaymentAcName_FeiYongBaoXiao
            // 
            this.comboBoxPaymentAcName_FeiYongBaoXiao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPaymentAcName_FeiYongBaoXiao.FormattingEnabled = true;
            this.comboBoxPaymentAcName_FeiYongBaoXiao.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.comboBoxPaymentAcName_FeiYongBaoXiao.Location = new System.Drawing.Point(108, 42);
            this.comboBoxPaymentAcName_FeiYongBaoXiao.Name = "comboBoxPaymentAcName_FeiYongBaoXiao";
            this.comboBoxPaymentAcName_FeiYongBaoXiao.Size = new System.Drawing.Size(214, 20);
            this.comboBoxPaymentAcName_FeiYongBaoXiao.TabIndex = 4;
            this.comboBoxPaymentAcName_FeiYongBaoXiao.DropDown += new System.EventHandler(this.comboBoxPaymentAcName_DropDown_FeiYongBaoXiao);
            // 
            // labelPaymentACName_FeiYongBaoXiao
            // 
            this.labelPaymentACName_FeiYongBaoXiao.Location = new System.Drawing.Point(2, 45);
            this.labelPaymentACName_FeiYongBaoXiao.Name = "labelPaymentACName_FeiYongBaoXiao";
            this.labelPaymentACName_FeiYongBaoXiao.Size = new System.Drawing.Size(102, 12);
            this.labelPaymentACName_FeiYongBaoXiao.TabIndex = 5;
            this.labelPaymentACName_FeiYongBaoXiao.Text = "*付款账户名称：";
            this.labelPaymentACName_FeiYongBaoXiao.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelPaymentACName_FeiYongBaoXiao.Visible = false;
            // 
            // textBoxPaymentACName_FeiYongBaoXiao
            // 
            this.textBoxPaymentACName_FeiYongBaoXiao.Location = new System.Drawing.Point(108, 42);
            this.textBoxPaymentACName_FeiYongBaoXiao.MaxLength = 64;
            this.textBoxPaymentACName_FeiYongBaoXiao.Name = "textBoxPaymentACName_FeiYongBaoXiao";
            this.textBoxPaymentACName_FeiYongBaoXiao.Size = new System.Drawing.Size(214, 21);
            this.textBoxPaymentACName_FeiYongBaoXiao.TabIndex = 6;
            this.textBoxPaymentACName_FeiYongBaoXiao.Visible = false;
            // 
            // buttonQueryPayment_FeiYongBaoXiao
            // 
            this.buttonQueryPayment_FeiYongBaoXiao.Location = new System.Drawing.Point(328, 41);
            this.buttonQueryPayment_FeiYongBaoXiao.Name = "buttonQueryPayment_FeiYongBaoXiao";
            this.buttonQueryPayment_FeiYongBaoXiao.Size = new System.Drawing.Size(47, 20);
            this.buttonQueryPayment_FeiYongBaoXiao.TabIndex = 7;
            this.buttonQueryPayment_FeiYongBaoXiao.Text = "查询";
            this.buttonQueryPayment_FeiYongBaoXiao.UseVisualStyleBackColor = true;
            // 
            // groupBox29
            // 
            this.groupBox29.Controls.Add(this.label57);
            this.groupBox29.Controls.Add(this.radioBtnRecSel_FeiYongBaoXiao);
            this.groupBox29.Controls.Add(this.radioBtnRecInsert_FeiYongBaoXiao);
            this.groupBox29.Controls.Add(this.labelCount_FeiYongBaoXiao);
            this.groupBox29.Controls.Add(this.comboBoxCount_FeiYongBaoXiao);
            this.groupBox29.Controls.Add(this.labelCountName_FeiYonbBaoXiao);
            this.groupBox29.Controls.Add(this.textBoxCountName_FeiYongBaoXiao);
            this.groupBox29.Controls.Add(this.labelCountAdd_FeiYongBaoXiao);
            this.groupBox29.Controls.Add(this.textBoxCountAdd_FeiYongBaoXiao);
            this.groupBox29.Controls.Add(this.buttonInqPayee_FeiYongBaoXiao);
            this.groupBox29.Controls.Add(this.radioButtonCard_FeiYongBaoXiao);
            this.groupBox29.Controls.Add(this.radioButtonCredit_FeiYongBaoXiao);
            this.groupBox29.Location = new System.Drawing.Point(395, 19);
            this.groupBox29.Name = "groupBox29";
            this.groupBox29.Size = new System.Drawing.Size(390, 122);
            this.groupBox29.TabIndex = 1;
            this.groupBox29.TabStop = false;
            this.groupBox29.Text = "收款方信息";
            // 
            // label57
            // 
            this.label57.Location = new System.Drawing.Point(46, 19);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(65, 12);
            this.label57.TabIndex = 0;
            this.label57.Text = "录入方式：";
            // 
            // radioBtnRecSel_FeiYongBaoXiao
            // 
            this.radioBtnRecSel_FeiYongBaoXiao.AutoCheck = false;
            this.radioBtnRecSel_FeiYongBaoXiao.AutoSize = true;
            this.radioBtnRecSel_FeiYongBaoXiao.Checked = true;
            this.radioBtnRecSel_FeiYongBaoXiao.Location = new System.Drawing.Point(117, 17);
            this.radioBtnRecSel_FeiYongBaoXiao.Name = "radioBtnRecSel_FeiYongBaoXiao";
            this.radioBtnRecSel_FeiYongBaoXiao.Size = new System.Drawing.Size(83, 16);
            this.radioBtnRecSel_FeiYongBaoXiao.TabIndex = 1;
            this.radioBtnRecSel_FeiYongBaoXiao.TabStop = true;
            this.radioBtnRecSel_FeiYongBaoXiao.Text = "选择收款方";
            this.radioBtnRecSel_FeiYongBaoXiao.UseVisualStyleBackColor = true;
            this.radioBtnRecSel_FeiYongBaoXiao.CheckedChanged += new System.EventHandler(this.radioButtonSel_CheckedChanged_FeiYongBaoXiao);
            this.radioBtnRecSel_FeiYongBaoXiao.Click += new System.EventHandler(this.radioButtonSel_Click_FeiYongBaoXiao);
            // 
            // radioBtnRecInsert_FeiYongBaoXiao
            // 
            this.radioBtnRecInsert_FeiYongBaoXiao.AutoCheck = false;
            this.radioBtnRecInsert_FeiYongBaoXiao.AutoSize = true;
            this.radioBtnRecInsert_FeiYongBaoXiao.Location = new System.Drawing.Point(205, 17);
            this.radioBtnRecInsert_FeiYongBaoXiao.Name = "radioBtnRecInsert_FeiYongBaoXiao";
            this.radioBtnRecInsert_FeiYongBaoXiao.Size = new System.Drawing.Size(83, 16);
            this.radioBtnRecInsert_FeiYongBaoXiao.TabIndex = 2;
            this.radioBtnRecInsert_FeiYongBaoXiao.Text = "录入收款方";
            this.radioBtnRecInsert_FeiYongBaoXiao.UseVisualStyleBackColor = true;
            this.radioBtnRecInsert_FeiYongBaoXiao.CheckedChanged += new System.EventHandler(this.radioButtonSel_CheckedChanged_FeiYongBaoXiao);
            this.radioBtnRecInsert_FeiYongBaoXiao.Click += new System.EventHandler(this.radioButtonInsert_Click_FeiYongBaoXiao);
            // 
            // labelCount_FeiYongBaoXiao
            // 
            this.labelCount_FeiYongBaoXiao.Location = new System.Drawing.Point(3, 45);
            this.labelCount_FeiYongBaoXiao.Name = "labelCount_FeiYongBaoXiao";
            this.labelCount_FeiYongBaoXiao.Size = new System.Drawing.Size(108, 12);
            this.labelCount_FeiYongBaoXiao.TabIndex = 3;
            this.labelCount_FeiYongBaoXiao.Text = "*收款账户：";
            this.labelCount_FeiYongBaoXiao.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // comboBoxCount_FeiYongBaoXiao
            // 
            this.comboBoxCount_FeiYongBaoXiao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCount_FeiYongBaoXiao.FormattingEnabled = true;
            this.comboBoxCount_FeiYongBaoXiao.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.comboBoxCount_FeiYongBaoXiao.Location = new System.Drawing.Point(115, 42);
            this.comboBoxCount_FeiYongBaoXiao.Name = "comboBoxCount_FeiYongBaoXiao";
            this.comboBoxCount_FeiYongBaoXiao.Size = new System.Drawing.Size(214, 20);
            this.comboBoxCount_FeiYongBaoXiao.TabIndex = 4;
            this.comboBoxCount_FeiYongBaoXiao.DropDown += new System.EventHandler(this.comboBoxCount_DropDown_FeiYongBaoXiao);
            this.comboBoxCount_FeiYongBaoXiao.SelectedIndexChanged += new System.EventHandler(this.comboBoxCount_SelectedIndexChanged_FeiYongBaoXiao);
            // 
            // labelCountName_FeiYonbBaoXiao
            // 
            this.labelCountName_FeiYonbBaoXiao.Location = new System.Drawing.Point(3, 45);
            this.labelCountName_FeiYonbBaoXiao.Name = "labelCountName_FeiYonbBaoXiao";
            this.labelCountName_FeiYonbBaoXiao.Size = new System.Drawing.Size(108, 12);
            this.labelCountName_FeiYonbBaoXiao.TabIndex = 5;
            this.labelCountName_FeiYonbBaoXiao.Text = "*收款账户名称：";
            this.labelCountName_FeiYonbBaoXiao.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelCountName_FeiYonbBaoXiao.Visible = false;
            // 
            // textBoxCountName_FeiYongBaoXiao
            // 
            this.textBoxCountName_FeiYongBaoXiao.Location = new System.Drawing.Point(115, 42);
            this.textBoxCountName_FeiYongBaoXiao.MaxLength = 64;
            this.textBoxCountName_FeiYongBaoXiao.Name = "textBoxCountName_FeiYongBaoXiao";
            this.textBoxCountName_FeiYongBaoXiao.Size = new System.Drawing.Size(214, 21);
            this.textBoxCountName_FeiYongBaoXiao.TabIndex = 6;
            this.textBoxCountName_FeiYongBaoXiao.Visible = false;
            this.textBoxCountName_FeiYongBaoXiao.TextChanged += new System.EventHandler(this.textBoxCountName_TextChanged_FeiYongBaoXiao);
            this.textBoxCountName_FeiYongBaoXiao.Leave += new System.EventHandler(this.textBoxCountName_Leave_FeiYongBaoXiao);
            this.textBoxCountName_FeiYongBaoXiao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxCountName_KeyDown_FeiYongBaoXiao);
            // 
            // labelCountAdd_FeiYongBaoXiao
            // 
            this.labelCountAdd_FeiYongBaoXiao.Location = new System.Drawing.Point(3, 71);
            this.labelCountAdd_FeiYongBaoXiao.Name = "labelCountAdd_FeiYongBaoXiao";
            this.labelCountAdd_FeiYongBaoXiao.Size = new System.Drawing.Size(108, 12);
            this.labelCountAdd_FeiYongBaoXiao.TabIndex = 7;
            this.labelCountAdd_FeiYongBaoXiao.Text = "*收款账号：";
            this.labelCountAdd_FeiYongBaoXiao.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelCountAdd_FeiYongBaoXiao.Visible = false;
            // 
            // textBoxCountAdd_FeiYongBaoXiao
            // 
            this.textBoxCountAdd_FeiYongBaoXiao.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxCountAdd_FeiYongBaoXiao.Location = new System.Drawing.Point(115, 68);
            this.textBoxCountAdd_FeiYongBaoXiao.MaxLength = 32;
            this.textBoxCountAdd_FeiYongBaoXiao.Name = "textBoxCountAdd_FeiYongBaoXiao";
            this.textBoxCountAdd_FeiYongBaoXiao.Size = new System.Drawing.Size(214, 21);
            this.textBoxCountAdd_FeiYongBaoXiao.TabIndex = 8;
            this.textBoxCountAdd_FeiYongBaoXiao.Visible = false;
            this.textBoxCountAdd_FeiYongBaoXiao.TextChanged += new System.EventHandler(this.textBoxCountAdd_TextChanged_FeiYongBaoXiao);
            this.textBoxCountAdd_FeiYongBaoXiao.Leave += new System.EventHandler(this.textBoxCountAdd_Leave_FeiYongBaoXiao);
            this.textBoxCountAdd_FeiYongBaoXiao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxCountAdd_FeiYongBaoXiao_KeyDown);
            // 
            // buttonInqPayee_FeiYongBaoXiao
            // 
            this.buttonInqPayee_FeiYongBaoXiao.Location = new System.Drawing.Point(334, 41);
            this.buttonInqPayee_FeiYongBaoXiao.Name = "buttonInqPayee_FeiYongBaoXiao";
            this.buttonInqPayee_FeiYongBaoXiao.Size = new System.Drawing.Size(47, 20);
            this.buttonInqPayee_FeiYongBaoXiao.TabIndex = 9;
            this.buttonInqPayee_FeiYongBaoXiao.Text = "查询";
            this.buttonInqPayee_FeiYongBaoXiao.UseVisualStyleBackColor = true;
            // 
            // radioButtonCard_FeiYongBaoXiao
            // 
            this.radioButtonCard_FeiYongBaoXiao.AutoSize = true;
            this.radioButtonCard_FeiYongBaoXiao.Checked = true;
            this.radioButtonCard_FeiYongBaoXiao.Location = new System.Drawing.Point(117, 97);
            this.radioButtonCard_FeiYongBaoXiao.Name = "radioButtonCard_FeiYongBaoXiao";
            this.radioButtonCard_FeiYongBaoXiao.Size = new System.Drawing.Size(59, 16);
            this.radioButtonCard_FeiYongBaoXiao.TabIndex = 10;
            this.radioButtonCard_FeiYongBaoXiao.TabStop = true;
            this.radioButtonCard_FeiYongBaoXiao.Text = "卡/折";
            this.radioButtonCard_FeiYongBaoXiao.UseVisualStyleBackColor = true;
            this.radioButtonCard_FeiYongBaoXiao.Visible = false;
            // 
            // radioButtonCredit_FeiYongBaoXiao
            // 
            this.radioButtonCredit_FeiYongBaoXiao.AutoSize = true;
            this.radioButtonCredit_FeiYongBaoXiao.Location = new System.Drawing.Point(205, 97);
            this.radioButtonCredit_FeiYongBaoXiao.Name = "radioButtonCredit_FeiYongBaoXiao";
            this.radioButtonCredit_FeiYongBaoXiao.Size = new System.Drawing.Size(59, 16);
            this.radioButtonCredit_FeiYongBaoXiao.TabIndex = 11;
            this.radioButtonCredit_FeiYongBaoXiao.Text = "信用卡";
            this.radioButtonCredit_FeiYongBaoXiao.UseVisualStyleBackColor = true;
            this.radioButtonCredit_FeiYongBaoXiao.Visible = false;
            // 
            // groupBox28
            // 
            this.groupBox28.Controls.Add(this.label56);
            this.groupBox28.Controls.Add(this.comboBoxCurrency_FeiYongBaoXiao);
            this.groupBox28.Controls.Add(this.label55);
            this.groupBox28.Controls.Add(this.textBoxAmount_FeiYongBaoXiao);
            this.groupBox28.Controls.Add(this.label48);
            this.groupBox28.Controls.Add(this.textBoxAmountInWords_FeiYongBaoXiao);
            this.groupBox28.Location = new System.Drawing.Point(8, 145);
            this.groupBox28.Name = "groupBox28";
            this.groupBox28.Size = new System.Drawing.Size(381, 95);
            this.groupBox28.TabIndex = 2;
            this.groupBox28.TabStop = false;
            this.groupBox28.Text = "金额";
            // 
            // label56
            // 
            this.label56.Location = new System.Drawing.Point(39, 19);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(65, 12);
            this.label56.TabIndex = 0;
            this.label56.Text = "币种：";
            this.label56.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // comboBoxCurrency_FeiYongBaoXiao
            // 
            this.comboBoxCurrency_FeiYongBaoXiao.Enabled = false;
            this.comboBoxCurrency_FeiYongBaoXiao.FormattingEnabled = true;
            this.comboBoxCurrency_FeiYongBaoXiao.Items.AddRange(new object[] {
            "人民币",
            "美元",
            "英镑",
            "日元"});
            this.comboBoxCurrency_FeiYongBaoXiao.Location = new System.Drawing.Point(108, 15);
            this.comboBoxCurrency_FeiYongBaoXiao.Name = "comboBoxCurrency_FeiYongBaoXiao";
            this.comboBoxCurrency_FeiYongBaoXiao.Size = new System.Drawing.Size(214, 20);
            this.comboBoxCurrency_FeiYongBaoXiao.TabIndex = 1;
            // 
            // label55
            // 
            this.label55.Location = new System.Drawing.Point(13, 43);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(91, 12);
            this.label55.TabIndex = 2;
            this.label55.Text = "*转账金额：";
            this.label55.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBoxAmount_FeiYongBaoXiao
            // 
            this.textBoxAmount_FeiYongBaoXiao.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxAmount_FeiYongBaoXiao.Location = new System.Drawing.Point(108, 40);
            this.textBoxAmount_FeiYongBaoXiao.MaxLength = 16;
            this.textBoxAmount_FeiYongBaoXiao.Name = "textBoxAmount_FeiYongBaoXiao";
            this.textBoxAmount_FeiYongBaoXiao.Size = new System.Drawing.Size(214, 21);
            this.textBoxAmount_FeiYongBaoXiao.TabIndex = 3;
            this.textBoxAmount_FeiYongBaoXiao.TextChanged += new System.EventHandler(this.textBoxAmount_FeiYongBaoXiao_TextChanged_FeiYongBaoXiao);
            this.textBoxAmount_FeiYongBaoXiao.Leave += new System.EventHandler(this.textBoxAmount_FeiYongBaoXiao_Leave);
            this.textBoxAmount_FeiYongBaoXiao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxAmount_FeiYongBaoXiao_KeyDown);
            // 
            // label48
            // 
            this.label48.Location = new System.Drawing.Point(39, 68);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(65, 12);
            this.label48.TabIndex = 4;
            this.label48.Text = "金额大写：";
            this.label48.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBoxAmountInWords_FeiYongBaoXiao
            // 
            this.textBoxAmountInWords_FeiYongBaoXiao.Enabled = false;
            this.textBoxAmountInWords_FeiYongBaoXiao.Location = new System.Drawing.Point(108, 65);
            this.textBoxAmountInWords_FeiYongBaoXiao.Name = "textBoxAmountInWords_FeiYongBaoXiao";
            this.textBoxAmountInWords_FeiYongBaoXiao.Size = new System.Drawing.Size(214, 21);
            this.textBoxAmountInWords_FeiYongBaoXiao.TabIndex = 5;
            // 
            // groupBox26
            // 
            this.groupBox26.Controls.Add(this.label46);
            this.groupBox26.Controls.Add(this.comboBoxUseType_FeiYongBaoXiao);
            this.groupBox26.Controls.Add(this.labelRemark_FeiYongBaoXiao);
            this.groupBox26.Controls.Add(this.textBoxRemark_FeiYongBaoXiao);
            this.groupBox26.Controls.Add(this.labelCellPhoneNum_FeiYongBaoXiao);
            this.groupBox26.Controls.Add(this.textBoxEvouchno_FeiYongBaoXiao);
            this.groupBox26.Controls.Add(this.checkBox2);
            this.groupBox26.Controls.Add(this.checkBoxCallPayee_FeiYongBaoXiao);
            this.groupBox26.Location = new System.Drawing.Point(395, 145);
            this.groupBox26.Name = "groupBox26";
            this.groupBox26.Size = new System.Drawing.Size(390, 95);
            this.groupBox26.TabIndex = 3;
            this.groupBox26.TabStop = false;
            this.groupBox26.Text = "附加信息";
            // 
            // label46
            // 
            this.label46.Location = new System.Drawing.Point(3, 19);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(108, 12);
            this.label46.TabIndex = 0;
            this.label46.Text = "用途：";
            this.label46.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // comboBoxUseType_FeiYongBaoXiao
            // 
            this.comboBoxUseType_FeiYongBaoXiao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUseType_FeiYongBaoXiao.FormattingEnabled = true;
            this.comboBoxUseType_FeiYongBaoXiao.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.comboBoxUseType_FeiYongBaoXiao.Location = new System.Drawing.Point(115, 15);
            this.comboBoxUseType_FeiYongBaoXiao.Name = "comboBoxUseType_FeiYongBaoXiao";
            this.comboBoxUseType_FeiYongBaoXiao.Size = new System.Drawing.Size(214, 20);
            this.comboBoxUseType_FeiYongBaoXiao.TabIndex = 1;
            this.comboBoxUseType_FeiYongBaoXiao.SelectedIndexChanged += new System.EventHandler(this.comboBoxUseType_SelectedIndexChanged_FeiYongBaoXiao);
            // 
            // labelRemark_FeiYongBaoXiao
            // 
            this.labelRemark_FeiYongBaoXiao.Location = new System.Drawing.Point(3, 44);
            this.labelRemark_FeiYongBaoXiao.Name = "labelRemark_FeiYongBaoXiao";
            this.labelRemark_FeiYongBaoXiao.Size = new System.Drawing.Size(108, 12);
            this.labelRemark_FeiYongBaoXiao.TabIndex = 2;
            this.labelRemark_FeiYongBaoXiao.Text = "备注：";
            this.labelRemark_FeiYongBaoXiao.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBoxRemark_FeiYongBaoXiao
            // 
            this.textBoxRemark_FeiYongBaoXiao.Location = new System.Drawing.Point(115, 40);
            this.textBoxRemark_FeiYongBaoXiao.MaxLength = 22;
            this.textBoxRemark_FeiYongBaoXiao.Name = "textBoxRemark_FeiYongBaoXiao";
            this.textBoxRemark_FeiYongBaoXiao.Size = new System.Drawing.Size(214, 21);
            this.textBoxRemark_FeiYongBaoXiao.TabIndex = 3;
            // 
            // labelCellPhoneNum_FeiYongBaoXiao
            // 
            this.labelCellPhoneNum_FeiYongBaoXiao.Location = new System.Drawing.Point(3, 69);
            this.labelCellPhoneNum_FeiYongBaoXiao.Name = "labelCellPhoneNum_FeiYongBaoXiao";
            this.labelCellPhoneNum_FeiYongBaoXiao.Size = new System.Drawing.Size(108, 12);
            this.labelCellPhoneNum_FeiYongBaoXiao.TabIndex = 4;
            this.labelCellPhoneNum_FeiYongBaoXiao.Text = "企业自制凭证号：";
            this.labelCellPhoneNum_FeiYongBaoXiao.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBoxEvouchno_FeiYongBaoXiao
            // 
            this.textBoxEvouchno_FeiYongBaoXiao.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxEvouchno_FeiYongBaoXiao.Location = new System.Drawing.Point(115, 65);
            this.textBoxEvouchno_FeiYongBaoXiao.MaxLength = 8;
            this.textBoxEvouchno_FeiYongBaoXiao.Name = "textBoxEvouchno_FeiYongBaoXiao";
            this.textBoxEvouchno_FeiYongBaoXiao.Size = new System.Drawing.Size(100, 21);
            this.textBoxEvouchno_FeiYongBaoXiao.TabIndex = 5;
            this.textBoxEvouchno_FeiYongBaoXiao.TextChanged += new System.EventHandler(this.textBoxEvouchno_TextChanged_FeiYongBaoXiao);
            this.textBoxEvouchno_FeiYongBaoXiao.Leave += new System.EventHandler(this.textBoxEvouchno_Leave_FeiYongBaoXiao);
            this.textBoxEvouchno_FeiYongBaoXiao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxEvouchno_KeyDown_FeiYongBaoXiao);
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(230, 67);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(72, 16);
            this.checkBox2.TabIndex = 6;
            this.checkBox2.Text = "是否加急";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.Visible = false;
            // 
            // checkBoxCallPayee_FeiYongBaoXiao
            // 
            this.checkBoxCallPayee_FeiYongBaoXiao.AutoSize = true;
            this.checkBoxCallPayee_FeiYongBaoXiao.Location = new System.Drawing.Point(230, 67);
            this.checkBoxCallPayee_FeiYongBaoXiao.Name = "checkBoxCallPayee_FeiYongBaoXiao";
            this.checkBoxCallPayee_FeiYongBaoXiao.Size = new System.Drawing.Size(84, 16);
            this.checkBoxCallPayee_FeiYongBaoXiao.TabIndex = 7;
            this.checkBoxCallPayee_FeiYongBaoXiao.Text = "通知收款人";
            this.checkBoxCallPayee_FeiYongBaoXiao.UseVisualStyleBackColor = true;
            this.checkBoxCallPayee_FeiYongBaoXiao.CheckStateChanged += new System.EventHandler(this.checkBoxCallPayee_CheckStateChanged_FeiYongBaoXiao);
            // 
            // labelPhone_FeiYongBaoXiao
            // 
            this.labelPhone_FeiYongBaoXiao.Location = new System.Drawing.Point(395, 252);
            this.labelPhone_FeiYongBaoXiao.Name = "labelPhone_FeiYongBaoXiao";
            this.labelPhone_FeiYongBaoXiao.Size = new System.Drawing.Size(65, 12);
            this.labelPhone_FeiYongBaoXiao.TabIndex = 4;
            this.labelPhone_FeiYongBaoXiao.Text = "手机号：";
            this.labelPhone_FeiYongBaoXiao.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelPhone_FeiYongBaoXiao.Visible = false;
            // 
            // textBoxPhone_FeiYongBaoXiao
            // 
            this.textBoxPhone_FeiYongBaoXiao.Enabled = false;
            this.textBoxPhone_FeiYongBaoXiao.Location = new System.Drawing.Point(462, 248);
            this.textBoxPhone_FeiYongBaoXiao.MaxLength = 20;
            this.textBoxPhone_FeiYongBaoXiao.Name = "textBoxPhone_FeiYongBaoXiao";
            this.textBoxPhone_FeiYongBaoXiao.Size = new System.Drawing.Size(120, 21);
            this.textBoxPhone_FeiYongBaoXiao.TabIndex = 5;
            this.textBoxPhone_FeiYongBaoXiao.Visible = false;
            // 
            // labelEmail_FeiYongBaoXiao
            // 
            this.labelEmail_FeiYongBaoXiao.Location = new System.Drawing.Point(590, 252);
            this.labelEmail_FeiYongBaoXiao.Name = "labelEmail_FeiYongBaoXiao";
            this.labelEmail_FeiYongBaoXiao.Size = new System.Drawing.Size(65, 12);
            this.labelEmail_FeiYongBaoXiao.TabIndex = 6;
            this.labelEmail_FeiYongBaoXiao.Text = "E-Mail：";
            this.labelEmail_FeiYongBaoXiao.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelEmail_FeiYongBaoXiao.Visible = false;
            // 
            // textBoxEmail_FeiYongBaoXiao
            // 
            this.textBoxEmail_FeiYongBaoXiao.Enabled = false;
            this.textBoxEmail_FeiYongBaoXiao.Location = new System.Drawing.Point(657, 248);
            this.textBoxEmail_FeiYongBaoXiao.MaxLength = 50;
            this.textBoxEmail_FeiYongBaoXiao.Name = "textBoxEmail_FeiYongBaoXiao";
            this.textBoxEmail_FeiYongBaoXiao.Size = new System.Drawing.Size(128, 21);
            this.textBoxEmail_FeiYongBaoXiao.TabIndex = 7;
            this.textBoxEmail_FeiYongBaoXiao.Visible = false;
            // 
            // groupBox33
            // 
            this.groupBox33.Controls.Add(this.radioButton15);
            this.groupBox33.Controls.Add(this.radioButton16);
            this.groupBox33.Location = new System.Drawing.Point(835, 19);
            this.groupBox33.Name = "groupBox33";
            this.groupBox33.Size = new System.Drawing.Size(200, 36);
            this.groupBox33.TabIndex = 8;
            this.groupBox33.TabStop = false;
            this.groupBox33.Text = "类型";
            this.groupBox33.Visible = false;
            // 
            // radioButton15
            // 
            this.radioButton15.AutoSize = true;
            this.radioButton15.Location = new System.Drawing.Point(44, 14);
            this.radioButton15.Name = "radioButton15";
            this.radioButton15.Size = new System.Drawing.Size(47, 16);
            this.radioButton15.TabIndex = 0;
            this.radioButton15.Text = "本行";
            this.radioButton15.UseVisualStyleBackColor = true;
            this.radioButton15.CheckedChanged += new System.EventHandler(this.radioButtonCYTANO_CheckedChanged_FeiYongBaoXiao);
            // 
            // radioButton16
            // 
            this.radioButton16.AutoSize = true;
            this.radioButton16.Location = new System.Drawing.Point(112, 14);
            this.radioButton16.Name = "radioButton16";
            this.radioButton16.Size = new System.Drawing.Size(47, 16);
            this.radioButton16.TabIndex = 1;
            this.radioButton16.Text = "他行";
            this.radioButton16.UseVisualStyleBackColor = true;
            // 
            // groupBoxBank_FeiYongBaoXiao
            // 
            this.groupBoxBank_FeiYongBaoXiao.Controls.Add(this.label67);
            this.groupBoxBank_FeiYongBaoXiao.Controls.Add(this.comboBox3);
            this.groupBoxBank_FeiYongBaoXiao.Controls.Add(this.button4);
            this.groupBoxBank_FeiYongBaoXiao.Controls.Add(this.label65);
            this.groupBoxBank_FeiYongBaoXiao.Controls.Add(this.textBox13);
            this.groupBoxBank_FeiYongBaoXiao.Controls.Add(this.groupBox32);
            this.groupBoxBank_FeiYongBaoXiao.Location = new System.Drawing.Point(794, 62);
            this.groupBoxBank_FeiYongBaoXiao.Name = "groupBoxBank_FeiYongBaoXiao";
            this.groupBoxBank_FeiYongBaoXiao.Size = new System.Drawing.Size(321, 130);
            this.groupBoxBank_FeiYongBaoXiao.TabIndex = 9;
            this.groupBoxBank_FeiYongBaoXiao.TabStop = false;
            this.groupBoxBank_FeiYongBaoXiao.Text = "开户行选择";
            this.groupBoxBank_FeiYongBaoXiao.Visible = false;
            // 
            // label67
            // 
            this.label67.Location = new System.Drawing.Point(6, 23);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(65, 12);
            this.label67.TabIndex = 0;
            this.label67.Text = "汇路：";
            this.label67.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // comboBox3
            // 
            this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.Items.AddRange(new object[] {
            "网银互联",
            "大额实时支付",
            "小额实时支付",
            "上海同城实时支付",
            "苏州实时支付",
            "深圳同城票交",
            "重庆人行通",
            "同城票交"});
            this.comboBox3.Location = new System.Drawing.Point(77, 19);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(147, 20);
            this.comboBox3.TabIndex = 1;
            this.comboBox3.SelectedIndexChanged += new System.EventHandler(this.comboBoxPayRout_SelectedIndexChanged_FeiYongBaoXiao);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(229, 18);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(47, 20);
            this.button4.TabIndex = 2;
            this.button4.Text = "查询";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.buttonFind_Click_FeiYongBaoXiao);
            // 
            // label65
            // 
            this.label65.Location = new System.Drawing.Point(18, 61);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(53, 12);
            this.label65.TabIndex = 3;
            this.label65.Text = "开户行：";
            this.label65.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBox13
            // 
            this.textBox13.Enabled = false;
            this.textBox13.Location = new System.Drawing.Point(77, 56);
            this.textBox13.Name = "textBox13";
            this.textBox13.Size = new System.Drawing.Size(147, 21);
            this.textBox13.TabIndex = 4;
            // 
            // groupBox32
            // 
            this.groupBox32.Controls.Add(this.radioButton13);
            this.groupBox32.Controls.Add(this.radioButton14);
            this.groupBox32.Location = new System.Drawing.Point(233, 56);
            this.groupBox32.Name = "groupBox32";
            this.groupBox32.Size = new System.Drawing.Size(75, 62);
            this.groupBox32.TabIndex = 5;
            this.groupBox32.TabStop = false;
            this.groupBox32.Text = "账号类型";
            // 
            // radioButton13
            // 
            this.radioButton13.AutoCheck = false;
            this.radioButton13.AutoSize = true;
            this.radioButton13.Location = new System.Drawing.Point(9, 20);
            this.radioButton13.Name = "radioButton13";
            this.radioButton13.Size = new System.Drawing.Size(47, 16);
            this.radioButton13.TabIndex = 0;
            this.radioButton13.Text = "对公";
            this.radioButton13.UseVisualStyleBackColor = true;
            this.radioButton13.CheckedChanged += new System.EventHandler(this.radioBtnTaHangduigong_CheckedChanged_FeiYongBaoXiao);
            this.radioButton13.Click += new System.EventHandler(this.radioBtnTaHangduigong_Click_FeiYongBaoXiao);
            // 
            // radioButton14
            // 
            this.radioButton14.AutoCheck = false;
            this.radioButton14.AutoSize = true;
            this.radioButton14.Location = new System.Drawing.Point(9, 40);
            this.radioButton14.Name = "radioButton14";
            this.radioButton14.Size = new System.Drawing.Size(47, 16);
            this.radioButton14.TabIndex = 1;
            this.radioButton14.Text = "对私";
            this.radioButton14.UseVisualStyleBackColor = true;
            this.radioButton14.CheckedChanged += new System.EventHandler(this.radioBtnTaHangduigong_CheckedChanged_FeiYongBaoXiao);
            this.radioButton14.Click += new System.EventHandler(this.radioBtnTahangDuisi_Click_FeiYongBaoXiao);
            // 
            // buttonAdd_FeiYongBaoXiao
            // 
            this.buttonAdd_FeiYongBaoXiao.Location = new System.Drawing.Point(174, 303);
            this.buttonAdd_FeiYongBaoXiao.Name = "buttonAdd_FeiYongBaoXiao";
            this.buttonAdd_FeiYongBaoXiao.Size = new System.Drawing.Size(75, 23);
            this.buttonAdd_FeiYongBaoXiao.TabIndex = 1;
            this.buttonAdd_FeiYongBaoXiao.Text = "新增";
            this.buttonAdd_FeiYongBaoXiao.UseVisualStyleBackColor = true;
            this.buttonAdd_FeiYongBaoXiao.Click += new System.EventHandler(this.buttonAdd_Click_FeiYongBaoXiao);
            // 
            // buttonMod_FeiYongBaoXiao
            // 
            this.buttonMod_FeiYongBaoXiao.Enabled = false;
            this.buttonMod_FeiYongBaoXiao.Location = new System.Drawing.Point(301, 303);
            this.buttonMod_FeiYongBaoXiao.Name = "buttonMod_FeiYongBaoXiao";
            this.buttonMod_FeiYongBaoXiao.Size = new System.Drawing.Size(75, 23);
            this.buttonMod_FeiYongBaoXiao.TabIndex = 2;
            this.buttonMod_FeiYongBaoXiao.Text = "修改提交";
            this.buttonMod_FeiYongBaoXiao.UseVisualStyleBackColor = true;
            this.buttonMod_FeiYongBaoXiao.Click += new System.EventHandler(this.buttonMod_Click_FeiYongBaoXiao);
            // 
            // buttonDel_FeiYongBaoXiao
            // 
            this.buttonDel_FeiYongBaoXiao.Enabled = false;
            this.buttonDel_FeiYongBaoXiao.Location = new System.Drawing.Point(427, 303);
            this.buttonDel_FeiYongBaoXiao.Name = "buttonDel_FeiYongBaoXiao";
            this.buttonDel_FeiYongBaoXiao.Size = new System.Drawing.Size(75, 23);
            this.buttonDel_FeiYongBaoXiao.TabIndex = 3;
            this.buttonDel_FeiYongBaoXiao.Text = "删除";
            this.buttonDel_FeiYongBaoXiao.UseVisualStyleBackColor = true;
            this.buttonDel_FeiYongBaoXiao.Click += new System.EventHandler(this.buttonDel_Click_FeiYongBaoXiao);
            // 
            // buttonMakeFile_FeiYongBaoXiao
            // 
            this.buttonMakeFile_FeiYongBaoXiao.Location = new System.Drawing.Point(550, 303);
            this.buttonMakeFile_FeiYongBaoXiao.Name = "buttonMakeFile_FeiYongBaoXiao";
            this.buttonMakeFile_FeiYongBaoXiao.Size = new System.Drawing.Size(75, 23);
            this.buttonMakeFile_FeiYongBaoXiao.TabIndex = 4;
            this.buttonMakeFile_FeiYongBaoXiao.Text = "生成文件";
            this.buttonMakeFile_FeiYongBaoXiao.UseVisualStyleBackColor = true;
            this.buttonMakeFile_FeiYongBaoXiao.Click += new System.EventHandler(this.buttonMakeFile_Click_FeiYongBaoXiao);
            // 
            // groupBox34
            // 
            this.groupBox34.Controls.Add(this.listViewExDev_FeiYongBaoXiao);
            this.groupBox34.Location = new System.Drawing.Point(9, 332);
            this.groupBox34.Name = "groupBox34";
            this.groupBox34.Size = new System.Drawing.Size(1132, 260);
            this.groupBox34.TabIndex = 5;
            this.groupBox34.TabStop = false;
            this.groupBox34.Text = "制单项列表";
            // 
            // listViewExDev_FeiYongBaoXiao
            // 
            this.listViewExDev_FeiYongBaoXiao.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderNum_FeiYongBaoXiao,
            this.columnHeaderPaymentAC_FeiYongBaoXiao,
            this.columnHeaderPaymentACNAME_FeiYongBaoXiao,
            this.columnHeaderCount_FeiYongBaoXiao,
            this.columnHeaderName_FeiYongBaoXiao,
            this.columnHeaderType_FeiYongBaoXiao,
            this.columnHeaderAmount_FeiYongBaoXiao,
            this.columnHeaderUse_FeiYongBaoXiao,
            this.columnCallpayee_FeiYongBaoXiao,
            this.columnevouchno_FeiYongBaoXiao,
            this.columnPhone_FeiYongBaoXiao,
            this.columnEmail_FeiYongBaoXiao,
            this.columnClientNO_FeiYongBaoXiao});
            this.listViewExDev_FeiYongBaoXiao.AutoArrange = false;
            this.listViewExDev_FeiYongBaoXiao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewExDev_FeiYongBaoXiao.FullRowSelect = true;
            this.listViewExDev_FeiYongBaoXiao.GridLines = true;
            this.listViewExDev_FeiYongBaoXiao.HideSelection = false;
            this.listViewExDev_FeiYongBaoXiao.Location = new System.Drawing.Point(3, 17);
            this.listViewExDev_FeiYongBaoXiao.Name = "listViewExDev_FeiYongBaoXiao";
            this.listViewExDev_FeiYongBaoXiao.Size = new System.Drawing.Size(1126, 240);
            this.listViewExDev_FeiYongBaoXiao.TabIndex = 0;
            this.listViewExDev_FeiYongBaoXiao.UseCompatibleStateImageBehavior = false;
            this.listViewExDev_FeiYongBaoXiao.View = System.Windows.Forms.View.Details;
            this.listViewExDev_FeiYongBaoXiao.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.listViewExDev_ItemSelectionChanged_FeiYongBaoXiao);
            // 
            // columnHeaderNum_FeiYongBaoXiao
            // 
            this.columnHeaderNum_FeiYongBaoXiao.Text = "序号";
            this.columnHeaderNum_FeiYongBaoXiao.Width = 39;
            // 
            // columnHeaderPaymentAC_FeiYongBaoXiao
            // 
            this.columnHeaderPaymentAC_FeiYongBaoXiao.Text = "付款账号";
            this.columnHeaderPaymentAC_FeiYongBaoXiao.Width = 150;
            // 
            // columnHeaderPaymentACNAME_FeiYongBaoXiao
            // 
            this.columnHeaderPaymentACNAME_FeiYongBaoXiao.Text = "付款账户名称";
            this.columnHeaderPaymentACNAME_FeiYongBaoXiao.Width = 150;
            // 
            // columnHeaderCount_FeiYongBaoXiao
            // 
            this.columnHeaderCount_FeiYongBaoXiao.Text = "收款账号";
            this.columnHeaderCount_FeiYongBaoXiao.Width = 150;
            // 
            // columnHeaderName_FeiYongBaoXiao
            // 
            this.columnHeaderName_FeiYongBaoXiao.Text = "收款账户名称";
            this.columnHeaderName_FeiYongBaoXiao.Width = 150;
            // 
            // columnHeaderType_FeiYongBaoXiao
            // 
            this.columnHeaderType_FeiYongBaoXiao.Text = "收款账户类型";
            this.columnHeaderType_FeiYongBaoXiao.Width = 90;
            // 
            // columnHeaderAmount_FeiYongBaoXiao
            // 
            this.columnHeaderAmount_FeiYongBaoXiao.Text = "金额";
            this.columnHeaderAmount_FeiYongBaoXiao.Width = 100;
            // 
            // columnHeaderUse_FeiYongBaoXiao
            // 
            this.columnHeaderUse_FeiYongBaoXiao.Text = "用途";
            this.columnHeaderUse_FeiYongBaoXiao.Width = 100;
            // 
            // columnCallpayee_FeiYongBaoXiao
            // 
            this.columnCallpayee_FeiYongBaoXiao.Text = "是否通知收款人";
            this.columnCallpayee_FeiYongBaoXiao.Width = 90;
            // 
            // columnevouchno_FeiYongBaoXiao
            // 
            this.columnevouchno_FeiYongBaoXiao.Text = "企业自制凭证号";
            this.columnevouchno_FeiYongBaoXiao.Width = 100;
            // 
            // columnPhone_FeiYongBaoXiao
            // 
            this.columnPhone_FeiYongBaoXiao.Text = "手机号";
            this.columnPhone_FeiYongBaoXiao.Width = 90;
            // 
            // columnEmail_FeiYongBaoXiao
            // 
            this.columnEmail_FeiYongBaoXiao.Text = "E-Mail";
            this.columnEmail_FeiYongBaoXiao.Width = 100;
            // 
            // columnClientNO_FeiYongBaoXiao
            // 
            this.columnClientNO_FeiYongBaoXiao.Text = "客户号";
            this.columnClientNO_FeiYongBaoXiao.Width = 0;
            // 
            // PaymentForm_OneByOne
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ClientSize = new System.Drawing.Size(1144, 684);
            this.ControlBox = false;
            this.Controls.Add(this.label10);
            this.Controls.Add(this.radioBtnBatch);
            this.Controls.Add(this.radioBtnOneByeOne);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.textBoxClientNO);
            this.Controls.Add(this.radioBtnCorporation);
            this.Controls.Add(this.radioBtn_Persional);
            this.Controls.Add(this.groupBoxTransType);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.labelTotal);
            this.Controls.Add(this.labelTotalMoney);
            this.Controls.Add(this.labelTotalBatch);
            this.Controls.Add(this.labelTotalShouKuan);
            this.Controls.Add(this.labelTotalBoKuan);
            this.Controls.Add(this.labelTotalSubCor);
            this.Controls.Add(this.labelTotalFaiyongbaoxiao);
            this.Controls.Add(this.panelBatch);
            this.Controls.Add(this.panelAuthrize_ShouKuan);
            this.Controls.Add(this.panelAuthrize_BoKuan);
            this.Controls.Add(this.panelTransbySubCor);
            this.Controls.Add(this.panelFeiYongBaoXiao);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PaymentForm_OneByOne";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "PaymentForm_OneByOne";
            this.Load += new System.EventHandler(this.PaymentForm_OneByOne_Load);
            this.SizeChanged += new System.EventHandler(this.PaymentForm_OneByOne_SizeChanged);
            this.groupBoxTransType.ResumeLayout(false);
            this.groupBoxTransType.PerformLayout();
            this.panelBatch.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBoxCYTANO.ResumeLayout(false);
            this.groupBoxCYTANO.PerformLayout();
            this.groupBoxBank.ResumeLayout(false);
            this.groupBoxBank.PerformLayout();
            this.groupBoxTahangLeiXing.ResumeLayout(false);
            this.groupBoxTahangLeiXing.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panelAuthrize_ShouKuan.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox22.ResumeLayout(false);
            this.groupBox22.PerformLayout();
            this.groupBox21.ResumeLayout(false);
            this.groupBox21.PerformLayout();
            this.groupBox20.ResumeLayout(false);
            this.groupBox20.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBoxCYTANO_PanelAuthrize_ShouKuan.ResumeLayout(false);
            this.groupBoxCYTANO_PanelAuthrize_ShouKuan.PerformLayout();
            this.groupBoxBank_PanelAuthrize_ShouKuan.ResumeLayout(false);
            this.groupBoxBank_PanelAuthrize_ShouKuan.PerformLayout();
            this.groupBox25.ResumeLayout(false);
            this.groupBox25.PerformLayout();
            this.groupBox27.ResumeLayout(false);
            this.groupBox27.PerformLayout();
            this.panelAuthrize_BoKuan.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBoxCYTANO_PanelAuthrize_BoKuan.ResumeLayout(false);
            this.groupBoxCYTANO_PanelAuthrize_BoKuan.PerformLayout();
            this.groupBoxBank_PanelAuthrize_BoKuan.ResumeLayout(false);
            this.groupBoxBank_PanelAuthrize_BoKuan.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.panelTransbySubCor.ResumeLayout(false);
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.groupBoxCYTANO_PanelTransBySubCor.ResumeLayout(false);
            this.groupBoxCYTANO_PanelTransBySubCor.PerformLayout();
            this.groupBoxBank_PanelTransbySubCor.ResumeLayout(false);
            this.groupBoxBank_PanelTransbySubCor.PerformLayout();
            this.groupBoxTahangLeiXing_PanelTransBySubCor.ResumeLayout(false);
            this.groupBoxTahangLeiXing_PanelTransBySubCor.PerformLayout();
            this.groupBox23.ResumeLayout(false);
            this.groupBox23.PerformLayout();
            this.panelFeiYongBaoXiao.ResumeLayout(false);
            this.groupBox24.ResumeLayout(false);
            this.groupBox24.PerformLayout();
            this.groupBox30.ResumeLayout(false);
            this.groupBox30.PerformLayout();
            this.groupBox29.ResumeLayout(false);
            this.groupBox29.PerformLayout();
            this.groupBox28.ResumeLayout(false);
            this.groupBox28.PerformLayout();
            this.groupBox26.ResumeLayout(false);
            this.groupBox26.PerformLayout();
            this.groupBox33.ResumeLayout(false);
            this.groupBox33.PerformLayout();
            this.groupBoxBank_FeiYongBaoXiao.ResumeLayout(false);
            this.groupBoxBank_FeiYongBaoXiao.PerformLayout();
            this.groupBox32.ResumeLayout(false);
            this.groupBox32.PerformLayout();
            this.groupBox34.ResumeLayout(false);
            this.groupBox34.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
