using System;
using System.Drawing;
using System.Windows.Forms;

namespace BatchFileGenerationTools
{
	/// <summary>
	/// 帮助 > 关于本系统。
	/// </summary>
	public class AboutForm : Form
	{
		protected Label labelName;
		protected Label labelNote;
		protected Button buttonOK;

		public AboutForm()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.labelName = new System.Windows.Forms.Label();
			this.labelNote = new System.Windows.Forms.Label();
			this.buttonOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			//
			// labelName
			//
			this.labelName.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
			this.labelName.Location = new System.Drawing.Point(20, 20);
			this.labelName.Name = "labelName";
			this.labelName.Size = new System.Drawing.Size(320, 20);
			this.labelName.TabIndex = 0;
			this.labelName.Text = "示例金融网银批量转账文件生成工具";
			//
			// labelNote
			//
			this.labelNote.Location = new System.Drawing.Point(20, 50);
			this.labelNote.Name = "labelNote";
			this.labelNote.Size = new System.Drawing.Size(320, 48);
			this.labelNote.TabIndex = 1;
			this.labelNote.Text = "生成企业版、个人/小微版批量转账、企业财务室及代发工资的网银批量文件。\r\n"
				+ "数据保存在程序目录下的本地数据库 test.db 中。";
			//
			// buttonOK
			//
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.Location = new System.Drawing.Point(142, 108);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 23);
			this.buttonOK.TabIndex = 2;
			this.buttonOK.Text = "确定";
			this.buttonOK.UseVisualStyleBackColor = true;
			//
			// AboutForm
			//
			this.AcceptButton = this.buttonOK;
			this.CancelButton = this.buttonOK;
			this.ClientSize = new System.Drawing.Size(360, 144);
			this.Controls.Add(this.labelName);
			this.Controls.Add(this.labelNote);
			this.Controls.Add(this.buttonOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AboutForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "关于本系统";
			this.ResumeLayout(false);
		}
	}
}
