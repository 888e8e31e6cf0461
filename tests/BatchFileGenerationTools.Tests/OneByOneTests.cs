/*
 * Drives PaymentForm_OneByOne, where one batch mixes lines of five transfer kinds, each kind on
 * its own panel chosen through comboBoxTransType. MainLine fills the main panel, KindLine the
 * three panels whose controls and handlers share the suffixes in Kinds, and SubCorLine the
 * authorising-company panel. MakeBatch enters one line of every kind and runs 生成文件, with
 * FileDialog answering FileForm_OneByOne, then returns the stored xbft_hdata row. The tests check
 * the written file, the detail table and the form reopened from that row against what was entered.
 * Form work runs inside Ui.Run, so the messages the form shows are collected and returned.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Global;
using Xunit;

namespace BatchFileGenerationTools.Tests
{
	public class OneByOneTests
	{
		/// <summary>
		/// The message every panel shows for a zero or malformed amount.
		/// </summary>
		private const string BadAmount = "请正确输入金额！只能由数字及.组成，保留两位小数，不能为零！";
		/// <summary>
		/// In the order of comboBoxTransType's items, so index i shows Panels[i]: 3 is the
		/// authorising-company panel and 4 is 单笔费用报销.
		/// </summary>
		private static readonly string[] Panels = {"panelBatch", "panelAuthrize_ShouKuan", "panelAuthrize_BoKuan", "panelTransbySubCor", "panelFeiYongBaoXiao"};
		// control suffix, handler suffix of the three panels that add, modify and delete like the main one
		private static readonly string[][] Kinds = {
			new[] {"_PanelAuthrize_ShouKuan", "_AuthrizePanel_ShouKuan"},
			new[] {"_PanelAuthrize_BoKuan", "_AuthrizePanel_BoKuan"},
			new[] {"_FeiYongBaoXiao", "_FeiYongBaoXiao"}};

		/// <summary>
		/// Runs before each test, since xUnit makes a new instance per test method.
		/// </summary>
		public OneByOneTests()
		{
			Ui.Database();
		}

		/// <summary>As FactoryForm makes it for code 20, shown (Load runs InitForm).</summary>
		private static PaymentForm_OneByOne Open(ArrayList list)
		{
			// list is null for a new batch; a list holding "time_batch" reopens that stored batch.
			PaymentForm_OneByOne form = new PaymentForm_OneByOne(GlobalInfo.UseType.对公, list);
			form.Show();
			// Every line built afterwards carries this client number unless it is changed; the
			// file's custid field shows it.
			Ui.Get<TextBox>(form, "textBoxClientNO").Text = "1000000001";
			return form;
		}

		/// <summary>
		/// Sets Text on any control by field name, combo boxes included, so SubCorLine types combo
		/// text instead of picking an item.
		/// </summary>
		private static void Set(object form, string field, string text)
		{
			Ui.Get<Control>(form, field).Text = text;
		}

		/// <summary>A click on a radio button, as the user gives it (AutoCheck, then Click).</summary>
		private static void Press(object form, string field)
		{
			Ui.Get<RadioButton>(form, field).PerformClick();
		}

		private static ListView List(object form, string field)
		{
			return Ui.Get<ListView>(form, field);
		}

		/// <summary>
		/// The click handler runs before the index changes, as with a real drop-down. Kinds[k] maps
		/// to combo index k + 1, except 单笔费用报销, which is index 4.
		/// </summary>
		private static void Kind(Form form, int index)
		{
			Ui.Click(form, "comboBoxTransType_Click");
			Ui.Get<ComboBox>(form, "comboBoxTransType").SelectedIndex = index;
		}

		/// <summary>Main panel: typed payer, typed payee of this bank (本行) or of another bank.</summary>
		private static void MainLine(Form form, string payee, string account, string amount, bool otherBank)
		{
			Press(form, "radioBtnPaymentInsert");
			Set(form, "textBoxPaymentACName", "逐笔付款方" + account);
			Set(form, "textBoxPaymentAccount", "P" + account);
			Press(form, "radioButtonInsert");
			Set(form, "textBoxCountName", payee);
			Set(form, "textBoxCountAdd", account);
			if (otherBank)
			{
				Ui.Get<RadioButton>(form, "radioButtonOther").Checked = true;
				// Route index 1 is stored as 大额实时支付 and written as pathcode 7, as the checks below
				// expect.
				Ui.Get<ComboBox>(form, "comboBoxPayRout").SelectedIndex = 1;
				Set(form, "textBoxBank", "中国工商银行上海浦东分行");
				Set(form, "textBoxLianHangHao", "102290000011");
			}
			else
			{
				Ui.Get<RadioButton>(form, "radioButtonCYTANO").Checked = true;
			}
			Set(form, "textBoxAmount", amount);
			Ui.Click(form, "buttonAdd_Click");
		}

		/// <summary>总公司主动收款, 总公司拨款, 单笔费用报销: typed payer and payee.</summary>
		private static void KindLine(Form form, string[] kind, string payee, string account, string amount)
		{
			Press(form, "radioBtnPaymentInsert" + kind[0]);
			Set(form, "textBoxPaymentACName" + kind[0], "逐笔付款方" + account);
			// 单笔费用报销 has no payer-account box, so the file shows that line's payer name in the
			// payer-account field.
			if (kind[0] != "_FeiYongBaoXiao")
				Set(form, "textBoxPaymentAccount" + kind[0], "P" + account);
			Press(form, "radioBtnRecInsert" + kind[0]);
			Set(form, "textBoxCountName" + kind[0], payee);
			Set(form, "textBoxCountAdd" + kind[0], account);
			Set(form, "textBoxAmount" + kind[0], amount);
			Ui.Click(form, "buttonAdd_Click" + kind[1]);
		}

		/// <summary>以授权公司名义付款: payer, authorising company and a saved payee typed into the combos.</summary>
		private static void SubCorLine(Form form, string payee, string amount)
		{
			// Payer and authorising company are typed as "account/name". The payee must already be
			// saved, as a main-panel line saves it.
			Set(form, "comboBoxPaymentAcName_PanelTransBySubCor", "P9/逐笔子公司");
			Set(form, "comboBoxAuthrizeCor_PanelTransBySubCor", "A9/逐笔授权公司");
			Set(form, "textBoxAuthrizeCorClientNO_PanelTransbySubCor", "2000000002");
			Set(form, "comboBoxCount_PanelTransBySubCor", payee);
			Set(form, "textBoxAmount_PanelTransBySubCor", amount);
			Ui.Click(form, "buttonAdd_Click_TransBySubCorPanel");
		}

		[Fact]
		public void FormShowsAndEachKindShowsItsPanel()
		{
			PaymentForm_OneByOne form = null;
			// An empty message list means opening the form and switching kinds showed nothing.
			Assert.Empty(Ui.Run(() =>
			{
				form = Open(null);
				Assert.Equal("行内/跨行转账", Ui.Get<ComboBox>(form, "comboBoxTransType").Text);
				Assert.Equal(17, Ui.Get<ComboBox>(form, "comboBoxUseType").Items.Count);
				// Walks the kinds from last to first, ending on the main panel.
				for (int i = Panels.Length - 1; i >= 0; i--)
				{
					Kind(form, i);
					for (int j = 0; j < Panels.Length; j++)
						Assert.Equal(i == j, Ui.Get<Panel>(form, Panels[j]).Visible);
					// Every panel sits where panelBatch does, so only visibility tells them apart.
					Assert.Equal(Ui.Get<Panel>(form, "panelBatch").Location, Ui.Get<Panel>(form, Panels[i]).Location);
				}
			}));
			form.Dispose();
		}

		[Fact]
		public void MainPanelAddsModifiesDeletesAndRefusesABadAmount()
		{
			PaymentForm_OneByOne form = null;
			ListView list = null;
			Ui.Run(() =>
			{
				form = Open(null);
				list = List(form, "listViewExDev");
				MainLine(form, "逐笔本行甲", "6201000001", "100.5", false);
				MainLine(form, "逐笔他行乙", "6201000002", "200", true);
				// a payee saved by the first line, picked from the drop-down
				Press(form, "radioButtonSel");
				Ui.Click(form, "comboBoxCount_DropDown");
				Ui.Get<ComboBox>(form, "comboBoxCount").SelectedItem = "6201000001/逐笔本行甲";
				Press(form, "radioBtnPaymentSel");
				Ui.Click(form, "comboBoxPaymentAcName_DropDown");
				Ui.Get<ComboBox>(form, "comboBoxPaymentAcName").SelectedItem = "P6201000001/逐笔付款方6201000001";
				// Zero is refused, and the entered fields stay for the retry with 300.
				Set(form, "textBoxAmount", "0");
				Ui.ToolTipText();
				Ui.Click(form, "buttonAdd_Click");
				Assert.Equal(BadAmount, Ui.ToolTipText());
				Set(form, "textBoxAmount", "300");
				Set(form, "textBoxRemark", "三月");
				Ui.Click(form, "buttonAdd_Click");

				// a line's remark is shown with it, and a line without one shows none
				Pick(list, 2);
				Assert.Equal("三月", Ui.Get<TextBox>(form, "textBoxRemark").Text);
				Pick(list, 0);
				Assert.Equal("", Ui.Get<TextBox>(form, "textBoxRemark").Text);
				Pick(list, 2);
				Assert.True(Ui.Get<Button>(form, "buttonMod").Enabled);
				Assert.Equal("6201000001/逐笔本行甲", Ui.Get<ComboBox>(form, "comboBoxCount").Text);
				Set(form, "textBoxAmount", "350.00");
				// the client number corrected on the line is kept with it
				Set(form, "textBoxClientNO", "1000000002");
				Ui.Click(form, "buttonMod_Click");
				// Deleting the other-bank line leaves 100.50 and 350.00, which is the 450.50 the
				// total label shows.
				Pick(list, 1);
				Ui.Click(form, "buttonDel_Click");

				// a typed payee must have a name, whichever payer radio was clicked last
				Pick(list, 0);
				// Both payer radios are clicked, so 选择 is the one clicked last.
				Press(form, "radioBtnPaymentInsert");
				Press(form, "radioBtnPaymentSel");
				Set(form, "textBoxCountName", "");
				Ui.ToolTipText();
				Ui.Click(form, "buttonMod_Click");
				Assert.Equal("请输入账户名称！", Ui.ToolTipText());
				list.SelectedItems.Clear();
				// With nothing selected, the same name check guards 新增.
				Ui.Click(form, "buttonAdd_Click");
				Assert.Equal("请输入账户名称！", Ui.ToolTipText());
			});
			Assert.Equal(2, list.Items.Count);
			Assert.Equal(new[] {"1", "P6201000001/逐笔付款方6201000001", "逐笔本行甲", "6201000001", "录入", "本行", "100.50"}, Cells(list.Items[0], 7));
			Assert.Equal(new[] {"2", "P6201000001/逐笔付款方6201000001", "逐笔本行甲", "6201000001", "选择", "本行", "350.00"}, Cells(list.Items[1], 7));
			Assert.Equal("行内", list.Items[1].SubItems[10].Text);
			Assert.Equal("1000000002", list.Items[1].SubItems[12].Text);
			Assert.Equal("各类型制单总额:450.50元", Ui.Get<Label>(form, "labelTotalMoney").Text);
			// The deleted line's payee and payer stay stored: deleting a line does not remove what
			// 新增 saved.
			Assert.Equal(1, Ui.Count("SELECT count(*) FROM xbft_payee_Corporation WHERE payee_name = '逐笔他行乙' AND payee_type = 'o' AND TransWay = '大额实时支付' AND payee_bankname = '中国工商银行上海浦东分行/102290000011'"));
			Assert.Equal(1, Ui.Count("SELECT count(*) FROM xbft_paymentinfor_Corporation WHERE payment_account = 'P6201000002'"));
			form.Dispose();
		}

		[Fact]
		public void OtherPanelsAddModifyDeleteAndRefuseABadAmount()
		{
			PaymentForm_OneByOne form = null;
			Ui.Run(() =>
			{
				form = Open(null);
				// This line saves payee 6202000009/逐笔本行丙, which SubCorLine picks later.
				MainLine(form, "逐笔本行丙", "6202000009", "1", false);
				for (int k = 0; k < Kinds.Length; k++)
				{
					Kind(form, k == 2 ? 4 : k + 1);
					string[] kind = Kinds[k];
					ListView list = List(form, "listViewExDev" + kind[0]);
					Ui.ToolTipText();
					// Accounts are 620200 + k + a line number, so k = 0 gives 6202000001,
					// 6202000002 and so on.
					KindLine(form, kind, "逐笔收款" + k, "620200" + k + "001", "0");
					Assert.Equal(BadAmount, Ui.ToolTipText());
					KindLine(form, kind, "", "620200" + k + "001", "10");
					Assert.Equal("请输入账户名称！", Ui.ToolTipText());
					// Neither refused line reached the list.
					Assert.Empty(list.Items);
					KindLine(form, kind, "逐笔收款" + k, "620200" + k + "001", "10");
					KindLine(form, kind, "逐笔收款" + k, "620200" + k + "002", "20");
					KindLine(form, kind, "逐笔收款" + k, "620200" + k + "003", "30");

					// Row 0 is changed to 15.00 and row 1 (20.00) is deleted, leaving 15.00 and
					// 30.00 with the second row renumbered 2.
					Pick(list, 0);
					// a typed payer is not loaded back from the line in 单笔费用报销: the user types it again
					if (kind[0] == "_FeiYongBaoXiao")
						Set(form, "textBoxPaymentACName" + kind[0], "逐笔付款方620200" + k + "001");
					Set(form, "textBoxAmount" + kind[0], "15.00");
					Ui.Click(form, "buttonMod_Click" + kind[1]);
					Pick(list, 1);
					Ui.Click(form, "buttonDel_Click" + kind[1]);

					Assert.Equal(2, list.Items.Count);
					// The amount is column 6 in all three lists.
					int amount = 6;
					Assert.Equal("15.00", list.Items[0].SubItems[amount].Text);
					Assert.Equal("30.00", list.Items[1].SubItems[amount].Text);
					Assert.Equal("2", list.Items[1].Text);
					// the voucher number takes digits only
					Set(form, "textBoxEvouchno" + kind[0], "12a");
					Assert.Equal("12", Ui.Get<TextBox>(form, "textBoxEvouchno" + kind[0]).Text);
					if (kind[0] == "_PanelAuthrize_BoKuan")
					{
						// 总公司拨款: a saved payer picked for a line whose payee is typed
						Pick(list, 1);
						Press(form, "radioBtnPaymentSel" + kind[0]);
						Ui.Click(form, "comboBoxPaymentAcName_DropDown" + kind[1]);
						Ui.Get<ComboBox>(form, "comboBoxPaymentAcName" + kind[0]).SelectedItem = "P6202001001/逐笔付款方6202001001";
						Ui.Click(form, "buttonMod_Click" + kind[1]);
						// The payee stays typed (录入) while the payer column takes the picked
						// payer.
						Assert.Equal(new[] {"2", "P6202001001/逐笔付款方6202001001", "逐笔收款1", "6202001003", "录入"}, Cells(list.Items[1], 5));
					}
					if (kind[0] == "_FeiYongBaoXiao")
					{
						// a payer typed anew on a line replaces the line's payer
						Pick(list, 0);
						Set(form, "textBoxPaymentACName" + kind[0], "逐笔改付款方");
						Ui.Click(form, "buttonMod_Click" + kind[1]);
						Assert.Equal("逐笔改付款方", list.Items[0].SubItems[2].Text);
					}
					if (kind[0] == "_PanelAuthrize_ShouKuan")
					{
						// 总公司主动收款: a typed payer with a saved payee picked from the drop-down
						Pick(list, 0);
						Press(form, "radioBtnRecSel" + kind[0]);
						Ui.Click(form, "comboBoxCount_DropDown" + kind[1]);
						Ui.Get<ComboBox>(form, "comboBoxCount" + kind[0]).SelectedItem = "6202000002/逐笔收款0";
						Ui.Click(form, "buttonMod_Click" + kind[1]);
						// The typed payer stays, and the line now shows the picked payee as 选择.
						Assert.Equal(new[] {"1", "P6202000001/逐笔付款方6202000001", "逐笔收款0", "6202000002", "选择"}, Cells(list.Items[0], 5));
						// a payer picked from the drop-down with a typed payee, which must have a name
						Pick(list, 1);
						Press(form, "radioBtnPaymentSel" + kind[0]);
						Ui.Click(form, "comboBoxPaymentAcName_DropDown" + kind[1]);
						Ui.Get<ComboBox>(form, "comboBoxPaymentAcName" + kind[0]).SelectedItem = "P6202000001/逐笔付款方6202000001";
						Set(form, "textBoxCountName" + kind[0], "");
						Ui.Click(form, "buttonMod_Click" + kind[1]);
						Assert.Equal("请输入账户名称！", Ui.ToolTipText());
						Set(form, "textBoxCountName" + kind[0], "逐笔收款0改");
						Ui.Click(form, "buttonMod_Click" + kind[1]);
						Assert.Equal(new[] {"2", "P6202000001/逐笔付款方6202000001", "逐笔收款0改", "6202000003", "录入"}, Cells(list.Items[1], 5));
						// a typed payer renamed on a line is stored as typed when the line is modified again
						Press(form, "radioBtnPaymentInsert" + kind[0]);
						Pick(list, 0);
						Set(form, "textBoxPaymentACName" + kind[0], "逐笔改付款方");
						// Modify runs twice; the checks show the renamed payer survives the second
						// pass and is stored.
						Ui.Click(form, "buttonMod_Click" + kind[1]);
						Ui.Click(form, "buttonMod_Click" + kind[1]);
						Assert.Equal("P6202000001/逐笔改付款方", list.Items[0].SubItems[1].Text);
						Assert.Equal(1, Ui.Count("SELECT count(*) FROM xbft_paymentinfor_Corporation WHERE payment_name = '逐笔改付款方' AND payment_account = 'P6202000001' AND payment_WhetherAuthorize = '是'"));
					}
				}
				// Index 3 is the authorising-company panel.
				Kind(form, 3);
				SubCorLine(form, "6202000009/逐笔本行丙", "0");
				Assert.Equal(BadAmount, Ui.ToolTipText());
				SubCorLine(form, "6202000009/逐笔本行丙", "40");
				SubCorLine(form, "6202000009/逐笔本行丙", "50");
			});
			ListView subCor = List(form, "listViewExDev_panelTransbySubCor");
			Assert.Equal(2, subCor.Items.Count);
			Assert.Equal(new[] {"2", "P9/逐笔子公司", "2000000002", "A9/逐笔授权公司", "逐笔本行丙", "6202000009", "选择", "本行", "50.00"}, Cells(subCor.Items[1], 9));
			// Nine lines in all: the main line, two left on each of the three other panels and two
			// authorising-company lines.
			Assert.Equal("各类型制单总数:9", Ui.Get<Label>(form, "labelTotal").Text);
			// the payer typed on 总公司主动收款 is stored as typed there
			Assert.Equal(1, Ui.Count("SELECT count(*) FROM xbft_paymentinfor_Corporation WHERE payment_name = '逐笔付款方6202000001' AND payment_account = 'P6202000001'"));
			form.Dispose();
		}

		/// <summary>Fills in FileForm_OneByOne (note 逐笔批次tag, name 逐笔tag, the test folder) and clicks 确定.</summary>
		private static Action<Form> FileDialog(string tag)
		{
			return dialog =>
			{
				// another dialog is closed, so that it is not left open for the next test
				if (!(dialog is FileForm_OneByOne))
				{
					dialog.Close();
					return;
				}
				Set(dialog, "textBoxNote", "逐笔批次" + tag);
				Set(dialog, "textBoxFileName", "逐笔" + tag);
				// Written into Ui.Dir itself, where the tests then read the file.
				Set(dialog, "textBoxPath", Ui.Dir);
				// clicked once this step returns, so that the message the click shows is answered too
				dialog.BeginInvoke((Action)Ui.Get<Button>(dialog, "buttonOK").PerformClick);
			};
		}

		/// <summary>
		/// Enters two main-panel lines and one of each other kind, then makes the file through
		/// 生成文件 and FileForm_OneByOne into the test folder. Returns the stored xbft_hdata row.
		/// </summary>
		private static DataRow MakeBatch(string tag, out List<string> messages)
		{
			PaymentForm_OneByOne form = null;
			// tag[0] - 'A' + 1 turns "A" into 1 and "B" into 2, so for "A" the accounts start
			// 62031: 6203101 and 6203102 for the main lines, 6203110 to 6203112 for the other
			// kinds.
			string account = "6203" + (tag[0] - 'A' + 1);	// accounts are digits only
			messages = Ui.Run(() =>
			{
				form = Open(null);
				MainLine(form, "逐笔本行" + tag, account + "01", "100", false);
				MainLine(form, "逐笔他行" + tag, account + "02", "200", true);
				for (int k = 0; k < Kinds.Length; k++)
				{
					Kind(form, k == 2 ? 4 : k + 1);
					// Amounts 10, 20 and 30 for k = 0 to 2; with 100, 200 and the 40 line, the
					// batch holds six lines totalling 400.00.
					KindLine(form, Kinds[k], "逐笔收款" + tag + k, account + "1" + k, (10 * (k + 1)).ToString());
				}
				Kind(form, 3);
				SubCorLine(form, account + "01/逐笔本行" + tag, "40");
				Ui.Click(form, "buttonMakeFile_Click");
			}, FileDialog(tag));
			form.Dispose();
			// Found by its note, which holds the tag; exactly one row must exist.
			DataTable rows = GlobalInfo.dbOper.ExecuteDataSet("SELECT * FROM xbft_hdata WHERE hdata_note = @0", "逐笔批次" + tag).Tables[0];
			Assert.Equal(1, rows.Rows.Count);
			return rows.Rows[0];
		}

		[Fact]
		public void MakeFileWritesTheBatchFileAndStoresItsHistory()
		{
			List<string> messages;
			DataRow hdata = MakeBatch("A", out messages);
			string batch = hdata["batch_num"].ToString();
			Assert.Contains("您的“逐笔A”批量文件生成成功!\n总笔数：6笔\n总金额：400.00\n金额大写：", string.Join("|", messages));
			Assert.Equal("pPublicOneByOne", hdata["hdata_type"]);
			Assert.Equal(6, Convert.ToInt32(hdata["hdata_count"]));
			Assert.Equal("逐笔A_" + batch + ".txt", hdata["hdata_files"]);

			// Splitting on Environment.NewLine keeps empty pieces. Four head lines, the header and
			// six records make 11 pieces, so the file has no trailing newline.
			string[] lines = File.ReadAllText(Path.Combine(Ui.Dir, "逐笔A_" + batch + ".txt"), Encoding.GetEncoding("gb2312")).Split(new[] {Environment.NewLine}, StringSplitOptions.None);
			Assert.Equal(new[] {"FILETYPE:1", "TOAM:400.00", "COUT:6", "--------------------------------------------------------"}, new[] {lines[0], lines[1], lines[2], lines[3]});
			Assert.Equal(5 + 6, lines.Length);
			// ordertype, custid, payer account and name, amount, payee account and name, mid customer/account/name, pathcode, bnkcode
			int[] at = {0, 4, 15, 16, 20, 21, 22, 28, 29, 30, 47, 66};
			string[][] expected = {
				new[] {"1", "1000000001", "P6203101", "逐笔付款方6203101", "100.00", "6203101", "逐笔本行A", "", "", "", "", ""},
				new[] {"2", "1000000001", "P6203102", "逐笔付款方6203102", "200.00", "6203102", "逐笔他行A", "", "", "", "7", "102290000011&中国工商银行上海浦东分行"},
				new[] {"3", "1000000001", "P6203110", "逐笔付款方6203110", "10.00", "6203110", "逐笔收款A0", "", "", "", "", ""},
				new[] {"4", "1000000001", "P6203111", "逐笔付款方6203111", "20.00", "6203111", "逐笔收款A1", "", "", "", "", ""},
				new[] {"5", "1000000001", "P9", "逐笔子公司", "40.00", "6203101", "逐笔本行A", "2000000002", "A9", "逐笔授权公司", "", ""},
				new[] {"6", "1000000001", "逐笔付款方6203112", "逐笔付款方6203112", "30.00", "6203112", "逐笔收款A2", "", "", "", "", ""}};
			for (int i = 0; i < expected.Length; i++)
			{
				string[] fields = lines[5 + i].Split('|');
				// 67 fields plus the empty piece after the trailing '|'.
				Assert.Equal(68, fields.Length);
				Assert.Equal(expected[i], Array.ConvertAll(at, n => fields[n]));
			}

			// Details are keyed by "time_batch", the same key HDataForm passes to reopen a batch.
			string key = hdata["hdata_time"] + "_" + batch;
			Assert.Equal(6, Ui.Count("SELECT count(*) FROM xbft_hd_TransRecord_OneByOne WHERE filetime_batchnum = '" + key + "'"));
			Assert.Equal(1, Ui.Count("SELECT count(*) FROM xbft_hd_TransRecord_OneByOne WHERE filetime_batchnum = '" + key + "' AND ordertype = '5' AND midcustid = '2000000002' AND midacct = 'A9/逐笔授权公司' AND PayeeAC = '6203101' AND Amount = '40.00' AND TransWay = '行内'"));
		}

		[Fact]
		public void ReopenedBatchBringsItsLinesBack()
		{
			List<string> messages;
			DataRow hdata = MakeBatch("B", out messages);
			// as HDataForm opens a pPublicOneByOne batch: FactoryForm code 20 with "<time>_<batch number>"
			PaymentForm_OneByOne form = null;
			Ui.Run(() => form = Open(new ArrayList {hdata["hdata_time"] + "_" + hdata["batch_num"]}));
			ListView main = List(form, "listViewExDev");
			// The main panel gets back its two lines, and each other kind returns to its own list.
			Assert.Equal(2, main.Items.Count);
			// Reopened lines show 选择 where the entered lines showed 录入; the other-bank line keeps
			// its bank as name/code and the route 大额实时支付.
			Assert.Equal(new[] {"2", "P6203202/逐笔付款方6203202", "逐笔他行B", "6203202", "选择", "他行", "200.00", "货款", "中国工商银行上海浦东分行/102290000011", "", "大额实时支付"}, Cells(main.Items[1], 11));
			Assert.Equal(new[] {"1", "P6203210/逐笔付款方6203210", "逐笔收款B0", "6203210", "选择", "", "10.00"}, Cells(List(form, "listViewExDev_PanelAuthrize_ShouKuan").Items[0], 7));
			Assert.Equal(new[] {"1", "P6203211/逐笔付款方6203211", "逐笔收款B1", "6203211", "选择", "", "20.00"}, Cells(List(form, "listViewExDev_PanelAuthrize_BoKuan").Items[0], 7));
			Assert.Equal(new[] {"1", "P9/逐笔子公司", "2000000002", "A9/逐笔授权公司", "逐笔本行B", "6203201", "选择", "本行", "40.00"}, Cells(List(form, "listViewExDev_panelTransbySubCor").Items[0], 9));
			Assert.Equal(new[] {"1", "逐笔付款方6203212", "逐笔付款方6203212", "6203212", "逐笔收款B2", "卡/折", "30.00"}, Cells(List(form, "listViewExDev_FeiYongBaoXiao").Items[0], 7));
			Assert.Equal("各类型制单总数:6", Ui.Get<Label>(form, "labelTotal").Text);
			// The batch radio is disabled on a reopened batch.
			Assert.False(Ui.Get<RadioButton>(form, "radioBtnBatch").Enabled);
			form.Dispose();
		}

		[Fact]
		public void CollectionPanelsOwnMakeFileWritesItsLinesAndTheBatchReopens()
		{
			PaymentForm_OneByOne form = null;
			List<string> messages = Ui.Run(() =>
			{
				form = Open(null);
				Kind(form, 1);
				KindLine(form, Kinds[0], "逐笔收款C", "6204000001", "10");
				KindLine(form, Kinds[0], "逐笔收款C", "6204000002", "20");
				// The 收款 panel's own button writes only that panel's two lines, totalling 30.00.
				Ui.Click(form, "buttonMakeFile_Click_AuthrizePanel_ShouKuan");
			}, FileDialog("C"));
			form.Dispose();
			Assert.Contains("您的“逐笔C”批量文件生成成功!\n总笔数：2笔\n总金额：30.00\n", string.Join("|", messages));
			DataRow hdata = Ui.Batch("逐笔C");
			Assert.Equal("pPublicOneByOne", hdata["hdata_type"]);
			string[] lines = File.ReadAllText(Path.Combine(Ui.Dir, (string)hdata["hdata_files"]), Encoding.GetEncoding("gb2312")).Split(new[] {Environment.NewLine}, StringSplitOptions.None);
			Assert.Equal(5 + 2, lines.Length);
			// ordertype, payer account, amount, payee account and name
			int[] at = {0, 15, 20, 21, 22};
			// lines[6] is the second record, with ordertype 3 for this kind.
			Assert.Equal(new[] {"3", "P6204000002", "20.00", "6204000002", "逐笔收款C"}, Array.ConvertAll(at, n => lines[6].Split('|')[n]));

			// Reopening with the stored key puts both lines back in the 收款 list.
			Ui.Run(() => form = Open(new ArrayList {hdata["hdata_time"] + "_" + hdata["batch_num"]}));
			ListView list = List(form, "listViewExDev_PanelAuthrize_ShouKuan");
			Assert.Equal(2, list.Items.Count);
			Assert.Equal(new[] {"1", "P6204000001/逐笔付款方6204000001", "逐笔收款C", "6204000001", "选择", "", "10.00"}, Cells(list.Items[0], 7));
			Assert.Equal("各类型制单总数:2", Ui.Get<Label>(form, "labelTotal").Text);
			form.Dispose();
		}

		/// <summary>
		/// Selects one line as a click does. A 录入 line picked in 选择 mode switches the payee
		/// radios, whose handler clears the selection: the user then picks the line again.
		/// </summary>
		private static void Pick(ListView list, int index)
		{
			list.SelectedItems.Clear();
			list.Items[index].Selected = true;
			if (!list.Items[index].Selected)
				list.Items[index].Selected = true;
		}

		/// <summary>
		/// Copies the first count cells as text; a count beyond SubItems throws.
		/// </summary>
		private static string[] Cells(ListViewItem item, int count)
		{
			string[] cells = new string[count];
			for (int i = 0; i < count; i++)
				cells[i] = item.SubItems[i].Text;
			return cells;
		}
	}
}
