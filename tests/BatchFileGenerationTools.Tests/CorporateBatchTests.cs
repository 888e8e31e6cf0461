/*
 * Drives the corporate batch-transfer screen PaymentForm end to end. Controls and private handlers
 * are reached by field name through the Ui helpers, and each form action runs under Ui.Run, which
 * collects the messages it shows. Each test adds its own tagged payer row and builds lines on the
 * form. It then makes txt or xls files through the file dialog and checks the file bytes, the
 * split-by-bank files and the rows written to xbft_hdata and xbft_hd_TransRecord. MakeLines and
 * ExpectedRows go together: the expected records are the three lines MakeLines leaves, in list
 * order, with its modified amount. The static okResult carries the dialog's result out of
 * MakeFile's callback, so it must be read right after the MakeFile call it belongs to.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Global;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace BatchFileGenerationTools.Tests
{
	/// <summary>企业版批量转账制单: PaymentForm and its batch-file dialog CorporationFileForm.</summary>
	public class CorporateBatchTests
	{
		// Unique per test object, so names and accounts never meet another test's rows.
		readonly string tag = DateTime.Now.Ticks.ToString().Substring(10);
		/// <summary>
		/// Set by StorePayer to "account/name", the text the payer combo offers. It stays null
		/// until then, so anything that reads it needs StorePayer first; MakeLines calls it itself.
		/// </summary>
		string payer;

		/// <summary>
		/// xUnit builds a new instance for every test method, so Ui.Database runs before each test.
		/// </summary>
		public CorporateBatchTests()
		{
			Ui.Database();
		}

		/// <summary>
		/// Shorthand for Ui.Get with a form and a field name, used for every control lookup below;
		/// T must match the field's type.
		/// </summary>
		static T C<T>(Form form, string name)
		{
			return Ui.Get<T>(form, name);
		}

		// The form as FactoryForm makes it for the menu 企业版批量转账制单, shown so that Load runs.
		static PaymentForm Open()
		{
			// UseType.对公 gives the corporate mode; the 费用报销 case below builds the form with
			// another UseType and shows it the same way.
			PaymentForm form = new PaymentForm(GlobalInfo.UseType.对公);
			Ui.Run(form.Show);
			return form;
		}

		// A payer as 付款方维护 stores it; the typed-payer radios of PaymentForm are hidden.
		void StorePayer()
		{
			// Kept in the combo's "account/name" form, so PickPayer can find it and ExpectedRows
			// can split it on '/' into account and name.
			payer = "6226" + tag + "/付款公司" + tag;
			// The row goes straight into the payer table with an id from GetIDMaxNum(21), as the
			// payer screen would store it.
			GlobalInfo.dbOper.ExecuteNonQuery("INSERT INTO xbft_paymentinfor_Corporation (payment_id, payment_name, payment_account) VALUES (@0, @1, @2)",
				GlobalInfo.GetIDMaxNum(21), "付款公司" + tag, "6226" + tag);
		}

		/// <summary>
		/// The DropDown handler runs first so the combo holds the stored payers when the text is
		/// looked up; IndexOf gives -1 for a missing text, which leaves nothing selected.
		/// </summary>
		static void PickPayer(PaymentForm form, string text)
		{
			Ui.Click(form, "comboBoxPaymentAcName_DropDown");
			ComboBox box = C<ComboBox>(form, "comboBoxPaymentAcName");
			box.SelectedIndex = box.Items.IndexOf(text);
		}

		/// <summary>
		/// Enters a payee by hand (录入): bOwnBank checks the own-bank radio, otherwise the
		/// other-bank radio with route, bank name and bank code filled as the bank inquiry fills
		/// them.
		/// </summary>
		static void Typed(PaymentForm form, string name, string account, bool bOwnBank)
		{
			// Called as a click would call it, so the handler switches the payee part to typed
			// entry before any field is set.
			Ui.Click(form, "radioButtonInsert_Click");
			if(bOwnBank)
				C<RadioButton>(form, "radioButtonCYTANO").Checked = true;
			else
			{
				C<RadioButton>(form, "radioButtonOther").Checked = true;
				C<ComboBox>(form, "comboBoxPayRout").SelectedIndex = 0;	// 网银互联
				// as BankInquireForm_WangYinHuLian returns "name/code"
				C<TextBox>(form, "textBoxBank").Text = "中国工商银行上海浦东分行";
				// Name and code go into separate boxes; ExpectedRows expects them joined as
				// code&name in bnkcode and as name/code in the list's bank column.
				C<TextBox>(form, "textBoxLianHangHao").Text = "102290000011";
			}
			C<TextBox>(form, "textBoxCountName").Text = name;
			C<TextBox>(form, "textBoxCountAdd").Text = account;
		}

		/// <summary>
		/// Picks a saved payee (选择) by its "account/name" text, the same way PickPayer picks a
		/// payer.
		/// </summary>
		static void Stored(PaymentForm form, string text)
		{
			Ui.Click(form, "radioButtonSel_Click");
			Ui.Click(form, "comboBoxCount_DropDown");
			ComboBox box = C<ComboBox>(form, "comboBoxCount");
			box.SelectedIndex = box.Items.IndexOf(text);
		}

		/// <summary>
		/// Fills the amount, the use index and client number 8001, then runs 新增 and returns the
		/// messages it showed. An empty list means the line was taken. In the list check below, use
		/// index 1 shows as 服务费, 2 as 工程款 and 3 as 租金.
		/// </summary>
		static List<string> Add(PaymentForm form, string amount, int nUse)
		{
			C<TextBox>(form, "textBoxAmount").Text = amount;
			C<ComboBox>(form, "comboBoxUseType").SelectedIndex = nUse;
			C<TextBox>(form, "textBoxClientNO").Text = "8001";
			return Ui.Run(() => Ui.Click(form, "buttonAdd_Click"));
		}

		/// <summary>
		/// The selection is cleared first so only the given row ends up selected, the row that the
		/// modify and delete handlers act on.
		/// </summary>
		static void Select(PaymentForm form, int index)
		{
			ListView list = C<ListView>(form, "listViewExDev");
			list.SelectedItems.Clear();
			list.Items[index].Selected = true;
		}

		// How the file dialog was left by its OK button: None keeps it open for the user to correct.
		static DialogResult okResult;

		// 生成文件 with the dialog filled in as the user would: folder, name, txt or xls, one file or split by bank, then OK.
		static List<string> MakeFile(PaymentForm form, string dir, string name, bool bExcel, bool bSplit = false)
		{
			// Created up front so the dialog is given a folder that already exists.
			Directory.CreateDirectory(dir);
			// The callback handles the dialog once it is open. Fields are set at once, and OK is
			// queued with BeginInvoke so it runs inside the dialog's own message loop.
			return Ui.Run(() => Ui.Click(form, "buttonMakeFile_Click"), (Action<Form>)(f =>
			{
				C<TextBox>(f, "textBoxPath").Text = dir;
				C<TextBox>(f, "textBoxFileName").Text = name;
				C<RadioButton>(f, bExcel ? "radioButtonExcel" : "radioButtonTxt").Checked = true;
				C<RadioButton>(f, bSplit ? "radioButtonSplit" : "radioButtonAll").Checked = true;
				f.BeginInvoke((Action)delegate
				{
					C<Button>(f, "buttonOK").PerformClick();
					okResult = f.DialogResult;
					// If OK left the dialog open, setting Cancel closes it so the modal call
					// returns. okResult keeps the value OK itself set.
					if(f.Visible)
						f.DialogResult = DialogResult.Cancel;
				});
			}));
		}

		// One record of the batch file: the named fields of the header, all others empty.
		static string[] Rec(string[] header, params string[] namesAndValues)
		{
			string[] fields = header.Select(h => "").ToArray();
			// Names and values are read in pairs, so an odd count throws on the missing value.
			for(int i=0; i<namesAndValues.Length; i+=2)
				fields[Array.IndexOf(header, namesAndValues[i])] = namesAndValues[i+1];
			return fields;
		}

		/// <summary>
		/// The 67 field names of a record in file order; the txt file writes them once as a line of
		/// their own, and every record follows the same order.
		/// </summary>
		const string Header = "ordertype|txserno|compresstxserno|evouchno|custid|busitype|busscode|batchflag|txdate|txtime|bookflag|booktsfdate|booktsftime|userid|username|payeracct|payername|payerbranchname|payercurr|payercurrname|payeramt|payeeacct|payeename|payeeaccttype|payeebranchname|payeecurr|payeecurrname|payeeamt|midcustid|midacct|midname|midbranchname|midcurr|midcurrname|remark|txstascode|draweename|idname|idno|depttype|deptname|term|totalpaynum|wagefilename|retmsg|hostfile|trustid|pathcode|pathname|duedate|currdate|authmode|currauthmode|authoperlist|authopernamelist|delayflag|kerntimes|svcfee|svcfee1|corpid|corpname|billno|recseq|infoinputacctflag|movtelno|emailaddr|bnkcode";

		// The rows the file must hold for the lines of MakeLines.
		string[][] ExpectedRows()
		{
			string[] h = Header.Split('|');
			string[] p = payer.Split('/');
			string bank = "中国工商银行上海浦东分行";
			// The first three rows are the file head (type, total, count), then the header, then
			// one record per list line. TOAM is 30000.00 + 99.99 + 500.00 = 30599.99, and only the
			// first record, the booked line, has bookflag 1.
			return new[] {
				new[] {"FILETYPE", "1"}, new[] {"TOAM", "30599.99"}, new[] {"COUT", "3"}, h,
				Rec(h, "ordertype", "2", "custid", "8001", "bookflag", "1", "payeracct", p[0], "payername", p[1], "payeramt", "30000.00",
					"payeeacct", "2002" + tag, "payeename", "乙公司" + tag, "payeebranchname", bank, "payeecurr", "01", "pathcode", "11",
					"infoinputacctflag", "0", "bnkcode", "102290000011&" + bank),
				Rec(h, "ordertype", "1", "custid", "8002", "bookflag", "0", "payeracct", p[0], "payername", p[1], "payeramt", "99.99",
					"payeeacct", "1001" + tag, "payeename", "甲公司" + tag, "payeecurr", "01", "infoinputacctflag", "0", "bnkcode", "305100000001&示范行"),
				Rec(h, "ordertype", "2", "custid", "8001", "bookflag", "0", "payeracct", p[0], "payername", p[1], "payeramt", "500.00",
					"payeeacct", "2002" + tag, "payeename", "乙公司" + tag, "payeebranchname", bank, "payeecurr", "01", "pathcode", "11",
					"infoinputacctflag", "0", "bnkcode", "102290000011&" + bank)};
		}

		// The lines of job 1, left as three rows: other bank (typed), own bank (stored, modified), other bank (stored).
		PaymentForm MakeLines()
		{
			StorePayer();
			PaymentForm form = Open();
			PickPayer(form, payer);
			Typed(form, "甲公司" + tag, "1001" + tag, true);
			C<TextBox>(form, "textBoxAmount").Text = "1200.50";
			Assert.Equal("壹仟贰佰元伍角", C<TextBox>(form, "textBoxAmountInWords").Text);
			// This first line is deleted at the end, so its amount and use never reach the file.
			Assert.Empty(Add(form, "1200.50", 0));
			PickPayer(form, payer);
			Typed(form, "乙公司" + tag, "2002" + tag, false);
			// Only this line is booked (是否预约, hidden in the designer); the lines after it are not.
			C<CheckBox>(form, "checkBoxReserve").Checked = true;
			Assert.Empty(Add(form, "30000", 1));
			C<CheckBox>(form, "checkBoxReserve").Checked = false;
			PickPayer(form, payer);
			// 甲公司 can be picked here only because the typed line above saved it as a payee when it
			// was added.
			Stored(form, "1001" + tag + "/甲公司" + tag);
			Assert.Empty(Add(form, "88.8", 2));
			PickPayer(form, payer);
			Stored(form, "2002" + tag + "/乙公司" + tag);
			Assert.Empty(Add(form, "500", 3));

			// Row 2 is the 88.8 line; selecting it loads the line back into the boxes, with the
			// amount shown as 88.80.
			Select(form, 2);
			Assert.Equal("88.80", C<TextBox>(form, "textBoxAmount").Text);
			C<TextBox>(form, "textBoxAmount").Text = "99.99";
			Assert.Equal("玖拾玖元玖角玖分", C<TextBox>(form, "textBoxAmountInWords").Text);
			Assert.Equal("8001", C<TextBox>(form, "textBoxClientNO").Text);
			C<TextBox>(form, "textBoxClientNO").Text = "8002";
			// After the modify the row holds 99.99 and client 8002, which become the second record
			// of ExpectedRows.
			Assert.Empty(Ui.Run(() => Ui.Click(form, "buttonMod_Click")));
			// A 录入 row needs a second click: the first switches the form to 录入, which clears the selection.
			Select(form, 0);
			Select(form, 0);
			// Deleting the typed own-bank line leaves three rows, renumbered 1 to 3: 乙 30000, 甲
			// 99.99, 乙 500.
			Ui.Click(form, "buttonDel_Click");
			return form;
		}

		[Fact]
		public void BatchLinesAreAddedModifiedAndDeleted()
		{
			PaymentForm form = MakeLines();
			ListView list = C<ListView>(form, "listViewExDev");
			string bank = "中国工商银行上海浦东分行/102290000011";
			// Only the first line, the one added with the reserve box checked, shows 是. The stored
			// 甲 line shows its bank 示范行, payee type 对公账户 and route 行内, and the modified line shows
			// client 8002.
			Assert.Equal(new[] {
				new[] {"1", payer, "乙公司" + tag, "2002" + tag, "录入", "他行", "30000.00", "服务费", bank, "", "网银互联", "是", "8001", ""},
				new[] {"2", payer, "甲公司" + tag, "1001" + tag, "选择", "本行", "99.99", "工程款", "示范行", "对公账户", "行内", "否", "8002", ""},
				new[] {"3", payer, "乙公司" + tag, "2002" + tag, "选择", "他行", "500.00", "租金", bank, "", "网银互联", "否", "8001", ""}},
				list.Items.Cast<ListViewItem>().Select(Ui.Cells).ToArray());
			form.Dispose();
		}

		[Fact]
		public void BatchFileIsWrittenRecordedAndCopied()
		{
			PaymentForm form = MakeLines();
			string dir = Path.Combine(Ui.Dir, "out" + tag), name = "对公" + tag.Substring(4);
			// One txt file holding all lines.
			List<string> messages = MakeFile(form, dir, name, false);
			// 分别生成 (the split choice, hidden in the designer): one file per bank type, each with the total, count and booking flags of its own lines.
			string dirSplit = Path.Combine(Ui.Dir, "split" + tag);
			// The split run goes to its own folder with the same name, so each folder can be
			// checked on its own.
			Assert.Contains("生成成功", MakeFile(form, dirSplit, name, false, true).Single());
			form.Dispose();

			string file = Directory.GetFiles(dir).Single();
			// Files are named name_batch.txt, so the batch number is whatever follows the name and
			// its underscore.
			string batch = Path.GetFileNameWithoutExtension(file).Substring(name.Length + 1);
			Assert.Equal(Path.Combine(dir, name + "_" + batch + ".txt"), file);
			Assert.Equal(new[] {"您的“" + name + "”批量文件生成成功!\n总笔数：3笔\n总金额：30599.99\n金额大写：叁万零伍佰玖拾玖元玖角玖分\n文件格式：.txt"}, messages);
			string[][] rows = ExpectedRows();
			// Expected text: three "KEY:value" head lines, a rule of 56 dashes, then the header
			// and each record joined with '|' and ended with '|'. Lines are joined by
			// Environment.NewLine with no newline at the end.
			string text = string.Join(Environment.NewLine, rows.Take(3).Select(r => r[0] + ":" + r[1]).Concat(new[] {new string('-', 56)})
				.Concat(rows.Skip(3).Select(r => string.Join("|", r) + "|")));
			byte[] content = File.ReadAllBytes(file);
			// Compared as gb2312 bytes, so the encoding and the line endings must both match
			// exactly.
			Assert.Equal(Encoding.GetEncoding("gb2312").GetBytes(text), content);
			// A copy with the same bytes is kept under Ui.Dir\data, named with a 0 after the batch
			// number; hdata_files records that name.
			Assert.Equal(content, File.ReadAllBytes(Path.Combine(Ui.Dir, "data", name + "_" + batch + "0.txt")));
			// Builds a split file's text: the same layout with its own TOAM and COUT and only its
			// own records after the header.
			Func<string, string, string[][], string> Split = (toam, cout, recs) => string.Join(Environment.NewLine, new[] {"FILETYPE:1", "TOAM:" + toam, "COUT:" + cout, new string('-', 56)}
				.Concat(new[] {rows[3]}.Concat(recs).Select(r => string.Join("|", r) + "|")));
			// 他行 gets the two 乙 lines, 30000.00 + 500.00 = 30500.00 over 2 lines; 本行 gets only 甲's
			// 99.99.
			Assert.Equal(Split("30500.00", "2", new[] {rows[4], rows[6]}), File.ReadAllText(Directory.GetFiles(dirSplit, name + "_他行*.txt").Single(), Encoding.GetEncoding("gb2312")));
			Assert.Equal(Split("99.99", "1", new[] {rows[5]}), File.ReadAllText(Directory.GetFiles(dirSplit, name + "_本行*.txt").Single(), Encoding.GetEncoding("gb2312")));

			// Single fails unless exactly one history row has this batch number.
			var hdata = GlobalInfo.dbOper.ExecuteDataSet("SELECT * FROM xbft_hdata WHERE batch_num = @0", batch).Tables[0].Rows.Cast<System.Data.DataRow>().Single();
			Assert.Equal(new object[] {"pPublic", "3", "30599.99", "对公批量转账", name + "_" + batch + "0.txt"},
				new[] {"hdata_type", "hdata_count", "hdata_amount", "hdata_note", "hdata_files"}.Select(c => hdata[c].ToString()).ToArray());
			// Details are keyed by hdata_time + "_" + batch and read in Record_id order, which
			// here follows the list order.
			var details = GlobalInfo.dbOper.ExecuteDataSet("SELECT * FROM xbft_hd_TransRecord WHERE filetime_batchnum = @0 ORDER BY Record_id", hdata["hdata_time"] + "_" + batch).Tables[0];
			Assert.Equal(new[] {
				new[] {payer, "乙公司" + tag, "2002" + tag, "", "30000.00", "服务费", "中国工商银行上海浦东分行/102290000011", "网银互联", "", "是", "8001"},
				new[] {payer, "甲公司" + tag, "1001" + tag, "对公账户", "99.99", "工程款", "示范行", "行内", "", "否", "8002"},
				new[] {payer, "乙公司" + tag, "2002" + tag, "", "500.00", "租金", "中国工商银行上海浦东分行/102290000011", "网银互联", "", "否", "8001"}},
				details.Rows.Cast<System.Data.DataRow>().Select(r => new[] {"PaymentAC", "PayeeName", "PayeeAC", "PayeeType", "Amount", "use", "BankName", "TransWay", "PayeePhone", "WhetherReserve", "ClientNO"}.Select(c => r[c].ToString()).ToArray()).ToArray());
		}

		[Fact]
		public void OwnBankPayeeOfThePayeeScreenIsWrittenWithTheOwnBanksCode()
		{
			StorePayer();
			PayeeMngListForm payees = new PayeeMngListForm();
			payees.Show();
			// The add dialog of the payee screen is filled and confirmed through BeginInvoke, so
			// its modal loop is already running when its OK handler is called.
			Ui.Run(() => Ui.Click(payees, "buttonAdd_Click"), (Action<Form>)(dlg => dlg.BeginInvoke((Action)delegate
			{
				C<TextBox>(dlg, "textBoxName").Text = "维护本行" + tag;
				C<TextBox>(dlg, "textBoxCount").Text = "5005" + tag;
				Ui.Click(dlg, "buttonOK_Click");
			})));
			payees.Dispose();
			PaymentForm form = Open();
			PickPayer(form, payer);
			// The payee saved on the payee screen is offered in the batch form's stored-payee
			// combo.
			Stored(form, "5005" + tag + "/维护本行" + tag);
			Assert.Empty(Add(form, "10.00", 0));
			string dir = Path.Combine(Ui.Dir, "own" + tag), name = "本行" + tag.Substring(4);
			Assert.Contains("生成成功", MakeFile(form, dir, name, false).Single());
			form.Dispose();
			// The payee was given no bank on the payee screen, yet its record's bnkcode holds the
			// own bank's code&name, followed by the closing '|'.
			Assert.EndsWith("|305100000001&示例银行|", File.ReadAllLines(Directory.GetFiles(dir).Single(), Encoding.GetEncoding("gb2312")).Last());
			Ui.Batch(name);
		}

		[Fact]
		public void ExcelBatchFileIsWrittenFromItsTemplate()
		{
			PaymentForm form = MakeLines();
			string dir = Path.Combine(Ui.Dir, "xls" + tag), name = "对公" + tag.Substring(4);
			// The Excel stand-in's COM clean-up throws after the file is saved (see the README).
			List<string> messages = MakeFile(form, dir, name, true);
			form.Dispose();

			// Neither the success text nor the missing-template text may appear; any other message
			// from the save is allowed.
			Assert.DoesNotContain(messages, m => m.Contains("生成成功") || m.Contains("不存在"));
			IWorkbook book;
			// Read back with NPOI as an .xls (HSSF) workbook.
			using(FileStream fs = File.OpenRead(Directory.GetFiles(dir, name + "_*.xls").Single()))
				book = new HSSFWorkbook(fs);
			ISheet sheet = book.GetSheetAt(0);
			// Rows 0 to LastRowNum are compared as strings with ExpectedRows, so the sheet holds
			// the same head, header and records as the txt file, one field per cell.
			Assert.Equal(ExpectedRows(), Enumerable.Range(0, sheet.LastRowNum + 1)
				.Select(i => sheet.GetRow(i).Cells.Select(c => c.StringCellValue).ToArray()).ToArray());
		}

		[Fact]
		public void FailedFileIsNotRecorded()
		{
			PaymentForm form = MakeLines();
			string template = Path.Combine(Ui.Dir, "Template", "企业批量制单文件.xls"), name = "失败" + tag.Substring(4);
			// The template is moved aside so the Excel path fails. The finally block puts it back
			// even when the try block throws, so later tests find it.
			File.Move(template, template + ".away");
			List<string> messages, split;
			try
			{
				messages = MakeFile(form, Path.Combine(Ui.Dir, "bad" + tag), name, true);
				// Split by bank: the first file that fails ends the work, as with one file.
				split = MakeFile(form, Path.Combine(Ui.Dir, "bad" + tag), name, true, true);
			}
			finally
			{
				File.Move(template + ".away", template);
			}
			form.Dispose();
			Assert.Equal(new[] {"指定路径的Excel模板文件不存在！导出文件失败！", "生成文件失败！"}, messages);
			Assert.Equal(messages, split);
			// OK left the dialog open, and MakeFile then closed it with Cancel.
			Assert.Equal(DialogResult.None, okResult);
			// No history row names a file with this prefix, so the failed runs stored nothing.
			Assert.Equal(0, Ui.Count("SELECT count(*) FROM xbft_hdata WHERE hdata_files LIKE '" + name + "%'"));

			// A stored payee whose bank is not in the bank list: generation throws, and the dialog stays open.
			StorePayer();
			GlobalInfo.dbOper.ExecuteNonQuery("INSERT INTO xbft_payee_Corporation (payee_id, payee_name, payee_type, payee_cytano_type, payee_count, payee_bankname, TransWay, WhetherCorporation, grp_id) VALUES (@0, @1, 'c', 'p', @2, @3, '行内', '企业', '00000')",
				GlobalInfo.GetIDMaxNum(GlobalInfo.xbft_payee), "无行公司" + tag, "7007" + tag, "无此银行" + tag);
			form = Open();
			PickPayer(form, payer);
			Stored(form, "7007" + tag + "/无行公司" + tag);
			Assert.Empty(Add(form, "10.00", 0));
			// txt this time, so the failure comes from the unknown bank and not from the template.
			messages = MakeFile(form, Path.Combine(Ui.Dir, "bad" + tag), name, false);
			form.Dispose();
			Assert.DoesNotContain(messages, m => m.Contains("生成成功"));
			Assert.Equal(DialogResult.None, okResult);
			Assert.Equal(0, Ui.Count("SELECT count(*) FROM xbft_hdata WHERE hdata_files LIKE '" + name + "%'"));
		}

		[Fact]
		public void PayeesAndPayersAreStoredAndOfferedOnTheNextBatch()
		{
			PaymentForm form = Open();
			// The typed-payer radios are hidden in the designer; their handlers are called as a click would.
			Ui.Click(form, "radioBtnPaymentInsert_Click");
			C<TextBox>(form, "textBoxPaymentACName").Text = "录入付款" + tag;
			C<TextBox>(form, "textBoxPaymentAccount").Text = "6227" + tag;
			Typed(form, "丁公司" + tag, "4004" + tag, false);
			Assert.Empty(Add(form, "10.00", 0));
			form.Dispose();
			// The typed payer was stored with a five-character id.
			Assert.Equal(1, Ui.Count("SELECT count(*) FROM xbft_paymentinfor_Corporation WHERE payment_name = '录入付款" + tag + "' AND payment_account = '6227" + tag + "' AND length(payment_id) = 5"));
			// The typed other-bank payee is stored with type o, route 网银互联, bank as name/code and
			// group 00000, which is how Stored finds it on the next form.
			Assert.Equal(1, Ui.Count("SELECT count(*) FROM xbft_payee_Corporation WHERE payee_name = '丁公司" + tag + "' AND payee_count = '4004" + tag
				+ "' AND payee_type = 'o' AND TransWay = '网银互联' AND payee_bankname = '中国工商银行上海浦东分行/102290000011' AND WhetherCorporation = '企业' AND grp_id = '00000'"));

			// The payee's phone, kept by the payee screens, survives a new bank chosen on the next batch.
			GlobalInfo.dbOper.ExecuteNonQuery("UPDATE xbft_payee_Corporation SET payee_phone = '13800138000' WHERE payee_count = @0", "4004" + tag);
			form = Open();
			PickPayer(form, "6227" + tag + "/录入付款" + tag);
			Stored(form, "4004" + tag + "/丁公司" + tag);
			// Picking the stored payee loads its bank name back into the bank box before it is
			// replaced.
			Assert.Equal("中国工商银行上海浦东分行", C<TextBox>(form, "textBoxBank").Text);
			C<TextBox>(form, "textBoxBank").Text = "中国银行上海浦东分行";
			C<TextBox>(form, "textBoxLianHangHao").Text = "104290000011";
			Assert.Empty(Add(form, "20.00", 0));
			form.Dispose();
			Assert.Equal(1, Ui.Count("SELECT count(*) FROM xbft_payee_Corporation WHERE payee_count = '4004" + tag
				+ "' AND payee_bankname = '中国银行上海浦东分行/104290000011' AND payee_phone = '13800138000'"));

			// A typed payee stays typed when the payer is switched to 选择 after it.
			form = Open();
			Ui.Click(form, "radioBtnPaymentInsert_Click");
			Typed(form, "己公司" + tag, "8008" + tag, true);
			Ui.Click(form, "radioBtnPaymentSel_Click");
			PickPayer(form, "6227" + tag + "/录入付款" + tag);
			// Read once beforehand to clear any earlier tooltip, so the read after 新增 shows only
			// what 新增 left.
			Ui.ToolTipText();
			Assert.Empty(Add(form, "30.00", 0));
			Assert.Equal("", Ui.ToolTipText());
			// SubItems[2] is the payee-name column.
			Assert.Equal("己公司" + tag, C<ListView>(form, "listViewExDev").Items.Cast<ListViewItem>().Single().SubItems[2].Text);
			form.Dispose();
		}

		[Fact]
		public void StoredBatchIsRevivedAndWrittenAgain()
		{
			PaymentForm form = MakeLines();
			string dir = Path.Combine(Ui.Dir, "rev" + tag);
			MakeFile(form, dir, "原" + tag.Substring(4), false);
			form.Dispose();
			// The second '_' part of the file name is the batch number; GetRelatedString finds its
			// hdata_time, forming the "time_batch" key the details are stored under.
			string key = Path.GetFileNameWithoutExtension(Directory.GetFiles(dir).Single()).Split('_')[1];
			key = GlobalInfo.GetRelatedString(key, "batch_num", "hdata_time", "xbft_hdata") + "_" + key;

			HistoryDataReviveForm revive = new HistoryDataReviveForm();
			// "p" and the key load the three stored details into listView1.
			revive.initHistoryInfor("p", key);
			Ui.Run(revive.Show);
			Assert.Equal(3, C<ListView>(revive, "listView1").Items.Count);
			// DialogResult.Yes answers the confirmation message, and the dialog is given only a
			// new path before OK.
			List<string> messages = Ui.Run(() => Ui.Click(revive, "Btn_Create_Click"), DialogResult.Yes, (Action<Form>)(f =>
			{
				C<TextBox>(f, "textBoxPath").Text = dir + "\\重制";
				f.BeginInvoke((Action)(() => C<Button>(f, "buttonOK").PerformClick()));
			}));
			// 分别生成: each file holds the lines of its own bank type (汇路 行内 is the own bank).
			Ui.Run(() => Ui.Click(revive, "Btn_Create_Click"), DialogResult.Yes, (Action<Form>)(f =>
			{
				C<TextBox>(f, "textBoxPath").Text = dir + "\\分";
				C<RadioButton>(f, "radioButtonSplit").Checked = true;
				f.BeginInvoke((Action)(() => C<Button>(f, "buttonOK").PerformClick()));
			}));
			revive.Dispose();
			// Revived files are comma separated, and field 3 of each line is the payee name.
			Func<string, string[]> Names = bank => File.ReadAllLines(Directory.GetFiles(dir, "分_" + bank + "*.txt").Single(), Encoding.GetEncoding("gb2312")).Select(l => l.Split(',')[3]).ToArray();
			Assert.Equal(new[] {"甲公司" + tag}, Names("本行"));
			Assert.Equal(new[] {"乙公司" + tag, "乙公司" + tag}, Names("他行"));
			// The only message caught from the first run is the amount confirmation.
			Assert.Equal(new[] {"请确定代发工资信息金额是否正确无误！"}, messages);
			string file = Directory.GetFiles(dir, "重制_*.txt").Single();
			// Substring(3, 5) takes the five characters after the three-character "重制_" prefix.
			string batch = Path.GetFileNameWithoutExtension(file).Substring(3, 5);
			Assert.Equal(payer + ",2002" + tag + ",,乙公司" + tag + ",30000.00,服务费,网银互联,中国工商银行上海浦东分行/102290000011,", File.ReadAllLines(file, Encoding.GetEncoding("gb2312"))[0]);
			// ESCAPE '\' makes the '_' literal, so only keys ending in "_" + batch match; the new
			// file stored its own three details.
			Assert.Equal(3, Ui.Count("SELECT count(*) FROM xbft_hd_TransRecord WHERE filetime_batchnum LIKE '%\\_" + batch + "' ESCAPE '\\'"));
		}

		[Fact]
		public void BadLinesAreRefusedWithTheFormsMessage()
		{
			StorePayer();
			PaymentForm form = Open();
			PickPayer(form, payer);
			Typed(form, "丙公司" + tag, "", true);
			Add(form, "10", 0);
			// An empty payee account is refused, and the message appears as a tooltip.
			Assert.Equal("请输入收款账号！", Ui.ToolTipText());

			// The amount box keeps at most two decimals; an empty or zero amount is refused on 新增.
			C<TextBox>(form, "textBoxAmount").Text = "12.345";
			Assert.Equal("12.34", C<TextBox>(form, "textBoxAmount").Text);
			C<TextBox>(form, "textBoxCountAdd").Text = "3003" + tag;
			Add(form, "0.00", 0);
			Assert.Equal("请正确输入金额！只能由数字及.组成，保留两位小数，不能为零！", Ui.ToolTipText());
			Assert.Empty(C<ListView>(form, "listViewExDev").Items);

			// 重置 rebuilds the form; the voucher column is not added a second time.
			Ui.Click(form, "buttonReset_Click");
			// The list keeps its 14 columns after the reset.
			Assert.Equal(14, C<ListView>(form, "listViewExDev").Columns.Count);
			form.Dispose();

			// 费用报销: on 生成文件 each line's 50000 limit follows that line's use, not the use the box shows then.
			form = new PaymentForm(GlobalInfo.UseType.费用报销);
			Ui.Run(form.Show);
			PickPayer(form, payer);
			Typed(form, "戊公司" + tag, "6006" + tag, true);
			Assert.Empty(Add(form, "60000", 0));	// 差旅费, free of the limit
			C<ComboBox>(form, "comboBoxUseType").SelectedIndex = 1;	// 办公费
			Ui.ToolTipText();
			// An empty tooltip afterwards means no limit message was raised for the 60000 line.
			Ui.Run(() => Ui.Click(form, "buttonMakeFile_Click"));
			Assert.Equal("", Ui.ToolTipText());
			form.Dispose();
		}
	}
}
