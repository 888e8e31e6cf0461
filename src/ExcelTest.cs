using System.Data;

namespace ExcelTest
{
	/// <summary>
	/// 导出的表格文档
	/// </summary>
	public class CExcelDocument
	{
		public DataTable Table;
	}

	public class Exceldocmentfactory
	{
		public void create(CExcelDocument doc, DataTable table)
		{
			doc.Table = table;
		}
	}
}
