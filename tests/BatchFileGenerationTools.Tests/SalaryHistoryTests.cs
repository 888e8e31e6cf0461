/*
 * Drives the staff, salary, salary-template, finance-office and history forms through their own
 * controls and handlers, then checks what they leave in the database, in their list views and in
 * the files they write to Ui.Dir. Each test sets up its data with direct SQL through
 * GlobalInfo.dbOper and opens a form with Ui.Run(form.Show). It then sets controls fetched by name
 * with Ui.Get and fires handlers by name with Ui.Click. Dialogs are answered by the action passed
 * to Ui.Run, and the list of texts Ui.Run returns is compared with the expected prompts. The
 * static helpers at the end read list views, stored template items and written xls sheets back as
 * string arrays, so whole rows can be compared at once.
 */
using System;
using System.Collections;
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
	/// <summary>Salary, staff, salary templates, finance office and history data.</summary>
	public class SalaryHistoryTests
	{
		/// <summary>
		/// xUnit makes a new instance for each test method, so Ui.Database runs before every test.
		/// </summary>
		public SalaryHistoryTests()
		{
			Ui.Database();
		}

		static void AddStaff(string num, string name, string account)
		{
			GlobalInfo.dbOper.ExecuteNonQuery("INSERT INTO xbft_staff (staff_id, staff_num, staff_name, staff_type, staff_count, staff_currency) VALUES (@0, @1, @2, 'c', @3, 'r')",
				GlobalInfo.GetIDMaxNum(GlobalInfo.STAFF_IMAGE), num, name, account);
		}

		// Answers CorporationFileForm as the user would: payer, file type, name, this folder, 确定.
		static Action<Form> FileDialog(string name, bool excel, string payer = null)
		{
			// The returned action receives the open CorporationFileForm. It touches the payer
			// controls only when a payer is given, so a null payer leaves them as the dialog
			// opened them.
			return dlg =>
			{
				if (payer != null)
				{
					// The DropDown handler is fired before SelectedItem is set. The payer must
					// match an item's text exactly, in account/name form such as 6220000001/代发单位.
					Ui.Click(dlg, "radioButtonCorVersion_Click");
					Ui.Click(dlg, "comboBoxPaymentAcName_DropDown");
					Ui.Get<ComboBox>(dlg, "comboBoxPaymentAcName").SelectedItem = payer;
				}
				// The file type decides which pattern the tests later search for: *.txt for text
				// and _*.xls for Excel.
				Ui.Get<RadioButton>(dlg, excel ? "radioButtonExcel" : "radioButtonTxt").Checked = true;
				Ui.Get<TextBox>(dlg, "textBoxFileName").Text = name;
				// Writing into Ui.Dir lets Clear and Written find the file by its name pattern.
				Ui.Get<TextBox>(dlg, "textBoxPath").Text = Ui.Dir;
				// Clicked once this step has returned, so the message boxes it shows are answered too.
				dlg.BeginInvoke((MethodInvoker)Ui.Get<Button>(dlg, "buttonOK").PerformClick);
			};
		}

		static DataRowCollection Rows(string sql, params object[] args)
		{
			return GlobalInfo.dbOper.ExecuteDataSet(sql, args).Tables[0].Rows;
		}

		// Files of earlier runs are removed first, so a pattern finds only the file this run wrote.
		static void Clear(string name)
		{
			// The pattern name + "_*" matches the name followed by an underscore and anything
			// after it, so Clear("代发T") removes 代发T_ files but leaves 代发X_ ones.
			foreach (string file in Directory.GetFiles(Ui.Dir, name + "_*"))
				File.Delete(file);
		}

		static string Written(string pattern)
		{
			// Reads the first matching file as GB2312, so the Chinese names compare as text. If
			// nothing matches, indexing [0] throws and the test fails at this point.
			return File.ReadAllText(Directory.GetFiles(Ui.Dir, pattern)[0], Encoding.GetEncoding("gb2312"));
		}

		static string Lines(params string[] lines)
		{
			// The comparison holds only if the written file separates lines with
			// Environment.NewLine and has no trailing line break.
			return string.Join(Environment.NewLine, lines);
		}

		/// <summary>
		/// Adds, edits and deletes one employee through StaffMngForm, checking both xbft_staff and
		/// the list view after each step.
		/// </summary>
		[Fact]
		public void StaffAreAddedModifiedAndDeleted()
		{
			StaffMngForm form = new StaffMngForm();
			Ui.Run(form.Show);
			ListView list = Ui.Get<ListView>(form, "listViewExDev");
			Ui.Get<TextBox>(form, "textBoxNum").Text = "J1-001";
			Ui.Get<TextBox>(form, "textBoxName").Text = "员工甲";
			Ui.Get<TextBox>(form, "textBoxCount").Text = "6226000001";
			Ui.Get<TextBox>(form, "textBoxEmail").Text = "jia@example.com";
			Ui.Click(form, "buttonAdd_Click");
			DataRowCollection rows = Rows("SELECT * FROM xbft_staff WHERE staff_num = 'J1-001'");
			Assert.Single(rows);
			Assert.Equal(new object[] {"员工甲", "c", "6226000001", "r", "jia@example.com"}, new[] {rows[0]["staff_name"], rows[0]["staff_type"], rows[0]["staff_count"], rows[0]["staff_currency"], rows[0]["email"]});
			// The new employee is expected as the last item. Column 0 holds the database id,
			// column 1 the position equal to the item count, and column 5 reads 本行.
			ListViewItem row = list.Items[list.Items.Count - 1];
			Assert.Equal(new[] {rows[0]["staff_id"].ToString(), list.Items.Count.ToString(), "J1-001", "员工甲", "6226000001", "本行"}, new[] {row.Text, row.SubItems[1].Text, row.SubItems[2].Text, row.SubItems[3].Text, row.SubItems[4].Text, row.SubItems[5].Text});
			// An emptied name box shows that a successful add clears the inputs.
			Assert.Equal("", Ui.Get<TextBox>(form, "textBoxName").Text);

			// Selecting the row fills the text boxes back from it, and 修改 then reads those boxes.
			row.Selected = true;
			Assert.Equal("员工甲", Ui.Get<TextBox>(form, "textBoxName").Text);
			Ui.Get<TextBox>(form, "textBoxName").Text = "员工乙";
			Ui.Get<TextBox>(form, "textBoxCount").Text = "6226000002";
			Ui.Click(form, "buttonMod_Click");
			// 修改 updates the row in place: J1-001 is still a single row, now with the new name and
			// account.
			Assert.Equal(1, Ui.Count("SELECT count(*) FROM xbft_staff WHERE staff_num = 'J1-001' AND staff_name = '员工乙' AND staff_count = '6226000002'"));
			Assert.Equal("员工乙", row.SubItems[3].Text);

			int before = list.Items.Count;
			// Deleting asks for confirmation exactly once; after it the row is gone from the table
			// and the list is one item shorter.
			List<string> messages = Ui.Run(() => Ui.Click(form, "buttonDel_Click"));
			Assert.Equal(new[] {"是否删除选中项？"}, messages);
			Assert.Equal(0, Ui.Count("SELECT count(*) FROM xbft_staff WHERE staff_num = 'J1-001'"));
			Assert.Equal(before - 1, list.Items.Count);
			form.Dispose();
		}

		/// <summary>
		/// Each refused add shows its reason as a tool tip and stores nothing; the staff count
		/// taken first is compared at the end.
		/// </summary>
		[Fact]
		public void StaffInputIsRefusedWithTheFormsMessage()
		{
			AddStaff("J1-900", "员工丙", "6226000900");
			StaffMngForm form = new StaffMngForm();
			Ui.Run(form.Show);
			TextBox num = Ui.Get<TextBox>(form, "textBoxNum"), name = Ui.Get<TextBox>(form, "textBoxName");
			TextBox count = Ui.Get<TextBox>(form, "textBoxCount"), email = Ui.Get<TextBox>(form, "textBoxEmail");
			int staff = Ui.Count("SELECT count(*) FROM xbft_staff");

			// With the name box empty, the add is refused with the name message.
			num.Text = "J1-901"; count.Text = "6226000901";
			Ui.Click(form, "buttonAdd_Click");
			Assert.Equal("请输入员工姓名！", Ui.ToolTipText());

			// An email without @ is refused even though the number, name and account are all new.
			name.Text = "员工丁"; email.Text = "ding.example.com";
			Ui.Click(form, "buttonAdd_Click");
			Assert.Equal("邮箱格式不正确,必须有@符！", Ui.ToolTipText());

			// An empty email passes the check, but J1-900 already belongs to the employee added
			// above, so the number is refused.
			email.Text = ""; num.Text = "J1-900";
			Ui.Click(form, "buttonAdd_Click");
			Assert.Equal("员工编号重复,请重新输入员工编号！", Ui.ToolTipText());

			// The number is new, but the account already belongs to J1-900, so the
			// duplicate-account message is shown.
			num.Text = "J1-902"; name.Text = "员工丙"; count.Text = "6226000900";
			Ui.Click(form, "buttonAdd_Click");
			Assert.Equal("账户信息重复，请重新输入员工账户信息", Ui.ToolTipText());
			Assert.Equal(staff, Ui.Count("SELECT count(*) FROM xbft_staff"));

			// another employee's number is refused on 修改 as well; the row's own number is kept
			AddStaff("J1-903", "员工戊", "6226000903");
			form.Dispose();
			// The form is made again so its list is read afresh and includes J1-903, which was
			// inserted directly.
			form = new StaffMngForm();
			Ui.Run(form.Show);
			ListView list = Ui.Get<ListView>(form, "listViewExDev");
			// The last item is taken to be J1-903; selecting it loads its values into the boxes.
			list.Items[list.Items.Count - 1].Selected = true;
			Ui.Get<TextBox>(form, "textBoxNum").Text = "J1-900";
			Ui.Click(form, "buttonMod_Click");
			Assert.Equal("员工编号重复,请重新输入员工编号！", Ui.ToolTipText());
			// Keeping the row's own number passes the duplicate check and the email change is
			// stored, while J1-900 stays a single row.
			Ui.Get<TextBox>(form, "textBoxNum").Text = "J1-903";
			Ui.Get<TextBox>(form, "textBoxEmail").Text = "wu@example.com";
			Ui.Click(form, "buttonMod_Click");
			Assert.Equal(1, Ui.Count("SELECT count(*) FROM xbft_staff WHERE staff_num = 'J1-903' AND email = 'wu@example.com'"));
			Assert.Equal(1, Ui.Count("SELECT count(*) FROM xbft_staff WHERE staff_num = 'J1-900'"));
			form.Dispose();
		}

		/// <summary>
		/// Builds a two-employee salary batch and edits one of its rows. Writes it as text and as
		/// Excel, then checks the xbft_hdata row, the text file and xbft_hd_salaryrecord. Finally
		/// it reopens the batch from its key.
		/// </summary>
		[Fact]
		public void SalaryFileIsMadeStoredAndReopened()
		{
			Clear("代发T");
			Clear("代发X");
			AddStaff("J2-001", "薪甲", "6226100001");
			AddStaff("J2-002", "薪乙", "6226100002");
			// The payer is stored with 是 in payment_WhetherProxy, and FileDialog later picks it as
			// 6220000001/代发单位.
			GlobalInfo.dbOper.ExecuteNonQuery("INSERT INTO xbft_paymentinfor_Corporation (payment_id, payment_name, payment_account, payment_WhetherProxy) VALUES (@0, '代发单位', '6220000001', '是')",
				GlobalInfo.GetIDMaxNum(GlobalInfo.PAYMENT_IMAGE));
			SalaryForm form = new SalaryForm();
			Ui.Run(form.Show);
			ListView list = Ui.Get<ListView>(form, "listViewExDev");
			ComboBox staff = Ui.Get<ComboBox>(form, "comboBoxCount");
			TextBox amount = Ui.Get<TextBox>(form, "textBoxAmount");

			// 查询 picks the first employee, the drop-down the second.
			Ui.Run(() => Ui.Click(form, "buttonInqStaff_Click"), (Action<Form>)(dlg =>
			{
				// The query dialog searches by account and confirms; the combo box then shows
				// account/name.
				Ui.Get<TextBox>(dlg, "textBoxInquire").Text = "6226100001";
				Ui.Click(dlg, "buttonInqire_Click");
				Ui.Click(dlg, "buttonOK_Click");
			}));
			Assert.Equal("6226100001/薪甲", staff.Text);
			amount.Text = "1200.50";
			// 1200.50 is written as 壹仟贰佰元伍角, one thousand two hundred yuan and five jiao, with the
			// zero fen left out.
			Assert.Equal("壹仟贰佰元伍角", Ui.Get<TextBox>(form, "textBoxAmountInWords").Text);
			Ui.Click(form, "buttonAdd_Click");
			Ui.Click(form, "comboBoxCount_DropDown");
			staff.SelectedItem = "6226100002/薪乙";
			amount.Text = "800.00";
			Ui.Click(form, "buttonAdd_Click");
			// Column 0 numbers the rows from 1 and column 1 holds an id; item 1 is the second
			// employee.
			Assert.Equal(new[] {"编号", "ID", "员工编号", "员工姓名", "工资账号", "实发工资"}, Headers(list));
			Assert.Equal(new[] {"2", "J2-002", "薪乙", "6226100002", "800.00"}, Cells(list.Items[1], 0, 2, 3, 4, 5));
			// 修改提交 with another employee gives the row that employee's number too; then back.
			AddStaff("J2-003", "薪丁", "6226100003");
			// Each pass selects row 1, picks an employee and submits. The row's number, name and
			// account must all follow the pick: first J2-003, then back to J2-002, so the totals
			// checked later are unchanged.
			foreach (string[] pick in new[] {new[] {"J2-003", "薪丁", "6226100003"}, new[] {"J2-002", "薪乙", "6226100002"}})
			{
				list.Items[1].Selected = true;
				Ui.Click(form, "comboBoxCount_DropDown");
				staff.SelectedItem = pick[2] + "/" + pick[1];
				Ui.Click(form, "buttonModify_Click");
				Assert.Equal(pick, Cells(list.Items[1], 2, 3, 4));
			}

			// The confirmation carries the total 1200.50 + 800.00 = 2000.50 and its words 贰仟元伍角.
			List<string> messages = Ui.Run(() => Ui.Click(form, "buttonMakeFile_Click"), FileDialog("代发T", false, "6220000001/代发单位"));
			Assert.Contains("总金额：2000.50\n金额大写：贰仟元伍角", messages[0]);
			DataRow batch = Ui.Batch("代发T");
			// The batch time and batch number joined by '_' form the key by which the records are
			// stored and the batch is reopened.
			string key = batch["hdata_time"] + "_" + batch["batch_num"];
			Assert.Equal(new object[] {"s", 2, 2000.5, "代发工资"},
				new[] {batch["hdata_type"], batch["hdata_count"], Convert.ToDouble(batch["hdata_amount"]), batch["hdata_note"]});
			// The file is a block of KEY:value lines, a dashed separator, then one
			// account|amount|name| | line per row in list order. TOAM is the total and COUT the
			// row count, while CUNM and MIAC carry the chosen payer's name and account.
			Assert.Equal(Lines("ATNU:0019999", "MICN:0", "CUNM:代发单位", "MIAC:6220000001", "EYMD:1", "TOAM:2000.50", "COUT:2", "----------",
				"6226100001|1200.50|薪甲| |", "6226100002|800.00|薪乙| |"),
				Written("代发T_" + batch["batch_num"] + "*.txt"));
			// Ordering by record_id makes rows[0] the first entry, J2-001, stored with the payer
			// text and the amount as the text 1200.50.
			DataRowCollection rows = Rows("SELECT * FROM xbft_hd_salaryrecord WHERE filetime_batchnum = @0 ORDER BY record_id", key);
			Assert.Equal(2, rows.Count);
			Assert.Equal(new object[] {"6220000001/代发单位", "J2-001", "薪甲", "6226100001", "1200.50"},
				new[] {rows[0]["PaymentAC"], rows[0]["employee_id"], rows[0]["employee_name"], rows[0]["employee_account"], rows[0]["employee_salary"]});

			// Excel, with the template CorporationFileForm uses (GenFile type 19: from cell A1). Under Mono the
			// COM clean-up after the save fails, so only the written file is checked.
			Ui.Run(() => Ui.Click(form, "buttonMakeFile_Click"), FileDialog("代发X", true));
			// Sheet rows count from 0: row 5 holds TOAM and the total, row 7 the column titles and
			// row 9 the second employee.
			ISheet sheet = Sheet(Directory.GetFiles(Ui.Dir, "代发X_*.xls")[0]);
			Assert.Equal(new[] {"TOAM", "2000.50"}, Cells(sheet, 5, 2));
			Assert.Equal(new[] {"个人账号", "金额", "姓名"}, Cells(sheet, 7, 3));
			Assert.Equal(new[] {"6226100002", "800.00", "薪乙"}, Cells(sheet, 9, 3));
			form.Dispose();

			// 历史数据维护 reopens the batch through FactoryForm(5, ["time_batch"]).
			form = new SalaryForm(new ArrayList {key});
			Ui.Run(form.Show);
			list = Ui.Get<ListView>(form, "listViewExDev");
			Assert.Equal(2, list.Items.Count);
			Assert.Equal(new[] {"J2-002", "薪乙", "6226100002", "800.00"}, Cells(list.Items[1], 2, 3, 4, 5));
			form.Dispose();
		}

		/// <summary>
		/// Checks SalaryForm's refusals in the order a user meets them, and that the list stays
		/// empty throughout.
		/// </summary>
		[Fact]
		public void SalaryInputIsRefusedWithTheFormsMessage()
		{
			AddStaff("J2-900", "薪丙", "6226100900");
			SalaryForm form = new SalaryForm();
			Ui.Run(form.Show);
			// With an empty list, making a file is refused before any dialog opens.
			Ui.Click(form, "buttonMakeFile_Click");
			Assert.Equal("请先定制代发工资信息！", Ui.ToolTipText());
			Ui.Click(form, "buttonAdd_Click");
			Assert.Equal("请选择一个员工账号！", Ui.ToolTipText());
			Ui.Click(form, "comboBoxCount_DropDown");
			Ui.Get<ComboBox>(form, "comboBoxCount").SelectedIndex = 0;
			TextBox amount = Ui.Get<TextBox>(form, "textBoxAmount");
			// The amount box cuts input to two decimals, so 12.345 becomes 12.34: truncated, not
			// rounded to 12.35.
			amount.Text = "12.345";
			Assert.Equal("12.34", amount.Text);
			// An emptied amount is refused even with an employee chosen.
			amount.Text = "";
			Ui.Click(form, "buttonAdd_Click");
			Assert.Equal("请输入一个金额！", Ui.ToolTipText());
			Assert.Empty(Ui.Get<ListView>(form, "listViewExDev").Items);
			form.Dispose();
		}

		/// <summary>
		/// Creates a template with a fifth item, renames it while removing that item, then deletes
		/// it, checking xbft_model, xbft_model_item and both lists.
		/// </summary>
		[Fact]
		public void SalaryTemplatesAndTheirItemsAreAddedRenamedAndDeleted()
		{
			SalaryModelForm form = new SalaryModelForm();
			Ui.Run(form.Show);
			ListView models = Ui.Get<ListView>(form, "listViewExModel");
			ListView items = Ui.Get<ListView>(form, "listViewExItems");
			TextBox name = Ui.Get<TextBox>(form, "textBoxModelName");

			name.Text = "模板J3";
			// Adding an item makes row 4, after the four fixed titles, with an editable column 1;
			// its text is set directly, as an edit would leave it.
			Ui.Click(form, "buttonAddItem_Click");
			Assert.True((bool)Ui.Call(items, "IsEditableCell", 4, 1));
			items.Items[4].SubItems[1].Text = "奖金";
			Ui.Click(form, "buttonAdd_Click");
			string id = GlobalInfo.dbOper.ExecuteScalar("SELECT model_id FROM xbft_model WHERE model_name = '模板J3'").ToString();
			Assert.NotEqual("00001", id);
			// Items come back in model_index order: the four fixed titles, then 奖金.
			Assert.Equal(new[] {"员工编号", "员工姓名", "工资账号", "实发工资", "奖金"}, Items(id));

			ListViewItem row = models.Items[models.Items.Count - 1];
			// Clearing Selected before setting it makes the selection actually change, so the
			// row's five items are loaded.
			row.Selected = false;
			row.Selected = true;
			Assert.Equal(5, items.Items.Count);
			name.Text = "模板J3改";
			items.Items[4].Selected = true;
			// Removing the item asks for confirmation, and 修改 then stores both the new name and
			// the shorter item list.
			Assert.Equal(new[] {"是否删除选中项？"}, Ui.Run(() => Ui.Click(form, "buttonDelItem_Click")));
			Ui.Click(form, "buttonMod_Click");
			Assert.Equal("模板J3改", GlobalInfo.GetRelatedString(id, "model_id", "model_name", "xbft_model"));
			Assert.Equal(new[] {"员工编号", "员工姓名", "工资账号", "实发工资"}, Items(id));
			Assert.Equal("模板J3改", row.SubItems[1].Text);

			// Deleting the template removes its xbft_model row, all its items and its list entry.
			Ui.Run(() => Ui.Click(form, "buttonDel_Click"));
			Assert.Equal(0, Ui.Count("SELECT count(*) FROM xbft_model WHERE model_id = '" + id + "'"));
			Assert.Empty(Items(id));
			Assert.False(models.Items.Contains(row));
			form.Dispose();
		}

		[Fact]
		public void FinanceOfficeFileIsMadeStoredAndReopened()
		{
			Clear("财务T");
			AddStaff("J4-001", "财务乙", "6226200002");
			CorporationFinancialaffairsForm form = new CorporationFinancialaffairsForm();
			Ui.Run(form.Show);
			ListView list = Ui.Get<ListView>(form, "listViewExDev");
			// The columns hold the position, an id, then account, name, amount and purpose.
			Assert.Equal(new[] {"序号", "ID", "收款账号", "收款户名", "金额", "用途"}, Headers(list));

			// 录入收款方: a new payee is stored as well.
			Ui.Click(form, "radioBtnReceinsert_Click");
			Ui.Get<TextBox>(form, "textBoxReceive").Text = "财务甲";
			Ui.Get<TextBox>(form, "textBoxRecAcountNO").Text = "6226200001";
			Ui.Get<TextBox>(form, "textBoxAmount").Text = "300.00";
			Ui.Click(form, "buttonAdd_Click");
			Assert.Equal(1, Ui.Count("SELECT count(*) FROM xbft_payee_Corporation WHERE payee_name = '财务甲' AND payee_count = '6226200001' AND payee_type = 'c' AND WhetherCorporation = '个人'"));

			// 选择收款方 through 查询.
			Ui.Click(form, "radioBtnReceSel_Click");
			// In 选择 mode the payee comes from the query dialog, found by name.
			Ui.Run(() => Ui.Click(form, "buttonInqStaff_Click"), (Action<Form>)(dlg =>
			{
				Ui.Get<TextBox>(dlg, "textBoxInquire").Text = "财务乙";
				Ui.Click(dlg, "buttonInqire_Click");
				Ui.Click(dlg, "buttonOK_Click");
			}));
			Assert.Equal("6226200002/财务乙", Ui.Get<ComboBox>(form, "comboBoxCount").Text);
			Ui.Get<TextBox>(form, "textBoxAmount").Text = "200.00";
			Ui.Click(form, "buttonAdd_Click");
			Assert.Equal(new[] {"2", "6226200002", "财务乙", "200.00"}, Cells(list.Items[1], 0, 2, 3, 4));

			// No payer is given, so CUNM and MIAC come out empty; the total is 300.00 + 200.00 =
			// 500.00, written as 伍佰元整.
			List<string> messages = Ui.Run(() => Ui.Click(form, "buttonMakeFile_Click"), FileDialog("财务T", false));
			Assert.Contains("总金额：500.00\n金额大写：伍佰元整", messages[0]);
			DataRow batch = Ui.Batch("财务T");
			// Type q marks this as a finance-office batch, where salary batches use s.
			Assert.Equal(new object[] {"q", 2, "企业财务室"}, new[] {batch["hdata_type"], batch["hdata_count"], batch["hdata_note"]});
			Assert.Equal(Lines("ATNU:0334503", "MICN:0", "CUNM:", "MIAC:", "EYMD:1", "TOAM:500.00", "COUT:2", "----------",
				"6226200001|300.00|财务甲| |", "6226200002|200.00|财务乙| |"),
				Written("财务T_" + batch["batch_num"] + "*.txt"));
			string key = batch["hdata_time"] + "_" + batch["batch_num"];
			// In this table the id column is Record_id; rows[0] is the payee typed in first.
			DataRowCollection rows = Rows("SELECT * FROM xbft_hd_CorporationFinancialaffairsrecord WHERE filetime_batchnum = @0 ORDER BY Record_id", key);
			Assert.Equal(2, rows.Count);
			Assert.Equal(new object[] {"财务甲", "6226200001", "300.00"}, new[] {rows[0]["employee_name"], rows[0]["employee_account"], rows[0]["employee_salary"]});
			form.Dispose();

			// Reopened from its key, the batch lists its rows in the order they were added.
			form = new CorporationFinancialaffairsForm(new ArrayList {key});
			Ui.Run(form.Show);
			list = Ui.Get<ListView>(form, "listViewExDev");
			Assert.Equal(new[] {"6226200001", "财务甲", "300.00"}, Cells(list.Items[0], 2, 3, 4));
			Assert.Equal(2, list.Items.Count);
			form.Dispose();
		}

		[Fact]
		public void FinanceOfficeRefusesOtherBankAndCreditCardPayees()
		{
			// Two payees are stored beforehand: one of type o, and one of type c with cytano type
			// cc. Typing either one's name and account in 录入 mode is refused with its own message.
			GlobalInfo.dbOper.ExecuteNonQuery("INSERT INTO xbft_payee_Corporation (payee_id, payee_name, payee_type, payee_cytano_type, payee_count) VALUES (@0, '他行甲', 'o', '', '6226300001'), (@1, '信用卡甲', 'c', 'cc', '6226300002')",
				GlobalInfo.GetIDMaxNum(GlobalInfo.PAYEE_IMAGE), GlobalInfo.GetIDMaxNum(GlobalInfo.PAYEE_IMAGE));
			CorporationFinancialaffairsForm form = new CorporationFinancialaffairsForm();
			Ui.Run(form.Show);
			Ui.Click(form, "radioBtnReceinsert_Click");
			Ui.Get<TextBox>(form, "textBoxAmount").Text = "1.00";
			List<string> messages = new List<string>();
			// Messages from both attempts are collected in order, so the other-bank message must
			// come before the credit-card one.
			foreach (string[] payee in new[] {new[] {"他行甲", "6226300001"}, new[] {"信用卡甲", "6226300002"}})
			{
				Ui.Get<TextBox>(form, "textBoxReceive").Text = payee[0];
				Ui.Get<TextBox>(form, "textBoxRecAcountNO").Text = payee[1];
				messages.AddRange(Ui.Run(() => Ui.Click(form, "buttonAdd_Click")));
			}
			Assert.Equal(new[] {"此账号为行外,企业财务室只支持行内账号", "此账号为信用卡,企业财务室暂不支持信用卡"}, messages);
			Assert.Empty(Ui.Get<ListView>(form, "listViewExDev").Items);
			form.Dispose();
		}

		[Fact]
		public void HistoryListsBatchesByDateAndTypeAndDeletes()
		{
			// Two batches are stamped today at 23:59:59 and one on 2020-01-02 at 08:00:00; at
			// first only today's two are listed.
			string today = DateTime.Today.ToString("yyyyMMdd");
			GlobalInfo.dbOper.ExecuteNonQuery("INSERT INTO xbft_hdata (batch_num, hdata_time, hdata_type, hdata_count, hdata_amount, hdata_note, hdata_files) VALUES " +
				"('J5S01', @0, 's', 1, 10, '代发工资', 'J5s_J5S013.txt'), ('J5Q01', @0, 'q', 2, 20, '企业财务室', 'J5q_J5Q013.txt'), ('J5S02', '20200102-080000', 's', 3, 30, '代发工资', 'J5old.txt')",
				today + "-235959");
			HDataForm form = new HDataForm(GlobalInfo.HDATA_IMAGE);
			Ui.Run(form.Show);
			ListView list = Ui.Get<ListView>(form, "listViewExHData");
			Assert.Contains("J5S01", Batches(list));
			Assert.Contains("J5Q01", Batches(list));
			Assert.DoesNotContain("J5S02", Batches(list));
			// Column 0 must run 1, 2 and so on up to the item count, both on opening and after a
			// deletion.
			Assert.Equal(Enumerable(list.Items.Count), Cells(list, 0));
			ListViewItem row = list.Items[Batches(list).IndexOf("J5Q01")];
			// Columns 1 to 6 follow the xbft_hdata fields, and column 7 reads 点击编辑.
			Assert.Equal(new[] {today + "-235959", "J5Q01", "2", "20", "企业财务室", "J5q_J5Q013.txt", "点击编辑"}, Cells(row, 1, 2, 3, 4, 5, 6, 7));

			// Choosing 代发 and moving the begin date back to 2020-01-02 shows both s batches and
			// hides the q batch.
			Ui.Get<RadioButton>(form, "radioBtn_Proxy").Checked = true;
			Ui.Get<DateTimePicker>(form, "dateTimePickerBegin").Value = new DateTime(2020, 1, 2);
			Assert.Contains("J5S01", Batches(list));
			Assert.Contains("J5S02", Batches(list));
			Assert.DoesNotContain("J5Q01", Batches(list));

			// Deletion asks once, removes the xbft_hdata row and renumbers the remaining items.
			list.Items[Batches(list).IndexOf("J5S02")].Selected = true;
			Assert.Equal(new[] {"是否永久删除选中历史记录？"}, Ui.Run(() => Ui.Click(form, "buttonDel_Click")));
			Assert.Equal(0, Ui.Count("SELECT count(*) FROM xbft_hdata WHERE batch_num = 'J5S02'"));
			Assert.DoesNotContain("J5S02", Batches(list));
			Assert.Equal(Enumerable(list.Items.Count), Cells(list, 0));
			form.Dispose();
		}

		[Fact]
		public void SalaryAndFinanceTemplatesTakeRowsFromTheTop()
		{
			// For both SALARY_IMAGE and QYCWS_IMAGE, GenFile writes from the top of the sheet: the
			// titles in row 0 and the data in row 1.
			foreach (int type in new[] {GlobalInfo.SALARY_IMAGE, GlobalInfo.QYCWS_IMAGE})
			{
				string path = Path.Combine(Ui.Dir, "template" + type + ".xls");
				ArrayList rows = new ArrayList {new[] {"账号", "金额"}, new[] {"6226", "1.00"}};
				// Under Mono the COM clean-up after the save fails; the file is written before it.
				Ui.Run(() => { try { GlobalInfo.GenFile(rows, path, GlobalInfo.FileType.excel, type); } catch (EntryPointNotFoundException) { } });
				ISheet sheet = Sheet(path);
				Assert.Equal(new[] {"账号", "金额"}, Cells(sheet, 0, 2));
				Assert.Equal(new[] {"6226", "1.00"}, Cells(sheet, 1, 2));
			}
		}

		static List<string> Batches(ListView list)
		{
			// Batch numbers sit in column 2; a List is returned so IndexOf can give an item's
			// position.
			return new List<string>(Cells(list, 2));
		}

		static string[] Cells(ListView list, int column)
		{
			// Reads one column of every item, in list order.
			List<string> cells = new List<string>();
			foreach (ListViewItem item in list.Items)
				cells.Add(item.SubItems[column].Text);
			return cells.ToArray();
		}

		static string[] Cells(ListViewItem item, params int[] columns)
		{
			// Reads the chosen columns of one item; columns may come in any order or repeat.
			return Array.ConvertAll(columns, c => item.SubItems[c].Text);
		}

		static string[] Headers(ListView list)
		{
			List<string> headers = new List<string>();
			foreach (ColumnHeader column in list.Columns)
				headers.Add(column.Text);
			return headers.ToArray();
		}

		static string[] Items(string modelId)
		{
			// Reads a template's item titles in model_index order; an empty array means it has no
			// stored items.
			List<string> items = new List<string>();
			foreach (DataRow row in Rows("SELECT model_item FROM xbft_model_item WHERE model_id = @0 ORDER BY model_index", modelId))
				items.Add(row[0].ToString());
			return items.ToArray();
		}

		static string[] Enumerable(int count)
		{
			// Gives "1" up to count as strings; a count of zero gives an empty array.
			string[] numbers = new string[count];
			for (int i = 0; i < count; i++)
				numbers[i] = (i + 1).ToString();
			return numbers;
		}

		static ISheet Sheet(string path)
		{
			// HSSFWorkbook reads the stream when it is built, so the sheet stays usable after the
			// stream is disposed.
			using (FileStream stream = File.OpenRead(path))
				return new HSSFWorkbook(stream).GetSheetAt(0);
		}

		// The values of a sheet row (0-based), without the apostrophe GenFile puts before each value.
		static string[] Cells(ISheet sheet, int row, int count)
		{
			// NPOI returns null for an undefined row or cell, which throws here and fails the
			// test; TrimStart removes every leading apostrophe, not just one.
			string[] cells = new string[count];
			for (int i = 0; i < count; i++)
				cells[i] = sheet.GetRow(row).GetCell(i).StringCellValue.TrimStart('\'');
			return cells;
		}
	}
}
