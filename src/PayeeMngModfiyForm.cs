using System;
using System.Windows.Forms;
using Global;

namespace BatchFileGenerationTools
{
    /// <summary>
    /// 新增/修改一个收款方（收款方维护 PayeeMngListForm 打开），确定时写入 xbft_payee_Corporation，
    /// 并把录入结果放回 PAYEEINFO（本行/他行、企业/个人、卡/折/信用卡）供列表显示。
    /// </summary>
    public class PayeeMngModfiyForm : Form
    {
        /// <summary>
        /// true：修改 PAYEEINFO 给出的收款方；false：新增
        /// </summary>
        public bool bModifiedFlag = false;
        private StructPayeeInfor payeeInfor = new StructPayeeInfor();

        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton radioBtnType_Corporation;
        private System.Windows.Forms.RadioButton radioBtnType_Personal;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.RadioButton radioButtonCYTANO;
        private System.Windows.Forms.RadioButton radioButtonOther;
        private System.Windows.Forms.Label labelType;
        private System.Windows.Forms.ComboBox comboBoxType;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxCount;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBoxMoneyType;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBoxPhoneNum;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox textBoxEmail;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBoxBianHao;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBoxNote;
        private System.Windows.Forms.GroupBox groupBoxBank;
        private System.Windows.Forms.Label labelBankRout;
        private System.Windows.Forms.ComboBox comboBoxBankRout;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBoxBank;
        private System.Windows.Forms.Button buttonFind;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;

        public PayeeMngModfiyForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 收款方信息：修改时由调用者给出（本行/他行为"行内"/"行外"），确定后返回录入的内容
        /// </summary>
        public StructPayeeInfor PAYEEINFO
        {
            get { return payeeInfor; }
            set { payeeInfor = value; }
        }

        /// <summary>
        /// The defaults are set before the modify check, so a new payee always opens as corporate
        /// and same-bank, with the first currency, account type and route. Setting these radios and
        /// combos raises their change handlers, which set the visibility and the bank box state.
        /// </summary>
        private void PayeeMngModfiyForm_Load(object sender, EventArgs e)
        {
            comboBoxMoneyType.SelectedIndex = 0;
            comboBoxType.SelectedIndex = 0;
            comboBoxBankRout.SelectedIndex = 0;
            radioBtnType_Corporation.Checked = true;
            radioButtonCYTANO.Checked = true;
            this.Text = "新增收款方";
            if (!bModifiedFlag)
            {
                return;
            }

            this.Text = "修改收款方";
            // Only "个人" and "行外" move the radios off the defaults. Any other stored value shows a
            // corporate or same-bank payee.
            radioBtnType_Personal.Checked = payeeInfor.m_strCountType == "个人";
            radioButtonOther.Checked = payeeInfor.m_strBankType == "行外";
            if (payeeInfor.m_strCardType != "")
            {
                comboBoxType.Text = payeeInfor.m_strCardType;
            }
            // Route and bank are loaded only for other-bank payees, because same-bank payees have
            // no route of their own.
            if (radioButtonOther.Checked)
            {
                // The route is set before the bank text because changing the route clears
                // textBoxBank in comboBoxBankRout_SelectedIndexChanged.
                comboBoxBankRout.Text = payeeInfor.m_strBankRout;
                textBoxBank.Text = payeeInfor.m_strBankinfo;
            }
            textBoxName.Text = payeeInfor.m_strPayeeCountName;
            textBoxCount.Text = payeeInfor.m_strPayeeCount;
            comboBoxMoneyType.Text = payeeInfor.m_strCurrency;
            textBoxPhoneNum.Text = payeeInfor.m_strPhone;
            textBoxEmail.Text = payeeInfor.m_strEmail;
            textBoxBianHao.Text = payeeInfor.m_strBianHao;
            textBoxNote.Text = payeeInfor.m_strRemark;
        }

