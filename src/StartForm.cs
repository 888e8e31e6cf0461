/*
 * Reuses the AboutForm dialog and only restyles its inherited controls, giving the name and note
 * labels new text, size and font and resizing the window around them. It reads and writes nothing
 * else, so it can be built before any data is available.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BatchFileGenerationTools
{
	/// <summary>
	/// 欢迎界面：启动时 xbft_option 中 bshowwelcomedlg 为 '1' 时显示。
	/// 在数据库打开之前随主窗口创建，因此这里不访问数据库；旧版本信息导入成功后不再显示。
	/// The same dialog as AboutForm, with the welcome texts.
	/// </summary>
	public class StartForm : AboutForm
	{
		public StartForm()
		{
			this.labelName.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
			this.labelName.Size = new System.Drawing.Size(400, 24);
			this.labelName.Text = "欢迎使用示例金融网银批量转账文件生成工具";
			this.labelNote.Location = new System.Drawing.Point(20, 56);
			// The note label starts at y 56 and is 96 high, so it ends at 152. The OK button at y
			// 164 leaves a 12-pixel gap in the 200-high client area.
			this.labelNote.Size = new System.Drawing.Size(400, 96);
			this.labelNote.Text = "本工具用于生成网银批量转账文件：\r\n"
				+ "    “批量制单”：企业版、个人/小微版批量转账制单；\r\n"
				+ "    “企业财务室”“代发工资”：企业财务室制单、代发工资制单；\r\n"
				+ "    “收款方维护”“付款方维护”：维护及导入、导出收付款方信息。\r\n"
				+ "使用过旧版本的用户，可通过“旧版本信息导入”菜单导入原有的收款方信息。\r\n"
				+ "详细说明请参阅“帮助”菜单中的操作手册。";
			this.buttonOK.Location = new System.Drawing.Point(180, 164);
			this.ClientSize = new System.Drawing.Size(440, 200);
			this.Name = "StartForm";
			this.Text = "欢迎";
		}
	}
}
