/*
 * Drives each 小微版 screen through its own handlers, with no MainForm. Open() builds a screen as its
 * tab would. OpenWithPayer() stores a payer and selects it. Input() fills the payee inputs.
 * ThreeLines() adds the standard three lines, whose amounts 100, 20.5 and 3.25 sum to the 123.75
 * that later checks expect. MakeFile() answers PersonalFileForm with the test folder, a file name
 * and a format, so the written file and the recorded batch can be read back.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Global;
using NPOI.HSSF.UserModel;
using Xunit;

namespace BatchFileGenerationTools.Tests
{
	/// <summary>
	/// 小微版批量转账制单: the three screens FactoryForm makes for GlobalInfo.PersonalUseType and their
	/// batch file (PersonalFileForm). No use.txt is created here: without it each screen says so on
	/// opening and its 用途 list stays empty.
	/// </summary>
	public class PersonalBatchTests
	{
		public PersonalBatchTests()
		{
			Ui.Database();
		}

		/// <summary>The screen FactoryForm.GetInstance(t, list) returns, opened as its tab shows it.</summary>
		private static Form Open(GlobalInfo.PersonalUseType t, ArrayList list)
		{
			// The branch follows each screen's constructors. The 对私 screen is given the list even
			// when it is null; the other two use their one-argument constructor when there is no
			// list.
			Form form;
			if (t == GlobalInfo.PersonalUseType.跨行公转私)
				form = list == null ? new PersionalPaymentFormKuaHangGongZhuanSi(t) : new PersionalPaymentFormKuaHangGongZhuanSi(t, list);
			else if (t == GlobalInfo.PersonalUseType.对私)
				form = new PersionalPaymentFormGeRen(t, list);
			else
				form = list == null ? new PersonPaymentForm(t) : new PersonPaymentForm(t, list);
			Ui.Run(form.Show);
			return form;
		}

		/// <summary>Opens a screen with a stored payer of its own chosen.</summary>
		private static Form OpenWithPayer(GlobalInfo.PersonalUseType t, string tag)
		{
			// ID type 2 supplies the payer ID and is also built into the payer's account, so each
			// call yields a distinct payer entry.
			string id = GlobalInfo.GetIDMaxNum(2);
			GlobalInfo.dbOper.ExecuteNonQuery("INSERT INTO xbft_paymentinfor (payment_id, payment_name, payment_account) VALUES(@0, @1, @2)", id, tag + "付款方", "6200" + id);
			Form form = Open(t, null);
			// The payer combo lists entries as account/name, so the item is chosen by that exact
			// text.
			Ui.Get<ComboBox>(form, "comboBoxPaymentAcName").SelectedItem = "6200" + id + "/" + tag + "付款方";
			return form;
		}

		/// <summary>Fills the payee and amount inputs; a null bank means an own-bank payee.</summary>
		private static void Input(Form form, string name, string account, string bank, string amount)
		{
			// A null bank selects radioButtonCYTANO and leaves textBoxBank empty. Any bank text
			// selects radioButtonOther.
			Ui.Get<RadioButton>(form, bank == null ? "radioButtonCYTANO" : "radioButtonOther").Checked = true;
			Ui.Get<TextBox>(form, "textBoxCountName").Text = name;
			Ui.Get<TextBox>(form, "textBoxCountAdd").Text = account;
			Ui.Get<TextBox>(form, "textBoxBank").Text = bank ?? "";
			Ui.Get<TextBox>(form, "textBoxAmount").Text = amount;
			// The phone is '139' followed by the account, so expected rows can predict it; for
			// example, account '10031' gives '13910031'.
			Ui.Get<TextBox>(form, "textBoxPhoneNum").Text = "139" + account;
		}

		private static ListView.ListViewItemCollection Lines(Form form)
		{
			return Ui.Get<ListView>(form, "listViewExDev").Items;
		}

		/// <summary>Three lines: two own-bank (other-bank for 跨行公转私, which has no own-bank payees) and one other-bank.</summary>
		private static Form ThreeLines(GlobalInfo.PersonalUseType t, string tag)
		{
			Form form = OpenWithPayer(t, tag);
			// 跨行公转私 takes no own-bank payees, so its first two lines also name a bank. Accounts
			// are '1001', '1002' or '1003' followed by (int)t; for 对私 this gives 10011, 10021 and
			// 10031.
			string own = t == GlobalInfo.PersonalUseType.跨行公转私 ? "招商银行/308" : null;
			Input(form, tag + "收款单位一", "1001" + (int)t, own, "100");
			Ui.Click(form, "buttonAdd_Click");
			Input(form, tag + "收款单位二", "1002" + (int)t, own, "20.5");
			Ui.Click(form, "buttonAdd_Click");
			Input(form, tag + "收款单位三", "1003" + (int)t, "工商银行/102", "3.25");
			Ui.Click(form, "buttonAdd_Click");
			// Each click must add exactly one line, so any refused input leaves fewer than three.
			Assert.Equal(3, Lines(form).Count);
			return form;
		}

		[Theory]
		[InlineData(GlobalInfo.PersonalUseType.对公)]
		[InlineData(GlobalInfo.PersonalUseType.对私)]
		[InlineData(GlobalInfo.PersonalUseType.跨行公转私)]
		public void EachScreenAddsModifiesAndDeletesLines(GlobalInfo.PersonalUseType t)
		{
			string tag = "增改删" + (int)t;
			Form form = ThreeLines(t, tag);
			string payer = Ui.Get<ComboBox>(form, "comboBoxPaymentAcName").Text;
			string use = Ui.Get<ComboBox>(form, "comboBoxUseType").Text;
			Assert.EndsWith("/" + tag + "付款方", payer);
			// The other-bank line keeps its amount as typed and leaves its fifth cell empty. The
			// own-bank lines checked next fill that cell according to the screen type.
			Assert.Equal(new[] { "3", payer, "他行", "工商银行/102", "", tag + "收款单位三", "1003" + (int)t, "3.25", use, "网银互联", "1391003" + (int)t },
				Ui.Cells(Lines(form)[2]));
			if (t != GlobalInfo.PersonalUseType.跨行公转私)
				Assert.Equal(new[] { "本行", "", t == GlobalInfo.PersonalUseType.对公 ? "对公账户" : "民生卡", "行内" },
					new[] { Lines(form)[0].SubItems[2].Text, Lines(form)[0].SubItems[3].Text, Lines(form)[0].SubItems[4].Text, Lines(form)[0].SubItems[9].Text });
			// The payees are stored for the next batch, the other-bank one with its bank for the route.
			Assert.Equal(1, Ui.Count("SELECT count(*) FROM xbft_payee p JOIN xbft_payee_bankrout b ON b.payee_id = p.payee_id WHERE p.payee_name = '" + tag + "收款单位三' AND p.payee_type = 'o' AND b.bank_rout = '11' AND b.bank_code = '工商银行/102'"));
			Assert.Equal(3, Ui.Count("SELECT count(*) FROM xbft_payee WHERE payee_name LIKE '" + tag + "%'"));

			// Selecting a line brings it back into the inputs; 修改提交 writes the changed amount.
			Lines(form)[1].Selected = true;
			Assert.Equal(tag + "收款单位二", Ui.Get<TextBox>(form, "textBoxCountName").Text);
			Ui.Get<TextBox>(form, "textBoxAmount").Text = "88";
			Ui.Click(form, "buttonMod_Click");
			// The modified amount is shown with two decimals, so '88' becomes '88.00', while the
			// name in column 5 stays unchanged.
			Assert.Equal("88.00", Lines(form)[1].SubItems[7].Text);
			Assert.Equal(tag + "收款单位二", Lines(form)[1].SubItems[5].Text);

			Lines(form)[1].Selected = false;
			Lines(form)[0].Selected = true;
			Ui.Click(form, "buttonDel_Click");
			// After the first line is deleted, the remaining lines are renumbered from 1, and the
			// former second line moves to the top.
			Assert.Equal(new[] { "1", "2" }, new[] { Lines(form)[0].Text, Lines(form)[1].Text });
			Assert.Equal(tag + "收款单位二", Lines(form)[0].SubItems[5].Text);

			// Bad input is refused with the screen's own message and adds no line.
			Lines(form)[0].Selected = false;
			// A zero amount is refused first. The bank is then cleared while the amount is valid,
			// so each add meets only one fault.
			Input(form, tag + "收款单位四", "1004", "工商银行/102", "0");
			Ui.Click(form, "buttonAdd_Click");
			Assert.Equal("请正确输入金额！只能由数字及.组成，保留两位小数，不能为零！", Ui.ToolTipText());
			Ui.Get<TextBox>(form, "textBoxBank").Text = "";
			Ui.Get<TextBox>(form, "textBoxAmount").Text = "5";
			Ui.Click(form, "buttonAdd_Click");
			Assert.Equal("请选择一个开户行！", Ui.ToolTipText());
			if (t == GlobalInfo.PersonalUseType.跨行公转私)
			{
				// The refused amount is exactly 50000, so the limit shuts out the bound itself.
				Input(form, tag + "收款单位四", "1004", "工商银行/102", "50000");
				Ui.Click(form, "buttonAdd_Click");
				Assert.Equal("跨行公转私转账，金额不能大于等于50000元人民币！", Ui.ToolTipText());
			}
			else
			{
				// '四个字符' is exactly four characters, so with 对公账户 chosen it falls one short of the
				// required length.
				Input(form, "四个字符", "1004", null, "5");
				Ui.Get<ComboBox>(form, "comboBoxCountType").SelectedItem = "对公账户";
				Ui.Click(form, "buttonAdd_Click");
				Assert.Equal("请正确输入账户名称！对公账户名称长度应大于四个字符或汉字！", Ui.ToolTipText());
			}
			// Only the two earlier lines remain, so none of the refused adds got through.
			Assert.Equal(2, Lines(form).Count);
			form.Dispose();
		}

		[Fact]
		public void StoredPayeeFillsTheInputsOfTheNextBatch()
		{
			// A 对私 batch is built and disposed only to store its payees for the next screen.
			ThreeLines(GlobalInfo.PersonalUseType.对私, "存").Dispose();
			Form form = OpenWithPayer(GlobalInfo.PersonalUseType.对公, "存对公");
			ComboBox payees = Ui.Get<ComboBox>(form, "comboBoxCount");
			// 对公 offers company accounts and other-bank payees, not the 民生卡 ones.
			Assert.DoesNotContain("10011/存收款单位一", payees.Items.Cast<string>());
			// Picking a stored other-bank payee must tick radioButtonOther and fill name, account,
			// bank and phone from the stored row.
			payees.SelectedItem = "10031/存收款单位三";
			Assert.True(Ui.Get<RadioButton>(form, "radioButtonOther").Checked);
			Assert.Equal(new[] { "存收款单位三", "10031", "工商银行/102", "13910031" }, new[] { Ui.Get<TextBox>(form, "textBoxCountName").Text,
				Ui.Get<TextBox>(form, "textBoxCountAdd").Text, Ui.Get<TextBox>(form, "textBoxBank").Text, Ui.Get<TextBox>(form, "textBoxPhoneNum").Text });
			form.Dispose();
		}

		/// <summary>生成文件 through PersonalFileForm into the test folder; returns the messages shown.</summary>
		private static List<string> MakeFile(Form form, string name, bool bExcel)
		{
			// The handler gives PersonalFileForm the test folder with a trailing backslash, the
			// file name and the format button to tick.
			return Ui.Run(() => Ui.Click(form, "buttonMakeFile_Click"), (Action<Form>)(dialog =>
			{
				Ui.Get<TextBox>(dialog, "textBoxPath").Text = Ui.Dir + "\\";
				Ui.Get<TextBox>(dialog, "textBoxFileName").Text = name;
				Ui.Get<RadioButton>(dialog, bExcel ? "radioButtonExcel" : "radioButtonTxt").Checked = true;
				// Clicked once this step has returned, so the messages it shows are answered in turn.
				dialog.BeginInvoke(new Action(Ui.Get<Button>(dialog, "buttonOK").PerformClick));
			}));
		}

		[Theory]
		[InlineData(GlobalInfo.PersonalUseType.对公, "pBPublic", "0")]
		[InlineData(GlobalInfo.PersonalUseType.对私, "pBPrivate", "1")]
		[InlineData(GlobalInfo.PersonalUseType.跨行公转私, "pBKuaHangGongZhuan", "1")]
		public void MakeFileWritesTheLinesAndRecordsTheBatch(GlobalInfo.PersonalUseType t, string strType, string strDigit)
		{
			string tag = "制单" + (int)t;
			Form form = ThreeLines(t, tag);
			string use = Ui.Get<ComboBox>(form, "comboBoxUseType").Text;
			List<string> messages = MakeFile(form, "pb" + (int)t, false);

			DataRow batch = Ui.Batch("pb" + (int)t);
			// The recorded file name is the given name, '_', the batch number, then a digit that
			// depends on the type ('0' for 对公, '1' for the other two), for example 'pb1_' + batch
			// + '1.txt'.
			Assert.Equal(new object[] { strType, 3, "123.75", "pb" + (int)t + "_" + batch["batch_num"] + strDigit + ".txt" },
				new[] { batch["hdata_type"], batch["hdata_count"], batch["hdata_amount"], batch["hdata_files"] });
			// Only the last message is checked. It must total the three lines to 123.75 and spell
			// that amount in capitals.
			Assert.Equal(new[] { "您的“pb" + (int)t + "”批量文件生成成功!\n总笔数：3笔\n总金额：123.75\n金额大写：壹佰贰拾叁元柒角伍分\n文件格式：.txt" }, messages.GetRange(messages.Count - 1, 1));
			// For 跨行公转私 the first two lines are other-bank lines. Their route values are '11' and
			// the code after '/' in their bank text.
			string own = t == GlobalInfo.PersonalUseType.跨行公转私 ? "他行" : t == GlobalInfo.PersonalUseType.对公 ? "对公账户" : "民生卡";
			string ownRout = t == GlobalInfo.PersonalUseType.跨行公转私 ? "11,308" : "0,00000";
			string n = Environment.NewLine;
			// Each file line holds account, type, name, amount with two decimals, use, two route
			// values and phone, and ends with a line break, including the last line.
			Assert.Equal("1001" + (int)t + "," + own + "," + tag + "收款单位一,100.00," + use + "," + ownRout + ",1391001" + (int)t + n
				+ "1002" + (int)t + "," + own + "," + tag + "收款单位二,20.50," + use + "," + ownRout + ",1391002" + (int)t + n
				+ "1003" + (int)t + ",他行," + tag + "收款单位三,3.25," + use + ",11,102,1391003" + (int)t + n,
				File.ReadAllText(Path.Combine(Ui.Dir, batch["hdata_files"].ToString()), Encoding.GetEncoding("gb2312")));

			// Lines are read in Record_id order, so row 2 is the third line added.
			DataTable lines = GlobalInfo.dbOper.ExecuteDataSet("SELECT PayeeName, PayeeAC, PayeeType, Amount, use, BankName, TransWay, PayeePhone FROM xbft_hd_TransRecord_business WHERE filetime_batchnum = @0 ORDER BY Record_id",
				batch["hdata_time"] + "_" + batch["batch_num"]).Tables[0];
			Assert.Equal(3, lines.Rows.Count);
			// The stored line keeps the amount as typed ('3.25') and has an empty PayeeType for
			// the other-bank payee.
			Assert.Equal(new object[] { tag + "收款单位三", "1003" + (int)t, "", "3.25", use, "工商银行/102", "网银互联", "1391003" + (int)t }, lines.Rows[2].ItemArray);
			form.Dispose();
		}

		[Fact]
		public void TypedPayerIsTakenAndAnEmptyOneRefused()
		{
			Form form = Open(GlobalInfo.PersonalUseType.对私, null);
			Input(form, "手输收款一", "2001", null, "10");
			Ui.Click(form, "buttonAdd_Click");
			// With no payer chosen the add is refused. A payer typed into the combo as
			// account/name is then taken as it stands.
			Assert.Equal("请选择一个付款账号！", Ui.ToolTipText());
			Ui.Get<ComboBox>(form, "comboBoxPaymentAcName").Text = "6299/手输付款方";
			Ui.Click(form, "buttonAdd_Click");
			Input(form, "手输收款二", "2002", "工商银行/102", "20");
			Ui.Click(form, "buttonAdd_Click");
			Assert.Equal(new[] { "6299/手输付款方", "6299/手输付款方" }, Lines(form).Cast<ListViewItem>().Select(l => l.SubItems[1].Text));
			MakeFile(form, "typed", false);
			// The file must hold one line per batch line, two here.
			Assert.Equal(2, File.ReadAllLines(Path.Combine(Ui.Dir, Ui.Batch("typed")["hdata_files"].ToString())).Length);
			form.Dispose();
		}

		[Theory]
		[InlineData(GlobalInfo.PersonalUseType.对公, typeof(PersonPaymentForm))]
		[InlineData(GlobalInfo.PersonalUseType.对私, typeof(PersionalPaymentFormGeRen))]
		[InlineData(GlobalInfo.PersonalUseType.跨行公转私, typeof(PersionalPaymentFormKuaHangGongZhuanSi))]
		public void ReopenedBatchShowsItsLinesInTheRightScreen(GlobalInfo.PersonalUseType t, Type screen)
		{
			Form form = ThreeLines(t, "重开" + (int)t);
			MakeFile(form, "re" + (int)t, false);
			DataRow batch = Ui.Batch("re" + (int)t);

			// As HDataForm opens it: the type recorded for the batch and the list ["<time>_<batch>"].
			Assert.Equal(new[] { "pBPublic", "pBPrivate", "", "pBKuaHangGongZhuan" }[(int)t], batch["hdata_type"]);
			// The list holds one key: hdata_time, '_' and batch_num, the same key the stored lines
			// carry.
			Form reopened = Open(t, new ArrayList { batch["hdata_time"] + "_" + batch["batch_num"] });
			Assert.IsType(screen, reopened);
			Assert.Equal(3, Lines(reopened).Count);
			for (int i = 0; i < 3; i++)
			{
				string[] cells = Ui.Cells(Lines(form)[i]);
				// The payer cell is blanked before the comparison, since the reopened screen is
				// expected to show it empty. Every other cell must match.
				cells[1] = "";
				Assert.Equal(cells, Ui.Cells(Lines(reopened)[i]));
			}
			form.Dispose();
			reopened.Dispose();
		}

		[Theory]
		[InlineData(GlobalInfo.PersonalUseType.对公, "0")]
		[InlineData(GlobalInfo.PersonalUseType.对私, "1")]
		[InlineData(GlobalInfo.PersonalUseType.跨行公转私, "1")]
		public void ExcelFileHasEachValueUnderItsHeading(GlobalInfo.PersonalUseType t, string strDigit)
		{
			string tag = "表格" + (int)t, name = "xls" + (int)t;
			Form form = ThreeLines(t, tag);
			// Under Mono the COM clean-up after the save throws, so only the file is checked here.
			foreach (string file in Directory.GetFiles(Ui.Dir, name + "_*"))
				File.Delete(file);
			// Older files with this name prefix were deleted above, so the single match below is
			// this run's file.
			MakeFile(form, name, true);
			string[] files = Directory.GetFiles(Ui.Dir, name + "_*" + strDigit + ".xls");
			Assert.Single(files);
			using (FileStream stream = File.OpenRead(files[0]))
			{
				NPOI.SS.UserModel.ISheet sheet = new HSSFWorkbook(stream).GetSheetAt(0);
				// Headings are in row 1 and the three lines in rows 2 to 4, so the third line sits
				// in row 4 and row 5 must not exist.
				int[] columns = { 0, 2, 3, 5, 7 };
				// LastCellNum is one past the last cell index, so 8 means cells 0 to 7.
				Assert.Equal(8, sheet.GetRow(1).LastCellNum);
				Assert.Equal(new[] { "收款账号", "收款账户名称", "金额", "汇路", "收款人手机号" }, columns.Select(c => sheet.GetRow(1).GetCell(c).StringCellValue));
				// A cell may begin with an apostrophe, which is trimmed before the comparison.
				Assert.Equal(new[] { "1003" + (int)t, tag + "收款单位三", "3.25", "11", "1391003" + (int)t }, columns.Select(c => sheet.GetRow(4).GetCell(c).StringCellValue.TrimStart('\'')));
				Assert.Null(sheet.GetRow(5));
			}
			form.Dispose();
		}
	}
}
