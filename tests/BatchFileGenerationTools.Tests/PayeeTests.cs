/*
 * Drives the payee, group, import/export and inquiry forms through their controls and handlers,
 * then checks the outcome twice: in the database, by SQL count or single-field look-up, and in the
 * forms' list views. Helpers build the pieces the tests share. Payee and Bank return handlers that
 * fill the payee dialog and the bank look-up dialog, Row finds a list row by cell text, and Field
 * reads one stored value. Payees snapshots the export rows, Workbook writes an xls sheet, and Run
 * fills an ImportForm and presses OK. All tests share one database, so each uses its own
 * account-number prefix (6201…, 6202…, and so on) for the rows it adds and queries.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Global;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace BatchFileGenerationTools.Tests
{
	/// <summary>
	/// A few assertions count whole tables rather than one prefix, so they also see rows that other
	/// tests leave behind.
	/// </summary>
	public class PayeeTests
	{
		/// <summary>
		/// xUnit creates a new instance for every test, so Ui.Database is called before each one.
		/// </summary>
		public PayeeTests()
		{
			Ui.Database();
		}

		/// <summary>
		/// Returns the first item in which any cell, including SubItems[0] (the item's own text),
		/// equals the text exactly, or null when none does; the Assert.Null checks depend on that
		/// null.
		/// </summary>
		static ListViewItem Row(object form, string list, string text)
		{
			foreach(ListViewItem item in Ui.Get<ListView>(form, list).Items)
				foreach(ListViewItem.ListViewSubItem cell in item.SubItems)
					if(cell.Text == text)
						return item;
			return null;
		}

		/// <summary>
		/// Reorders the arguments for GlobalInfo.GetRelatedString: key value, key column, wanted
		/// column, then table.
		/// </summary>
		static string Field(string table, string keyName, string key, string name)
		{
			return GlobalInfo.GetRelatedString(key, keyName, name, table);
		}

		// Fills the payee dialog, runs the bank look-up if a bank is given (the look-up dialog is the next step),
		// then presses 确定. The look-up runs from a posted message so the step returns before it opens.
		static Action<Form> Payee(string name, string account, bool personal, string rout)
		{
			return dlg => dlg.BeginInvoke((Action)delegate
			{
				Ui.Get<RadioButton>(dlg, "radioBtnType_Personal").Checked = personal;
				// A null rout leaves the payee as an own-bank one; any route selects the
				// other-bank option and then runs the bank look-up.
				Ui.Get<RadioButton>(dlg, "radioButtonOther").Checked = rout != null;
				if(rout != null)
				{
					Ui.Get<ComboBox>(dlg, "comboBoxBankRout").SelectedItem = rout;
					Ui.Click(dlg, "buttonFind_Click");
				}
				Ui.Get<TextBox>(dlg, "textBoxName").Text = name;
				Ui.Get<TextBox>(dlg, "textBoxCount").Text = account;
				// A fixed phone number, which the list check after the adds expects in column 11.
				Ui.Get<TextBox>(dlg, "textBoxPhoneNum").Text = "13900000000";
				Ui.Click(dlg, "buttonOK_Click");
			});
		}

		/// <summary>
		/// The handler types the branch into the inquiry box, runs the inquiry and confirms; the
		/// tests then expect the chosen branch stored as "name/code".
		/// </summary>
		static Action<Form> Bank(string province, string branch)
		{
			return bank =>
			{
				Ui.Get<ComboBox>(bank, "comboBoxBank").SelectedItem = "中国工商银行";
				Ui.Get<ComboBox>(bank, "comboBoxProvince").SelectedItem = province;
				Ui.Get<TextBox>(bank, "textBoxInquire").Text = branch;
				Ui.Click(bank, "buttonInqire_Click");
				Ui.Click(bank, "buttonOK_Click");
			};
		}

		[Fact]
		public void PayeeMaintenanceAddsModifiesFindsDeletesAndResets()
		{
			PayeeMngListForm form = new PayeeMngListForm();
			form.Show();
			// Handlers are passed in the order their dialogs open: the payee dialog, then, for
			// other-bank payees, the bank look-up.
			Ui.Run(() => Ui.Click(form, "buttonAdd_Click"), Payee("维护本行企业", "6201000101", false, null));
			Ui.Run(() => Ui.Click(form, "buttonAdd_Click"), Payee("维护本行个人", "6201000102", true, null));
			Ui.Run(() => Ui.Click(form, "buttonAdd_Click"), Payee("维护他行企业", "6201000103", false, "网银互联"), Bank("北京市", "海淀"));
			Ui.Run(() => Ui.Click(form, "buttonAdd_Click"), Payee("维护他行个人", "6201000104", true, "大额实时支付"), Bank("上海市", "黄浦"));

			// Own-bank corporate is stored as payee_type 'c' and account type 'p'; own-bank
			// personal as 'c'; other-bank payees as 'o' with an empty account type. New payees get
			// grp_id '00000'.
			Assert.Equal(1, Ui.Count("SELECT count(*) FROM xbft_payee_Corporation WHERE payee_count = '6201000101' AND payee_type = 'c' AND payee_cytano_type = 'p' AND WhetherCorporation = '企业' AND TransWay = '行内' AND payee_bankname = '示例银行' AND grp_id = '00000'"));
			Assert.Equal(1, Ui.Count("SELECT count(*) FROM xbft_payee_Corporation WHERE payee_count = '6201000102' AND payee_type = 'c' AND payee_cytano_type = 'c' AND WhetherCorporation = '个人'"));
			Assert.Equal(1, Ui.Count("SELECT count(*) FROM xbft_payee_Corporation WHERE payee_count = '6201000103' AND payee_type = 'o' AND payee_cytano_type = '' AND WhetherCorporation = '企业' AND TransWay = '网银互联' AND payee_bankname = '中国工商银行北京海淀支行/102100000051'"));
			// An other-bank payee's route sits in xbft_payee_bankrout keyed by payee_id, so the id
			// is read first.
			string id = Field("xbft_payee_Corporation", "payee_count", "6201000104", "payee_id");
			Assert.Equal("中国工商银行上海黄浦支行/102290000022", Field("xbft_payee_bankrout", "payee_id", id, "bank_code"));
			Assert.Equal("大额实时支付", Field("xbft_payee_bankrout", "payee_id", id, "bank_rout"));
			ListViewItem row = Row(form, "listViewExDev", "6201000104");
			// Columns 1 to 11 in list order: column 2 (account type) is empty for other-bank
			// payees, and column 10 holds the payee_id.
			Assert.Equal(new[] {"6201000104", "", "个人", "行外", "维护他行个人", "人民币", "中国工商银行上海黄浦支行/102290000022", "大额实时支付", "", id, "13900000000"},
				new[] {row.SubItems[1].Text, row.SubItems[2].Text, row.SubItems[3].Text, row.SubItems[4].Text, row.SubItems[5].Text, row.SubItems[6].Text, row.SubItems[7].Text, row.SubItems[8].Text, row.SubItems[9].Text, row.SubItems[10].Text, row.SubItems[11].Text});

			// 修改: the personal own-bank payee becomes a 折 account under a new name
			Row(form, "listViewExDev", "6201000102").Selected = true;
			// The modify dialog opens filled from the selected row; choosing 折 is stored as
			// account type 'a'.
			Ui.Run(() => Ui.Click(form, "buttonMod_Click"), (Action<Form>)(dlg =>
			{
				Assert.Equal("维护本行个人", Ui.Get<TextBox>(dlg, "textBoxName").Text);
				Ui.Get<ComboBox>(dlg, "comboBoxType").SelectedItem = "折";
				Ui.Get<TextBox>(dlg, "textBoxName").Text = "维护本行个人改";
				Ui.Click(dlg, "buttonOK_Click");
			}));
			Assert.Equal(1, Ui.Count("SELECT count(*) FROM xbft_payee_Corporation WHERE payee_count = '6201000102' AND payee_name = '维护本行个人改' AND payee_cytano_type = 'a'"));
			Assert.Equal("折", Row(form, "listViewExDev", "维护本行个人改").SubItems[2].Text);

			// 查找: the 他行 filter lists other-bank payees only
			Ui.Get<RadioButton>(form, "radioButtonPayeeOther").Checked = true;
			Assert.NotNull(Row(form, "listViewExDev", "6201000103"));
			Assert.Null(Row(form, "listViewExDev", "6201000101"));

			// 删除 a row added in this session, then 刷新 lists every stored payee again
			Row(form, "listViewExDev", "6201000103").Selected = true;
			// DialogResult.Yes is passed for the delete confirmation.
			Ui.Run(() => Ui.Click(form, "buttonDel_Click"), DialogResult.Yes);
			Assert.Equal(0, Ui.Count("SELECT count(*) FROM xbft_payee_Corporation WHERE payee_count = '6201000103'"));
			// The handler is public and is called directly with a null sender and null arguments.
			form.buttonReset_Click(null, null);
			// After the reset, the list holds every stored payee, not just those added here.
			Assert.Equal(Ui.Count("SELECT count(*) FROM xbft_payee_Corporation"), Ui.Get<ListView>(form, "listViewExDev").Items.Count);
			Assert.NotNull(Row(form, "listViewExDev", "6201000101"));

			// 他行 clicked while the 全部 list still loads (the load pumps messages): only the 他行 list is shown
			form.BeginInvoke((Action)(() => Ui.Get<RadioButton>(form, "radioButtonPayeeOther").Checked = true));
			Ui.Click(form, "radioButtonPayee_CheckedChanged");
			Assert.Equal(Ui.Count("SELECT count(*) FROM xbft_payee_Corporation WHERE payee_type = 'o'"), Ui.Get<ListView>(form, "listViewExDev").Items.Count);
			Assert.Null(Row(form, "listViewExDev", "6201000101"));

			// The form's own entry fields (SaveInfo): 他行, then 对公, saves the other-bank payee with its route row
			Ui.Get<RadioButton>(form, "radioButtonOther").Checked = true;
			// Checks personal and then corporate, so both radios have changed and corporate is
			// left checked.
			Ui.Get<RadioButton>(form, "radioBtnType_Personal").Checked = true;
			Ui.Get<RadioButton>(form, "radioBtnType_Corporation").Checked = true;
			Ui.Get<TextBox>(form, "textBoxName").Text = "面板他行企业";
			Ui.Get<TextBox>(form, "textBoxCount").Text = "6201000105";
			Ui.Get<TextBox>(form, "textBoxBank").Text = "中国工商银行北京海淀支行/102100000051";
			Ui.Get<ComboBox>(form, "comboBoxMoneyType").SelectedItem = "人民币";
			// SaveInfo is invoked by name with argument 0 and must return true; the stored type
			// and route row are checked below.
			Assert.True((bool)Ui.Call(form, "SaveInfo", 0));
			id = Field("xbft_payee_Corporation", "payee_count", "6201000105", "payee_id");
			Assert.Equal("o", Field("xbft_payee_Corporation", "payee_id", id, "payee_type"));
			Assert.Equal("中国工商银行北京海淀支行/102100000051", Field("xbft_payee_bankrout", "payee_id", id, "bank_code"));
			form.Dispose();
		}

		[Fact]
		public void PayeeDialogRefusesLettersInTheAccountAndAnEmptyName()
		{
			PayeeMngListForm form = new PayeeMngListForm();
			form.Show();
			int rows = Ui.Get<ListView>(form, "listViewExDev").Items.Count;
			string account = null, tipAccount = null, tipName = null;
			DialogResult result = DialogResult.None;
			Ui.Run(() => Ui.Click(form, "buttonAdd_Click"), (Action<Form>)(dlg =>
			{
				// The box keeps only the digits (asserted as "6202000101") and shows the
				// digits-only tooltip.
				Ui.Get<TextBox>(dlg, "textBoxCount").Text = "6202000101a";
				account = Ui.Get<TextBox>(dlg, "textBoxCount").Text;
				tipAccount = Ui.ToolTipText();
				// With the name still empty, OK shows the name tooltip and leaves DialogResult at
				// None.
				Ui.Click(dlg, "buttonOK_Click");
				tipName = Ui.ToolTipText();
				result = dlg.DialogResult;
				// Setting DialogResult on a modal form closes it, so the dialog ends without
				// saving anything.
				dlg.DialogResult = DialogResult.Cancel;
			}));
			Assert.Equal("6202000101", account);
			Assert.Equal("收款账号只能为数字！", tipAccount);
			Assert.Equal("请输入账户名称！", tipName);
			Assert.Equal(DialogResult.None, result);
			Assert.Equal(0, Ui.Count("SELECT count(*) FROM xbft_payee_Corporation WHERE payee_count = '6202000101'"));
			Assert.Equal(rows, Ui.Get<ListView>(form, "listViewExDev").Items.Count);
			form.Dispose();
		}

		[Fact]
		public void GroupsAreCreatedRenamedAndDeletedWithTheirPayees()
		{
			// Group members are the personal-edition payees (xbft_payee) of PersonalPayeeMngForm.
			PersonalPayeeMngForm payees = new PersonalPayeeMngForm();
			payees.Show();
			Ui.Get<TextBox>(payees, "textBoxName").Text = "群员本行";
			Ui.Get<TextBox>(payees, "textBoxCount").Text = "6203000101";
			// This form adds straight from its own fields, with no dialog.
			Ui.Click(payees, "buttonAdd_Click");
			Ui.Get<RadioButton>(payees, "radioButtonOther").Checked = true;
			// The route is stored as a code, not as its text, as the bank_rout assertion below
			// shows.
			Ui.Get<ComboBox>(payees, "comboBoxBankRout").SelectedItem = "大小额实时支付";
			Ui.Run(() => Ui.Click(payees, "buttonFind_Click"), Bank("上海市", "徐汇"));
			Ui.Get<TextBox>(payees, "textBoxName").Text = "群员他行";
			Ui.Get<TextBox>(payees, "textBoxCount").Text = "6203000102";
			Ui.Click(payees, "buttonAdd_Click");
			string own = Field("xbft_payee", "payee_count", "6203000101", "payee_id");
			string other = Field("xbft_payee", "payee_count", "6203000102", "payee_id");
			Assert.Equal("中国工商银行上海徐汇支行/102290000032", Field("xbft_payee_bankrout", "payee_id", other, "bank_code"));
			Assert.Equal("12", Field("xbft_payee_bankrout", "payee_id", other, "bank_rout"));

			GrpMngForm groups = new GrpMngForm();
			groups.Show();
			// Checking a payee's row in the dialog makes it a member; the group is stored with
			// type 'c', and the payee's grp_id is set to the group.
			Ui.Run(() => Ui.Click(groups, "buttonAdd_Click"), (Action<Form>)(dlg =>
			{
				Ui.Get<TextBox>(dlg, "textBoxName").Text = "测试群组甲";
				Ui.Get<TextBox>(dlg, "textBoxNote").Text = "新建";
				Row(dlg, "listViewPayee", "6203000101").Checked = true;
				Ui.Click(dlg, "buttonOK_Click");
			}));
			string grp = Field("xbft_grp_mng", "grp_name", "测试群组甲", "grp_id");
			Assert.Equal("c", Field("xbft_grp_mng", "grp_id", grp, "grp_type"));
			Assert.Equal(grp, Field("xbft_payee", "payee_id", own, "grp_id"));
			ListViewItem shown = Row(groups, "listViewExDev", "测试群组甲");
			// The group row shows 本行, a member count of 1 and the note.
			Assert.Equal(new[] {"本行", "1", "新建"}, new[] {shown.SubItems[2].Text, shown.SubItems[3].Text, shown.SubItems[4].Text});

			// Rename it in PaymentGrpMngForm as a 他行 group: the other-bank payee moves in, the own-bank one out
			PaymentGrpMngForm paymentGroups = new PaymentGrpMngForm();
			paymentGroups.Show();
			Row(paymentGroups, "listViewExDev", "测试群组甲").Selected = true;
			Ui.Run(() => Ui.Click(paymentGroups, "buttonMod_Click"), (Action<Form>)(dlg =>
			{
				Assert.Equal("测试群组甲", Ui.Get<TextBox>(dlg, "textBoxName").Text);
				Ui.Get<TextBox>(dlg, "textBoxName").Text = "测试群组乙";
				Ui.Get<ComboBox>(dlg, "comboBoxType").SelectedItem = "他行";
				Row(dlg, "listViewPayee", "6203000102").Checked = true;
				Ui.Click(dlg, "buttonOK_Click");
			}));
			Assert.Equal("测试群组乙", Field("xbft_grp_mng", "grp_id", grp, "grp_name"));
			Assert.Equal("o", Field("xbft_grp_mng", "grp_id", grp, "grp_type"));
			Assert.Equal(grp, Field("xbft_payee", "payee_id", other, "grp_id"));
			// The own-bank payee leaves the group and goes back to '00000', the grp_id new payees
			// are given.
			Assert.Equal("00000", Field("xbft_payee", "payee_id", own, "grp_id"));
			Assert.NotNull(Row(paymentGroups, "listViewExDev", "测试群组乙"));

			// The rename happened in another form, so InitForm is invoked by name to reload this
			// form's list.
			Ui.Call(groups, "InitForm");
			Row(groups, "listViewExDev", "测试群组乙").Selected = true;
			// Deleting the group removes its row and returns its remaining member to grp_id
			// '00000'.
			Ui.Run(() => Ui.Click(groups, "buttonDel_Click"), DialogResult.Yes);
			Assert.Equal(0, Ui.Count("SELECT count(*) FROM xbft_grp_mng WHERE grp_id = '" + grp + "'"));
			Assert.Equal("00000", Field("xbft_payee", "payee_id", other, "grp_id"));
			Assert.Null(Row(groups, "listViewExDev", "测试群组乙"));
			payees.Dispose();
			groups.Dispose();
			paymentGroups.Dispose();
		}

		static string Path(string name)
		{
			// The import/export dialog takes a Windows path: it splits the folder off at the last '\'.
			return Ui.Dir + "\\" + name;
		}

		/// <summary>
		/// Reads only the export test's accounts (prefix 62040001), ordered by account, so before
		/// and after can be compared row by row.
		/// </summary>
		static DataTable Payees()
		{
			DataTable table = GlobalInfo.dbOper.ExecuteDataSet("SELECT payee_ClientNO, payee_count, payee_cytano_type, WhetherCorporation, payee_type, payee_name, payee_MoneyType, payee_bankname, TransWay, payee_phone, payee_Email FROM xbft_payee_Corporation WHERE payee_count LIKE '62040001%' ORDER BY payee_count").Tables[0];
			foreach(DataRow row in table.Rows)
			{
				// A round trip keeps the bank "name/code"; a bank without code comes back as "name/", which the list
				// shows as "name", and an empty account type comes back as 'p', which it shows as "" too.
				row["payee_bankname"] = row["payee_bankname"].ToString().TrimEnd('/');
				if(row["payee_cytano_type"].ToString() == "")
					row["payee_cytano_type"] = "p";
			}
			return table;
		}

		/// <summary>
		/// Sets the path and both format radios and clicks OK; the returned list is compared with
		/// the texts of the messages shown.
		/// </summary>
		static List<string> Run(ImportForm form, string path, bool excel)
		{
			form.Show();
			Ui.Get<TextBox>(form, "textBoxPath").Text = path;
			Ui.Get<RadioButton>(form, "radioButtonExcel").Checked = excel;
			Ui.Get<RadioButton>(form, "radioButtonTxt").Checked = !excel;
			return Ui.Run(Ui.Get<Button>(form, "buttonOK").PerformClick);
		}

		[Fact]
		public void PayeesExportToTxtAndXlsAndImportBackIntoAnEmptyTable()
		{
			// One own-bank personal credit-card ('cc') row in 港币 and one other-bank corporate row
			// whose bank is stored as "name/code".
			GlobalInfo.dbOper.ExecuteNonQuery("INSERT INTO xbft_payee_Corporation (payee_id, payee_ClientNO, WhetherCorporation, payee_name, payee_type, payee_cytano_type, payee_count, payee_MoneyType, grp_id, payee_phone, payee_Email, TransWay, payee_bankname) VALUES "
				+ "('E0001', '', '个人', '导出本行', 'c', 'cc', '6204000101', '港币', '00000', '13900000001', 'a@b.cn', '行内', '示例银行'), "
				+ "('E0002', '', '企业', '导出他行', 'o', '', '6204000102', '人民币', '00000', '', '', '大额实时支付', '中国工商银行上海黄浦支行/102290000022')");
			DataTable before = Payees();

			// ImportForm(false) exports and ImportForm(true) imports.
			ImportForm export = new ImportForm(false);
			Assert.Equal(new[] {"导出文件成功！"}, Run(export, Path("payees.txt"), false));
			Encoding gb2312 = Encoding.GetEncoding("gb2312");
			// Exporting to payees.txt writes two files, with 本行 and 他行 put before the extension.
			string[] own = File.ReadAllLines(Ui.Dir + "/payees本行.txt", gb2312);
			string[] other = File.ReadAllLines(Ui.Dir + "/payees他行.txt", gb2312);
			// Twelve '|'-ended fields; each data line below starts with an empty 客户号.
			Assert.Equal("客户号|账号|账户类型|账号企业个人类型|本行系统分内外|账户名称|货币代码|开户机构名称|联行号|汇路|手机号|Email|", own[0]);
			// Account type 'cc' is written as 信用卡; an own-bank bank has no code, so 联行号 is empty.
			Assert.Contains("|6204000101|信用卡|个人|c|导出本行|港币|示例银行||行内|13900000001|a@b.cn|", own);
			// The other-bank bank "name/code" is split across 开户机构名称 and 联行号.
			Assert.Contains("|6204000102||企业|o|导出他行|人民币|中国工商银行上海黄浦支行|102290000022|大额实时支付|||", other);

			// xls: the same-bank file is saved from 收款单位导出模版.xls (rows from row 2) before GenFile's COM
			// clean-up fails under Mono and ends the export with a message.
			Run(export, Path("payees.xls"), true);
			// A same-bank text file that cannot be written (a folder holds its name) fails the export in either edition
			Directory.CreateDirectory(Ui.Dir + "/locked本行.txt");
			// Removed first, so the later File.Exists check proves that 他行 is not written once the
			// 本行 file fails.
			File.Delete(Ui.Dir + "/locked他行.txt");
			// The failure text is the second message, and the dialog stays open (DialogResult
			// None).
			Assert.Equal("导出文本文件(.txt)失败！", Run(export, Path("locked.txt"), false)[1]);
			Assert.Equal(DialogResult.None, export.DialogResult);
			// Switches to the personal edition, which must fail the same way.
			Ui.Click(export, "radioBtnPersonal_Click");
			Assert.Equal("导出文本文件(.txt)失败！", Run(export, Path("locked.txt"), false)[1]);
			Assert.Equal(DialogResult.None, export.DialogResult);
			Assert.False(File.Exists(Ui.Dir + "/locked他行.txt"));
			export.Dispose();
			List<string> cells = new List<string>();
			using(FileStream fs = File.OpenRead(Ui.Dir + "/payees本行.xls"))
			{
				ISheet sheet = new HSSFWorkbook(fs).GetSheetAt(0);
				Assert.Equal("账号", sheet.GetRow(0).GetCell(0).StringCellValue);
				// The rows are searched for the own-bank account; its first 11 cells are
				// collected, and the currency appears as a code.
				for(int r=1; r<=sheet.LastRowNum; r++)
					if(sheet.GetRow(r).GetCell(0).StringCellValue == "6204000101")
						for(int c=0; c<11; c++)
							cells.Add(sheet.GetRow(r).GetCell(c).StringCellValue);
			}
			Assert.Equal(new[] {"6204000101", "导出本行", "HKD", "13900000001", "a@b.cn", "1", "", "I", "", "1", "3"}, cells);

			// The table is emptied, so the imported files are the only source of rows; each file
			// is imported by its own dialog.
			GlobalInfo.dbOper.ExecuteNonQuery("DELETE FROM xbft_payee_Corporation");
			foreach(string file in new[] {"payees本行.txt", "payees他行.txt"})
			{
				ImportForm import = new ImportForm(true);
				Assert.Equal(new[] {"导入文件成功！"}, Run(import, Path(file), false));
				Assert.Equal(DialogResult.OK, import.DialogResult);
				import.Dispose();
			}
			DataTable after = Payees();
			Assert.Equal(2, after.Rows.Count);
			// Compares the string form of every column in order, after the normalising in Payees.
			for(int i=0; i<before.Rows.Count; i++)
				Assert.Equal(Array.ConvertAll(before.Rows[i].ItemArray, Convert.ToString), Array.ConvertAll(after.Rows[i].ItemArray, Convert.ToString));
			// Sets bshowwelcomedlg back to '1'; the old-version import test expects an import to
			// leave it at '0'.
			GlobalInfo.dbOper.ExecuteNonQuery("UPDATE xbft_option SET value = '1' WHERE options = 'bshowwelcomedlg'");
		}

		/// <summary>
		/// Empty strings create no cell, so readers find that cell missing rather than holding "".
		/// </summary>
		static void Workbook(string path, params string[][] rows)
		{
			HSSFWorkbook book = new HSSFWorkbook();
			ISheet sheet = book.CreateSheet("Sheet1");
			for(int r=0; r<rows.Length; r++)
			{
				IRow row = sheet.CreateRow(r);
				for(int c=0; c<rows[r].Length; c++)
					if(rows[r][c] != "")
						row.CreateCell(c).SetCellValue(rows[r][c]);
			}
			using(FileStream fs = File.Create(path))
				book.Write(fs);
		}

		[Fact]
		public void ImportFormReadsAnXlsInItsImportLayout()
		{
			// 12 columns from the third row, 账户名称 and 货币代码 over two cells each; a missing 联行号 is looked up.
			Workbook(Ui.Dir + "/web.xls", new[] {"收款方信息"}, new[] {"客户号", "账号"},
				new[] {"", "6206000101", "", "企业", "行外", "表格他行", "", "人民币", "", "中国工商银行上海浦东分行", "", "102290000012", "大额实时支付", "13800000006", "c@d.cn"},
				new[] {"", "6206000102", "", "个人", "行外", "表格他行二", "", "港币", "", "中国工商银行上海黄浦支行", "", "", "小额实时支付", "", ""});
			// The second row leaves 联行号 empty, and the stored bank below gains its code from the
			// look-up.
			ImportForm form = new ImportForm(true);
			Assert.Equal(new[] {"导入文件成功！"}, Run(form, Ui.Dir + "/web.xls", true));
			Assert.Equal(DialogResult.OK, form.DialogResult);
			form.Dispose();
			Assert.Equal(1, Ui.Count("SELECT count(*) FROM xbft_payee_Corporation WHERE payee_count = '6206000101' AND payee_name = '表格他行' AND payee_type = 'o' AND WhetherCorporation = '企业' AND payee_MoneyType = '人民币' AND payee_bankname = '中国工商银行上海浦东分行/102290000012' AND TransWay = '大额实时支付' AND payee_phone = '13800000006' AND payee_Email = 'c@d.cn'"));
			Assert.Equal("中国工商银行上海黄浦支行/102290000022", Field("xbft_payee_Corporation", "payee_count", "6206000102", "payee_bankname"));
			GlobalInfo.dbOper.ExecuteNonQuery("UPDATE xbft_option SET value = '1' WHERE options = 'bshowwelcomedlg'");
		}

		[Fact]
		public void OldVersionPayeeExportsAreImportedFromTxtAndXls()
		{
			Encoding gb2312 = Encoding.GetEncoding("gb2312");
			// Old text layouts: '*'-led headers, four fields for 本行 and five for 他行. 开户行 is
			// written "code/name" and stored as "name/code", and 无 as a phone is stored as ''.
			File.WriteAllText(Ui.Dir + "/old本行.txt", "*账户类型|账户名称|账号|手机号|\r\n民生卡|旧版本行卡|6205000101|13800000001|\r\n对公账户|旧版本行公司|6205000102||\r\n", gb2312);
			File.WriteAllText(Ui.Dir + "/old他行.txt", "*账户名称|账号|开户行|汇路|手机号|\r\n旧版他行|6205000103|102290000012/中国工商银行上海浦东分行|12|无|\r\n", gb2312);
			// The xls layouts have the same columns with plain headers; 活期一本通 is expected as
			// account type 'a'.
			Workbook(Ui.Dir + "/old本行.xls", new[] {"账户类型", "账户名称", "账号", "手机号"}, new[] {"活期一本通", "旧版表格本行", "6205000104", "无"});
			Workbook(Ui.Dir + "/old他行.xls", new[] {"账户名称", "账号", "开户行", "汇路", "手机号"}, new[] {"旧版表格他行", "6205000105", "102100000041/中国工商银行北京西城支行", "11", "13800000005"});

			foreach(string file in new[] {"old本行.txt", "old他行.txt", "old本行.xls", "old他行.xls"})
			{
				// Each file gets a fresh dialog; every import must report success and close with
				// OK.
				OldVersionImportForm form = new OldVersionImportForm(true);
				form.Show();
				Ui.Get<TextBox>(form, "textBoxPath").Text = Ui.Dir + "/" + file;
				Assert.Equal(new[] {"导入文件成功！"}, Ui.Run(Ui.Get<Button>(form, "buttonOK").PerformClick));
				Assert.Equal(DialogResult.OK, form.DialogResult);
				form.Dispose();
			}
			string where = "SELECT count(*) FROM xbft_payee_Corporation WHERE grp_id = '00000' AND ";
			// Each route code from the old files is stored as its route name, as the other-bank
			// assertions show.
			Assert.Equal(1, Ui.Count(where + "payee_count = '6205000101' AND payee_name = '旧版本行卡' AND payee_type = 'c' AND payee_cytano_type = 'c' AND WhetherCorporation = '个人' AND TransWay = '行内' AND payee_phone = '13800000001'"));
			Assert.Equal(1, Ui.Count(where + "payee_count = '6205000102' AND payee_cytano_type = 'p' AND WhetherCorporation = '企业'"));
			Assert.Equal(1, Ui.Count(where + "payee_count = '6205000103' AND payee_type = 'o' AND TransWay = '大额实时支付' AND payee_bankname = '中国工商银行上海浦东分行/102290000012' AND payee_phone = ''"));
			Assert.Equal(1, Ui.Count(where + "payee_count = '6205000104' AND payee_name = '旧版表格本行' AND payee_cytano_type = 'a' AND payee_phone = ''"));
			Assert.Equal(1, Ui.Count(where + "payee_count = '6205000105' AND payee_type = 'o' AND TransWay = '网银互联' AND payee_bankname = '中国工商银行北京西城支行/102100000041'"));
			// The old-version import sets bshowwelcomedlg to '0', so the test sets it back to '1'.
			Assert.Equal(1, Ui.Count("SELECT count(*) FROM xbft_option WHERE options = 'bshowwelcomedlg' AND value = '0'"));
			GlobalInfo.dbOper.ExecuteNonQuery("UPDATE xbft_option SET value = '1' WHERE options = 'bshowwelcomedlg'");
		}

		[Fact]
		public void OldVersionImportRefusesAMalformedLineAndKeepsNoRowOfTheFile()
		{
			// The third line has only three fields. The whole file is refused, and even the
			// complete second line is not kept.
			File.WriteAllText(Ui.Dir + "/bad本行.txt", "*账户类型|账户名称|账号|手机号|\r\n民生卡|旧版半截|6205000201|13800000001|\r\n民生卡|旧版坏行|6205000202|\r\n", Encoding.GetEncoding("gb2312"));
			OldVersionImportForm form = new OldVersionImportForm(true);
			form.Show();
			Ui.Get<TextBox>(form, "textBoxPath").Text = Ui.Dir + "/bad本行.txt";
			// This layout's format message ends with a period; the corporate one checked below has
			// none.
			Assert.Equal(new[] {"文件格式不正确.", "导入文本文件(.txt)失败！"}, Ui.Run(Ui.Get<Button>(form, "buttonOK").PerformClick));
			Assert.Equal(DialogResult.None, form.DialogResult);
			form.Dispose();
			Assert.Equal(0, Ui.Count("SELECT count(*) FROM xbft_payee_Corporation WHERE payee_count LIKE '62050002%'"));
			// The refused file is closed again: it can be opened for writing alone
			File.Open(Ui.Dir + "/bad本行.txt", FileMode.Open, FileAccess.ReadWrite, FileShare.None).Dispose();

			// The corporate text layout: a line without its 13 '|'-fields is refused the same way
			File.WriteAllText(Ui.Dir + "/bad企业.txt", "客户号|账号|账户类型|账号企业个人类型|本行系统分内外|账户名称|货币代码|开户机构名称|联行号|汇路|手机号|Email|\r\n|6205000203|卡|个人|行内|企业半截|人民币|示例银行||行内|||\r\n|6205000204|卡|个人|\r\n", Encoding.GetEncoding("gb2312"));
			form = new OldVersionImportForm(true);
			form.Show();
			// Switches the dialog to the corporate layout before the path is set.
			Ui.Click(form, "radioBtnCorporation_Click");
			Ui.Get<TextBox>(form, "textBoxPath").Text = Ui.Dir + "/bad企业.txt";
			Assert.Equal(new[] {"文件格式不正确", "导入文本文件(.txt)失败！"}, Ui.Run(Ui.Get<Button>(form, "buttonOK").PerformClick));
			form.Dispose();
			// Neither refused file leaves any row with the 62050002 prefix.
			Assert.Equal(0, Ui.Count("SELECT count(*) FROM xbft_payee_Corporation WHERE payee_count LIKE '62050002%'"));
			File.Open(Ui.Dir + "/bad企业.txt", FileMode.Open, FileAccess.ReadWrite, FileShare.None).Dispose();
		}

		[Fact]
		public void PayeeInquiryReturnsAccountAndName()
		{
			// Inserted directly with only the columns the inquiry needs.
			GlobalInfo.dbOper.ExecuteNonQuery("INSERT INTO xbft_payee_Corporation (payee_id, payee_name, payee_type, payee_count, TransWay) VALUES ('Q0001', '查询收款方', 'o', '6207000101', '网银互联')");
			PayeeInquireForm form = new PayeeInquireForm();
			Ui.Run(() => form.ShowDialog(), (Action<Form>)(dlg =>
			{
				// Part of the account is enough to find the payee.
				Ui.Get<TextBox>(dlg, "textBoxInquire").Text = "07000101";
				Ui.Click(dlg, "buttonInqire_Click");
				Ui.Click(dlg, "buttonOK_Click");
			}));
			Assert.Equal(DialogResult.OK, form.DialogResult);
			// The chosen payee is returned as "account/name".
			Assert.Equal("6207000101/查询收款方", form.strPayeeInfor);
			form.Dispose();
		}
	}
}
