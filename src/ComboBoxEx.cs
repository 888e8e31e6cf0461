using System.Windows.Forms;

namespace BatchFileGenerationTools
{
	public class ComboBoxEx : ComboBox
	{
	}
}
