using System;
using System.Data;
using System.Windows.Forms;
using Global;

namespace BatchFileGenerationTools
{
	/// <summary>
	/// 付款方查询：在付款方表中按账号或户名查找，选中一个后以“账号/户名”返回给发起查询的界面
	/// </summary>
	public class PaymentInquireForm : Form
	{
		/// <summary>
		/// 选中的付款方，格式“账号/户名”；未选为空
		/// </summary>
		public string strPaymentInfor = "";

		/// <summary>
		/// 只列本行授权（payment_WhetherAuthorize）为此值的账户；空则全部列出
		/// </summary>
		protected string strAuthorize = "";

		/// <summary>
		/// 付款方所在的表：企业版 xbft_paymentinfor_Corporation，小微个人版 xbft_paymentinfor
		/// </summary>
		private string strTable = "xbft_paymentinfor_Corporation";

		/// <summary>
		/// 查询类型：4 查授权企业（本行授权为“是”）；GlobalInfo.PaymentType.Newcomer 查小微个人版付款方；3 及未设置时查企业版付款方（全部付款账户）
		/// </summary>
		public int PaymentType
		{
			set
			{
				strAuthorize = (value == 4) ? "是" : "";
				strTable = (value == GlobalInfo.PaymentType.Newcomer) ? "xbft_paymentinfor" : "xbft_paymentinfor_Corporation";
			}
		}

		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.GroupBox groupBox;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox textBoxInquire;
		private System.Windows.Forms.Button buttonInqire;
		private CustomListView.ListViewEx listViewExInq;
		private System.Windows.Forms.ColumnHeader columnHeaderNum;
		private System.Windows.Forms.ColumnHeader columnHeaderCount;
		private System.Windows.Forms.ColumnHeader columnHeaderName;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;

		/// <summary>
		/// 构造函数
		/// </summary>
		public PaymentInquireForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// 页面加载：列出全部可选账户
		/// </summary>
		private void PaymentInquireForm_Load(object sender, EventArgs e)
		{
			InquirePayment();
		}

		/// <summary>
		/// 查询
		/// </summary>
		private void buttonInqire_Click(object sender, EventArgs e)
		{
			if (InquirePayment() == 0)
			{
				MessageBox.Show("未查询到符合条件的内容");
			}
		}

		/// <summary>
		/// 列出账号或户名包含输入内容的账户，选中第一个；返回列出的个数
		/// </summary>
		private int InquirePayment()
		{
			DataSet ds = GlobalInfo.dbOper.ExecuteDataSet(string.Format("SELECT payment_account, payment_name FROM {0} WHERE {1}(payment_account LIKE @1 OR payment_name LIKE @1) ORDER BY payment_id",
				strTable, strAuthorize == "" ? "" : "payment_WhetherAuthorize = @0 AND "),
				strAuthorize, "%" + textBoxInquire.Text.Trim() + "%");
			if (ds.Tables.Count != 1)
			{
				return 0;
			}

			listViewExInq.Items.Clear();
			for (int iLoop = 0; iLoop < ds.Tables[0].Rows.Count; iLoop++)
			{
				ListViewItem viewItem = new ListViewItem((iLoop + 1).ToString());
				viewItem.SubItems.Add(ds.Tables[0].Rows[iLoop]["payment_account"].ToString());
				viewItem.SubItems.Add(ds.Tables[0].Rows[iLoop]["payment_name"].ToString());
				listViewExInq.Items.Add(viewItem);
			}

			if (listViewExInq.Items.Count > 0)
			{
				listViewExInq.Items[0].Selected = true;
			}
			return listViewExInq.Items.Count;
		}

		/// <summary>
		/// 确定：返回选中的“账号/户名”
		/// </summary>
		private void buttonOK_Click(object sender, EventArgs e)
		{
			if (listViewExInq.SelectedItems.Count != 1)
			{
				GlobalInfo.ShowToolTip("错误", "请在列表中选择一个付款账户！", textBoxInquire, 3000);
				this.DialogResult = DialogResult.None; // 不关闭
				return;
			}

			strPaymentInfor = listViewExInq.SelectedItems[0].SubItems[columnHeaderCount.Index].Text
							+ "/" + listViewExInq.SelectedItems[0].SubItems[columnHeaderName.Index].Text;
			this.DialogResult = DialogResult.OK;//关闭
		}

