using System.Collections.Generic;
using System.Data;
using System.Reflection;

namespace BatchFileGenerationTools
{
	public static class ListExtensions
	{
		//List<telqry> 转 DataTable，每个字段一列
		public static DataTable ToDataTable(this List<telqry> list)
		{
			DataTable dt = new DataTable();
			FieldInfo[] fields = typeof(telqry).GetFields();
			foreach(FieldInfo f in fields)
				dt.Columns.Add(f.Name);
			foreach(telqry t in list)
			{
				DataRow row = dt.NewRow();
				foreach(FieldInfo f in fields)
					row[f.Name] = f.GetValue(t);
				dt.Rows.Add(row);
			}
			return dt;
		}
	}
}