        /// <summary>
        /// 对公/对私、本行/他行：本行对私才选账户类型，他行才选汇路和开户行
        /// </summary>
        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            // All four radios share this handler, and it runs for both the radio being unchecked
            // and the one being checked. It only reads the current state, so running twice gives
            // the same result.
            groupBoxBank.Visible = radioButtonOther.Checked;
            labelType.Visible = radioButtonCYTANO.Checked && radioBtnType_Personal.Checked;
            comboBoxType.Visible = labelType.Visible;
        }

        /// <summary>
        /// 换汇路后重选开户行；同城票交没有联行号查询，开户行直接录入
        /// </summary>
        private void comboBoxBankRout_SelectedIndexChanged(object sender, EventArgs e)
        {
            textBoxBank.Text = "";
            // The match is exact, so "深圳同城票交" still uses the find button and a read-only bank box.
            // The bank text is cleared because a bank chosen for one route does not carry over to
            // another.
            textBoxBank.Enabled = comboBoxBankRout.Text == "同城票交";
            buttonFind.Enabled = !textBoxBank.Enabled;
        }

        /// <summary>
        /// 按汇路查询开户行，填入"行名/行号"
        /// </summary>
        private void buttonFind_Click(object sender, EventArgs e)
        {
            // This route gets its own dialog and returns here. Routes without a dedicated dialog,
            // such as "大额实时支付" and "小额实时支付", use the base BankInquireForm. Cancelling any dialog
            // leaves textBoxBank unchanged.
            if (comboBoxBankRout.Text == "上海同城实时支付")
            {
                BankInquireForm_ShangHaiTongCheng dlgShangHai = new BankInquireForm_ShangHaiTongCheng();
                if (dlgShangHai.ShowDialog() == DialogResult.OK)
                {
                    textBoxBank.Text = dlgShangHai.strBankCode;
                }
                return;
            }

            BankInquireForm dlg;
            if (comboBoxBankRout.Text == "网银互联")
            {
                dlg = new BankInquireForm_WangYinHuLian();
            }
            else if (comboBoxBankRout.Text == "苏州实时支付")
            {
                dlg = new BankInquireForm_SuZhou();
            }
            else if (comboBoxBankRout.Text == "深圳同城票交")
            {
                dlg = new BankInquireForm_Shenzhentongcheng();
            }
            else if (comboBoxBankRout.Text == "重庆人行通")
            {
                dlg = new BankInquireForm_Chongqingrenhangtong();
            }
            else
            {
                dlg = new BankInquireForm();
            }
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                textBoxBank.Text = dlg.strBankCode;
            }
        }

        /// <summary>
        /// 收款账号只能为数字
        /// </summary>
        private void textBoxCount_TextChanged(object sender, EventArgs e)
        {
            // Assigning Text raises TextChanged again, so the shortened text is checked once more.
            // The caret is moved to the end because assigning Text resets it.
            if (!GlobalInfo.NameValidate(this.textBoxCount, "账号"))
            {
                GlobalInfo.ShowToolTip("错误", "收款账号只能为数字！", this.textBoxCount, 3000);
                this.textBoxCount.Text = this.textBoxCount.Text.Remove(this.textBoxCount.Text.Length - 1);
                this.textBoxCount.SelectionStart = this.textBoxCount.Text.Length;
            }
        }

        /// <summary>
        /// 手机号码只能为数字
        /// </summary>
        private void textBoxPhoneNum_TextChanged(object sender, EventArgs e)
        {
            // This trims the same way as the account box, but shows no tooltip.
            if (!GlobalInfo.NameValidate(this.textBoxPhoneNum, "手机号"))
            {
                this.textBoxPhoneNum.Text = this.textBoxPhoneNum.Text.Remove(this.textBoxPhoneNum.Text.Length - 1);
                this.textBoxPhoneNum.SelectionStart = this.textBoxPhoneNum.Text.Length;
            }
        }

        /// <summary>
        /// 输入长度限制
        /// </summary>
        private void textBox_TextChanged(object sender, EventArgs e)
        {
            // The name, e-mail, number and note boxes share this handler. The note allows 255
            // characters and the others 50. The account and phone boxes use their own handlers.
            GlobalInfo.LengthValidate((Control)sender, sender == textBoxNote ? 255 : 50);
        }

        /// <summary>
        /// 确定：保存成功才关闭
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // A failed save keeps the dialog open. The reason was already shown as a tooltip, or
            // nothing is shown when a database call failed.
            if (SaveInfo())
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// 校验并写入 xbft_payee_Corporation（他行另写 xbft_payee_bankrout），同 PayeeMngForm.SaveInfo
        /// </summary>
        private bool SaveInfo()
        {
            string strName = textBoxName.Text.Trim();
            string strCount = textBoxCount.Text;
            string strBank = textBoxBank.Text.Trim();
            string strCountType = radioBtnType_Corporation.Checked ? "企业" : "个人";
            string strCardType = "";
            string strCYTANOType = "";
            // These defaults describe a same-bank payee: type "c" and route "行内".
            string strType = "c";
            string strBankRout = "行内";

            if (radioButtonCYTANO.Checked)
            {
                // 本行：对公为 p，对私为卡 c、折 a、信用卡 cc
                strBank = "示例银行";
                if (radioBtnType_Corporation.Checked)
                {
                    strCYTANOType = "p";
                }
                else
                {
                    strCardType = comboBoxType.Text;
                    // The index follows the item order "卡", "折", "信用卡" set in InitializeComponent,
                    // so index 1 gives "a". Reordering the items changes the stored code.
                    strCYTANOType = new string[] { "c", "a", "cc" }[comboBoxType.SelectedIndex];
                }
            }
            else
            {
                strType = "o";
                strBankRout = comboBoxBankRout.Text;
                // The bank is required only for other-bank payees. The checks run bank, then name,
                // then account, and the first failure returns with a tooltip.
                if (string.IsNullOrEmpty(strBank))
                {
                    GlobalInfo.ShowToolTip("错误", "请选择一个开户行！", this.textBoxBank, 3000);
                    return false;
                }
            }
            if (string.IsNullOrEmpty(strName))
            {
                GlobalInfo.ShowToolTip("错误", "请输入账户名称！", this.textBoxName, 3000);
                return false;
            }
            if (string.IsNullOrEmpty(strCount))
            {
                GlobalInfo.ShowToolTip("错误", "请输入收款账号！", this.textBoxCount, 3000);
                return false;
            }

            // The transaction starts after all input checks, so an input error never leaves it
            // open.
            GlobalInfo.dbOper.BeginTransaction();
            string strID = payeeInfor.m_strID;
            string strSql;
            if (!bModifiedFlag)
            {
                // A new payee gets a fresh ID. A modified one keeps the ID it came with.
                strID = GlobalInfo.GetIDMaxNum(GlobalInfo.xbft_payee);
                // @0 to @12 follow the argument order of the ExecuteNonQuery call below, and the
                // INSERT and UPDATE share that order. payee_ClientNO and grp_id are set only on
                // insert and left as they are on update.
                strSql = "INSERT INTO xbft_payee_Corporation (payee_id, payee_ClientNO, WhetherCorporation, payee_name, payee_type, payee_cytano_type, payee_count, payee_MoneyType, note, grp_id, payee_phone, payee_Email, TransWay, payee_bankname, bianhao) VALUES(@0, '', @1, @2, @3, @4, @5, @6, @7, '00000', @8, @9, @10, @11, @12)";
            }
            else
            {
                strSql = "UPDATE xbft_payee_Corporation SET WhetherCorporation = @1, payee_name = @2, payee_type = @3, payee_cytano_type = @4, payee_count = @5, payee_MoneyType = @6, note = @7, payee_phone = @8, payee_Email = @9, TransWay = @10, payee_bankname = @11, bianhao = @12 WHERE payee_id = @0";
            }
            // The chain stops at the first call that returns -1 and rolls everything back. The
            // route row is always deleted and written again only for other-bank payees, so
            // changing a payee to same-bank removes its route row.
            if (GlobalInfo.dbOper.ExecuteNonQuery(strSql, strID, strCountType, strName, strType, strCYTANOType, strCount, comboBoxMoneyType.Text,
                    textBoxNote.Text.Trim(), textBoxPhoneNum.Text.Trim(), textBoxEmail.Text.Trim(), strBankRout, strBank, textBoxBianHao.Text.Trim()) == -1
                || GlobalInfo.dbOper.ExecuteNonQuery("DELETE FROM xbft_payee_bankrout WHERE payee_id = @0", strID) == -1
                || (strType == "o" && GlobalInfo.dbOper.ExecuteNonQuery("INSERT INTO xbft_payee_bankrout (payee_id, bank_rout, bank_code) VALUES(@0, @1, @2)", strID, strBankRout, strBank) == -1))
            {
                GlobalInfo.dbOper.RollbackTransaction();
                return false;
            }
            GlobalInfo.dbOper.CommitTransaction();

            // PAYEEINFO is updated only after the commit, so a failed save leaves it as the caller
            // passed it.
            payeeInfor.m_strID = strID;
            payeeInfor.m_strPayeeCountName = strName;
            payeeInfor.m_strPayeeCount = strCount;
            payeeInfor.m_strCountType = strCountType;
            // The bank type goes back as "本行" or "他行" for the list, not as the "行内"/"行外" values
            // read on load.
            payeeInfor.m_strBankType = strType == "c" ? "本行" : "他行";
            payeeInfor.m_strCardType = strCardType;
            payeeInfor.m_strCurrency = comboBoxMoneyType.Text;
            payeeInfor.m_strBankRout = strBankRout;
            payeeInfor.m_strBankinfo = strBank;
            payeeInfor.m_strPhone = textBoxPhoneNum.Text.Trim();
            payeeInfor.m_strEmail = textBoxEmail.Text.Trim();
            payeeInfor.m_strBianHao = textBoxBianHao.Text.Trim();
            payeeInfor.m_strRemark = textBoxNote.Text.Trim();
            return true;
        }

        private void InitializeComponent()
        {
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.radioBtnType_Corporation = new System.Windows.Forms.RadioButton();
            this.radioBtnType_Personal = new System.Windows.Forms.RadioButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.radioButtonCYTANO = new System.Windows.Forms.RadioButton();
            this.radioButtonOther = new System.Windows.Forms.RadioButton();
            this.labelType = new System.Windows.Forms.Label();
            this.comboBoxType = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxCount = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBoxMoneyType = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBoxPhoneNum = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textBoxEmail = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBoxBianHao = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxNote = new System.Windows.Forms.TextBox();
            this.groupBoxBank = new System.Windows.Forms.GroupBox();
            this.labelBankRout = new System.Windows.Forms.Label();
            this.comboBoxBankRout = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBoxBank = new System.Windows.Forms.TextBox();
            this.buttonFind = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // groupBox3 账号类型
            //
            this.radioBtnType_Corporation.AutoSize = true;
            this.radioBtnType_Corporation.Size = new System.Drawing.Size(60, 16);
            this.radioBtnType_Corporation.Location = new System.Drawing.Point(20, 18);
            this.radioBtnType_Corporation.Text = "对公";
            this.radioBtnType_Corporation.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            this.radioBtnType_Personal.AutoSize = true;
            this.radioBtnType_Personal.Size = new System.Drawing.Size(60, 16);
            this.radioBtnType_Personal.Location = new System.Drawing.Point(90, 18);
            this.radioBtnType_Personal.Text = "对私";
            this.radioBtnType_Personal.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            this.groupBox3.Controls.Add(this.radioBtnType_Corporation);
            this.groupBox3.Controls.Add(this.radioBtnType_Personal);
            this.groupBox3.Location = new System.Drawing.Point(20, 12);
            this.groupBox3.Size = new System.Drawing.Size(170, 44);
            this.groupBox3.Text = "账号类型";
            //
            // groupBox4 银行类型
            //
            this.radioButtonCYTANO.AutoSize = true;
            this.radioButtonCYTANO.Size = new System.Drawing.Size(60, 16);
            this.radioButtonCYTANO.Location = new System.Drawing.Point(20, 18);
            this.radioButtonCYTANO.Text = "本行";
            this.radioButtonCYTANO.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            this.radioButtonOther.AutoSize = true;
            this.radioButtonOther.Size = new System.Drawing.Size(60, 16);
            this.radioButtonOther.Location = new System.Drawing.Point(90, 18);
            this.radioButtonOther.Text = "他行";
            this.radioButtonOther.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            this.groupBox4.Controls.Add(this.radioButtonCYTANO);
            this.groupBox4.Controls.Add(this.radioButtonOther);
            this.groupBox4.Location = new System.Drawing.Point(210, 12);
            this.groupBox4.Size = new System.Drawing.Size(170, 44);
            this.groupBox4.Text = "银行类型";
            //
            // 录入项
            //
            this.labelType.Location = new System.Drawing.Point(20, 69);
            this.labelType.Size = new System.Drawing.Size(80, 12);
            this.labelType.Text = "账户类型：";
            this.comboBoxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxType.Items.AddRange(new object[] { "卡", "折", "信用卡" });
            this.comboBoxType.Location = new System.Drawing.Point(100, 66);
            this.comboBoxType.Size = new System.Drawing.Size(140, 20);
            this.label2.Location = new System.Drawing.Point(20, 99);
            this.label2.Size = new System.Drawing.Size(80, 12);
            this.label2.Text = "账户名称*：";
            this.textBoxName.Location = new System.Drawing.Point(100, 96);
            this.textBoxName.Size = new System.Drawing.Size(280, 21);
            this.textBoxName.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.label3.Location = new System.Drawing.Point(20, 129);
            this.label3.Size = new System.Drawing.Size(80, 12);
            this.label3.Text = "收款账号*：";
            this.textBoxCount.Location = new System.Drawing.Point(100, 126);
            this.textBoxCount.Size = new System.Drawing.Size(280, 21);
            this.textBoxCount.TextChanged += new System.EventHandler(this.textBoxCount_TextChanged);
            this.label1.Location = new System.Drawing.Point(20, 159);
            this.label1.Size = new System.Drawing.Size(80, 12);
            this.label1.Text = "币种：";
            this.comboBoxMoneyType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMoneyType.Items.AddRange(new object[] {
            "人民币", "奥地利先令", "澳大利亚元", "比利时法郎", "加拿大元", "瑞士法郎", "德国马克", "丹麦克郎", "欧元", "芬兰马克", "英镑",
            "黄金克", "港币", "日元", "荷兰盾", "挪威克郎", "新西兰元", "盎司黄金", "盎司白银", "瑞典克郎", "新加坡元", "美元"});
            this.comboBoxMoneyType.Location = new System.Drawing.Point(100, 156);
            this.comboBoxMoneyType.Size = new System.Drawing.Size(140, 20);
            this.label6.Location = new System.Drawing.Point(20, 189);
            this.label6.Size = new System.Drawing.Size(80, 12);
            this.label6.Text = "手机号：";
            this.textBoxPhoneNum.Location = new System.Drawing.Point(100, 186);
            this.textBoxPhoneNum.Size = new System.Drawing.Size(140, 21);
            this.textBoxPhoneNum.TextChanged += new System.EventHandler(this.textBoxPhoneNum_TextChanged);
            this.label10.Location = new System.Drawing.Point(20, 219);
            this.label10.Size = new System.Drawing.Size(80, 12);
            this.label10.Text = "E-mail：";
            this.textBoxEmail.Location = new System.Drawing.Point(100, 216);
            this.textBoxEmail.Size = new System.Drawing.Size(280, 21);
            this.textBoxEmail.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.label8.Location = new System.Drawing.Point(20, 249);
            this.label8.Size = new System.Drawing.Size(80, 12);
            this.label8.Text = "编号：";
            this.textBoxBianHao.Location = new System.Drawing.Point(100, 246);
            this.textBoxBianHao.Size = new System.Drawing.Size(140, 21);
            this.textBoxBianHao.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.label4.Location = new System.Drawing.Point(20, 279);
            this.label4.Size = new System.Drawing.Size(80, 12);
            this.label4.Text = "备注：";
            this.textBoxNote.Location = new System.Drawing.Point(100, 276);
            this.textBoxNote.Size = new System.Drawing.Size(280, 21);
            this.textBoxNote.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            //
            // groupBoxBank 开户行选择
            //
            this.labelBankRout.Location = new System.Drawing.Point(10, 24);
            this.labelBankRout.Size = new System.Drawing.Size(70, 12);
            this.labelBankRout.Text = "汇路：";
            this.comboBoxBankRout.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBankRout.Items.AddRange(new object[] {
            "大额实时支付", "小额实时支付", "网银互联", "同城票交", "上海同城实时支付", "深圳同城票交", "苏州实时支付", "重庆人行通"});
            this.comboBoxBankRout.Location = new System.Drawing.Point(80, 21);
            this.comboBoxBankRout.Size = new System.Drawing.Size(140, 20);
            this.comboBoxBankRout.SelectedIndexChanged += new System.EventHandler(this.comboBoxBankRout_SelectedIndexChanged);
            this.label7.Location = new System.Drawing.Point(10, 54);
            this.label7.Size = new System.Drawing.Size(70, 12);
            this.label7.Text = "开户行：";
            this.textBoxBank.Location = new System.Drawing.Point(80, 51);
            this.textBoxBank.Size = new System.Drawing.Size(220, 21);
            this.buttonFind.Location = new System.Drawing.Point(306, 50);
            this.buttonFind.Size = new System.Drawing.Size(48, 23);
            this.buttonFind.Text = "查询";
            this.buttonFind.Click += new System.EventHandler(this.buttonFind_Click);
            this.groupBoxBank.Controls.Add(this.labelBankRout);
            this.groupBoxBank.Controls.Add(this.comboBoxBankRout);
            this.groupBoxBank.Controls.Add(this.label7);
            this.groupBoxBank.Controls.Add(this.textBoxBank);
            this.groupBoxBank.Controls.Add(this.buttonFind);
            this.groupBoxBank.Location = new System.Drawing.Point(20, 306);
            this.groupBoxBank.Size = new System.Drawing.Size(360, 84);
            this.groupBoxBank.Text = "开户行选择";
            //
            // buttonOK, buttonCancel
            //
            this.buttonOK.Location = new System.Drawing.Point(100, 402);
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.Text = "确定";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(225, 402);
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.Text = "取消";
            //
            // PayeeMngModfiyForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(400, 437);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.groupBox3, this.groupBox4, this.labelType, this.comboBoxType, this.label2, this.textBoxName, this.label3, this.textBoxCount,
            this.label1, this.comboBoxMoneyType, this.label6, this.textBoxPhoneNum, this.label10, this.textBoxEmail, this.label8, this.textBoxBianHao,
            this.label4, this.textBoxNote, this.groupBoxBank, this.buttonOK, this.buttonCancel});
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.Text = "新增收款方";
            this.Load += new System.EventHandler(this.PayeeMngModfiyForm_Load);
            this.ResumeLayout(false);
        }
    }
}
