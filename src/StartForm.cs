using System;
using System.Drawing;
using System.Windows.Forms;

namespace BatchFileGenerationTools
{
	/// <summary>
	/// 欢迎界面：启动时 xbft_option 中 bshowwelcomedlg 为 '1' 时显示。
	/// 在数据库打开之前随主窗口创建，因此这里不访问数据库；旧版本信息导入成功后不再显示。
	/// </summary>
	public class StartForm : Form
	{
		private Label labelWelcome;
		private Label labelNote;
		private Button buttonOK;

		public StartForm()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.labelWelcome = new System.Windows.Forms.Label();
			this.labelNote = new System.Windows.Forms.Label();
			this.buttonOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			//
			// labelWelcome
			//
			this.labelWelcome.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
			this.labelWelcome.Location = new System.Drawing.Point(20, 20);
			this.labelWelcome.Name = "labelWelcome";
			this.labelWelcome.Size = new System.Drawing.Size(400, 24);
			this.labelWelcome.TabIndex = 0;
			this.labelWelcome.Text = "欢迎使用示例金融网银批量转账文件生成工具";
			//
			// labelNote
			//
			this.labelNote.Location = new System.Drawing.Point(20, 56);
			this.labelNote.Name = "labelNote";
			this.labelNote.Size = new System.Drawing.Size(400, 96);
			this.labelNote.TabIndex = 1;
			this.labelNote.Text = "本工具用于生成网银批量转账文件：\r\n"
				+ "    “批量制单”：企业版、个人/小微版批量转账制单；\r\n"
				+ "    “企业财务室”“代发工资”：企业财务室制单、代发工资制单；\r\n"
				+ "    “收款方维护”“付款方维护”：维护及导入、导出收付款方信息。\r\n"
				+ "使用过旧版本的用户，可通过“旧版本信息导入”菜单导入原有的收款方信息。\r\n"
				+ "详细说明请参阅“帮助”菜单中的操作手册。";
			//
			// buttonOK
			//
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.Location = new System.Drawing.Point(180, 164);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 23);
			this.buttonOK.TabIndex = 2;
			this.buttonOK.Text = "确定";
			this.buttonOK.UseVisualStyleBackColor = true;
			//
			// StartForm
			//
			this.AcceptButton = this.buttonOK;
			this.CancelButton = this.buttonOK;
			this.ClientSize = new System.Drawing.Size(440, 200);
			this.Controls.Add(this.labelWelcome);
			this.Controls.Add(this.labelNote);
			this.Controls.Add(this.buttonOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "StartForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "欢迎";
			this.ResumeLayout(false);
		}
	}
}
