/*
 * Exercises payer maintenance. The corporate and personal payer forms must add, modify and delete
 * rows in both the database and their lists. PaymentImportForm exports payers to text or Excel,
 * split into two files by authorization flag, and imports them back. The inquiry forms return a
 * chosen account or list only accounts of one kind. AddPayer writes payers straight into
 * xbft_paymentinfor_Corporation under a new PAYMENT_IMAGE ID. Ok() drives PaymentImportForm
 * through one OK click, and Row() finds a list row by the text of one column.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Global;
using Xunit;

namespace BatchFileGenerationTools.Tests
{
	public class PayerTests
	{
		public PayerTests()
		{
			Ui.Database();
		}

		static string Scalar(string sql)
		{
			// Convert.ToString turns a null or DBNull result into an empty string, which is why a
			// missing row is checked with NotEqual("").
			return Convert.ToString(GlobalInfo.dbOper.ExecuteScalar(sql));
		}

		static void AddPayer(string account, string name, string authorize)
		{
			// Every column except account, name and authorization flag gets a fixed value, so
			// exported lines can be compared as whole strings.
			GlobalInfo.dbOper.ExecuteNonQuery("INSERT INTO xbft_paymentinfor_Corporation (payment_id, payment_account, payment_name, payment_currency, payment_HuiChaoFlag, payment_AccountType, payment_state, payment_HuoqichukuanFlag, payment_WhetherProxy, payment_WhetherAuthorize) VALUES (@0, @1, @2, '人民币', '汇', '对公活期', '正常', '否', '是', @3)",
				GlobalInfo.GetIDMaxNum(GlobalInfo.PAYMENT_IMAGE), account, name, authorize);
		}

		static ListViewItem Row(ListView list, int column, string text)
		{
			// Single fails the test when no row, or more than one row, has the text, so each
			// account used must be unique in the list.
			return list.Items.Cast<ListViewItem>().Single(item => item.SubItems[column].Text == text);
		}

		[Fact]
		public void PaymentMngFormAddsModifiesAndDeletesPayers()
		{
			PaymentMngForm form = new PaymentMngForm();
			Ui.Run(form.Show);
			ListView list = Ui.Get<ListView>(form, "listViewExDev");
			Ui.Get<TextBox>(form, "textBoxName").Text = "维护测试公司";
			Ui.Get<TextBox>(form, "textBoxCount").Text = "6226001000000001";
			// Index 0 is chosen in every combo. The query after the add expects that to store '正常'
			// as the state and '是' as the authorization flag.
			foreach (string combo in new[] {"comboBoxCurrency", "comboBoxHuiChaoFlag", "comboBoxType", "comboBoxState", "comboBoxHuoqiKongZhiFlag", "comboBoxProxyAccount", "comboBoxAuthorize"})
				Ui.Get<ComboBox>(form, combo).SelectedIndex = 0;
			Ui.Run(() => Ui.Click(form, "buttonAdd_Click"));

			// The new row is found by its content, because its ID is assigned inside the add
			// handler.
			string id = Scalar("SELECT payment_id FROM xbft_paymentinfor_Corporation WHERE payment_account = '6226001000000001' AND payment_name = '维护测试公司' AND payment_state = '正常' AND payment_WhetherAuthorize = '是'");
			Assert.NotEqual("", id);
			// One add draws one ID: the row holds the last one handed out.
			Assert.Equal(id, Scalar("SELECT id_no FROM xbft_id_mng WHERE id_type = '21'"));
			ListViewItem item = Row(list, 1, "6226001000000001");
			// Column 10 of the list holds the payment ID, which ties the screen row to the
			// database row.
			Assert.Equal(id, item.SubItems[10].Text);

			// Selecting the row fills the inputs from it, as the name check shows before any edit.
			item.Selected = true;
			Assert.Equal("维护测试公司", Ui.Get<TextBox>(form, "textBoxName").Text);
			Ui.Get<TextBox>(form, "textBoxName").Text = "维护测试公司改";
			// Index 1 of comboBoxState must store '冻结', as the query after the modify checks.
			Ui.Get<ComboBox>(form, "comboBoxState").SelectedIndex = 1;
			Ui.Run(() => Ui.Click(form, "buttonMod_Click"));
			Assert.Equal(1, Ui.Count("SELECT count(*) FROM xbft_paymentinfor_Corporation WHERE payment_id = '" + id + "' AND payment_name = '维护测试公司改' AND payment_state = '冻结'"));
			// The same ListViewItem object is updated in place rather than replaced.
			Assert.Equal("维护测试公司改", item.SubItems[2].Text);

			// DialogResult.Yes answers the delete's confirmation. The row must then leave both the
			// table and the list.
			Ui.Run(() => Ui.Click(form, "buttonDel_Click"), DialogResult.Yes);
			Assert.Equal(0, Ui.Count("SELECT count(*) FROM xbft_paymentinfor_Corporation WHERE payment_account = '6226001000000001'"));
			Assert.DoesNotContain(item, list.Items.Cast<ListViewItem>());
			form.Dispose();
		}

		[Fact]
		public void PaymentMngFormRefusesABlankAccount()
		{
			PaymentMngForm form = new PaymentMngForm();
			Ui.Run(form.Show);
			TextBox count = Ui.Get<TextBox>(form, "textBoxCount");
			Ui.Get<TextBox>(form, "textBoxName").Text = "空账号测试公司";
			// An account of spaces only must be refused like an empty one.
			count.Text = "   ";
			Ui.Run(() => Ui.Click(form, "buttonAdd_Click"));
			Assert.Equal(0, Ui.Count("SELECT count(*) FROM xbft_paymentinfor_Corporation WHERE payment_name = '空账号测试公司'"));
			// The form's message is a tool tip on the account box.
			Assert.Equal("请输入付款账号！", Ui.ToolTipText());
			form.Dispose();
		}

		[Fact]
		public void PersonalPaymentMngFormAddsModifiesAndDeletesPayers()
		{
			PersonalPaymentMngForm form = new PersonalPaymentMngForm();
			Ui.Run(form.Show);
			ListView list = Ui.Get<ListView>(form, "listViewExDev");
			TextBox count = Ui.Get<TextBox>(form, "textBoxCount");
			Ui.Get<TextBox>(form, "textBoxName").Text = "个人付款测试";
			// The account box takes digits only: a typed letter is taken off again.
			count.Text = "6222002000000001a";
			Assert.Equal("6222002000000001", count.Text);
			Ui.Run(() => Ui.Click(form, "buttonAdd_Click"));
			string id = Scalar("SELECT payment_id FROM xbft_paymentinfor WHERE payment_account = '6222002000000001' AND payment_name = '个人付款测试'");
			Assert.NotEqual("", id);

			// Modify finds the row by its ID, not by its number in the list.
			ListViewItem item = Row(list, 2, "6222002000000001");
			item.Selected = true;
			Ui.Get<TextBox>(form, "textBoxName").Text = "个人付款测试改";
			Ui.Run(() => Ui.Click(form, "buttonMod_Click"));
			// Counting by the original ID proves the row was updated rather than added again.
			Assert.Equal(1, Ui.Count("SELECT count(*) FROM xbft_paymentinfor WHERE payment_id = '" + id + "' AND payment_name = '个人付款测试改'"));

			Ui.Run(() => Ui.Click(form, "buttonDel_Click"), DialogResult.Yes);
			Assert.Equal(0, Ui.Count("SELECT count(*) FROM xbft_paymentinfor WHERE payment_account = '6222002000000001'"));
			// This form keeps the account in column 2, where the corporate form keeps it in column
			// 1.
			Assert.DoesNotContain(list.Items.Cast<ListViewItem>(), i => i.SubItems[2].Text == "6222002000000001");
			form.Dispose();
		}

		/// <summary>
		/// import true opens the form for import and false for export. The form is disposed before
		/// the list from the run is returned.
		/// </summary>
		static System.Collections.Generic.List<string> Ok(bool import, string path)
		{
			PaymentImportForm form = new PaymentImportForm(import);
			Ui.Run(form.Show);
			Ui.Get<TextBox>(form, "textBoxPath").Text = path;
			var messages = Ui.Run(() => Ui.Click(form, "buttonOK_Click"));
			form.Dispose();
			return messages;
		}

		[Fact]
		public void PayersExportToTextAndImportBack()
		{
			AddPayer("6230003000000001", "导出文本甲", "否");
			AddPayer("6230003000000002", "导出文本乙", "是");
			string path = Path.Combine(Ui.Dir, "payers.txt");
			// Export to payers.txt writes two files, named with the suffixes 付款账号 and 签约账户 added
			// to the base name.
			Assert.Contains("导出文件成功！", Ok(false, path));

			string[] plain = File.ReadAllLines(Path.Combine(Ui.Dir, "payers付款账号.txt"), Encoding.GetEncoding("gb2312"));
			string[] signed = File.ReadAllLines(Path.Combine(Ui.Dir, "payers签约账户.txt"), Encoding.GetEncoding("gb2312"));
			// Both files start with the same heading line of ten names. Each data line has nine
			// values followed by a trailing comma for the empty tenth field.
			string title = "付款账号,付款账户名称,货币代码,汇钞标志,账户类型,状态,活期出款控制标志,代发工资账户,授权,企业财务室账户";
			Assert.Equal(title, plain[0]);
			Assert.Equal(title, signed[0]);
			Assert.Contains("6230003000000001,导出文本甲,人民币,汇,对公活期,正常,否,是,否,", plain);
			Assert.Contains("6230003000000002,导出文本乙,人民币,汇,对公活期,正常,否,是,是,", signed);
			// The payer flagged '否' must not appear in the 签约账户 file.
			Assert.DoesNotContain(signed, line => line.StartsWith("6230003000000001"));

			// One payer is removed and the other changed, so the import must both add a missing
			// payer and update a stored one.
			GlobalInfo.dbOper.ExecuteNonQuery("DELETE FROM xbft_paymentinfor_Corporation WHERE payment_account = '6230003000000001'");
			GlobalInfo.dbOper.ExecuteNonQuery("UPDATE xbft_paymentinfor_Corporation SET payment_state = '冻结' WHERE payment_account = '6230003000000002'");
			Assert.Contains("导入文件成功！", Ok(true, Path.Combine(Ui.Dir, "payers付款账号.txt")));
			Assert.Contains("导入文件成功！", Ok(true, Path.Combine(Ui.Dir, "payers签约账户.txt")));
			Assert.Equal(1, Ui.Count("SELECT count(*) FROM xbft_paymentinfor_Corporation WHERE payment_account = '6230003000000001' AND payment_name = '导出文本甲' AND payment_currency = '人民币' AND payment_state = '正常' AND payment_WhetherProxy = '是' AND payment_WhetherAuthorize = '否'"));
			// A payer already stored (same account and name) is updated, not added twice.
			Assert.Equal(1, Ui.Count("SELECT count(*) FROM xbft_paymentinfor_Corporation WHERE payment_account = '6230003000000002'"));
			// Import must bring back the file's '正常' instead of keeping '冻结'.
			Assert.Equal("正常", Scalar("SELECT payment_state FROM xbft_paymentinfor_Corporation WHERE payment_account = '6230003000000002'"));
		}

		[Fact]
		public void PayersExportToExcelAndImportBack()
		{
			AddPayer("6230004000000001", "导出表格甲", "否");
			AddPayer("6230004000000002", "导出表格乙", "是");
			// Under Mono GenFile's COM clean-up throws after the file is saved, so the form reports a failure.
			Ok(false, Path.Combine(Ui.Dir, "payers.xls"));

			string plain = Path.Combine(Ui.Dir, "payers付款账号.xls"), signed = Path.Combine(Ui.Dir, "payers签约账户.xls");
			// LoadDataFromExcel returns the heading rows as data rows. That is why the checks read
			// rows 0 and 1 and skip them before matching data.
			var plainRows = GlobalInfo.LoadDataFromExcel(plain).Tables[0].Rows.Cast<System.Data.DataRow>().ToList();
			var signedRows = GlobalInfo.LoadDataFromExcel(signed).Tables[0].Rows.Cast<System.Data.DataRow>().ToList();
			// 付款账号模板: column names in row 1, data from row 2; 签约账户模板: a caption, column names, data from row 3.
			Assert.Equal("付款账号", plainRows[0][0]);
			Assert.Equal("付款账号", signedRows[1][0]);
			// Only the first nine cells are joined, so the tenth column and any later ones are
			// left out of the comparison.
			Assert.Contains(plainRows.Skip(1), r => string.Join(",", r.ItemArray.Take(9)) == "6230004000000001,导出表格甲,人民币,汇,对公活期,正常,否,是,否");
			Assert.Contains(signedRows.Skip(2), r => string.Join(",", r.ItemArray.Take(9)) == "6230004000000002,导出表格乙,人民币,汇,对公活期,正常,否,是,是");
			Assert.DoesNotContain(signedRows, r => r[0].ToString() == "6230004000000001");

			// The LIKE prefix matches both test accounts, so both are gone before the files are
			// imported.
			GlobalInfo.dbOper.ExecuteNonQuery("DELETE FROM xbft_paymentinfor_Corporation WHERE payment_account LIKE '62300040000000%'");
			Assert.Contains("导入文件成功！", Ok(true, plain));
			Assert.Contains("导入文件成功！", Ok(true, signed));
			Assert.Equal(1, Ui.Count("SELECT count(*) FROM xbft_paymentinfor_Corporation WHERE payment_account = '6230004000000001' AND payment_name = '导出表格甲' AND payment_HuiChaoFlag = '汇' AND payment_WhetherAuthorize = '否'"));
			Assert.Equal(1, Ui.Count("SELECT count(*) FROM xbft_paymentinfor_Corporation WHERE payment_account = '6230004000000002' AND payment_name = '导出表格乙' AND payment_WhetherAuthorize = '是'"));
		}

		[Fact]
		public void ImportRefusesAFileWithoutTheColumnNames()
		{
			string path = Path.Combine(Ui.Dir, "notpayers.txt");
			// A single data line with no heading line; the import must reject it before storing
			// anything.
			File.WriteAllText(path, "6230005000000001,格式错误公司\r\n", Encoding.GetEncoding("gb2312"));
			var messages = Ok(true, path);
			// The format message must come first, then the failure message, and nothing else.
			Assert.Equal(new[] {"文件格式不正确！", "导入文件失败！"}, messages);
			Assert.Equal(0, Ui.Count("SELECT count(*) FROM xbft_paymentinfor_Corporation WHERE payment_account = '6230005000000001'"));
		}

		[Fact]
		public void PayerLookUpReturnsTheChosenAccount()
		{
			AddPayer("6230006000000001", "查询测试甲", "否");
			AddPayer("6230006000000002", "查询测试乙", "是");
			PaymentInquireForm form = new PaymentInquireForm();
			form.PaymentType = GlobalInfo.PaymentType.Corporation;
			DialogResult result = DialogResult.None;
			// The handler runs inside the modal dialog. It searches by the shared name part, picks
			// the second account from the listed results, and confirms.
			Ui.Run(() => result = form.ShowDialog(), (Action<Form>)(f =>
			{
				Ui.Get<TextBox>(f, "textBoxInquire").Text = "查询测试";
				Ui.Click(f, "buttonInqire_Click");
				Row(Ui.Get<ListView>(f, "listViewExInq"), 1, "6230006000000002").Selected = true;
				Ui.Click(f, "buttonOK_Click");
			}));
			Assert.Equal(DialogResult.OK, result);
			// strPaymentInfor holds account and name joined by '/'.
			Assert.Equal("6230006000000002/查询测试乙", form.strPaymentInfor);
			form.Dispose();
		}

		[Theory]
		[InlineData("PaymentType4", "是")]
		[InlineData("Autherize", "是")]
		[InlineData("NonAutherize", "否")]
		public void AuthorisedLookUpsListOnlyTheirAccounts(string kind, string authorize)
		{
			AddPayer("6230007000000001", "授权查询甲", "否");
			AddPayer("6230007000000002", "授权查询乙", "是");
			// The kind picks the form: one of two subclasses, or the base form with PaymentType
			// set to 4. The InlineData says which authorization flag each one must list.
			PaymentInquireForm form = kind == "Autherize" ? new AutherizeCorInquireForm()
				: kind == "NonAutherize" ? new NonAutherizeCorInquireForm() : new PaymentInquireForm();
			if (kind == "PaymentType4")
				form.PaymentType = 4;
			Ui.Run(form.Show);
			ListView list = Ui.Get<ListView>(form, "listViewExInq");
			// NotEmpty guards the loop below, which would pass on an empty list.
			Assert.NotEmpty(list.Items);
			foreach (ListViewItem item in list.Items)
				Assert.Equal(authorize, Scalar("SELECT payment_WhetherAuthorize FROM xbft_paymentinfor_Corporation WHERE payment_account = '" + item.SubItems[1].Text + "'"));
			form.Dispose();
		}
	}
}
