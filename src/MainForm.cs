/*
 * Runs the main window of a batch transfer file generation tool: a DotNetMagic form whose menu
 * strip opens each feature screen as a tab page inside one TabbedGroups control. Menu handlers
 * pass a title and a type key to ListContentInit. If a tab with that title is already in the
 * active leaf, that tab is selected again; otherwise Global.FactoryForm.GetInstance builds a form
 * and it is wrapped in a new tab page. When the window is first shown it calls
 * Global.GlobalInfo.LoginXBFT, then reads an option row from the database to decide whether to
 * show the start dialog. Import, export, version-selection and synchronisation dialogs are shown
 * modally, and two Help items open manual documents from the startup folder.
 */
using System;
using System.Collections;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace BatchFileGenerationTools
{
	/// <summary>
	/// Main window. It owns the docking manager, the tab container and two dialog instances that
	/// are created once and reused for the form's lifetime.
	/// </summary>
	public class MainForm: Crownwood.DotNetMagic.Forms.DotNetMagicForm
	{
		/// <summary>
		/// Created in the constructor rather than here, because it needs
		/// toolStripContainer.ContentPanel and tabbedGroupsMain, which only exist after
		/// InitializeComponent.
		/// </summary>
		private Crownwood.DotNetMagic.Docking.DockingManager dockingManager;
    
		/// <summary>
		/// Both flags are set to true in the constructor and are read only by InitializeContent,
		/// which copies them onto a docking content.
		/// </summary>
		private bool captionBars;
		private bool closeButtons;

		private ToolStripContainer toolStripContainer;
		private StatusStrip statusStrip1;
		private PictureBox pictureBox1;
		private Crownwood.DotNetMagic.Controls.TabbedGroups tabbedGroupsMain;
		private MenuStrip menuStrip;
		private ToolStripMenuItem ToolStripMenuItemDev;
		private ToolStripMenuItem ToolStripMenuItemBusissOrPersonal;
		private ToolStripMenuItem ToolStripMenuItemPersonal;
		private ToolStripMenuItem ToolStripMenuItemAuthorize;
		private ToolStripMenuItem ToolStripMenuItemKuaHangGongZhuanSi;
		private ToolStripMenuItem ToolStripMenuItemDevPub;
		private ToolStripMenuItem ToolStripMenuItemPri;
		private ToolStripMenuItem toolStripMenuItemPubToPri;
        private ToolStripSeparator toolStripSeparator1;
		private ToolStripMenuItem ToolStripMenuItemHDataInq;
		private ToolStripMenuItem toolStripMenuItem1;
		private ToolStripMenuItem toolStripMenuItemBX;
		private ToolStripSeparator toolStripSeparator4;
		private ToolStripMenuItem toolStripMenuItemBXData;
		private ToolStripMenuItem ToolStripMenuItemSalary;
        private ToolStripMenuItem ToolStripMenuItemSalaryFile;
		private ToolStripMenuItem ToolStripMenuItemModel;
		private ToolStripMenuItem ToolStripMenuItemStaff;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripMenuItem ToolStripMenuItemSHDataInq;
		private ToolStripMenuItem ToolStripMenuItemPayee;
		private ToolStripMenuItem ToolStripMenuItemPayeeCYTANO;
		private ToolStripMenuItem ToolStripMenuItemPayeeGrp;
		private ToolStripSeparator toolStripSeparator3;
		private ToolStripMenuItem ToolStripMenuItemImport;
        private ToolStripMenuItem ToolStripMenuItemExport;
		private ToolStripMenuItem toolStripMenuItem_PaymentInfor;
		private ToolStripMenuItem ToolStripMenuItem_PaymentInforMaintain;
		private ToolStripSeparator toolStripSeparator5;
		private ToolStripMenuItem ImpPaymentInforToolStripMenuItem;
		private ToolStripMenuItem ExpPaymentInfoToolStripMenuItem;
		private ToolStripMenuItem 历史制单查询ToolStripMenuItem;
		private ToolStripMenuItem ToolStripMenuItem_HD_QUERY;
		private ToolStripMenuItem 旧版本信息导入ToolStripMenuItem;
		private ToolStripMenuItem PayeeInfoimpToolStripMenuItem;
		private ToolStripMenuItem ToolStripMenuItemHelp;
        private ToolStripMenuItem ToolStripMenuItemDownload;
        private ToolStripMenuItem ToolStripMenuItemHelpNote;
		private ToolStripMenuItem ToolStripMenuItem_qiyecaozuoshouse;
		private ToolStripMenuItem MenuItem_gerencaozuoshouse;
		private ToolStripMenuItem ToolStripMenuItemHelpAbout;
        
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Built once when the form is constructed and reused by MainForm_Shown, so the start
		/// dialog is never recreated.
		/// </summary>
		private StartForm m_startform = new StartForm();

		/// <summary>
		/// Shared by three menu handlers. Because the same instance is reused, GetSelVersion can
		/// still be read when GetShowConf says to skip the dialog.
		/// </summary>
		private VersionSelectForm m_VersionSelForm = new VersionSelectForm();

		/// <summary>
		/// Windows Forms needs a single-threaded apartment on the UI thread for COM-based features
		/// such as the clipboard and drag and drop.
		/// </summary>
		[STAThread]
		static void Main()
        {            
			Application.EnableVisualStyles();
			// Must run before any window is created, which is why it comes before Application.Run.
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new MainForm());
		}

		public MainForm()
		{
			captionBars = true;
			closeButtons = true;

			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Must follow InitializeComponent. InnerControl names the tabbed group as the area the
			// docking manager lays docked content around.
			dockingManager = new Crownwood.DotNetMagic.Docking.DockingManager(
				toolStripContainer.ContentPanel, 
				Crownwood.DotNetMagic.Common.VisualStyle.IDE2005);
			dockingManager.InnerControl = tabbedGroupsMain;

			// Assigned once here so that screens opened later can share one ToolTip through
			// GlobalInfo.
			Global.GlobalInfo.PubToolTip = new ToolTip();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// disposing is true only on an explicit Dispose call, so the designer components are
			// released only then and not from a finalizer.
			if (disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.toolStripContainer = new System.Windows.Forms.ToolStripContainer();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.ToolStripMenuItemDev = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItemBusissOrPersonal = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItemPersonal = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItemAuthorize = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItemKuaHangGongZhuanSi = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItemDevPub = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItemPri = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemPubToPri = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.ToolStripMenuItemHDataInq = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemBX = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItemBXData = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItemSalary = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItemSalaryFile = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItemModel = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItemStaff = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.ToolStripMenuItemSHDataInq = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItemPayee = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItemPayeeCYTANO = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItemPayeeGrp = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.ToolStripMenuItemImport = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItemExport = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem_PaymentInfor = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItem_PaymentInforMaintain = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.ImpPaymentInforToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ExpPaymentInfoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.历史制单查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItem_HD_QUERY = new System.Windows.Forms.ToolStripMenuItem();
			this.旧版本信息导入ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.PayeeInfoimpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItemHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemDownload = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemHelpNote = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItem_qiyecaozuoshouse = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuItem_gerencaozuoshouse = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItemHelpAbout = new System.Windows.Forms.ToolStripMenuItem();
			this.menuStrip = new System.Windows.Forms.MenuStrip();
			this.tabbedGroupsMain = new Crownwood.DotNetMagic.Controls.TabbedGroups();
			this.toolStripContainer.ContentPanel.SuspendLayout();
			this.toolStripContainer.TopToolStripPanel.SuspendLayout();
			this.toolStripContainer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.menuStrip.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tabbedGroupsMain)).BeginInit();
			this.SuspendLayout();
			// 
			// toolStripContainer
			// 
			// 
			// toolStripContainer.ContentPanel
			// 
			this.toolStripContainer.ContentPanel.Controls.Add(this.pictureBox1);
			this.toolStripContainer.ContentPanel.Controls.Add(this.tabbedGroupsMain);
			this.toolStripContainer.ContentPanel.Padding = new System.Windows.Forms.Padding(2);
			this.toolStripContainer.ContentPanel.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
			this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(852, 519);
			this.toolStripContainer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.toolStripContainer.Location = new System.Drawing.Point(0, 0);
			this.toolStripContainer.Name = "toolStripContainer";
			this.toolStripContainer.Size = new System.Drawing.Size(852, 544);
			this.toolStripContainer.TabIndex = 2;
			// 
			// toolStripContainer.TopToolStripPanel
			// 
			this.toolStripContainer.TopToolStripPanel.Controls.Add(this.menuStrip);
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.InitialImage = null;
			this.pictureBox1.Location = new System.Drawing.Point(0, 26);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(0, 0);
			this.pictureBox1.TabIndex = 2;
			this.pictureBox1.TabStop = false;
			this.pictureBox1.Visible = false;
			// 
			// statusStrip1
			// 
			this.statusStrip1.Location = new System.Drawing.Point(0, 544);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
			this.statusStrip1.Size = new System.Drawing.Size(852, 22);
			this.statusStrip1.TabIndex = 3;
			this.statusStrip1.Text = "statusStrip";
			// 
			// ToolStripMenuItemDev
			// 
			this.ToolStripMenuItemDev.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemBusissOrPersonal,
            this.ToolStripMenuItemDevPub,
            this.ToolStripMenuItemPri,
            this.toolStripMenuItemPubToPri,
            this.toolStripSeparator1,
            this.ToolStripMenuItemHDataInq});
			this.ToolStripMenuItemDev.Name = "ToolStripMenuItemDev";
			this.ToolStripMenuItemDev.Size = new System.Drawing.Size(68, 21);
			this.ToolStripMenuItemDev.Text = "批量制单";
			// 
			// ToolStripMenuItemBusissOrPersonal
			// 
			this.ToolStripMenuItemBusissOrPersonal.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemPersonal,
            this.ToolStripMenuItemAuthorize,
            this.ToolStripMenuItemKuaHangGongZhuanSi});
			this.ToolStripMenuItemBusissOrPersonal.Name = "ToolStripMenuItemBusissOrPersonal";
			this.ToolStripMenuItemBusissOrPersonal.Size = new System.Drawing.Size(213, 22);
			this.ToolStripMenuItemBusissOrPersonal.Text = "个人/小微版批量转账制单";
			this.ToolStripMenuItemBusissOrPersonal.Click += new System.EventHandler(this.ToolStripMenuItemBusissOrPersonal_Click);
			// 
			// ToolStripMenuItemPersonal
			// 
			this.ToolStripMenuItemPersonal.Name = "ToolStripMenuItemPersonal";
			this.ToolStripMenuItemPersonal.Size = new System.Drawing.Size(184, 22);
			this.ToolStripMenuItemPersonal.Text = "个人批量转账制单";
			this.ToolStripMenuItemPersonal.Click += new System.EventHandler(this.ToolStripMenuItemPersonal_Click);
			// 
			// ToolStripMenuItemAuthorize
			// 
			this.ToolStripMenuItemAuthorize.Name = "ToolStripMenuItemAuthorize";
			this.ToolStripMenuItemAuthorize.Size = new System.Drawing.Size(184, 22);
			this.ToolStripMenuItemAuthorize.Text = "对公批量转账制单";
			this.ToolStripMenuItemAuthorize.Click += new System.EventHandler(this.ToolStripMenuItemPublic_Click);
			// 
			// ToolStripMenuItemKuaHangGongZhuanSi
			// 
			this.ToolStripMenuItemKuaHangGongZhuanSi.Name = "ToolStripMenuItemKuaHangGongZhuanSi";
			this.ToolStripMenuItemKuaHangGongZhuanSi.Size = new System.Drawing.Size(184, 22);
			this.ToolStripMenuItemKuaHangGongZhuanSi.Text = "跨行公转私批量转账";
			this.ToolStripMenuItemKuaHangGongZhuanSi.Click += new System.EventHandler(this.ToolStripMenuItemKuaHangGongZhuanSi_Click);
			// 
			// ToolStripMenuItemDevPub
			// 
			this.ToolStripMenuItemDevPub.Name = "ToolStripMenuItemDevPub";
			this.ToolStripMenuItemDevPub.Size = new System.Drawing.Size(213, 22);
			this.ToolStripMenuItemDevPub.Text = "企业版批量转账制单";
			this.ToolStripMenuItemDevPub.Click += new System.EventHandler(this.ToolStripMenuItemDevCYTANO_Click);
			// 
			// ToolStripMenuItemPri
			// 
			this.ToolStripMenuItemPri.Enabled = false;
			this.ToolStripMenuItemPri.Name = "ToolStripMenuItemPri";
			this.ToolStripMenuItemPri.Size = new System.Drawing.Size(213, 22);
			this.ToolStripMenuItemPri.Text = "个人批量转账制单";
			this.ToolStripMenuItemPri.Visible = false;
			this.ToolStripMenuItemPri.Click += new System.EventHandler(this.ToolStripMenuItemPri_Click);
			// 
			// toolStripMenuItemPubToPri
			// 
			this.toolStripMenuItemPubToPri.Enabled = false;
			this.toolStripMenuItemPubToPri.Name = "toolStripMenuItemPubToPri";
			this.toolStripMenuItemPubToPri.Size = new System.Drawing.Size(213, 22);
			this.toolStripMenuItemPubToPri.Text = "跨行公转私批量转账制单";
			this.toolStripMenuItemPubToPri.Visible = false;
			this.toolStripMenuItemPubToPri.Click += new System.EventHandler(this.toolStripMenuItemPubToPri_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(210, 6);
			this.toolStripSeparator1.Visible = false;
			// 
			// ToolStripMenuItemHDataInq
			// 
			this.ToolStripMenuItemHDataInq.Name = "ToolStripMenuItemHDataInq";
			this.ToolStripMenuItemHDataInq.Size = new System.Drawing.Size(213, 22);
			this.ToolStripMenuItemHDataInq.Text = "历史数据查询";
			this.ToolStripMenuItemHDataInq.Visible = false;
			this.ToolStripMenuItemHDataInq.Click += new System.EventHandler(this.ToolStripMenuItemHDataInq_Click);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemBX,
            this.toolStripSeparator4,
            this.toolStripMenuItemBXData});
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(80, 21);
			this.toolStripMenuItem1.Text = "企业财务室";
			// 
			// toolStripMenuItemBX
			// 
			this.toolStripMenuItemBX.Name = "toolStripMenuItemBX";
			this.toolStripMenuItemBX.Size = new System.Drawing.Size(160, 22);
			this.toolStripMenuItemBX.Text = "企业财务室制单";
			this.toolStripMenuItemBX.Click += new System.EventHandler(this.ToolStripMenuItemBX_Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(157, 6);
			this.toolStripSeparator4.Visible = false;
			// 
			// toolStripMenuItemBXData
			// 
			this.toolStripMenuItemBXData.Name = "toolStripMenuItemBXData";
			this.toolStripMenuItemBXData.Size = new System.Drawing.Size(160, 22);
			this.toolStripMenuItemBXData.Text = "历史数据查询";
			this.toolStripMenuItemBXData.Visible = false;
			this.toolStripMenuItemBXData.Click += new System.EventHandler(this.ToolStripMenuItemBXData_Click);
			// 
			// ToolStripMenuItemSalary
			// 
			this.ToolStripMenuItemSalary.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemSalaryFile,
            this.ToolStripMenuItemModel,
            this.ToolStripMenuItemStaff,
            this.toolStripSeparator2,
            this.ToolStripMenuItemSHDataInq});
			this.ToolStripMenuItemSalary.Name = "ToolStripMenuItemSalary";
			this.ToolStripMenuItemSalary.Size = new System.Drawing.Size(68, 21);
			this.ToolStripMenuItemSalary.Text = "代发工资";
			// 
			// ToolStripMenuItemSalaryFile
			// 
			this.ToolStripMenuItemSalaryFile.Name = "ToolStripMenuItemSalaryFile";
			this.ToolStripMenuItemSalaryFile.Size = new System.Drawing.Size(160, 22);
			this.ToolStripMenuItemSalaryFile.Text = "代发工资制单";
			this.ToolStripMenuItemSalaryFile.Click += new System.EventHandler(this.ToolStripMenuItemSalaryFile_Click);
			// 
			// ToolStripMenuItemModel
			// 
			this.ToolStripMenuItemModel.Name = "ToolStripMenuItemModel";
			this.ToolStripMenuItemModel.Size = new System.Drawing.Size(160, 22);
			this.ToolStripMenuItemModel.Text = "工资单模板维护";
			this.ToolStripMenuItemModel.Visible = false;
			this.ToolStripMenuItemModel.Click += new System.EventHandler(this.ToolStripMenuItemModel_Click);
			// 
			// ToolStripMenuItemStaff
			// 
			this.ToolStripMenuItemStaff.Name = "ToolStripMenuItemStaff";
			this.ToolStripMenuItemStaff.Size = new System.Drawing.Size(160, 22);
			this.ToolStripMenuItemStaff.Text = "员工信息维护";
			this.ToolStripMenuItemStaff.Click += new System.EventHandler(this.ToolStripMenuItemStaff_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(157, 6);
			this.toolStripSeparator2.Visible = false;
			// 
			// ToolStripMenuItemSHDataInq
			// 
			this.ToolStripMenuItemSHDataInq.Name = "ToolStripMenuItemSHDataInq";
			this.ToolStripMenuItemSHDataInq.Size = new System.Drawing.Size(160, 22);
			this.ToolStripMenuItemSHDataInq.Text = "历史数据查询";
			this.ToolStripMenuItemSHDataInq.Visible = false;
			this.ToolStripMenuItemSHDataInq.Click += new System.EventHandler(this.ToolStripMenuItemSHDataInq_Click);
			// 
			// ToolStripMenuItemPayee
			// 
			this.ToolStripMenuItemPayee.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemPayeeCYTANO,
            this.ToolStripMenuItemPayeeGrp,
            this.toolStripSeparator3,
            this.ToolStripMenuItemImport,
            this.ToolStripMenuItemExport});
			this.ToolStripMenuItemPayee.Name = "ToolStripMenuItemPayee";
			this.ToolStripMenuItemPayee.Size = new System.Drawing.Size(80, 21);
			this.ToolStripMenuItemPayee.Text = "收款方维护";
			// 
			// ToolStripMenuItemPayeeCYTANO
			// 
			this.ToolStripMenuItemPayeeCYTANO.Name = "ToolStripMenuItemPayeeCYTANO";
			this.ToolStripMenuItemPayeeCYTANO.Size = new System.Drawing.Size(160, 22);
			this.ToolStripMenuItemPayeeCYTANO.Text = "收款方维护";
			this.ToolStripMenuItemPayeeCYTANO.Click += new System.EventHandler(this.ToolStripMenuItemPayeeCYTANO_Click);
			// 
			// ToolStripMenuItemPayeeGrp
			// 
			this.ToolStripMenuItemPayeeGrp.Name = "ToolStripMenuItemPayeeGrp";
			this.ToolStripMenuItemPayeeGrp.Size = new System.Drawing.Size(160, 22);
			this.ToolStripMenuItemPayeeGrp.Text = "群组管理";
			this.ToolStripMenuItemPayeeGrp.Visible = false;
			this.ToolStripMenuItemPayeeGrp.Click += new System.EventHandler(this.ToolStripMenuItemPayeeGrp_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(157, 6);
			// 
			// ToolStripMenuItemImport
			// 
			this.ToolStripMenuItemImport.Name = "ToolStripMenuItemImport";
			this.ToolStripMenuItemImport.Size = new System.Drawing.Size(160, 22);
			this.ToolStripMenuItemImport.Text = "导入收款方信息";
			this.ToolStripMenuItemImport.Click += new System.EventHandler(this.ToolStripMenuItemImport_Click);
			// 
			// ToolStripMenuItemExport
			// 
			this.ToolStripMenuItemExport.Name = "ToolStripMenuItemExport";
			this.ToolStripMenuItemExport.Size = new System.Drawing.Size(160, 22);
			this.ToolStripMenuItemExport.Text = "导出收款方信息";
			this.ToolStripMenuItemExport.Click += new System.EventHandler(this.ToolStripMenuItemExport_Click);
			// 
			// toolStripMenuItem_PaymentInfor
			// 
			this.toolStripMenuItem_PaymentInfor.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_PaymentInforMaintain,
            this.toolStripSeparator5,
            this.ImpPaymentInforToolStripMenuItem,
            this.ExpPaymentInfoToolStripMenuItem});
			this.toolStripMenuItem_PaymentInfor.Name = "toolStripMenuItem_PaymentInfor";
			this.toolStripMenuItem_PaymentInfor.Size = new System.Drawing.Size(80, 21);
			this.toolStripMenuItem_PaymentInfor.Text = "付款方维护";
			// 
			// ToolStripMenuItem_PaymentInforMaintain
			// 
			this.ToolStripMenuItem_PaymentInforMaintain.Name = "ToolStripMenuItem_PaymentInforMaintain";
			this.ToolStripMenuItem_PaymentInforMaintain.Size = new System.Drawing.Size(160, 22);
			this.ToolStripMenuItem_PaymentInforMaintain.Text = "付款方维护";
			this.ToolStripMenuItem_PaymentInforMaintain.Visible = false;
			this.ToolStripMenuItem_PaymentInforMaintain.Click += new System.EventHandler(this.ToolStripMenuItem_PaymentInforMaintain_Click);
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new System.Drawing.Size(157, 6);
			// 
			// ImpPaymentInforToolStripMenuItem
			// 
			this.ImpPaymentInforToolStripMenuItem.Name = "ImpPaymentInforToolStripMenuItem";
			this.ImpPaymentInforToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.ImpPaymentInforToolStripMenuItem.Text = "导入付款方信息";
			this.ImpPaymentInforToolStripMenuItem.Click += new System.EventHandler(this.ImpPaymentInforToolStripMenuItem_Click);
			// 
			// ExpPaymentInfoToolStripMenuItem
			// 
			this.ExpPaymentInfoToolStripMenuItem.Name = "ExpPaymentInfoToolStripMenuItem";
			this.ExpPaymentInfoToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.ExpPaymentInfoToolStripMenuItem.Text = "导出付款方信息";
			this.ExpPaymentInfoToolStripMenuItem.Click += new System.EventHandler(this.ExpPaymentInfoToolStripMenuItem_Click);
			// 
			// 历史制单查询ToolStripMenuItem
			// 
			this.历史制单查询ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_HD_QUERY});
			this.历史制单查询ToolStripMenuItem.Name = "历史制单查询ToolStripMenuItem";
			this.历史制单查询ToolStripMenuItem.Size = new System.Drawing.Size(92, 21);
			this.历史制单查询ToolStripMenuItem.Text = "历史制单查询";
			// 
			// ToolStripMenuItem_HD_QUERY
			// 
			this.ToolStripMenuItem_HD_QUERY.Name = "ToolStripMenuItem_HD_QUERY";
			this.ToolStripMenuItem_HD_QUERY.Size = new System.Drawing.Size(148, 22);
			this.ToolStripMenuItem_HD_QUERY.Text = "历史数据维护";
			this.ToolStripMenuItem_HD_QUERY.Click += new System.EventHandler(this.ToolStripMenuItemHDataMng_Click);
			// 
			// 旧版本信息导入ToolStripMenuItem
			// 
			this.旧版本信息导入ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.PayeeInfoimpToolStripMenuItem});
			this.旧版本信息导入ToolStripMenuItem.Name = "旧版本信息导入ToolStripMenuItem";
			this.旧版本信息导入ToolStripMenuItem.Size = new System.Drawing.Size(104, 21);
			this.旧版本信息导入ToolStripMenuItem.Text = "旧版本信息导入";
			// 
			// PayeeInfoimpToolStripMenuItem
			// 
			this.PayeeInfoimpToolStripMenuItem.Name = "PayeeInfoimpToolStripMenuItem";
			this.PayeeInfoimpToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
			this.PayeeInfoimpToolStripMenuItem.Text = "收款方导入";
			this.PayeeInfoimpToolStripMenuItem.Click += new System.EventHandler(this.PayeeInfoimpToolStripMenuItem_Click);
			// 
			// ToolStripMenuItemHelp
			// 
			this.ToolStripMenuItemHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemDownload,
            this.ToolStripMenuItemHelpNote,
            this.ToolStripMenuItemHelpAbout});
			this.ToolStripMenuItemHelp.Name = "ToolStripMenuItemHelp";
			this.ToolStripMenuItemHelp.Size = new System.Drawing.Size(44, 21);
			this.ToolStripMenuItemHelp.Text = "帮助";
			// 
			// ToolStripMenuItemDownload
			// 
			this.ToolStripMenuItemDownload.Name = "ToolStripMenuItemDownload";
			this.ToolStripMenuItemDownload.Size = new System.Drawing.Size(136, 22);
			this.ToolStripMenuItemDownload.Text = "同步联行号";
			this.ToolStripMenuItemDownload.Click += new System.EventHandler(this.ToolStripMenuItemDownload_Click);
			// 
			// ToolStripMenuItemHelpNote
			// 
			this.ToolStripMenuItemHelpNote.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_qiyecaozuoshouse,
            this.MenuItem_gerencaozuoshouse});
			this.ToolStripMenuItemHelpNote.Name = "ToolStripMenuItemHelpNote";
			this.ToolStripMenuItemHelpNote.Size = new System.Drawing.Size(136, 22);
			this.ToolStripMenuItemHelpNote.Text = "操作手册";
			// 
			// ToolStripMenuItem_qiyecaozuoshouse
			// 
			this.ToolStripMenuItem_qiyecaozuoshouse.Name = "ToolStripMenuItem_qiyecaozuoshouse";
			this.ToolStripMenuItem_qiyecaozuoshouse.Size = new System.Drawing.Size(220, 22);
			this.ToolStripMenuItem_qiyecaozuoshouse.Text = "企业版批量转账操作手册";
			this.ToolStripMenuItem_qiyecaozuoshouse.Click += new System.EventHandler(this.ToolStripMenuItem_qiyecaozuoshouse_Click);
			// 
			// MenuItem_gerencaozuoshouse
			// 
			this.MenuItem_gerencaozuoshouse.Name = "MenuItem_gerencaozuoshouse";
			this.MenuItem_gerencaozuoshouse.Size = new System.Drawing.Size(220, 22);
			this.MenuItem_gerencaozuoshouse.Text = "个人小微版指转账操作手册";
			this.MenuItem_gerencaozuoshouse.Click += new System.EventHandler(this.MenuItem_gerencaozuoshouse_Click);
			// 
			// ToolStripMenuItemHelpAbout
			// 
			this.ToolStripMenuItemHelpAbout.Name = "ToolStripMenuItemHelpAbout";
			this.ToolStripMenuItemHelpAbout.Size = new System.Drawing.Size(136, 22);
			this.ToolStripMenuItemHelpAbout.Text = "关于本系统";
			this.ToolStripMenuItemHelpAbout.Click += new System.EventHandler(this.ToolStripMenuItemHelpAbout_Click);
			// 
			// menuStrip
			// 
			this.menuStrip.Dock = System.Windows.Forms.DockStyle.None;
			this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemDev,
            this.toolStripMenuItem1,
            this.ToolStripMenuItemSalary,
            this.ToolStripMenuItemPayee,
            this.toolStripMenuItem_PaymentInfor,
            this.历史制单查询ToolStripMenuItem,
            this.旧版本信息导入ToolStripMenuItem,
            this.ToolStripMenuItemHelp});
			this.menuStrip.Location = new System.Drawing.Point(0, 0);
			this.menuStrip.Name = "menuStrip";
			this.menuStrip.Size = new System.Drawing.Size(852, 25);
			this.menuStrip.TabIndex = 0;
			this.menuStrip.Text = "menuStrip";
			// 
			// tabbedGroupsMain
			// 
			this.tabbedGroupsMain.AllowDrop = true;
			this.tabbedGroupsMain.AtLeastOneLeaf = true;
			this.tabbedGroupsMain.AutoCalculateDirty = false;
			this.tabbedGroupsMain.BackColor = System.Drawing.SystemColors.Control;
			this.tabbedGroupsMain.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabbedGroupsMain.BackgroundImage")));
			this.tabbedGroupsMain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.tabbedGroupsMain.CloseMenuText = "关闭";
			this.tabbedGroupsMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabbedGroupsMain.Location = new System.Drawing.Point(2, 2);
			this.tabbedGroupsMain.MoveNextMenuText = "转到下一个Tab页";
			this.tabbedGroupsMain.MoveNextShortcut = System.Windows.Forms.Keys.None;
			this.tabbedGroupsMain.MovePreviousMenuText = "转到上一个Tab页";
			this.tabbedGroupsMain.MovePreviousShortcut = System.Windows.Forms.Keys.None;
			this.tabbedGroupsMain.Name = "tabbedGroupsMain";
			this.tabbedGroupsMain.NewHorizontalMenuText = "新建水平选项卡组";
			this.tabbedGroupsMain.NewVerticalMenuText = "新建垂直选项卡组";
			this.tabbedGroupsMain.ProminentLeaf = null;
			this.tabbedGroupsMain.ProminentMenuText = "突出";
			this.tabbedGroupsMain.ProminentShortcut = System.Windows.Forms.Keys.None;
			this.tabbedGroupsMain.RebalanceMenuText = "还原";
			this.tabbedGroupsMain.RebalanceShortcut = System.Windows.Forms.Keys.None;
			this.tabbedGroupsMain.ResizeBarColor = System.Drawing.SystemColors.Control;
			this.tabbedGroupsMain.Size = new System.Drawing.Size(848, 515);
			this.tabbedGroupsMain.SplitHorizontalShortcut = System.Windows.Forms.Keys.None;
			this.tabbedGroupsMain.SplitVerticalShortcut = System.Windows.Forms.Keys.None;
			this.tabbedGroupsMain.TabIndex = 1;
			this.tabbedGroupsMain.TabControlCreated += new Crownwood.DotNetMagic.Controls.TabbedGroups.TabControlCreatedHandler(this.OnTabControlCreated);
			this.tabbedGroupsMain.Load += new System.EventHandler(this.tabbedGroupsMain_Load);
			this.tabbedGroupsMain.Scroll += new System.Windows.Forms.ScrollEventHandler(this.tabbedGroupsMain_Scroll);
			// 
			// MainForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(852, 566);
			this.Controls.Add(this.toolStripContainer);
			this.Controls.Add(this.statusStrip1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.menuStrip;
			this.MinimumSize = new System.Drawing.Size(800, 600);
			this.Name = "MainForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "示例金融网银批量转账文件生成工具";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.MainForm_Load);
			this.Shown += new System.EventHandler(this.MainForm_Shown);
			this.SizeChanged += new System.EventHandler(this.MainForm_SizeChanged);
			this.Move += new System.EventHandler(this.MainForm_Move);
			this.toolStripContainer.ContentPanel.ResumeLayout(false);
			this.toolStripContainer.TopToolStripPanel.ResumeLayout(false);
			this.toolStripContainer.TopToolStripPanel.PerformLayout();
			this.toolStripContainer.ResumeLayout(false);
			this.toolStripContainer.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.menuStrip.ResumeLayout(false);
			this.menuStrip.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.tabbedGroupsMain)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Validates the requested style first, then applies it to the form, the docking manager
		/// and the tab container before adjusting each leaf's tab control.
		/// </summary>
		private void ChangeStyle(Crownwood.DotNetMagic.Common.VisualStyle style)
		{
			// Make sure we do not select an invalid style!
			style = Crownwood.DotNetMagic.Common.ColorHelper.ValidateStyle(style);

			// Ensure the menus match the new style
			this.Style = style;

			// Change the style of the docking manager
			dockingManager.Style = style;

			// Change all the tabbedGroups content
			tabbedGroupsMain.Style = style;
			// Walks every leaf from FirstLeaf through NextLeaf until it returns null. Office2003
			// gets a drop-select button and no arrows; every other style gets arrows and no
			// drop-select.
			Crownwood.DotNetMagic.Controls.TabGroupLeaf tg = tabbedGroupsMain.FirstLeaf();
			while(tg != null)
			{
				tg.TabControl.ShowArrows = (style != Crownwood.DotNetMagic.Common.VisualStyle.Office2003);

				tg.TabControl.ShowDropSelect = (style == Crownwood.DotNetMagic.Common.VisualStyle.Office2003);

				tg = tabbedGroupsMain.NextLeaf(tg);
			}
		}
 
		/// <summary>
		/// Runs for each tab control that tabbedGroupsMain creates, including ones from later
		/// splits, and gives the hosted form a 3-pixel inset on every side.
		/// </summary>
		private void OnTabControlCreated(Crownwood.DotNetMagic.Controls.TabbedGroups tg, Crownwood.DotNetMagic.Controls.TabControl tc)
		{
			tc.ControlTopOffset = 3;
			tc.ControlBottomOffset = 3;
			tc.ControlLeftOffset = 3;
			tc.ControlRightOffset = 3;
		}


		private void InitializeContent(Crownwood.DotNetMagic.Docking.Content c)
		{
			c.CaptionBar = captionBars;
			c.CloseButton = closeButtons;
		}


		private void menuExit_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Uses a UseType value rather than a PersonalUseType value; the factory picks the form
		/// from the type of the key as well as its value.
		/// </summary>
		private void ToolStripMenuItemDevCYTANO_Click(object sender, EventArgs e)
		{			
				ListContentInit("企业版对公批量转账制单", Global.GlobalInfo.UseType.对公);
			
		}

		/// <summary>
		/// The version dialog appears only when GetShowConf is true, and cancelling it aborts.
		/// Selection 0 opens the personal screen and 1 the corporate screen; any other value, for
		/// example 2, opens the cross-bank corporate-to-personal screen.
		/// </summary>
		private void ToolStripMenuItemBusissOrPersonal_Click(object sender, EventArgs e)
		{
			bool bshow = m_VersionSelForm.GetShowConf();
			if (bshow)
			{
				m_VersionSelForm.StartPosition = FormStartPosition.CenterParent;
				DialogResult dlgResult = m_VersionSelForm.ShowDialog(this);
				if (DialogResult.OK != dlgResult)
				{
					return;
				}
			}
			 int selected =  m_VersionSelForm.GetSelVersion();
			 if (0 == selected)
			 {
				 ListContentInit("小微版个人批量转账制单", Global.GlobalInfo.PersonalUseType.对私);
			 }
			 else if (1 == selected)
			 {
				 ListContentInit("小微版对公批量转账制单", Global.GlobalInfo.PersonalUseType.对公);
			 }
			 else
			 {
				 ListContentInit("跨行公转私批量转账制单", Global.GlobalInfo.PersonalUseType.跨行公转私);
			 }		
		}
		/// <summary>
		/// Both selections use the same title but different type keys. If either screen is already
		/// open in the active leaf, picking the other one just reselects that tab. Any selection
		/// other than 0 or 1 does nothing.
		/// </summary>
		private void ToolStripMenuItemPri_Click(object sender, EventArgs e)
		{
			bool bshow = m_VersionSelForm.GetShowConf();
			if (bshow)
			{
				m_VersionSelForm.StartPosition = FormStartPosition.CenterParent;
				DialogResult dlgResult = m_VersionSelForm.ShowDialog(this);
				if (DialogResult.OK != dlgResult)
				{
					return;
				}
			 }
			int selected =  m_VersionSelForm.GetSelVersion();
			if (0 == selected)
			{
				ListContentInit("个人批量转账制单", Global.GlobalInfo.PersonalUseType.对私);
			}
			else if (1 == selected)
			{
				ListContentInit("个人批量转账制单", Global.GlobalInfo.UseType.对私);
			}	
		}
		/// <summary>
		/// Same pattern as above. Selection 0 uses the PersonalUseType key, 1 uses the UseType key,
		/// and any other value opens nothing.
		/// </summary>
		private void toolStripMenuItemPubToPri_Click(object sender, EventArgs e)
		{
			bool bshow = m_VersionSelForm.GetShowConf();
			if (bshow)
			{
				m_VersionSelForm.StartPosition = FormStartPosition.CenterParent;
				DialogResult dlgResult = m_VersionSelForm.ShowDialog(this);
				if (DialogResult.OK != dlgResult)
				{
					return;
				}
			 }
			int selected =  m_VersionSelForm.GetSelVersion();
			if (0 == selected)
			{
				ListContentInit("跨行公转私批量转账制单", Global.GlobalInfo.PersonalUseType.跨行公转私);
			}
			else if (1 == selected)
			{
				ListContentInit("跨行公转私批量转账制单", Global.GlobalInfo.UseType.跨行公转私);
			}		
		}

		/// <summary>
		/// Opens the screen directly with no version dialog, unlike the grouped handler above.
		/// </summary>
		private void ToolStripMenuItemKuaHangGongZhuanSi_Click(object sender, EventArgs e)
		{
			ListContentInit("小微版跨行公转私批量转账制单", Global.GlobalInfo.PersonalUseType.跨行公转私);
		}

		private void ToolStripMenuItemPublic_Click(object sender, EventArgs e)
		{
			ListContentInit("小微版对公批量转账制单", Global.GlobalInfo.PersonalUseType.对公);
		}

		private void ToolStripMenuItemPersonal_Click(object sender, EventArgs e)
		{
			ListContentInit("小微版个人批量转账制单", Global.GlobalInfo.PersonalUseType.对私);
		}

		/// <summary>
		/// Here the type key is an image constant rather than an enum value. ListContentInit passes
		/// any object through to the factory unchanged.
		/// </summary>
		private void ToolStripMenuItemBX_Click(object sender, EventArgs e)
		{
			ListContentInit("企业财务室制单", Global.GlobalInfo.QYCWS_IMAGE);
		}

		private void ToolStripMenuItemPayeeCYTANO_Click(object sender, EventArgs e)
		{
			ListContentInit("收款方维护", Global.GlobalInfo.PayeeType.CYTANO);
		}

		private void ToolStripMenuItemPayeeGrp_Click(object sender, EventArgs e)
		{
			ListContentInit("群组管理", Global.GlobalInfo.GRP_MNG_IMAGE);
		}
		
		private void ToolStripMenuItemSalaryFile_Click(object sender, EventArgs e)
		{
			ListContentInit("代发工资制单", Global.GlobalInfo.SALARY_IMAGE);	
		}

		private void ToolStripMenuItemModel_Click(object sender, EventArgs e)
		{
			ListContentInit("工资单模板维护", Global.GlobalInfo.SALARY_MODEL_IMAGE);
		}

		private void ToolStripMenuItemStaff_Click(object sender, EventArgs e)
		{
			ListContentInit("员工信息维护", Global.GlobalInfo.STAFF_IMAGE);
		}

		private void ToolStripMenuItemHDataMng_Click(object sender, EventArgs e)
		{
			ListContentInit("历史数据维护", Global.GlobalInfo.HDATA_IMAGE);
		}

		/// <summary>
		/// Opens the payee tab only when the import dialog returns OK. If that tab is already open,
		/// ListContentInit resets it instead so it reloads the data.
		/// </summary>
		private void ToolStripMenuItemImport_Click(object sender, EventArgs e)
		{
            ImportForm form = new ImportForm(true);
            DialogResult dlgReuslt = form.ShowDialog();
            if (DialogResult.OK == dlgReuslt)
            {
                ListContentInit("收款方维护", Global.GlobalInfo.PayeeType.CYTANO);
            }
		}

		private void ToolStripMenuItemHelpAbout_Click(object sender, EventArgs e)
		{
			AboutForm form = new AboutForm();
			form.ShowDialog();
		}

		private void ToolStripMenuItemBXData_Click(object sender, EventArgs e)
		{
			ListContentInit("企业财务室制单历史数据查询", Global.GlobalInfo.HDATA_QYCWS_IMAGE);

		}

		private void ToolStripMenuItemHDataInq_Click(object sender, EventArgs e)
		{
			ListContentInit("批量制单历史数据查询", Global.GlobalInfo.HDATA_PAY_IMAGE);
		}

		private void ToolStripMenuItemSHDataInq_Click(object sender, EventArgs e)
		{
			ListContentInit("代发工资历史数据查询", Global.GlobalInfo.HDATA_SALARY_IMAGE);
		}

		private void ToolStripMenuItem_PaymentInforMaintain_Click(object sender, EventArgs e)
		{
			ListContentInit("付款方维护", Global.GlobalInfo.PaymentMngType.CYTANO);
		}

		private void ImpPaymentInforToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// true selects import mode. Nothing is refreshed afterwards, so an open payer tab
			// keeps showing its old data.
			PaymentImportForm form = new PaymentImportForm(true);
            form.ShowDialog();
		}

		private void ExpPaymentInfoToolStripMenuItem_Click(object sender, EventArgs e)
		{
			PaymentImportForm form = new PaymentImportForm(false);
            form.ShowDialog();

		}

		private void ToolStripMenuItem_HD_QUERY_Click(object sender, EventArgs e)
		{
			ListContentInit("代发工资历史数据查询", Global.GlobalInfo.HDATA_IMAGE);
		}

		/// <summary>
		/// Looks for duplicates only among the pages of the active leaf, so a tab with the same
		/// title in another leaf is not found and a second copy can be opened. A title match
		/// selects that page and returns without creating a form.
		/// </summary>
		public void ListContentInit(string title, object type)
		{
			// 检查Title是否重复
			foreach (Crownwood.DotNetMagic.Controls.TabPage tp in tabbedGroupsMain.ActiveLeaf.TabPages)
			{
				if (tp.Title == title)
				{
					tp.Selected = true;
                    // This title is tied to PayeeMngListForm: the cast throws if a page with this
                    // title hosts any other form type.
                    if (tp.Title == "收款方维护")
                    {
                        ((PayeeMngListForm)(tp.Control)).buttonReset_Click(null, null);
                    }
					return;
				}
			}
			// The factory receives null parameters. Its result must be a Form, or the cast throws
			// before any page is added.
			Form form = (Form)Global.FactoryForm.GetInstance(type, null);
			form.AutoScroll = true;
            
			// Every page created through ListContentInit uses image index 23.
			Crownwood.DotNetMagic.Controls.TabPage newPage = new Crownwood.DotNetMagic.Controls.TabPage(title, form, 23);
			newPage.Selected = true;
			newPage.AutoScroll = true;
			// Only this overload attaches the scroll handler, and that handler has an empty body.
			newPage.Scroll += new ScrollEventHandler(newPage_Scroll);
			tabbedGroupsMain.ActiveLeaf.TabPages.Add(newPage);
		}

		void newPage_Scroll(object sender, ScrollEventArgs e)
		{
			
		}

		/// <summary>
		/// Always adds a new tab with no title check. The file name reaches the factory as the
		/// single element of a new ArrayList, and the page is returned so the caller can keep
		/// working with it.
		/// </summary>
		public Crownwood.DotNetMagic.Controls.TabPage ListContentInit(string title, object type, string strHistoryDataFileName)
		{
	        ArrayList Param = null;
			Param = new ArrayList();
		    Param.Add(strHistoryDataFileName);
			
			Form form = (Form)Global.FactoryForm.GetInstance(type, Param);
			form.AutoScroll = true;
			Crownwood.DotNetMagic.Controls.TabPage newPage = new Crownwood.DotNetMagic.Controls.TabPage(title, form, 23);
			newPage.Selected = true;
			newPage.AutoScroll = true;
			tabbedGroupsMain.ActiveLeaf.TabPages.Add(newPage);
			return newPage;
		}

        /// <summary>
        /// Passes the caller's list straight to the factory, again with no duplicate check.
        /// </summary>
        public Crownwood.DotNetMagic.Controls.TabPage ListContentInit(string title, object type, ArrayList list)
        {
            Form form = (Form)Global.FactoryForm.GetInstance(type, list);
            form.AutoScroll = true;
            Crownwood.DotNetMagic.Controls.TabPage newPage = new Crownwood.DotNetMagic.Controls.TabPage(title, form, 23);
            newPage.Selected = true;
            newPage.AutoScroll = true;
            tabbedGroupsMain.ActiveLeaf.TabPages.Add(newPage);
            return newPage;
        }

		/// <summary>
		/// Returns true as soon as one page in the active leaf reports a modification, and false
		/// when the leaf has no pages or none is modified.
		/// </summary>
		public bool hasModFlag()
		{
			foreach (Crownwood.DotNetMagic.Controls.TabPage tp in tabbedGroupsMain.ActiveLeaf.TabPages)
			{
				if (hasModFlag(tp) == true)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Only pages with image index 3 are inspected, and their control is cast to PaymentForm.
		/// Every other page counts as unmodified.
		/// </summary>
		private bool hasModFlag(Crownwood.DotNetMagic.Controls.TabPage tp)
		{
			bool bret = false;
			int selindex = tp.ImageIndex;
			if (selindex == 3)
			{
				bret = ((PaymentForm)tp.Control).bModifiedFlag;
			}
			return bret;
		}

		/// <summary>
		/// Shown fires after the window first appears, so the login call precedes the option query
		/// that depends on the database.
		/// </summary>
		private void MainForm_Shown(object sender, EventArgs e)
		{
			Global.GlobalInfo.LoginXBFT();
			m_startform.StartPosition = FormStartPosition.CenterParent;
            string strSqlForShowDlg = string.Format("select * from xbft_option where options = 'bshowwelcomedlg'");
            DataSet dsForShowDlg = Global.GlobalInfo.dbOper.ExecuteDataSet(strSqlForShowDlg);
            // Requires exactly one table with exactly one row. A value of "1" shows the start
            // dialog and any other value skips it; zero or several rows produce the database error
            // message instead.
            if (1 == dsForShowDlg.Tables.Count && 1 == dsForShowDlg.Tables[0].Rows.Count)
            {
                string bshowWelcomeDlg = dsForShowDlg.Tables[0].Rows[0]["value"].ToString();
                if ("1" == bshowWelcomeDlg)
                {
                    m_startform.ShowDialog();
                }

            }
            else
            {
                MessageBox.Show("数据库错误！");
            }
		}

		private void ToolStripMenuItemDownload_Click(object sender, EventArgs e)
		{
			// The dialog does its work while modal. bIsCancel is read after it closes to pick
			// between the failure and success messages.
			ProcessForm form = new ProcessForm(true);
			form.ShowDialog();
			if (form.bIsCancel)
			{
				MessageBox.Show("同步联行号失败！");
				return;
			}
			MessageBox.Show("同步联行号成功！");

		}

		private void MainForm_Load(object sender, EventArgs e)
		{
			try
			{
			}
			catch
			{
				
			}
		}
        
		/// <summary>
		/// Returns an empty string when the file fails to load, and also for any node type other
		/// than version or url. Both attributes are read from the root AutoUpdater element.
		/// </summary>
		private string GetUpdateXMLValue(xmlNodeType nodeType, string strFileName)
		{
			Global.XMLParse parse = new Global.XMLParse();
			if (false == parse.LoadXML(strFileName))
			{
				return "";
			}
			XmlNode nodeForUpdater = parse.doc.SelectSingleNode(@"/AutoUpdater");
			string strRet = "";
			if (xmlNodeType.version == nodeType)
			{
				strRet = parse.GetAttributeValue(nodeForUpdater, "Version");
			}
			else if (xmlNodeType.url == nodeType)
			{
				strRet = parse.GetAttributeValue(nodeForUpdater, "Url");
			}
			return strRet;
		}

		

		private void ToolStripMenuItemExport_Click(object sender, EventArgs e)
		{
            ImportForm form = new ImportForm(false);
            form.ShowDialog();
		}

		private void ToolStripMenuItemHelpNote_Click(object sender, EventArgs e)
		{
            
		}

		private void tabbedGroupsMain_Scroll(object sender, ScrollEventArgs e)
		{
			
		}

		/// <summary>
		/// Same pattern as payee import: the payee tab is opened, or reset if already open, only
		/// after an OK result.
		/// </summary>
		private void PayeeInfoimpToolStripMenuItem_Click(object sender, EventArgs e)
		{
            OldVersionImportForm form = new OldVersionImportForm(true);
            DialogResult dlgReuslt = form.ShowDialog();
            if (DialogResult.OK == dlgReuslt)
            {
                ListContentInit("收款方维护", Global.GlobalInfo.PayeeType.CYTANO);
            }
	    }

		private void MainForm_Move(object sender, EventArgs e)
		{
		
		}

		private void MainForm_SizeChanged(object sender, EventArgs e)
		{
           
		}

		private void tabbedGroupsMain_Load(object sender, EventArgs e)
		{

		}

		private void MenuItem_gerencaozuoshouse_Click(object sender, EventArgs e)
		{
			try
			{
				// The manual must sit in the application's startup folder, and a missing file only
				// shows a message. Process.Start with a bare file path opens it in whatever
				// application is associated with .doc, and any failure is shown as a message
				// rather than crashing the form.
				string strPath = Application.StartupPath + "\\个人小薇批量转账文件生成工具操作手册.doc";
                if (!File.Exists(strPath))
                {
                    MessageBox.Show("未找到操作手册文件！");
                    return;
                }
                ProcessStartInfo process_StartInfo = new ProcessStartInfo(strPath);
                System.Diagnostics.Process.Start(process_StartInfo);
                                
			}
			catch (Exception exp)
			{
                MessageBox.Show(exp.Message);
			}
		}

		private void ToolStripMenuItem_qiyecaozuoshouse_Click(object sender, EventArgs e)
		{
			try
			{
				// Same handling as the other manual item, for the corporate manual file name.
				string strPath = Application.StartupPath + "\\对公批量转账文件生成工具操作手册.doc";
				if (!File.Exists(strPath))
				{
					MessageBox.Show("未找到操作手册文件！");
					return;
				}
				ProcessStartInfo process_StartInfo = new ProcessStartInfo(strPath);
				System.Diagnostics.Process.Start(process_StartInfo);
			}
			catch (Exception exp)
			{
                MessageBox.Show(exp.Message);
			}
		}

		/// <summary>
		/// Selects which attribute GetUpdateXMLValue reads from the AutoUpdater node.
		/// </summary>
		private enum xmlNodeType
		{
			version = 0,
			url = 1
		}


        
	}
}
