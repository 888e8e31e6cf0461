/*
 * Drives a payment-entry window that holds an ArrayList of Payee records, loads currency and usage
 * choices from configuration rows, and turns a bank result file into report and split rows that it
 * saves and exports. The constructor fills the input lists. The list-view handlers map a row back
 * to its Payee by four column texts, and getList hands the same list, with any changed check
 * flags, back to the caller. FileQuery takes one of two paths depending on whether
 * buttonQueryPayment is visible: one matches a dated file against stored payments and writes the
 * results, the other cuts the first data line of a fixed-width file into blocks and parses them
 * into a DataTable. comboBoxTransType supplies the three-digit type code that both the file name
 * and the saved rows depend on, so it must hold a coded item before FileQuery runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Collections;
using Global;
using ExcelTest;
namespace BatchFileGenerationTools
{
    public partial class PaymentForm_OneByOne : Form
    {
        /// <summary>
        /// Payees supplied by the caller. The constructor reads their Count_Out values, the two
        /// list-view handlers search it by four column texts, and getList returns this same
        /// instance rather than a copy.
        /// </summary>
        private ArrayList list;
        private GlobalInfo.UseType useType;
        private GlobalInfo.DevType devType;
        /// <summary>
        /// Compared with SelectType.SelectAgainOne in the constructor: that value locks the payee
        /// inputs, and any other value fills the payee account list from list instead.
        /// </summary>
        private GlobalInfo.SelectType payeeType;
        public bool bModifiedFlag;
        /// <summary>
        /// Both click flags are set to false in the constructor before the controls are built.
        /// </summary>
        private bool m_bComboxPayRoutClick;
        private bool m_bcomboBoxTransTypeClick;
        private bool m_bAmountBackspaceOrDelete;
        private char m_strKeyinput;
        private System.ComponentModel.IContainer components;
        private GroupBox groupBox1;
        /// <summary>
        /// Main list of entries. The check and selection handlers match its rows to Payee objects
        /// by the texts in subitems 6, 8, 10 and 15, so every row needs at least sixteen subitems
        /// in that column order.
        /// </summary>
        private CustomListView.ListViewEx listViewExDev;
        private ColumnHeader columnHeaderNum;
        private ColumnHeader columnHeaderType;
        private ColumnHeader columnHeaderName;
        private ColumnHeader columnHeaderCount;
        private ColumnHeader columnHeaderAmount;
        private ColumnHeader columnHeaderUse;
        private ColumnHeader columnevouchno;
        private Label label6;
        private Label label5;
        /// <summary>
        /// Receives Amount_Out from setPayeeToShow when a row is selected.
        /// </summary>
        private TextBox textBoxAmount;
        /// <summary>
        /// Filled in the constructor from the '^'-separated CURRENCYVALUE configuration value, in
        /// the order the pieces appear.
        /// </summary>
        private ComboBox comboBoxCurrency;
        /// <summary>
        /// Holds one Count_Out entry per payee when the form is not in single re-selection mode; in
        /// that mode it is disabled and left empty.
        /// </summary>
        private ComboBoxEx comboBoxCount;
        private Label label4;
        private Label label3;
        private RadioButton radioButtonInsert;
        private RadioButton radioButtonSel;
        private Label label1;
        private Button buttonMod;
        private Button buttonAdd;
        private Button buttonMakeFile;
        /// <summary>
        /// Filled in the constructor from the '^'-separated YUANMUQIANKUANYONGTU configuration
        /// value.
        /// </summary>
        private ComboBox comboBoxUseType;
        private TextBox textBoxAmountInWords;
        private TextBox textBoxCountAdd;
        private Label labelCountAdd;
        private Label labelCountName;
        private TextBox textBoxCountName;
        private Label labelBankRout;
        private ColumnHeader columnHeaderBank;
        private Button buttonDel;
        private ColumnHeader columnHeaderPayeeType;
        private GroupBox groupBoxCYTANO;
        private RadioButton radioButtonCYTANO;
        private RadioButton radioButtonOther;
        private Button buttonInqPayee;
        private ColumnHeader columnHeaderBankType;
        private Label label2;
        private GroupBox groupBox2;
        private ColumnHeader columnHeaderRout;
        private ComboBox comboBoxPayRout;
        private Label label7;
        private GroupBox groupBoxBank;
        private Button buttonFind;
        private TextBox textBoxBank;
        private Label labelEvouchno;
        private TextBox textBoxEvouchno;
        private Button buttonPayeeGroup;
        private TextBox textBoxRemark;
        private Label label8;
        private Label label9;
        private Label labelPaymentACName;
        private TextBox textBoxPaymentACName;
        /// <summary>
        /// Receives PaymentAc_Out from setPayeeToShow, the first of the four keys used to match
        /// list rows.
        /// </summary>
        private ComboBoxEx comboBoxPaymentAcName;
        private RadioButton radioBtnPaymentInsert;
        private RadioButton radioBtnPaymentSel;
        private Label label12;
        private TextBox textBoxPaymentAccount;
        private Label labelPaymentAccount;
        /// <summary>
        /// Its Visible state decides which path FileQuery takes: visible means the dated file is
        /// matched against stored payments, hidden means the base path is parsed as a fixed-width
        /// file.
        /// </summary>
        private Button buttonQueryPayment;
        private ColumnHeader columnHeaderPaymentAC;
        private RadioButton radioBtnCorporation;
        private RadioButton radioBtn_Persional;
        /// <summary>
        /// This radio button and the next one drive comboBoxTransType_c, which narrows the type
        /// list to corporate or private codes.
        /// </summary>
        private RadioButton radioBtnTaHangduigong;
        private RadioButton radioBtnTahangDuisi;
        private GroupBox groupBoxTahangLeiXing;
        private GroupBox groupBoxTransType;
        private GroupBox groupBox3;
        private Label label10;
        private RadioButton radioBtnOneByeOne;
        private RadioButton radioBtnBatch;
        private Label labelCount;
        private Label labelPaymentAc;
        private GroupBox groupBox5;
        private GroupBox groupBox6;
        /// <summary>
        /// Its checked state becomes the TRUE or FALSE reserve value on every report row written by
        /// FileQuery.
        /// </summary>
        private CheckBox checkBoxReserve;
        private ColumnHeader columnHeaderReserve;
        private TextBox textBoxClientNO;
        private Label label11;
        private Label label13;
        /// <summary>
        /// Only the first three characters of its text are read, as the type code for file names,
        /// report rows and split rows.
        /// </summary>
        private ComboBox comboBoxTransType;
        private Panel panelBatch;
        /// <summary>
        /// One of four secondary panels whose currency and usage lists the constructor clears and
        /// refills from the same configuration rows as the main panel.
        /// </summary>
        private Panel panelAuthrize_BoKuan;
        private GroupBox groupBox4;
        private GroupBox groupBox7;
        private CheckBox checkBoxReserve_PanelAuthrize_BoKuan;
        private Label label14;
        private ComboBox comboBoxUseType_PanelAuthrize_BoKuan;
        private Label label15;
        private TextBox textBoxRemark_PanelAuthrize_BoKuan;
        private TextBox textBoxEvouchno_PanelAuthrize_BoKuan;
        private Label labelRemark_PanelAuthrize_BoKuan;
        private GroupBox groupBox8;
        private TextBox textBoxAmountInWords_PanelAuthrize_BoKuan;
        private TextBox textBoxAmount_PanelAuthrize_BoKuan;
        private Label label17;
        private ComboBox comboBoxCurrency_PanelAuthrize_BoKuan;
        private Label label18;
        private Label label19;
        private GroupBox groupBox9;
        private Label label20;
        private RadioButton radioBtnRecSel_PanelAuthrize_BoKuan;
        private Button buttonInqPayee_AuthrizePanel_BoKuan;
        private RadioButton radioBtnRecInsert_PanelAuthrize_BoKuan;
        private Label labelCount_PanelAuthrize_BoKuan;
        private Button buttonPayeeGroup_PanelAuthrize_BoKuan;
        private ComboBoxEx comboBoxCount_PanelAuthrize_BoKuan;
        private TextBox textBoxCountName_PanelAuthrize_BoKuan;
        private Label labelCountName_PanelAuthrize_BoKuan;
        private Label labelCountAdd_PanelAuthrize_BoKuan;
        private TextBox textBoxCountAdd_PanelAuthrize_BoKuan;
        private GroupBox groupBox10;
        private RadioButton radioBtnPaymentSel_PanelAuthrize_BoKuan;
        private Button buttonQueryPayment_AuthrizeBoKuan;
        private Label label24;
        private TextBox textBoxPaymentAccount_PanelAuthrize_BoKuan;
        private RadioButton radioBtnPaymentInsert_PanelAuthrize_BoKuan;
        private Label labelPaymentAccount_PanelAuthrize_BoKuan;
        private Label labelPaymentAc_PanelAuthrize_BoKuan;
        private ComboBoxEx comboBoxPaymentAcName_PanelAuthrize_BoKuan;
        private TextBox textBoxPaymentACName_PanelAuthrize_BoKuan;
        private Label labelPaymentACName_PanelAuthrize_BoKuan;
        private GroupBox groupBoxBank_PanelAuthrize_BoKuan;
        private GroupBox groupBox12;
        private RadioButton radioButton5;
        private RadioButton radioButton6;
        private ComboBox comboBox5;
        private Label label28;
        private TextBox textBox9;
        private Button button5;
        private Label label29;
        private ComboBox comboBox6;
        private Label label30;
        private Label label31;
        private ComboBox comboBox7;
        private ComboBox comboBox8;
        private Label label32;
        private GroupBox groupBoxCYTANO_PanelAuthrize_BoKuan;
        private RadioButton radioButton7;
        private RadioButton radioButton8;
        private ComboBox comboBoxCountType_PanelAuthrize_BoKuan;
        private Label labelCountType_PanelAuthrize_BoKuan;
        private Button buttonMakeFile_PanelAuthrize_BoKuan;
        private Button buttonMod_PanelAuthrize_BoKuan;
        private Button buttonAdd_PanelAuthrize_BoKuan;
        private Button buttonDel_PanelAuthrize_BoKuan;
        private GroupBox groupBox14;
        private CustomListView.ListViewEx listViewExDev_PanelAuthrize_BoKuan;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        private ColumnHeader columnHeader8;
        private ColumnHeader columnHeader9;
        private ColumnHeader columnHeader10;
        private ColumnHeader columnHeader11;
        private ColumnHeader columnHeader12;
        private CheckBox checkBoxCallPayee_PanelAuthrize_BoKuan;
        private CheckBox checkBoxCallPayee;
        private ColumnHeader columnHeader13;
        /// <summary>
        /// Secondary panel whose currency and usage lists are refilled in the constructor's second
        /// configuration pass.
        /// </summary>
        private Panel panelTransbySubCor;
        private GroupBox groupBox15;
        private GroupBox groupBox16;
        private CheckBox checkBoxCallPayee_PanelTransBySubCor;
        private CheckBox checkBoxReserve_PanelTransBySubCor;
        private Label label27;
        private ComboBox comboBoxUseType_PanelTransBySubCor;
        private Label label34;
        private TextBox textBoxRemark_PanelTransBySubCor;
        private TextBox textBoxEvouchno_PanelTransBySubCor;
        private Label labelRemark_PanelTransBySubCor;
        private GroupBox groupBox17;
        private TextBox textBoxAmountInWords_PanelTransBySubCor;
        private TextBox textBoxAmount_PanelTransBySubCor;
        private Label label36;
        private ComboBox comboBoxCurrency_PanelTransBySubCor;
        private Label label37;
        private Label label38;
        private GroupBox groupBox18;
        private Label label39;
        private RadioButton radioButtonSel_PanelTransBySubCor;
        private Button buttonInqPayee_PanelTransBySubCor;
        private RadioButton radioButtonInsert_PanelTransBySubCor;
        private Label labelCount_PanelTransBySubCor;
        private Button buttonPayeeGroup_PanelTransBySubCor;
        private ComboBoxEx comboBoxCount_PanelTransBySubCor;
        private TextBox textBoxCountName_PanelTransBySubCor;
        private Label labelCountName_PanelTransBySubCor;
        private Label labelCountAdd_PanelTransBySubCor;
        private TextBox textBoxCountAdd_PanelTransBySubCor;
        private GroupBox groupBox19;
        private RadioButton radioBtnPaymentSel_PanelTransBySubCor;
        private Button buttonQueryMidCor;
        private Label label43;
        private TextBox textBoxAuthrizeCorAC_PanelTransBySubCor;
        private RadioButton radioBtnPaymentInsert_PanelTransBySubCor;
        private Label labelAuthrizeCorAC_PanelTransBySubCor;
        private Label labelAuthrizeCor_PanelTransBySubCor;
        private ComboBoxEx comboBoxAuthrizeCor_PanelTransBySubCor;
        private TextBox textBoxAuthrizeCor_PanelTransBySubCor;
        private Label labelAuthrizeCorName_PanelTransBySubCor;
        private GroupBox groupBoxBank_PanelTransbySubCor;
        private GroupBox groupBoxTahangLeiXing_PanelTransBySubCor;
        private RadioButton radioBtnTaHangduigong_PanelTransBySubCor;
        private RadioButton radioBtnTahangDuisi_PanelTransBySubCor;
        private ComboBox comboBoxPayRout_PanelTransBySubCor;
        private Label label9_PanelTransBySubCor;
        private TextBox textBoxBank_PanelTransBySubCor;
        private Button buttonFind_PanelTransBySubCor;
        private Label label7_PanelTransBySubCor;
        private Label label50;
        private GroupBox groupBoxCYTANO_PanelTransBySubCor;
        private RadioButton radioButtonCYTANO_PanelTransBySubCor;
        private RadioButton radioButtonOther_PanelTransBySubCor;
        private ComboBox comboBoxCountType_PanelTransBySubCor;
        private Label labelCountType_PanelTransBySubCor;
        private Button buttonMakeFile_PanelTransBySubCor;
        private Button buttonMod_PanelTransBySubCor;
        private Button buttonDel_PanelTransBySubCor;
        private GroupBox groupBox23;
        private CustomListView.ListViewEx listViewExDev_panelTransbySubCor;
        private ColumnHeader columnHeaderNum_PanelTransBySubCor;
        private ColumnHeader columnHeaderPaymentAC_PanelTransBySubCor;
        private ColumnHeader columnHeaderName_PanelTransBySubCor;
        private ColumnHeader columnHeaderCount_PanelTransBySubCor;
        private ColumnHeader columnHeaderPayeeType_PanelTransBySubCor;
        private ColumnHeader columnHeaderBankType_PanelTransBySubCor;
        private ColumnHeader columnHeaderAmount_PanelTransBySubCor;
        private ColumnHeader columnHeaderUse_PanelTransBySubCor;
        private ColumnHeader columnHeaderBank_PanelTransBySubCor;
        private ColumnHeader columnHeaderType_PanelTransBySubCor;
        private ColumnHeader columnHeaderRout_PanelTransBySubCor;
        private ColumnHeader columnHeaderReserve_PanelTransBySubCor;
        private ColumnHeader columnHeaderClientNO_PanelTransBySubCor;
        private ColumnHeader columnevouchno_PanelTransBySubCor;
        private ColumnHeader columnHeaderWhetherCallPayee_PanelTransBySubCor;
        private ColumnHeader columnHeaderPhone_PanelTransBySubCor;
        private ColumnHeader columnHeaderEmail_PanelTransBySubCor;
        private Button buttonQueryPayment_PanelTransBySubCor;
        private TextBox textBoxPaymentAccount_PanelTransBySubCor;
        private Label labelPaymentAC_PanelTransBySubCor;
        private Label labelPayment_PanelTransBySubCor;
        private ComboBoxEx comboBoxPaymentAcName_PanelTransBySubCor;
        private TextBox textBoxPaymentACName_PanelTransBySubCor;
        private Label labelPaymentName_PanelTransBySubCor;
        private Label labelEmail;
        private TextBox textBoxEmail;
        private Label labelPhone;
        private TextBox textBoxPhone;
        private ColumnHeader columnHeaderClientNO;
        private ColumnHeader columnHeaderPhone;
        private ColumnHeader columnHeaderEmail;
        private ColumnHeader columnHeaderWhetherCallPayee;
        private Label labelEmail_PanelTransBySubCor;
        private TextBox textBoxEmail_PanelTransBySubCor;
        private Label labelPhone_PanelTransBySubCor;
        private TextBox textBoxPhone_PanelTransBySubCor;
        private TextBox textBoxAuthrizeCorClientNO_PanelTransbySubCor;
        private Label labelAuthrizeCorClientNO_PanelTransbySubCor;
        private ColumnHeader columnHeaderMidcustid_PanelTransBySubCor;
        private ColumnHeader columnHeaderMidPaymentAC_PanelTransBySubCor;
        private Label labelEmail_PanelAuthrize_BoKuan;
        private TextBox textBoxEmail_PanelAuthrize_BoKuan;
        private Label labelPhone_PanelAuthrize_BoKuan;
        private TextBox textBoxPhone_PanelAuthrize_BoKuan;
        private ColumnHeader columnHeader14;
        private ColumnHeader columnHeader15;
        private ColumnHeader columnHeader16;
        /// <summary>
        /// Secondary panel whose currency and usage lists are refilled in the constructor's second
        /// configuration pass.
        /// </summary>
        private Panel panelAuthrize_ShouKuan;
        private GroupBox groupBox11;
        private Label labelEmail_PanelAuthrize_ShouKuan;
        private TextBox textBoxEmail_PanelAuthrize_ShouKuan;
        private Label labelPhone_PanelAuthrize_ShouKuan;
        private TextBox textBoxPhone_PanelAuthrize_ShouKuan;
        private GroupBox groupBox13;
        private CheckBox checkBoxCallPayee_PanelAuthrize_ShouKuan;
        private CheckBox checkBoxReserve_PanelAuthrize_ShouKuan;
        private Label label22;
        private ComboBox comboBoxUseType_PanelAuthrize_ShouKuan;
        private Label label23;
        private TextBox textBoxRemark_PanelAuthrize_ShouKuan;
        private TextBox textBoxEvouchno_PanelAuthrize_ShouKuan;
        private Label labelRemark_PanelAuthrize_ShouKuan;
        private GroupBox groupBox20;
        private TextBox textBoxAmountInWords_PanelAuthrize_ShouKuan;
        private TextBox textBoxAmount_PanelAuthrize_ShouKuan;
        private Label label26;
        private ComboBox comboBoxCurrency_PanelAuthrize_ShouKuan;
        private Label label33;
        private Label label35;
        private GroupBox groupBox21;
        private Label label40;
        private RadioButton radioBtnRecSel_PanelAuthrize_ShouKuan;
        private Button buttonInqPayee_PanelAuthrize_ShouKuan;
        private RadioButton radioBtnRecInsert_PanelAuthrize_ShouKuan;
        private Label labelPaymentAc_PanelAuthrize_ShouKuan;
        private Button buttonPayeeGroup_PanelAuthrize_ShouKuan;
        private ComboBoxEx comboBoxCount_PanelAuthrize_ShouKuan;
        private TextBox textBoxCountName_PanelAuthrize_ShouKuan;
        private Label labelPaymentACName_PanelAuthrize_ShouKuan;
        private Label labelPaymentAccount_PanelAuthrize_ShouKuan;
        private TextBox textBoxCountAdd_PanelAuthrize_ShouKuan;
        private GroupBox groupBox22;
        private RadioButton radioBtnPaymentSel_PanelAuthrize_ShouKuan;
        private Button buttonQueryPayment_AuthrizeShouKuan;
        private Label label45;
        private TextBox textBoxPaymentAccount_PanelAuthrize_ShouKuan;
        private RadioButton radioBtnPaymentInsert_PanelAuthrize_ShouKuan;
        private Label labelCountAdd_PanelAuthrize_ShouKuan;
        private Label labelCount_PanelAuthrize_ShouKuan;
        private ComboBoxEx comboBoxPaymentAcName_PanelAuthrize_ShouKuan;
        private TextBox textBoxPaymentACName_PanelAuthrize_ShouKuan;
        private Label labelCountName_PanelAuthrize_ShouKuan;
        private GroupBox groupBoxBank_PanelAuthrize_ShouKuan;
        private GroupBox groupBox25;
        private RadioButton radioButton9;
        private RadioButton radioButton10;
        private ComboBox comboBox9;
        private Label label49;
        private TextBox textBox12;
        private Button button8;
        private Label label51;
        private ComboBox comboBox10;
        private Label label52;
        private Label label53;
        private ComboBox comboBox11;
        private ComboBox comboBox12;
        private Label label54;
        private GroupBox groupBoxCYTANO_PanelAuthrize_ShouKuan;
        private RadioButton radioButton11;
        private RadioButton radioButton12;
        private ComboBox comboBoxCountType_PanelAuthrize_ShouKuan;
        private Label labelCountType_PanelAuthrize_ShouKuan;
        private Button buttonMakeFile_PanelAuthrize_ShouKuan;
        private Button buttonMod_PanelAuthrize_ShouKuan;
        private Button buttonAdd_PanelAuthrize_ShouKuan;
        private Button buttonDel_PanelAuthrize_ShouKuan;
        private GroupBox groupBox27;
        private CustomListView.ListViewEx listViewExDev_PanelAuthrize_ShouKuan;
        private ColumnHeader columnHeader17;
        private ColumnHeader columnHeader18;
        private ColumnHeader columnHeader19;
        private ColumnHeader columnHeader20;
        private ColumnHeader columnHeader21;
        private ColumnHeader columnHeader22;
        private ColumnHeader columnHeader23;
        private ColumnHeader columnHeader24;
        private ColumnHeader columnHeader25;
        private ColumnHeader columnHeader26;
        private ColumnHeader columnHeader27;
        private ColumnHeader columnHeader28;
        private ColumnHeader columnHeader29;
        private ColumnHeader columnHeader30;
        private ColumnHeader columnHeader31;
        private ColumnHeader columnHeader32;
        private ColumnHeader columnHeader33;
        private ColumnHeader columnHeader34;
        private Button buttonAdd_PanelTransBySubCor;
        private Label labelTotalBatch;
        private Label labelTotalShouKuan;
        private Label labelTotalBoKuan;
        private Label labelTotalSubCor;
        private Label labelTotal;
        private Label label16;
        private TextBox textBoxLianHangHao;
        private TextBox textBoxLianHangHao_TransBySubCorPanel;
        private Label label21;
        private Label labelTotalMoney;
        private Label label25;
        private Label labelTotalFaiyongbaoxiao;
        /// <summary>
        /// Secondary panel whose currency and usage lists are refilled in the constructor's second
        /// configuration pass.
        /// </summary>
        private Panel panelFeiYongBaoXiao;
        private GroupBox groupBox24;
        private Label labelEmail_FeiYongBaoXiao;
        private TextBox textBoxEmail_FeiYongBaoXiao;
        private Label labelPhone_FeiYongBaoXiao;
        private TextBox textBoxPhone_FeiYongBaoXiao;
        private GroupBox groupBox26;
        private CheckBox checkBoxCallPayee_FeiYongBaoXiao;
        private CheckBox checkBox2;
        private Label labelCellPhoneNum_FeiYongBaoXiao;
        private ComboBox comboBoxUseType_FeiYongBaoXiao;
        private Label label46;
        private TextBox textBoxRemark_FeiYongBaoXiao;
        private TextBox textBoxEvouchno_FeiYongBaoXiao;
        private Label labelRemark_FeiYongBaoXiao;
        private GroupBox groupBox28;
        private TextBox textBoxAmountInWords_FeiYongBaoXiao;
        private TextBox textBoxAmount_FeiYongBaoXiao;
        private Label label48;
        private ComboBox comboBoxCurrency_FeiYongBaoXiao;
        private Label label55;
        private Label label56;
        private GroupBox groupBox29;
        private Label label57;
        private RadioButton radioBtnRecSel_FeiYongBaoXiao;
        private Button buttonInqPayee_FeiYongBaoXiao;
        private RadioButton radioBtnRecInsert_FeiYongBaoXiao;
        private Label labelCount_FeiYongBaoXiao;
        private ComboBoxEx comboBoxCount_FeiYongBaoXiao;
        private TextBox textBoxCountName_FeiYongBaoXiao;
        private Label labelCountName_FeiYonbBaoXiao;
        private Label labelCountAdd_FeiYongBaoXiao;
        private TextBox textBoxCountAdd_FeiYongBaoXiao;
        private GroupBox groupBox30;
        private RadioButton radioBtnPaymentSel_FeiYongBaoXiao;
        private Button buttonQueryPayment_FeiYongBaoXiao;
        private Label label61;
        private TextBox textBoxPaymentACName_FeiYongBaoXiao;
        private RadioButton radioBtnPaymentInsert_FeiYongBaoXiao;
        private Label labelPaymentACName_FeiYongBaoXiao;
        private Label labelPaymentAc_FeiYongBaoXiao;
        private ComboBoxEx comboBoxPaymentAcName_FeiYongBaoXiao;
        private TextBox textBox11;
        private Label label64;
        private GroupBox groupBoxBank_FeiYongBaoXiao;
        private Label label65;
        private TextBox textBox13;
        private GroupBox groupBox32;
        private RadioButton radioButton13;
        private RadioButton radioButton14;
        private Label label66;
        private TextBox textBox14;
        private Button button4;
        private Label label67;
        private ComboBox comboBox3;
        private Label label68;
        private GroupBox groupBox33;
        private RadioButton radioButton15;
        private RadioButton radioButton16;
        private Button buttonMakeFile_FeiYongBaoXiao;
        private Button buttonMod_FeiYongBaoXiao;
        private Button buttonAdd_FeiYongBaoXiao;
        private Button buttonDel_FeiYongBaoXiao;
        private GroupBox groupBox34;
        private CustomListView.ListViewEx listViewExDev_FeiYongBaoXiao;
        private ColumnHeader columnHeaderNum_FeiYongBaoXiao;
        private ColumnHeader columnHeaderPaymentAC_FeiYongBaoXiao;
        private ColumnHeader columnHeaderPaymentACNAME_FeiYongBaoXiao;
        private ColumnHeader columnHeaderName_FeiYongBaoXiao;
        private ColumnHeader columnHeaderCount_FeiYongBaoXiao;
        private ColumnHeader columnHeaderType_FeiYongBaoXiao;
        private ColumnHeader columnHeaderAmount_FeiYongBaoXiao;
        private ColumnHeader columnHeaderUse_FeiYongBaoXiao;
        private ColumnHeader columnevouchno_FeiYongBaoXiao;
        private ColumnHeader columnPhone_FeiYongBaoXiao;
        private ColumnHeader columnEmail_FeiYongBaoXiao;
        private ColumnHeader columnClientNO_FeiYongBaoXiao;
        private RadioButton radioButtonCredit_FeiYongBaoXiao;
        private RadioButton radioButtonCard_FeiYongBaoXiao;
        private ColumnHeader columnCallpayee_FeiYongBaoXiao;

        /// <summary>
        /// Stores the arguments, builds the controls, then fills the input lists in a fixed order:
        /// payee accounts, main-panel currency and usage, the four secondary panels' currency and
        /// usage, and finally the transaction types with 006 preselected.
        /// </summary>
        public PaymentForm_OneByOne(ArrayList list, GlobalInfo.UseType useType, GlobalInfo.DevType devType, GlobalInfo.SelectType payeeType)
        {
            this.list = list;
            this.useType = useType;
            this.devType = devType;
            this.payeeType = payeeType;
            this.m_bComboxPayRoutClick = false;
            this.m_bcomboBoxTransTypeClick = false;

            // Every statement after this one touches controls, so this call has to come before
            // them; the click flags above are plain fields and can be set earlier.
            InitializeComponent();
            // A single re-selection locks the payee name and account inputs and hides the group
            // button, and the account list is left empty. Otherwise each payee adds its Count_Out
            // in list order, so three payees give three items, duplicates included.
            if (this.payeeType == GlobalInfo.SelectType.SelectAgainOne)
            {
                textBoxCountName.Enabled = false;
                comboBoxCount.Enabled = false;
                buttonPayeeGroup.Visible = false;
            }
            else if (list.Count != 0)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    // The cast assumes every element of list is a Payee; any other element type
                    // throws InvalidCastException.
                    Payee pay = (Payee)list[i];
                    comboBoxCount.Items.Add(pay.Count_Out);
                }
            }

            // Configuration rows are read once here and scanned twice below, first for the main
            // panel and then for the secondary panels.
            AccessDataBase confile = new AccessDataBase();
            IList<config> plist = confile.SeleConfig();
            for (int i = 0; i < plist.Count; i++)
            {
                // CompareTo returning zero means the key equals the name exactly under the current
                // culture's comparison; keys are checked row by row, so several rows with the same
                // key each append their pieces.
                if (plist[i].Chrconfig_key.CompareTo("CURRENCYVALUE") == 0)
                {
                    // Split keeps empty pieces, so a value 'A^^B' adds three items, one of them
                    // empty, while 'A^B' adds two, in the order they appear.
                    string[] CURRENCYVALUESs = plist[i].Chrconfig_value.Split(new char[] { '^' });
                    for (int j = 0; j < CURRENCYVALUESs.Length; j++)
                    {
                        this.comboBoxCurrency.Items.Add(CURRENCYVALUESs[j]);
                    }
                }
                // Tested separately from the currency key, so one scan handles both kinds of row.
                if (plist[i].Chrconfig_key.CompareTo("YUANMUQIANKUANYONGTU") == 0)
                {
                    string[] YUANMUQIANKUANYONGTU = plist[i].Chrconfig_value.Split(new char[] { '^' });
                    for (int j = 0; j < YUANMUQIANKUANYONGTU.Length; j++)
                    {
                        this.comboBoxUseType.Items.Add(YUANMUQIANKUANYONGTU[j]);
                    }
                }
            }

            // The secondary lists are cleared first so that after the second scan they hold
            // exactly the configured pieces, even if items were already present.
            this.comboBoxCurrency_PanelAuthrize_BoKuan.Items.Clear();
            this.comboBoxUseType_PanelAuthrize_BoKuan.Items.Clear();
            this.comboBoxCurrency_PanelTransBySubCor.Items.Clear();
            this.comboBoxUseType_PanelTransBySubCor.Items.Clear();

            this.comboBoxCurrency_PanelAuthrize_ShouKuan.Items.Clear();
            this.comboBoxUseType_PanelAuthrize_ShouKuan.Items.Clear();

            this.comboBoxCurrency_FeiYongBaoXiao.Items.Clear();
            this.comboBoxUseType_FeiYongBaoXiao.Items.Clear();
            // Second pass over the same rows: each currency piece is added to all four secondary
            // currency lists and each usage piece to all four secondary usage lists, so the four
            // panels offer identical choices in the same order.
            for (int i = 0; i < plist.Count; i++)
            {
                if (plist[i].Chrconfig_key.CompareTo("CURRENCYVALUE") == 0)
                {
                    string[] CURRENCYVALUESs = plist[i].Chrconfig_value.Split(new char[] { '^' });
                    for (int j = 0; j < CURRENCYVALUESs.Length; j++)
                    {
                        this.comboBoxCurrency_PanelAuthrize_BoKuan.Items.Add(CURRENCYVALUESs[j]);
                        this.comboBoxCurrency_PanelTransBySubCor.Items.Add(CURRENCYVALUESs[j]);

                        this.comboBoxCurrency_PanelAuthrize_ShouKuan.Items.Add(CURRENCYVALUESs[j]);

                        this.comboBoxCurrency_FeiYongBaoXiao.Items.Add(CURRENCYVALUESs[j]);
                    }
                }
                if (plist[i].Chrconfig_key.CompareTo("YUANMUQIANKUANYONGTU") == 0)
                {
                    string[] YUANMUQIANKUANYONGTU = plist[i].Chrconfig_value.Split(new char[] { '^' });
                    for (int j = 0; j < YUANMUQIANKUANYONGTU.Length; j++)
                    {
                        this.comboBoxUseType_PanelAuthrize_BoKuan.Items.Add(YUANMUQIANKUANYONGTU[j]);
                        this.comboBoxUseType_PanelTransBySubCor.Items.Add(YUANMUQIANKUANYONGTU[j]);

                        this.comboBoxUseType_PanelAuthrize_ShouKuan.Items.Add(YUANMUQIANKUANYONGTU[j]);

                        this.comboBoxUseType_FeiYongBaoXiao.Items.Add(YUANMUQIANKUANYONGTU[j]);
                    }
                }
            }

            // Starts with all six type codes; comboBoxTransType_c later replaces them with the
            // subset for the chosen payee kind.
            this.comboBoxTransType.Items.Clear();
            //组装交易类型下拉框内容
            this.comboBoxTransType.Items.Add("002-个人对公解付");
            this.comboBoxTransType.Items.Add("003-个人对公转账");
            this.comboBoxTransType.Items.Add("004-对私解付");
            this.comboBoxTransType.Items.Add("005-对私转账");
            this.comboBoxTransType.Items.Add("006-对公转账");
            this.comboBoxTransType.Items.Add("007-公户借贷转账");
            // Preselects 006, whose code FileQuery later maps to the ADD file name.
            this.comboBoxTransType.Text = "006-对公转账";
        }

        //组装交易类型下拉框内容
        private void comboBoxTransType_c()
        {
            // Rebuilds the type list from the two payee-kind radio buttons: the private option
            // leaves 004 and 005 with 004 chosen, and the corporate option leaves 002, 003, 006
            // and 007 with 006 chosen. With neither button checked the list is left empty.
            this.comboBoxTransType.Items.Clear();
            if (this.radioBtnTahangDuisi.Checked == true)
            {
                this.comboBoxTransType.Items.Add("004-对私解付");
                this.comboBoxTransType.Items.Add("005-对私转账");
                this.comboBoxTransType.Text = "004-对私解付";
            }
            if (this.radioBtnTaHangduigong.Checked == true)
            {
                this.comboBoxTransType.Items.Add("002-个人对公解付");
                this.comboBoxTransType.Items.Add("003-个人对公转账");
                this.comboBoxTransType.Items.Add("006-对公转账");
                this.comboBoxTransType.Items.Add("007-公户借贷转账");
                this.comboBoxTransType.Text = "006-对公转账";
            }
        }

        //新增交易文件查询功能
        private bool FileQuery()
        {
            // Both paths start from XIN_TIANYI_PATH. The return value is false only when the
            // expected file does not exist; once the file is found the method returns true
            // whatever the outcome of the saving steps.
            string sFileName = ConstantArea.XIN_TIANYI_PATH;
            if (this.buttonQueryPayment.Visible == true)
            {
                // The dated name is the head constant, today's date as yyyyMMdd, an underscore, a
                // three-letter file code, the batch code and the extension. comboBoxTransType.Text
                // must have at least three characters or Substring throws.
                sFileName += ConstantArea.ADD_HEAD_PICH + DateTime.Today.ToString("yyyyMMdd") + "_";
                // Type code to file code: 002 gives AOD, 003 and 006 both give ADD, 004 gives AOA,
                // 005 gives ADA and 007 gives CDD. Any other code adds nothing, so the name runs
                // straight from the underscore to the batch code.
                if (this.comboBoxTransType.Text.Substring(0, 3) == "002")
                {
                    sFileName += "AOD";
                }
                if (this.comboBoxTransType.Text.Substring(0, 3) == "003" || this.comboBoxTransType.Text.Substring(0, 3) == "006")
                {
                    sFileName += "ADD";
                }
                if (this.comboBoxTransType.Text.Substring(0, 3) == "004")
                {
                    sFileName += "AOA";
                }
                if (this.comboBoxTransType.Text.Substring(0, 3) == "005")
                {
                    sFileName += "ADA";
                }
                if (this.comboBoxTransType.Text.Substring(0, 3) == "007")
                {
                    sFileName += "CDD";
                }
                // The batch code and extension follow the file code directly, with no separator
                // between them.
                sFileName += ConstantArea.BATCH_CODE + ConstantArea.TXT_FIEL;

                // A missing file stops here with a message box and false, before any database work
                // is done.
                if (!System.IO.File.Exists(sFileName))
                {
                    MessageBox.Show("没有文件：" + sFileName);
                    return false;
                }

                AccessDataBase confile = new AccessDataBase();
                // Loads every stored payment, then readFileDatas keeps only those whose account
                // number occurs somewhere in the file, in file order.
                List<telqry> plist = confile.SelePayment();
                List<telqry> qry = null;
                List<telqry> accno = new List<telqry>();
                List<telreport> report = new List<telreport>();
                List<telsplit> split = new List<telsplit>();
                plist = this.readFileDatas(sFileName, plist);
                // Builds accno in step with plist: each record appends exactly one entry, matched
                // or not, so in the second loop accno[i] always describes plist[i].
                for (int i = 0; i < plist.Count; i++)
                {
                    if (plist[i].accno != null)
                    {
                        // The lookups are tried in a fixed order and the first one that returns
                        // rows wins, using only its first row. The first two keep the record's own
                        // account data.
                        qry = confile.SeleNormal(plist[i].accno);
                        if (qry.Count != 0)
                        {
                            accno.Add(qry[0]);
                        }
                        else
                        {
                            qry = confile.SeleNormalBoth(plist[i].accno);
                            if (qry.Count != 0)
                            {
                                accno.Add(qry[0]);
                            }
                            else
                            {
                                // From this lookup on, a hit also copies accno, accna and bkno
                                // from the found row onto the record, so the report, the split row
                                // and the final export all see the replaced values.
                                qry = confile.SeleNormalReplace(plist[i].accno);
                                if (qry.Count != 0)
                                {

                                    plist[i].accno = qry[0].accno;
                                    plist[i].accna = qry[0].accna;
                                    plist[i].bkno = qry[0].bkno;
                                    accno.Add(qry[0]);
                                }
                                else
                                {
                                    // Same replacement rule as the previous lookup, tried only
                                    // when every earlier lookup returned no rows.
                                    qry = confile.SeleNormalBothReplace(plist[i].accno);
                                    if (qry.Count != 0)
                                    {
                                        plist[i].accno = qry[0].accno;
                                        plist[i].accna = qry[0].accna;
                                        plist[i].bkno = qry[0].bkno;
                                        accno.Add(qry[0]);
                                    }
                                    else
                                    {
                                        // Same replacement rule, tried only after the four earlier
                                        // lookups found nothing.
                                        qry = confile.SeleNormalAllInOne(plist[i].accno);
                                        if (qry.Count != 0)
                                        {
                                            plist[i].accno = qry[0].accno;
                                            plist[i].accna = qry[0].accna;
                                            plist[i].bkno = qry[0].bkno;
                                            accno.Add(qry[0]);
                                        }
                                        else
                                        {
                                            // Last lookup in the chain; a hit replaces the account
                                            // data just like the three before it.
                                            qry = confile.SeleNormalAllInOneBoth(plist[i].accno);
                                            if (qry.Count != 0)
                                            {
                                                plist[i].accno = qry[0].accno;
                                                plist[i].accna = qry[0].accna;
                                                plist[i].bkno = qry[0].bkno;
                                                accno.Add(qry[0]);
                                            }
                                            else
                                            {
                                                // No lookup matched: a placeholder flagged N keeps
                                                // the index pairing, but the second loop skips it,
                                                // so this record produces no report or split row.
                                                telqry tel = new telqry();
                                                tel.bkno = null;
                                                tel.flag = "N";
                                                accno.Add(tel);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // A record without an account number gets the same N placeholder and is
                        // skipped in the same way.
                        telqry tel = new telqry();
                        tel.bkno = null;
                        tel.flag = "N";
                        accno.Add(tel);
                    }
                }

                for (int i = 0; i < plist.Count; i++)
                {
                    telreport re = new telreport();
                    telsplit sp = new telsplit();
                    // Only entries flagged Y or carrying no flag are written; the flag value also
                    // decides how vounno is filled further down.
                    if (accno[i].flag == "Y" || accno[i].flag == null)
                    {
                        // amount holds minor units with two implied decimals: '12345' splits into
                        // '123' and '45' and becomes '123.45'. It needs at least two characters;
                        // '05' gives '.05'.
                        string amt1 = plist[i].amount.Substring(0, plist[i].amount.Length - 2);
                        string amt2 = plist[i].amount.Substring(plist[i].amount.Length - 2);
                        re.accbk = accno[i].bkno;
                        re.accna = plist[i].accna;
                        re.accno = plist[i].accno;
                        re.amo = amt1 + "." + amt2;
                        // Bank name, business code, currency and exchange number come from the
                        // lookup row, while name, account, amount and document numbers come from
                        // the record.
                        re.bankrt = accno[i].bkna;
                        re.bsType = accno[i].buscode;
                        re.cc3 = accno[i].cc3;
                        re.chrno = plist[i].chrno;
                        re.evouchno = plist[i].evouchno;
                        re.fxno = accno[i].fxno;
                        // Both listed check codes count as success, with res '1' and a fixed
                        // message; any other code sets res '0' and reports the record's own
                        // endmsg.
                        switch (plist[i].chkcd)
                        {
                            case "":
                                re.msg = "成功";
                                re.res = "1";
                                break;
                            case "1039":
                                re.msg = "交易已经成功";
                                re.res = "1";
                                break;
                            default:
                                re.msg = plist[i].endmsg;
                                re.res = "0";
                                break;
                        }
                        // Reserve comes from the form's checkbox, not from the record, so every
                        // row in one run carries the same value.
                        re.reserve = (this.checkBoxReserve.CheckState == CheckState.Checked ? "TRUE" : "FALSE");
                        // Every row carries the combo's type code; the record's own transty is
                        // used only in the split logic below.
                        re.transty = this.comboBoxTransType.Text.Substring(0, 3);
                        re.unionbank = accno[i].unionbank;
                        // With no flag the voucher number joins a currency prefix, today's date
                        // and the lookup's evouchno: cc3 'RMB' gives '0CN' and any other currency
                        // '0CF', so evouchno 'E1' yields '0CN' plus eight date digits plus 'E1'. A
                        // Y flag leaves vounno unset.
                        switch (accno[i].flag)
                        {
                            case "N":
                                re.vounno = "未查到";
                                break;
                            case null:
                                if (accno[i].cc3 == "RMB")
                                {
                                    re.vounno = "0CN" + DateTime.Today.ToString("yyyyMMdd") + accno[i].evouchno;
                                }
                                else
                                {
                                    re.vounno = "0CF" + DateTime.Today.ToString("yyyyMMdd") + accno[i].evouchno;
                                }
                                break;
                            default:
                                break;
                        }
                        report.Add(re);
                        // The split row takes bank data from the lookup but name and account from
                        // the record, which may already hold values replaced by the fallback
                        // lookups.
                        sp.accbk = accno[i].bkno;
                        sp.accna = plist[i].accna;
                        sp.accno = plist[i].accno;
                        // Whichever branch is taken, amo is '0.00' and procft is the decimal form
                        // of amount, so '12345' gives '123.45'. pricety and transty must be
                        // non-null, because CompareTo and Substring are called on them.
                        if (plist[i].pricety.CompareTo("CNY") == 0)
                        {
                            sp.amo = "0.00";
                            sp.procft = plist[i].amount.Substring(0, plist[i].amount.Length - 2) + "." + plist[i].amount.Substring(plist[i].amount.Length - 2); ;
                        }
                        else if (plist[i].amount.Substring(plist[i].amount.Length - 1) == "2")
                        {
                            sp.amo = "0.00";
                            sp.procft = plist[i].amount.Substring(0, plist[i].amount.Length - 2) + "." + plist[i].amount.Substring(plist[i].amount.Length - 2);
                        }
                        else
                        {
                            if (plist[i].transty.Substring(0, 3) == "004" || plist[i].transty.Substring(0, 3) == "005")
                            {
                                sp.amo = "0.00";
                                sp.procft = plist[i].amount.Substring(0, plist[i].amount.Length - 2) + "." + plist[i].amount.Substring(plist[i].amount.Length - 2);
                            }
                            else
                            {
                                sp.amo = "0.00";
                                sp.procft = plist[i].amount.Substring(0, plist[i].amount.Length - 2) + "." + plist[i].amount.Substring(plist[i].amount.Length - 2);
                            }
                        }
                        sp.bankrt = accno[i].bkna;
                        sp.bkinty = plist[i].bkinty;
                        sp.cc3 = plist[i].pricety;
                        sp.chrno = plist[i].chrno;
                        sp.evouchno = plist[i].evouchno;
                        sp.iserty = plist[i].iserty;
                        sp.msg = plist[i].endmsg;
                        sp.payname = plist[i].payname;
                        sp.paytel = plist[i].paytel;
                        sp.paytit = plist[i].paytit;

                        // paryaddr is copied before the switch below rewrites the record's
                        // paryaddr, so the split row keeps the stored address while procd and
                        // unionbank get the mapped name.
                        sp.paryaddr = plist[i].paryaddr;
                        // Types 006 and 007 map the route code to a display name and also carry
                        // parybrch and reserve into procd; every other type leaves those two
                        // fields out.
                        if (plist[i].transty.Substring(0, 3) == "006" || plist[i].transty.Substring(0, 3) == "007")
                        {
                            // The route code is matched exactly. Each known code writes the same
                            // display name into both paryaddr and parybrch, and an unknown code
                            // keeps the stored values.
                            switch (plist[i].bankrt)
                            {
                                case "COMM":
                                    plist[i].paryaddr = "交通银行";
                                    plist[i].parybrch = "交通银行";
                                    break;
                                case "BKCH":
                                    plist[i].paryaddr = "中国银行";
                                    plist[i].parybrch = "中国银行";
                                    break;
                                case "ABOC":
                                    plist[i].paryaddr = "农业银行";
                                    plist[i].parybrch = "农业银行";
                                    break;
                                case "ICBK":
                                    plist[i].paryaddr = "工商银行";
                                    plist[i].parybrch = "工商银行";
                                    break;
                                case "CIBK":
                                    plist[i].paryaddr = "兴业银行";
                                    plist[i].parybrch = "兴业银行";
                                    break;
                                case "CCBC":
                                    plist[i].paryaddr = "建设银行";
                                    plist[i].parybrch = "建设银行";
                                    break;
                                case "PSBC":
                                    plist[i].paryaddr = "邮政银行";
                                    plist[i].parybrch = "邮政银行";
                                    break;
                                case "ZSBK":
                                    plist[i].paryaddr = "招商银行";
                                    plist[i].parybrch = "招商银行";
                                    break;
                                case "CITI":
                                    plist[i].paryaddr = "花旗银行";
                                    plist[i].parybrch = "花旗银行";
                                    break;
                                default:
                                    break;
                            }
                            // The date field keeps intaccdt when it is today or earlier, and a
                            // later date is replaced by tomorrow, so a date three days ahead
                            // becomes today plus one. intaccdt must parse under the current
                            // culture or DateTime.Parse throws.
                            if (DateTime.Parse(DateTime.Today.ToString("yyyy-MM-dd")) >= DateTime.Parse(plist[i].intaccdt))
                            {
                                // procd joins fields with '|' in a fixed order: paywa, date,
                                // payname, acctno, porvat, paryaddr, paytel, paytit, sourcecd,
                                // acctria, payeepro, parybrch, picthis, reserve. A value that
                                // contains '|' would shift every later field.
                                sp.procd = plist[i].paywa + "|" + plist[i].intaccdt + "|" + plist[i].payname + "|" + plist[i].acctno + "|" + plist[i].porvat
                                + "|" + plist[i].paryaddr + "|" + plist[i].paytel + "|" + plist[i].paytit + "|" + plist[i].sourcecd
                                + "|" + plist[i].acctria + "|" + plist[i].payeepro + "|" + plist[i].parybrch + "|" + plist[i].picthis + "|" + plist[i].reserve;
                            }
                            else
                            {
                                // Tomorrow is taken from today's date through the current
                                // culture's calendar and written as yyyy-MM-dd.
                                string issDate = System.Globalization.DateTimeFormatInfo.CurrentInfo.Calendar.AddDays(DateTime.Parse(DateTime.Today.ToString("yyyy-MM-dd")), 1).ToString("yyyy-MM-dd");
                                sp.procd = plist[i].paywa + "|" + issDate + "|" + plist[i].payname + "|" + plist[i].acctno + "|" + plist[i].porvat
                                    + "|" + plist[i].paryaddr + "|" + plist[i].paytel + "|" + plist[i].paytit + "|" + plist[i].sourcecd
                                    + "|" + plist[i].acctria + "|" + plist[i].payeepro + "|" + plist[i].parybrch + "|" + plist[i].picthis + "|" + plist[i].reserve;
                            }
                        }
                        else
                        {
                            // Same date rule as above, but this procd puts two empty fields
                            // between payeepro and picthis and ends with a separator, so parybrch
                            // and reserve are not carried.
                            if (DateTime.Parse(DateTime.Today.ToString("yyyy-MM-dd")) >= DateTime.Parse(plist[i].intaccdt))
                            {
                                sp.procd = plist[i].paywa + "|" + plist[i].intaccdt + "|" + plist[i].payname + "|" + plist[i].acctno + "|" + plist[i].porvat
                                + "|" + plist[i].paryaddr + "|" + plist[i].paytel + "|" + plist[i].paytit + "|" + plist[i].sourcecd
                                + "|" + plist[i].acctria + "|" + plist[i].payeepro + "|||" + plist[i].picthis + "|";
                            }
                            else
                            {
                                string issDate = System.Globalization.DateTimeFormatInfo.CurrentInfo.Calendar.AddDays(DateTime.Parse(DateTime.Today.ToString("yyyy-MM-dd")), 1).ToString("yyyy-MM-dd");
                                sp.procd = plist[i].paywa + "|" + issDate + "|" + plist[i].payname + "|" + plist[i].acctno + "|" + plist[i].porvat
                                    + "|" + plist[i].paryaddr + "|" + plist[i].paytel + "|" + plist[i].paytit + "|" + plist[i].sourcecd
                                    + "|" + plist[i].acctria + "|" + plist[i].payeepro + "|||" + plist[i].picthis + "|";
                            }
                        }
                        // Result, type and voucher number are copied from the report row, so each
                        // split row agrees with its report row.
                        sp.res = re.res;
                        // oappsign 'Y' gives section '1', 'N' gives '3', and anything else,
                        // including null, falls to the default and gives '2'.
                        switch (plist[i].oappsign)
                        {
                            case "Y":
                                sp.sect = "1";
                                break;
                            case "N":
                                sp.sect = "3";
                                break;
                            default:
                                sp.sect = "2";
                                break;
                        }
                        sp.transty = re.transty;
                        // unionbank reads parybrch after the mapping above, so for 006 and 007
                        // with a known route it holds the mapped display name.
                        sp.unionbank = plist[i].parybrch;
                        sp.vounno = re.vounno;
                        split.Add(sp);

                    }
                }
                // Report rows are inserted into a table and split rows written to a file. The run
                // counts as saved only if the insert count equals report.Count and the file step
                // returns the success text. When no row was written, both counts are zero and the
                // first test passes.
                AccessDataBase accessdatebase = new AccessDataBase();
                int k = accessdatebase.InserTel_payment_transsave(report);
                // The split file name is a fixed folder, 'telsp', the timestamp from
                // ConstantArea.getDATETIME_FORMAT and the three-digit type code, with a .dat
                // extension, so two runs with the same timestamp and type use the same name.
                string message = accessdatebase.InserTelsplit(split, "C:\\payment\\BatchSummaryFile\\telsp" + ConstantArea.getDATETIME_FORMAT() + this.comboBoxTransType.Text.Substring(0, 3) + ".dat");
                if (k == report.Count && message.CompareTo("成功") == 0)
                {
                    // The export uses plist rather than the report rows, so it includes records
                    // skipped for an N flag and shows any account data replaced by the fallback
                    // lookups.
                    DataTable dt = plist.ToDataTable();
                    CExcelDocument cp = new CExcelDocument();
                    Exceldocmentfactory fa = new Exceldocmentfactory();
                    // Passes a new document and the payment table to the factory's create method;
                    // the success message appears only after the save test above passes.
                    fa.create(cp, dt);
                    MessageBox.Show("成功");
                }
                return true;
            }

            // Hidden query button: the base path itself is opened and read as a fixed-width result
            // file.
            if (!System.IO.File.Exists(sFileName))
            {
                MessageBox.Show("没有文件：" + sFileName);
                return false;
            }

            StreamReader sr = new StreamReader(sFileName);

            String input;

            int i1024 = 0;
            int iDataSplitedLength = 0;
            int i1024Count = 0;
            // The loop body ends with Close and return, so each call reads only the header and the
            // first line after it.
            while ((input = sr.ReadLine()) != null)
            {
                // The first line is skipped as a header; the counter serves only this test.
                i1024++;
                if (i1024 == 1)
                {
                    continue;
                }

                // The line is cut into 1060-character blocks. The two rounded-up divisions
                // together give ceil(length / 1060) blocks, since 20 × 53 = 1060, while the array
                // has length / 1060 + 1 slots. Length 2500 gives 125, then 3 blocks in 3 slots;
                // length 2120 gives 106, then 2 blocks in 3 slots, with the last slot left null.
                String[] DatasSplited = new String[input.Length / 1060 + 1];
                if (input.Length % 20 != 0)
                {
                    iDataSplitedLength = input.Length / 20 + 1;
                }
                else
                {
                    iDataSplitedLength = input.Length / 20;
                }
                if (iDataSplitedLength % 53 != 0)
                {
                    i1024Count = iDataSplitedLength / 53 + 1;
                }
                else
                {
                    i1024Count = iDataSplitedLength / 53;
                }
                for (int i = 0; i < i1024Count; i++)
                {
                    // The last block takes whatever text remains and may be shorter than 1060
                    // characters.
                    if (i * 1060 + 1060 > input.Length)
                    {
                        DatasSplited[i] = input.Substring(i * 1060);
                    }
                    else
                    {
                        DatasSplited[i] = input.Substring(i * 1060, 1060);
                    }
                }

                #region 所有域数据
                // Fields are read from block 0 at fixed offsets and widths, so block 0 must be at
                // least 1056 characters long or Substring throws. Some positions between fields,
                // such as 22–23 and 804–811, are not read.
                string orgNBSNO = DatasSplited[0].Substring(4, 4);
                string tranDate = DatasSplited[0].Substring(8, 8);
                string tranTIME = DatasSplited[0].Substring(16, 6);
                string operNOORD = DatasSplited[0].Substring(24, 20);
                string payACNO = DatasSplited[0].Substring(44, 20);
                string payACNAME = DatasSplited[0].Substring(64, 60);
                string paySUBBANKNAME = DatasSplited[0].Substring(124, 60);
                string payNAME = DatasSplited[0].Substring(184, 60);
                string payACCOUNT = DatasSplited[0].Substring(244, 40);
                string payCITYCODE = DatasSplited[0].Substring(284, 10);
                string payPHONENO = DatasSplited[0].Substring(294, 15);
                string payCONT = DatasSplited[0].Substring(309, 30);
                string payBRANCHCODE = DatasSplited[0].Substring(339, 32);
                string payCHANNELTYPE = DatasSplited[0].Substring(371, 2);
                string payPRIVATETYPE = DatasSplited[0].Substring(373, 2);
                string payAMOUNT = DatasSplited[0].Substring(375, 17);
                string payCURRENCY = DatasSplited[0].Substring(392, 3);
                string payAMOUNTALL = DatasSplited[0].Substring(395, 17);
                string payUSAGE = DatasSplited[0].Substring(412, 250);
                string HASHNUMBER = DatasSplited[0].Substring(662, 60);
                string payRETURN = DatasSplited[0].Substring(724, 80);
                string checkCode = DatasSplited[0].Substring(812, 4);
                string ERRORMESSAGE = DatasSplited[0].Substring(816, 200);
                string OTHERDATA = DatasSplited[0].Substring(1016, 40);

                // Each follow-up branch runs only when the line has more blocks than the index it
                // starts from.
                if (DatasSplited.Length > 1)
                {
                    // Recuts the text after the first block and copies the pieces into the array
                    // from slot 1, overwriting what the first pass stored there. For a
                    // 2120-character line the remainder is 1060 characters, giving one piece
                    // identical to the old slot 1.
                    String[] DatasSplited_1 = new String[((input.Length - 1060 + 1) / 53) / 1060 + 1];
                    if ((iDataSplitedLength - 53) % 53 != 0)
                    {
                        i1024Count = (iDataSplitedLength - 53) / 53 + 1;
                    }
                    else
                    {
                        i1024Count = (iDataSplitedLength - 53) / 53;
                    }
                    for (int i = 0; i < i1024Count; i++)
                    {
                        if (i * 1060 + 1060 > input.Substring(1060).Length)
                        {
                            DatasSplited_1[i] = input.Substring(1060).Substring(i * 1060); ;
                        }
                        else
                        {
                            DatasSplited_1[i] = input.Substring(1060).Substring(i * 1060, 1060);
                        }
                    }
                    DatasSplited_1.CopyTo(DatasSplited, 1);
                }

                // Same recut after the first two blocks, copied from slot 2. For a 2120-character
                // line the count works out to zero, so a single null is copied into slot 2, which
                // was already null.
                if (DatasSplited.Length > 2)
                {
                    String[] DatasSplited_2 = new String[((input.Length - 1060 - 1060 + 1) / 53) / 1060 + 1];
                    if ((iDataSplitedLength - 53 - 53) % 53 != 0)
                    {
                        i1024Count = (iDataSplitedLength - 53 - 53) / 53 + 1;
                    }
                    else
                    {
                        i1024Count = (iDataSplitedLength - 53 - 53) / 53;
                    }
                    for (int i = 0; i < i1024Count; i++)
                    {
                        if (i * 1060 + 1060 > input.Substring(1060).Substring(1060).Length)
                        {
                            DatasSplited_2[i] = input.Substring(1060).Substring(1060).Substring(i * 1060);
                        }
                        else
                        {
                            DatasSplited_2[i] = input.Substring(1060).Substring(1060).Substring(i * 1060, 1060);
                        }
                    }
                    DatasSplited_2.CopyTo(DatasSplited, 2);
                }

                // Same pattern after three blocks; it runs only when the array has more than three
                // slots, that is for lines of at least 3180 characters.
                if (DatasSplited.Length > 3)
                {
                    String[] DatasSplited_3 = new String[((input.Length - 1060 - 1060 - 1060 + 1) / 53) / 1060 + 1];
                    if ((iDataSplitedLength - 53 - 53 - 53) % 53 != 0)
                    {
                        i1024Count = (iDataSplitedLength - 53 - 53 - 53) / 53 + 1;
                    }
                    else
                    {
                        i1024Count = (iDataSplitedLength - 53 - 53 - 53) / 53;
                    }
                    for (int i = 0; i < i1024Count; i++)
                    {
                        if (i * 1060 + 1060 > input.Substring(1060).Substring(1060).Substring(1060).Length)
                        {
                            DatasSplited_3[i] = input.Substring(1060).Substring(1060).Substring(1060).Substring(i * 1060);
                        }
                        else
                        {
                            DatasSplited_3[i] = input.Substring(1060).Substring(1060).Substring(1060).Substring(i * 1060, 1060);
                        }
                    }
                    DatasSplited_3.CopyTo(DatasSplited, 3);
                }

                // Same pattern after four blocks, for arrays with more than four slots.
                if (DatasSplited.Length > 4)
                {
                    String[] DatasSplited_4 = new String[((input.Length - 1060 - 1060 - 1060 - 1060 + 1) / 53) / 1060 + 1];
                    if ((iDataSplitedLength - 53 - 53 - 53 - 53) % 53 != 0)
                    {
                        i1024Count = (iDataSplitedLength - 53 - 53 - 53 - 53) / 53 + 1;
                    }
                    else
                    {
                        i1024Count = (iDataSplitedLength - 53 - 53 - 53 - 53) / 53;
                    }
                    for (int i = 0; i < i1024Count; i++)
                    {
                        if (i * 1060 + 1060 > input.Substring(1060).Substring(1060).Substring(1060).Substring(1060).Length)
                        {
                            DatasSplited_4[i] = input.Substring(1060).Substring(1060).Substring(1060).Substring(1060).Substring(i * 1060);
                        }
                        else
                        {
                            DatasSplited_4[i] = input.Substring(1060).Substring(1060).Substring(1060).Substring(1060).Substring(i * 1060, 1060);
                        }
                    }
                    DatasSplited_4.CopyTo(DatasSplited, 4);
                }

                // Same pattern after five blocks. The array is never recut past slot 5, so any
                // later slots keep their first-pass text.
                if (DatasSplited.Length > 5)
                {
                    String[] DatasSplited_5 = new String[((input.Length - 1060 - 1060 - 1060 - 1060 - 1060 + 1) / 53) / 1060 + 1];
                    if ((iDataSplitedLength - 53 - 53 - 53 - 53 - 53) % 53 != 0)
                    {
                        i1024Count = (iDataSplitedLength - 53 - 53 - 53 - 53 - 53) / 53 + 1;
                    }
                    else
                    {
                        i1024Count = (iDataSplitedLength - 53 - 53 - 53 - 53 - 53) / 53;
                    }
                    for (int i = 0; i < i1024Count; i++)
                    {
                        if (i * 1060 + 1060 > input.Substring(1060).Substring(1060).Substring(1060).Substring(1060).Substring(1060).Length)
                        {
                            DatasSplited_5[i] = input.Substring(1060).Substring(1060).Substring(1060).Substring(1060).Substring(1060).Substring(i * 1060);
                        }
                        else
                        {
                            DatasSplited_5[i] = input.Substring(1060).Substring(1060).Substring(1060).Substring(1060).Substring(1060).Substring(i * 1060, 1060);
                        }
                    }
                    DatasSplited_5.CopyTo(DatasSplited, 5);
                }
                #endregion 所有域数据
                // Each non-null block becomes one row of string columns named after the parsed
                // fields, plus a section number and a code type in front.
                DataTable ResultTable = new DataTable();
                DataColumn workColumn = ResultTable.Columns.Add("paysectionno", Type.GetType("System.String"));
                workColumn = ResultTable.Columns.Add("codetype", Type.GetType("System.String"));
                workColumn = ResultTable.Columns.Add("orgnbsno", Type.GetType("System.String"));//机构编号
                workColumn = ResultTable.Columns.Add("trandate", Type.GetType("System.String"));//交易日期
                workColumn = ResultTable.Columns.Add("trantime", Type.GetType("System.String"));//交易时间
                workColumn = ResultTable.Columns.Add("operator", Type.GetType("System.String"));
                workColumn = ResultTable.Columns.Add("payacno", Type.GetType("System.String"));
                workColumn = ResultTable.Columns.Add("payacname", Type.GetType("System.String"));
                workColumn = ResultTable.Columns.Add("paysubbankname", Type.GetType("System.String"));
                workColumn = ResultTable.Columns.Add("payname", Type.GetType("System.String"));
                workColumn = ResultTable.Columns.Add("payaccount", Type.GetType("System.String"));
                workColumn = ResultTable.Columns.Add("paycitycode", Type.GetType("System.String"));
                workColumn = ResultTable.Columns.Add("payphoneno", Type.GetType("System.String"));
                workColumn = ResultTable.Columns.Add("paycont", Type.GetType("System.String"));
                workColumn = ResultTable.Columns.Add("paybranchcode", Type.GetType("System.String"));
                workColumn = ResultTable.Columns.Add("paychanneltype", Type.GetType("System.String"));
                workColumn = ResultTable.Columns.Add("payprivatetype", Type.GetType("System.String"));
                workColumn = ResultTable.Columns.Add("payamount", Type.GetType("System.String"));
                workColumn = ResultTable.Columns.Add("paycurrency", Type.GetType("System.String"));
                workColumn = ResultTable.Columns.Add("payamountall", Type.GetType("System.String"));
                workColumn = ResultTable.Columns.Add("payusage", Type.GetType("System.String"));
                workColumn = ResultTable.Columns.Add("chargetype", Type.GetType("System.String"));
                workColumn = ResultTable.Columns.Add("chargeacno", Type.GetType("System.String"));
                workColumn = ResultTable.Columns.Add("HASHNUMBER", Type.GetType("System.String"));
                workColumn = ResultTable.Columns.Add("payreturn", Type.GetType("System.String"));
                workColumn = ResultTable.Columns.Add("checkcode", Type.GetType("System.String"));
                workColumn = ResultTable.Columns.Add("ERRORMESSAGE", Type.GetType("System.String"));
                workColumn = ResultTable.Columns.Add("OTHERDATA", Type.GetType("System.String"));


                for (int i = 0; i < DatasSplited.Length; i++)
                {
                    if (DatasSplited[i] != null)
                    {
                        DataRow dr = ResultTable.NewRow();

                        string paysectionno = "";
                        string codeType = "";

                        // Block 0 always gets code type '001'; later blocks use characters 8 to 10
                        // as their code type. The section number joins orgNBSNO, tranDate,
                        // characters 12 to 15 and the code type, so orgNBSNO 'ABCD' with tranDate
                        // '12345678' gives 'ABCD123456785678001' for block 0.
                        if (i == 0)
                        {

                            paysectionno = orgNBSNO + tranDate + DatasSplited[0].Substring(12, 4) + "001"; //这个是返回的批次号
                            codeType = "001";
                        }
                        else
                        {
                            // For later blocks, orgNBSNO and tranDate still hold the previous
                            // block's values, because they are reassigned only after the section
                            // number is built.
                            paysectionno = orgNBSNO + tranDate + DatasSplited[i].Substring(12, 4) + DatasSplited[i].Substring(8, 3); ;
                            codeType = DatasSplited[i].Substring(8, 3); ;
                        }
                        // Refreshes every field from the current block using the same offsets as
                        // block 0, so each block must also be at least 1056 characters long.
                        orgNBSNO = DatasSplited[i].Substring(4, 4);
                        tranDate = DatasSplited[i].Substring(8, 8);
                        tranTIME = DatasSplited[i].Substring(16, 6);
                        operNOORD = DatasSplited[i].Substring(24, 20);
                        payACNO = DatasSplited[i].Substring(44, 20);
                        payACNAME = DatasSplited[i].Substring(64, 60);
                        paySUBBANKNAME = DatasSplited[i].Substring(124, 60);
                        payNAME = DatasSplited[i].Substring(184, 60);
                        payACCOUNT = DatasSplited[i].Substring(244, 40);
                        payCITYCODE = DatasSplited[i].Substring(284, 10);
                        payPHONENO = DatasSplited[i].Substring(294, 15);
                        payCONT = DatasSplited[i].Substring(309, 30);
                        payBRANCHCODE = DatasSplited[i].Substring(339, 32);
                        payCHANNELTYPE = DatasSplited[i].Substring(371, 2);
                        payPRIVATETYPE = DatasSplited[i].Substring(373, 2);
                        payAMOUNT = DatasSplited[i].Substring(375, 17);
                        payCURRENCY = DatasSplited[i].Substring(392, 3);
                        payAMOUNTALL = DatasSplited[i].Substring(395, 17);
                        payUSAGE = DatasSplited[i].Substring(412, 250);
                        HASHNUMBER = DatasSplited[i].Substring(662, 60);
                        payRETURN = DatasSplited[i].Substring(724, 80);
                        checkCode = DatasSplited[i].Substring(812, 4);
                        ERRORMESSAGE = DatasSplited[i].Substring(816, 200);
                        OTHERDATA = DatasSplited[i].Substring(1016, 40);


                        dr["paysectionno"] = paysectionno;
                        dr["codetype"] = codeType;
                        dr["orgnbsno"] = orgNBSNO;
                        dr["trandate"] = tranDate;
                        dr["trantime"] = tranTIME;
                        dr["operator"] = operNOORD;
                        dr["payacno"] = payACNO;
                        dr["payacname"] = payACNAME;
                        dr["paysubbankname"] = paySUBBANKNAME;
                        dr["payname"] = payNAME;
                        dr["payaccount"] = payACCOUNT;
                        dr["paycitycode"] = payCITYCODE;
                        dr["payphoneno"] = payPHONENO;
                        dr["paycont"] = payCONT;
                        dr["paybranchcode"] = payBRANCHCODE;
                        dr["paychanneltype"] = payCHANNELTYPE;
                        dr["payprivatetype"] = payPRIVATETYPE;
                        dr["payamount"] = payAMOUNT;
                        dr["paycurrency"] = payCURRENCY;
                        dr["payamountall"] = payAMOUNTALL;
                        dr["payusage"] = payUSAGE;
                        // For code types 003, 005 and 007, the trailing fields are read sixteen
                        // characters further along than usual. The two charge columns end up taken
                        // from positions 666 and 667, because the assignments after these reads
                        // overwrite the shifted ones.
                        if (codeType == "003" || codeType == "005" || codeType == "007")
                        {
                            dr["chargetype"] = DatasSplited[i].Substring(666 + 16, 1);
                            dr["chargeacno"] = DatasSplited[i].Substring(667 + 16, 20);
                            HASHNUMBER = DatasSplited[i].Substring(687 + 16, 60);
                            payRETURN = DatasSplited[i].Substring(746 + 16, 80);
                            checkCode = DatasSplited[i].Substring(827 + 16, 4);
                            ERRORMESSAGE = DatasSplited[i].Substring(831 + 16, 200);
                            OTHERDATA = DatasSplited[i].Substring(1031 + 16, 40);


                            dr["HASHNUMBER"] = HASHNUMBER;
                            dr["payreturn"] = payRETURN;
                            dr["checkcode"] = checkCode;
                            dr["ERRORMESSAGE"] = ERRORMESSAGE;
                            dr["OTHERDATA"] = OTHERDATA;


                            dr["chargetype"] = DatasSplited[i].Substring(666, 1);
                            dr["chargeacno"] = DatasSplited[i].Substring(667, 20);
                        }
                        else
                        {
                            // Other code types keep the trailing fields read at the standard
                            // offsets and leave both charge columns as DBNull.
                            dr["HASHNUMBER"] = HASHNUMBER;
                            dr["payreturn"] = payRETURN;
                            dr["checkcode"] = checkCode;
                            dr["ERRORMESSAGE"] = ERRORMESSAGE;
                            dr["OTHERDATA"] = OTHERDATA;
                        }

                        ResultTable.Rows.Add(dr);

                        // AcceptChanges after each add marks the row unchanged, so the table
                        // reports no pending changes.
                        ResultTable.AcceptChanges();
                    }
                }
                // Closing and returning inside the loop means only the first record line after the
                // header is parsed.
                sr.Close();
                return true;
            }
            // Reached only when the file has no line after the header.
            sr.Close();
            return true;
        }

        /// <summary>
        /// Folds each character code into a decimal-weighted sum, then takes the remainder modulo
        /// 99999999; 'AB' gives 65, then 65 × 10 + 66 = 716, and 716 % 99999999 = 716. Longer
        /// strings overflow int, which wraps in the default unchecked context, and since C#'s %
        /// keeps the sign of the left operand, a wrapped negative sum gives a negative result. A
        /// null str throws on ToCharArray.
        /// </summary>
        public int Hash(string str)
        {
            int vResultHashCode = 0;
            char[] c = str.ToCharArray();
            for (int i = 0; i < c.Length; i++)
            {
                vResultHashCode = vResultHashCode * 10 + c[i];
            }
            vResultHashCode = vResultHashCode % 99999999;
            return vResultHashCode;
        }

        //DataTable 转 List<Models.telqry>
        private void DataTableToList(ref List<telqry> plist, DataTable dt)
        {
            // Appends one telqry per row to the caller's list without clearing it first. Every
            // column is read by name, so a table lacking any of them throws ArgumentException, and
            // DBNull values become empty strings through ToString.
            foreach (DataRow row in dt.Rows)
            {
                telqry p = new telqry();
                // id is read from the stringfield3 column.
                p.id = row["stringfield3"].ToString();
                p.accno = row["ACCNO"].ToString();
                p.bkno = row["BKNO"].ToString();
                p.bkna = row["BKNA"].ToString();
                p.accna = row["ACCNA"].ToString();
                p.unionbank = row["UNIONBANK"].ToString();
                p.procd = row["PROCD"].ToString();
                p.cc3 = row["CC3"].ToString();
                p.amo = row["AMO"].ToString();
                p.vounno = row["VOUNNO"].ToString();
                p.evouchno = row["EVOUCHNO"].ToString();
                p.busnat = row["BUSNAT"].ToString();
                p.transty = row["TRANSTY"].ToString();
                p.chrno = row["CHRNO"].ToString();
                p.inpupr = row["INPUPR"].ToString();
                p.bsType = row["BSTYPE"].ToString();
                p.chkcd = row["CHKCD"].ToString();
                p.endmsg = row["ENDMSG"].ToString();
                p.fxno = row["FXNO"].ToString();
                p.reserve = row["RESERVE"].ToString();
                p.beneficiaryID = row["BENEFICIARYID"].ToString();
                p.oappsign = row["OAPPSIGN"].ToString();
                p.billstreno = row["BILLSTRENO"].ToString();
                p.parybkcod = row["PARYBKCOD"].ToString();
                p.sourcecd = row["SOURCECD"].ToString();
                p.ubankntr = row["UBANKNTR"].ToString();
                p.ubanktyp = row["UBANKTYP"].ToString();
                p.payeename = row["PAYEENAME"].ToString();
                p.payeeact = row["PAYEEACT"].ToString();
                p.payeeacctia = row["PAYEEACCTIA"].ToString();
                p.payeecert = row["PAYEECERT"].ToString();
                p.payeepro = row["PAYEEPRO"].ToString();
                p.payeetyp = row["PAYEETYP"].ToString();
                p.payeemail = row["PAYEEMAIL"].ToString();
                p.payeephnum = row["PAYEEPHNUM"].ToString();
                p.payeecusno = row["PAYEECUSNO"].ToString();
                p.acctria = row["ACCTRIA"].ToString();
                p.ctriaact = row["CTRIAACT"].ToString();
                p.passcont = row["PASSCONT"].ToString();
                p.ctrianame = row["CTRIANAME"].ToString();
                p.payname = row["PAYNAME"].ToString();
                p.acctno = row["ACCTNO"].ToString();
                p.paywa = row["PAYWA"].ToString();
                p.paytype = row["PAYTYPE"].ToString();
                p.paytit = row["PAYTIT"].ToString();
                p.taxflag = row["TAXFLAG"].ToString();
                p.pushfg = row["PUSHFG"].ToString();
                p.cncodte = row["CNCODTE"].ToString();
                p.productyp = row["PRODUCTYP"].ToString();
                p.corporg = row["CORPORG"].ToString();
                p.loantyp = row["LOANTYP"].ToString();
                p.loanusg = row["LOANUSG"].ToString();
                p.pickupfg = row["PICKUPFG"].ToString();
                p.pricety = row["PRICETY"].ToString();
                p.paryaddr = row["PARYADDR"].ToString();
                p.payertel = row["PAYERTEL"].ToString();
                p.payeradd = row["PAYERADD"].ToString();
                p.parybrch = row["PARYBRCH"].ToString();
                p.transno = row["TRANSNO"].ToString();
                p.porvat = row["PORVAT"].ToString();
                p.payeecno = row["PAYEECNO"].ToString();
                p.phbkno = row["PHBKNO"].ToString();
                p.phbusnat = row["PHBUSNAT"].ToString();
                p.paytel = row["PAYTEL"].ToString();
                p.ubtype = row["UBTYPE"].ToString();
                p.detano = row["DETANO"].ToString();
                p.ileacccd = row["ILEACCCD"].ToString();
                p.ileaccpr = row["ILEACCPR"].ToString();
                p.bkinty = row["BKINTY"].ToString();
                p.iserty = row["ISERTY"].ToString();
                // Rows are appended in table order, after any items the list already held.
                plist.Add(p);
            }
        }

        //列表Check变化
        private void listViewExDev_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // Finds the payees whose payment account, payee account, name and amount equal the
            // texts in subitems 6, 8, 10 and 15 of the toggled row, and sets their check flag to
            // the new state. e.NewValue is used because ItemCheck fires before the item's Checked
            // property changes.
            for (int i = 0; i < list.Count; i++)
            {
                Payee p = (Payee)list[i];
                if (p.PaymentAc_Out.CompareTo(this.listViewExDev.Items[e.Index].SubItems[6].Text) == 0
                    && p.Count_Out.CompareTo(this.listViewExDev.Items[e.Index].SubItems[8].Text) == 0
                    && p.PayeeName_Out.CompareTo(this.listViewExDev.Items[e.Index].SubItems[10].Text) == 0
                    && p.Amount_Out.CompareTo(this.listViewExDev.Items[e.Index].SubItems[15].Text) == 0)
                {
                    // Every matching payee is updated, so duplicate payees with the same four
                    // values always share one check state.
                    p.SetCheck_Out = (e.NewValue == CheckState.Checked);
                }
            }
        }

        //列表选择事件
        private void listViewExDev_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndexChanged also fires when the selection is cleared, so an empty selection
            // returns before SelectedItems[0] is read.
            int iSels = this.listViewExDev.SelectedIndices.Count;
            if (iSels == 0)
            {
                return;
            }
            // Uses the same four-column match as the check handler, on the first selected row
            // only; if several payees match, each is shown in turn and the last one's values stay
            // in the inputs.
            for (int i = 0; i < list.Count; i++)
            {
                Payee p = (Payee)list[i];

                if (p.PaymentAc_Out == this.listViewExDev.SelectedItems[0].SubItems[6].Text
          && p.Count_Out == this.listViewExDev.SelectedItems[0].SubItems[8].Text
          && p.PayeeName_Out == this.listViewExDev.SelectedItems[0].SubItems[10].Text
          && p.Amount_Out == this.listViewExDev.SelectedItems[0].SubItems[15].Text)
                {


                    setPayeeToShow(p);
                }
            }
        }

        //在录入信息中显示所选收款信息
        private void setPayeeToShow(Payee p)
        {
            // Copies the four matching keys into the inputs: payment account, payee account, payee
            // name and amount, in the same order as the list-view match.
            this.comboBoxPaymentAcName.Text = p.PaymentAc_Out;
            this.comboBoxCount.Text = p.Count_Out;
            this.textBoxCountName.Text = p.PayeeName_Out;
            this.textBoxAmount.Text = p.Amount_Out;
        }

        //读取回单文件：返回账号出现在文件中的已存付款记录，按文件行的顺序
        private List<telqry> readFileDatas(string fileName, List<telqry> stored)
        {
            // Reads every line with the system default encoding. For each line, each stored record
            // whose account number appears anywhere in it is added once. Order follows the first
            // line that mentions each record, then stored order within that line, and records
            // never mentioned are dropped.
            List<telqry> result = new List<telqry>();
            foreach (string line in File.ReadAllLines(fileName, System.Text.Encoding.Default))
            {
                foreach (telqry t in stored)
                {
                    // Matching is by substring, so account '123' also matches a line containing
                    // '91234'. Records with a null or empty accno are skipped, because Contains
                    // would match every line for them.
                    if (!string.IsNullOrEmpty(t.accno) && line.Contains(t.accno) && !result.Contains(t))
                    {
                        // The same objects as in stored are added, so FileQuery's changes to them
                        // also show up in the stored list.
                        result.Add(t);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Returns the configuration rows from a new AccessDataBase, the same source the
        /// constructor scans for its currency and usage lists.
        /// </summary>
        public IList<config> SelectConfig()
        {
            AccessDataBase confile = new AccessDataBase();
            return confile.SeleConfig();                
        }

        //传输数据至下个界面
        public ArrayList getList()
        {
            // Returns the instance given to the constructor, so check flags set by
            // listViewExDev_ItemCheck reach the caller along with it.
            return list;
        }
    }
}
