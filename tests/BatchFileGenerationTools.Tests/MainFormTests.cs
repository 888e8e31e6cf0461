/*
 * Drives MainForm as a user would. Each test shows the form, clicks menu items or calls handlers
 * by name, and checks which tab page or dialog appears. Tab() finds a page by its title in the
 * active leaf of tabbedGroupsMain. Close() builds the Action<Form> handed to Ui.Run: it records
 * each form's type in dialogs and sets that form's DialogResult. The constructor cuts xbft_option
 * down to the welcome option before MainForm is created.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Crownwood.DotNetMagic.Controls;
using TabPage = Crownwood.DotNetMagic.Controls.TabPage;
using TabControl = Crownwood.DotNetMagic.Controls.TabControl;
using Global;
using Xunit;

namespace BatchFileGenerationTools.Tests
{
	public class MainFormTests : IDisposable
	{
		private MainForm main;
		/// <summary>
		/// Holds form types in the order they reached Close() or a test's own handler; tests
		/// compare it as an exact sequence.
		/// </summary>
		private List<Type> dialogs = new List<Type>();

		public MainFormTests()
		{
			Ui.Database();
			// The version dialog shows with its first choice, as on a new installation.
			GlobalInfo.dbOper.ExecuteNonQuery("DELETE FROM xbft_option WHERE options <> 'bshowwelcomedlg'");
			GlobalInfo.dbOper.ExecuteNonQuery("UPDATE xbft_option SET value = '1' WHERE options = 'bshowwelcomedlg'");
			main = new MainForm();
		}

		public void Dispose()
		{
			main.Dispose();
		}

		private Action<Form> Close(DialogResult result)
		{
			// Setting DialogResult on a form shown with ShowDialog closes the form and ends
			// ShowDialog with that value.
			return f => { dialogs.Add(f.GetType()); f.DialogResult = result; };
		}

		private void Start()
		{
			// DoEvents lets the work queued by Show run before Start returns. Each form passed to
			// the handler is closed with OK.
			Assert.Empty(Ui.Run(() => { main.Show(); Application.DoEvents(); }, Close(DialogResult.OK)));
		}

		private TabPage Tab(string title)
		{
			TabPage found = null;
			foreach(TabPage tp in Ui.Get<TabbedGroups>(main, "tabbedGroupsMain").ActiveLeaf.TabPages)
			{
				if(tp.Title == title)
				{
					// A second page with the same title fails the test, so a repeated menu click
					// must reuse its page instead of adding another.
					Assert.Null(found);
					found = tp;
				}
			}
			return found;
		}

		[Fact]
		public void StartOnTheExistingDatabaseShowsTheWelcomeDialogOnly()
		{
			// Counted before the start, so an equal count afterwards proves the existing routing
			// table was not reloaded.
			int nBanks = Ui.Count("SELECT count(*) FROM xbft_bank_mng");
			Start();
			Assert.Equal(new[] {typeof(StartForm)}, dialogs);
			Assert.Equal(nBanks, Ui.Count("SELECT count(*) FROM xbft_bank_mng"));
			// The manuals are found beside the program (opening them is the desktop's work); a missing one is reported.
			foreach(string item in new[] {"ToolStripMenuItem_qiyecaozuoshouse", "MenuItem_gerencaozuoshouse"})
				Assert.DoesNotContain("未找到操作手册文件！", Ui.Run(Ui.Get<ToolStripMenuItem>(main, item).PerformClick));
			string manual = Path.Combine(Ui.Dir, "对公批量转账文件生成工具操作手册.doc");
			// The manual is renamed, not deleted, and the finally block renames it back. It is
			// therefore in place again even when the assertion fails.
			File.Move(manual, manual + ".bak");
			try
			{
				Assert.Equal(new[] {"未找到操作手册文件！"}, Ui.Run(Ui.Get<ToolStripMenuItem>(main, "ToolStripMenuItem_qiyecaozuoshouse").PerformClick));
			}
			finally
			{
				File.Move(manual + ".bak", manual);
			}
		}

		[Fact]
		public void EveryMenuItemOpensItsScreen()
		{
			Start();
			var tabs = new[]
			{
				new object[] {"ToolStripMenuItemDevPub", "企业版对公批量转账制单", typeof(PaymentForm)},
				new object[] {"ToolStripMenuItemPersonal", "小微版个人批量转账制单", typeof(PersionalPaymentFormGeRen)},
				new object[] {"ToolStripMenuItemAuthorize", "小微版对公批量转账制单", typeof(PersonPaymentForm)},
				new object[] {"ToolStripMenuItemKuaHangGongZhuanSi", "小微版跨行公转私批量转账制单", typeof(PersionalPaymentFormKuaHangGongZhuanSi)},
				new object[] {"toolStripMenuItemBX", "企业财务室制单", typeof(CorporationFinancialaffairsForm)},
				new object[] {"ToolStripMenuItemSalaryFile", "代发工资制单", typeof(SalaryForm)},
				new object[] {"ToolStripMenuItemStaff", "员工信息维护", typeof(StaffMngForm)},
				new object[] {"ToolStripMenuItemPayeeCYTANO", "收款方维护", typeof(PayeeMngListForm)},
				new object[] {"ToolStripMenuItem_HD_QUERY", "历史数据维护", typeof(HDataForm)},
			};
			foreach(object[] tab in tabs)
			{
				ToolStripMenuItem item = Ui.Get<ToolStripMenuItem>(main, (string)tab[0]);
				Assert.True(item.Available, (string)tab[0]);
				Assert.Empty(Ui.Run(item.PerformClick));
				Assert.IsType((Type)tab[2], Tab((string)tab[1]).Control);
				// A second click reselects the tab.
				Form form = (Form)Tab((string)tab[1]).Control;
				// Another screen is opened first to move the selection away, so the second click
				// must select this page again. For the ToolStripMenuItemDevPub entry, both clicks
				// go to the same item.
				Ui.Get<ToolStripMenuItem>(main, "ToolStripMenuItemDevPub").PerformClick();
				Ui.Run(item.PerformClick);
				Assert.Same(form, Tab((string)tab[1]).Control);
				// The form must be the selected tab of its own TabControl, not just one of its
				// pages.
				Assert.Same(form, ((TabControl)form.Parent).SelectedTab.Control);
			}

			// The heading of the 个人/小微版 menu asks for the version first.
			Ui.Run(Ui.Get<ToolStripMenuItem>(main, "ToolStripMenuItemBusissOrPersonal").PerformClick, (Action<Form>)(f =>
			{
				// This handler answers the version dialog. It ticks radioButtonKuaHang and runs
				// buttonOK_Click, which must open the screen under the shorter title checked next.
				dialogs.Add(f.GetType());
				Ui.Get<RadioButton>(f, "radioButtonKuaHang").Checked = true;
				Ui.Click(f, "buttonOK_Click");
			}));
			Assert.IsType<PersionalPaymentFormKuaHangGongZhuanSi>(Tab("跨行公转私批量转账制单").Control);

			// The hidden items' handlers open their screens.
			var hidden = new[]
			{
				new object[] {"ToolStripMenuItemPayeeGrp_Click", "群组管理", typeof(GrpMngForm)},
				new object[] {"ToolStripMenuItemModel_Click", "工资单模板维护", typeof(SalaryModelForm)},
				new object[] {"ToolStripMenuItem_PaymentInforMaintain_Click", "付款方维护", typeof(PaymentMngForm)},
				new object[] {"ToolStripMenuItemHDataInq_Click", "批量制单历史数据查询", typeof(HDataForm)},
				new object[] {"ToolStripMenuItemBXData_Click", "企业财务室制单历史数据查询", typeof(HDataForm)},
				new object[] {"ToolStripMenuItemSHDataInq_Click", "代发工资历史数据查询", typeof(HDataForm)},
			};
			// These items are hidden, so their click handlers are called by method name. Each must
			// open its page and return nothing.
			foreach(object[] tab in hidden)
			{
				Assert.Empty(Ui.Run(() => Ui.Click(main, (string)tab[0])));
				// Three handlers open HDataForm under different titles, so the pages are told
				// apart by title, not by type.
				Assert.IsType((Type)tab[2], Tab((string)tab[1]).Control);
			}
			Ui.Run(() => Ui.Click(main, "ToolStripMenuItemPri_Click"), (Action<Form>)(f =>
			{
				Ui.Get<RadioButton>(f, "radioButtonPersonal").Checked = true;
				Ui.Click(f, "buttonOK_Click");
			}));
			Assert.IsType<PersionalPaymentFormGeRen>(Tab("个人批量转账制单").Control);

			// The dialogs of the other items; a cancelled import opens no tab.
			int nTabs = Ui.Get<TabbedGroups>(main, "tabbedGroupsMain").ActiveLeaf.TabPages.Count();
			dialogs.Clear();
			foreach(string item in new[] {"ToolStripMenuItemImport", "ToolStripMenuItemExport", "ImpPaymentInforToolStripMenuItem", "ExpPaymentInfoToolStripMenuItem", "PayeeInfoimpToolStripMenuItem", "ToolStripMenuItemHelpAbout"})
				Ui.Run(Ui.Get<ToolStripMenuItem>(main, item).PerformClick, Close(DialogResult.Cancel));
			// Each cancelled item shows exactly one dialog, in click order. Import and export
			// share ImportForm, and likewise PaymentImportForm.
			Assert.Equal(new[] {typeof(ImportForm), typeof(ImportForm), typeof(PaymentImportForm), typeof(PaymentImportForm), typeof(OldVersionImportForm), typeof(AboutForm)}, dialogs);
			// An unchanged tab count shows that no cancelled dialog opened a screen.
			Assert.Equal(nTabs, Ui.Get<TabbedGroups>(main, "tabbedGroupsMain").ActiveLeaf.TabPages.Count());
		}

		[Fact]
		public void ThePayeeTabShowsItsListAndButtonsInItsVisibleArea()
		{
			Start();
			Ui.Run(Ui.Get<ToolStripMenuItem>(main, "ToolStripMenuItemPayeeCYTANO").PerformClick);
			Application.DoEvents();
			Form form = (Form)Tab("收款方维护").Control;
			// The form's client area in screen coordinates. Each named control's client area, also
			// converted to screen coordinates, must lie wholly inside it.
			System.Drawing.Rectangle visible = form.RectangleToScreen(form.ClientRectangle);
			foreach(string name in new[] {"listViewExDev", "buttonAdd", "buttonMod", "buttonDel", "buttonReset"})
			{
				Control control = Ui.Get<Control>(form, name);
				Assert.True(visible.Contains(control.RectangleToScreen(control.ClientRectangle)), name);
			}
		}

		[Fact]
		public void SyncingTheRoutingTableReloadsItAndReportsSuccess()
		{
			Start();
			// Only the '12' routes are removed, so their return proves the sync reloads rows
			// missing from the table.
			GlobalInfo.dbOper.ExecuteNonQuery("DELETE FROM xbft_bank_mng WHERE bank_rout = '12'");
			List<string> messages = Ui.Run(Ui.Get<ToolStripMenuItem>(main, "ToolStripMenuItemDownload").PerformClick);
			Assert.Equal(new[] {"同步联行号成功！"}, messages);
			Assert.True(Ui.Count("SELECT count(*) FROM xbft_bank_mng WHERE bank_rout = '12'") > 0);
		}

		[Fact]
		public void TheCorporateScreenSwitchesToOneByOneAndToThePersonalVersionInItsTab()
		{
			Start();
			Ui.Run(Ui.Get<ToolStripMenuItem>(main, "ToolStripMenuItemDevPub").PerformClick);
			TabPage tab = Tab("企业版对公批量转账制单");
			Form batch = (Form)tab.Control;
			// Ticking radioBtnOneByeOne must replace the page's control with PaymentForm_OneByOne
			// and dispose the batch form, while the same TabPage object stays in place.
			Assert.Empty(Ui.Run(() => Ui.Get<RadioButton>(batch, "radioBtnOneByeOne").Checked = true));
			Assert.IsType<PaymentForm_OneByOne>(tab.Control);
			Assert.True(batch.IsDisposed);

			Ui.Run(() => Ui.Get<RadioButton>(tab.Control, "radioBtnBatch").Checked = true);
			Assert.IsType<PaymentForm>(tab.Control);
			Ui.Run(() => Ui.Get<RadioButton>(tab.Control, "radioBtn_Persional").Checked = true);
			Assert.IsType<PersonPaymentForm>(tab.Control);
			Ui.Run(() => Ui.Get<RadioButton>(tab.Control, "radioBtnCorporation").Checked = true);
			Assert.IsType<PaymentForm>(tab.Control);
			// Five Parent steps up must reach main, so the last swapped form still sits inside the
			// main window.
			Assert.Same(main, tab.Control.Parent.Parent.Parent.Parent.Parent);
		}

		[Fact]
		public void HistoryReopensAStoredBatchInANewTab()
		{
			string strTime = DateTime.Now.ToString("yyyyMMdd-HHmmss");
			string strBatch = GlobalInfo.GetIDMaxNum(GlobalInfo.HDATA_IMAGE);
			// The stored file name, minus .txt, becomes the title of the reopened page.
			GlobalInfo.dbOper.ExecuteNonQuery("INSERT INTO xbft_hdata VALUES (@0, @1, 'pPublic', 1, 8.5, '', @2)", strBatch, strTime, "历史重开_" + strBatch + "3.txt");
			GlobalInfo.dbOper.ExecuteNonQuery("INSERT INTO xbft_payee_Corporation (payee_id, payee_name, payee_count, payee_type, TransWay, payee_bankname, WhetherCorporation) VALUES ('H0001', '历史收款方', '62002', 'o', '网银互联', '中国工商银行上海浦东分行/102290000011', '企业')");
			// The line's last value is the batch key: strTime, '_' and strBatch, the same pair
			// stored in the history row above.
			GlobalInfo.dbOper.ExecuteNonQuery("INSERT INTO xbft_hd_TransRecord VALUES (1, '62001/历史付款方', '历史收款方', '62002', '对公账户', '8.50', '货款', '中国工商银行上海浦东分行/102290000011', '网银互联', '', @0, '否', '')", strTime + "_" + strBatch);
			Start();
			Ui.Run(Ui.Get<ToolStripMenuItem>(main, "ToolStripMenuItem_HD_QUERY").PerformClick);
			Form history = (Form)Tab("历史数据维护").Control;
			ListView list = Ui.Get<ListView>(history, "listViewExHData");
			// The history row whose third column holds the batch number is selected. Single fails
			// unless exactly one row matches.
			list.Items.Cast<ListViewItem>().Single(i => i.SubItems[2].Text == strBatch).Selected = true;
			Assert.Empty(Ui.Run(() => Ui.Click(history, "buttonHistoryDataEdit_Click")));

			// The reopened PaymentForm must list the one stored line, with payer, payee name and
			// account in columns 1 to 3.
			PaymentForm reopened = (PaymentForm)Tab("历史重开_" + strBatch + "3").Control;
			ListViewItem line = Ui.Get<ListView>(reopened, "listViewExDev").Items.Cast<ListViewItem>().Single();
			Assert.Equal(new[] {"62001/历史付款方", "历史收款方", "62002"}, new[] {line.SubItems[1].Text, line.SubItems[2].Text, line.SubItems[3].Text});
		}
	}
}