		/// <summary>
		/// 双击列表行
		/// </summary>
		private void listViewExInq_DoubleClick(object sender, EventArgs e)
		{
			buttonOK_Click(null, null);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.groupBox = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.textBoxInquire = new System.Windows.Forms.TextBox();
			this.buttonInqire = new System.Windows.Forms.Button();
			this.listViewExInq = new CustomListView.ListViewEx();
			this.columnHeaderNum = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderCount = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderName = new System.Windows.Forms.ColumnHeader();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.groupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox
			// 
			this.groupBox.Controls.Add(this.label1);
			this.groupBox.Controls.Add(this.textBoxInquire);
			this.groupBox.Controls.Add(this.buttonInqire);
			this.groupBox.Location = new System.Drawing.Point(12, 12);
			this.groupBox.Name = "groupBox";
			this.groupBox.Size = new System.Drawing.Size(529, 56);
			this.groupBox.TabIndex = 0;
			this.groupBox.TabStop = false;
			this.groupBox.Text = "查询条件（账号或户名）";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(42, 26);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(41, 12);
			this.label1.TabIndex = 0;
			this.label1.Text = "查询：";
			// 
			// textBoxInquire
			// 
			this.textBoxInquire.Location = new System.Drawing.Point(89, 23);
			this.textBoxInquire.Name = "textBoxInquire";
			this.textBoxInquire.Size = new System.Drawing.Size(296, 21);
			this.textBoxInquire.TabIndex = 1;
			// 
			// buttonInqire
			// 
			this.buttonInqire.Location = new System.Drawing.Point(391, 21);
			this.buttonInqire.Name = "buttonInqire";
			this.buttonInqire.Size = new System.Drawing.Size(52, 23);
			this.buttonInqire.TabIndex = 2;
			this.buttonInqire.Text = "查询";
			this.buttonInqire.UseVisualStyleBackColor = true;
			this.buttonInqire.Click += new System.EventHandler(this.buttonInqire_Click);
			// 
			// listViewExInq
			// 
			this.listViewExInq.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeaderNum,
			this.columnHeaderCount,
			this.columnHeaderName});
			this.listViewExInq.FullRowSelect = true;
			this.listViewExInq.GridLines = true;
			this.listViewExInq.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.listViewExInq.HideSelection = false;
			this.listViewExInq.Location = new System.Drawing.Point(12, 74);
			this.listViewExInq.MultiSelect = false;
			this.listViewExInq.Name = "listViewExInq";
			this.listViewExInq.Size = new System.Drawing.Size(529, 259);
			this.listViewExInq.TabIndex = 1;
			this.listViewExInq.UseCompatibleStateImageBehavior = false;
			this.listViewExInq.View = System.Windows.Forms.View.Details;
			this.listViewExInq.DoubleClick += new System.EventHandler(this.listViewExInq_DoubleClick);
			// 
			// columnHeaderNum
			// 
			this.columnHeaderNum.Text = "编号";
			this.columnHeaderNum.Width = 39;
			// 
			// columnHeaderCount
			// 
			this.columnHeaderCount.Text = "付款账号";
			this.columnHeaderCount.Width = 200;
			// 
			// columnHeaderName
			// 
			this.columnHeaderName.Text = "付款账户名称";
			this.columnHeaderName.Width = 265;
			// 
			// buttonOK
			// 
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.Location = new System.Drawing.Point(155, 339);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 23);
			this.buttonOK.TabIndex = 2;
			this.buttonOK.Text = "确定";
			this.buttonOK.UseVisualStyleBackColor = true;
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(322, 339);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 3;
			this.buttonCancel.Text = "关闭";
			this.buttonCancel.UseVisualStyleBackColor = true;
			// 
			// PaymentInquireForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
			this.ClientSize = new System.Drawing.Size(553, 374);
			this.Controls.Add(this.groupBox);
			this.Controls.Add(this.listViewExInq);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.buttonCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "PaymentInquireForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "付款方查询";
			this.Load += new System.EventHandler(this.PaymentInquireForm_Load);
			this.groupBox.ResumeLayout(false);
			this.groupBox.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
