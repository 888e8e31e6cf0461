// Stand-in for the System.Data.OleDb classes that GlobalInfo.LoadDataFromExcel uses with the Jet provider
// ("Microsoft.Jet.OLEDB.4.0 ... Excel 8.0;HDR=No;IMEX=1"), which exists only on Windows (Mono's System.Data.OleDb
// throws NotImplementedException). Reading the sheet is handed to NPOI (HSSFWorkbook, .xls). Being compiled into
// the program, these types win over System.Data.dll's of the same name (warning CS0436).
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace System.Data.OleDb
{
	public class OleDbConnection
	{
		internal readonly string DataSource;

		public OleDbConnection(string connectionString)
		{
			DbConnectionStringBuilder b = new DbConnectionStringBuilder();
			b.ConnectionString = connectionString;
			DataSource = (string)b["Data Source"];
		}

		public void Open()
		{
			if (!File.Exists(DataSource))
				throw new FileNotFoundException("Could not find file '" + DataSource + "'.", DataSource);
		}

		public void Close() { }
	}

	public class OleDbDataAdapter
	{
		readonly string sheetName;
		readonly OleDbConnection connection;

		// Only "SELECT * FROM [name$]" is understood: the whole used range of sheet "name".
		public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
		{
			Match m = Regex.Match(selectCommandText, @"\[(.*)\$\]");
			if (!m.Success)
				throw new NotSupportedException("Only SELECT * FROM [sheet$] is supported: " + selectCommandText);
			sheetName = m.Groups[1].Value;
			connection = selectConnection;
		}

		// As Jet with HDR=No and IMEX=1: every row of the used range (header rows too), every value as text,
		// empty cells as DBNull, columns named F1, F2, ...
		public int Fill(DataSet dataSet, string srcTable)
		{
			IWorkbook book;
			using (FileStream fs = new FileStream(connection.DataSource, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
				book = new HSSFWorkbook(fs);
			ISheet sheet = book.GetSheet(sheetName);
			if (sheet == null)
				throw new InvalidOperationException("Could not find the object '" + sheetName + "$'.");

			int firstCol = int.MaxValue, lastCol = -1;
			for (int r = sheet.FirstRowNum; r <= sheet.LastRowNum; r++)
			{
				IRow row = sheet.GetRow(r);
				if (row == null || row.LastCellNum <= 0)
					continue;
				firstCol = Math.Min(firstCol, row.FirstCellNum);
				lastCol = Math.Max(lastCol, row.LastCellNum - 1);
			}

			DataTable table = new DataTable(srcTable);
			for (int c = firstCol; c <= lastCol; c++)
				table.Columns.Add("F" + (c - firstCol + 1), typeof(string));
			if (lastCol >= 0)
			{
				for (int r = sheet.FirstRowNum; r <= sheet.LastRowNum; r++)
				{
					IRow row = sheet.GetRow(r);
					DataRow dr = table.NewRow();
					for (int c = firstCol; c <= lastCol; c++)
					{
						string text = row == null ? null : CellText(row.GetCell(c));
						dr[c - firstCol] = text == null ? (object)DBNull.Value : text;
					}
					table.Rows.Add(dr);
				}
			}
			dataSet.Tables.Add(table);
			return table.Rows.Count;
		}

		static string CellText(ICell cell)
		{
			if (cell == null)
				return null;
			CellType type = cell.CellType == CellType.Formula ? cell.CachedFormulaResultType : cell.CellType;
			switch (type)
			{
				case CellType.String:
					string s = cell.StringCellValue;
					return s.Length == 0 ? null : s;
				case CellType.Numeric:
					if (DateUtil.IsCellDateFormatted(cell))
						return DateUtil.GetJavaDate(cell.NumericCellValue).ToString();
					return cell.NumericCellValue.ToString(CultureInfo.InvariantCulture);
				case CellType.Boolean:
					return cell.BooleanCellValue ? "TRUE" : "FALSE";
				default:
					return null;
			}
		}
	}
}
