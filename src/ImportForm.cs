using System;
using System.Windows.Forms;

namespace BatchFileGenerationTools
{
	/// <summary>
	/// 收款方维护 > 导入/导出收款方信息：与旧版本信息导入同一窗体，默认企业版格式，也可选个人/小微版格式
	/// </summary>
	public class ImportForm : OldVersionImportForm
	{
		public ImportForm(bool b) : base(b)
		{
			RadioButton radioBtnCorporation = (RadioButton)Controls["radioBtnCorporation"];
			radioBtnCorporation.Enabled = true;
			radioBtnCorporation.Checked = true;
			((RadioButton)Controls["radioBtnPersonal"]).Checked = false;
			this.Load += delegate { this.Text = b ? "导入收款方信息" : "导出收款方信息"; };
		}
	}
}
