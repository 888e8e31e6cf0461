// Stand-in for Microsoft.Office.Interop.Excel (Excel's COM automation library, which needs Excel itself on
// Windows). Only the members that GlobalInfo.GenFile and GlobalInfo.LoadDataFromExcel call are here; the reading
// and writing of the .xls file is handed to NPOI (HSSFWorkbook). Rows and columns are 1-based, as in Excel.
// These are plain managed objects, not COM objects: Marshal.ReleaseComObject on them throws ArgumentException.
using System;
using System.Globalization;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace Microsoft.Office.Interop.Excel
{
	public interface Application
	{
		bool Visible { set; }
		Workbooks Workbooks { get; }
		Application Application { get; }
		int Hwnd { get; }
		void Quit();
	}

	public class ApplicationClass : Application
	{
		readonly Workbooks workbooks = new Workbooks();

		public bool Visible { set { } }
		public Workbooks Workbooks { get { return workbooks; } }
		public Application Application { get { return this; } }
		// No window exists; 0 is what Excel would report for a hidden instance without one.
		public int Hwnd { get { return 0; } }
		public void Quit() { }
	}

	public class Workbooks
	{
		// Opens the .xls file; Save writes it back to the same path.
		public Workbook Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password,
			object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin, object Delimiter, object Editable,
			object Notify, object Converter, object AddToMru, object Local, object CorruptLoad)
		{
			return new Workbook(Filename, Filename);
		}

		// A new workbook from a template file, as Excel does: it has no path of its own to save to.
		public Workbook Add(string Template)
		{
			return new Workbook(Template, null);
		}

		// The workbooks live in memory only, so there is nothing to release.
		public void Close() { }
	}

	public interface _Workbook
	{
		Sheets Worksheets { get; }
	}

	public class Workbook : _Workbook
	{
		readonly IWorkbook book;
		readonly string savePath;
		readonly Sheets sheets;

		internal Workbook(string readPath, string savePath)
		{
			using (FileStream fs = new FileStream(readPath, FileMode.Open, FileAccess.Read))
				book = new HSSFWorkbook(fs);
			this.savePath = savePath;
			sheets = new Sheets(book);
		}

		public Sheets Sheets { get { return sheets; } }
		public Sheets Worksheets { get { return sheets; } }

		public void Save()
		{
			if (savePath == null)
				throw new InvalidOperationException("This workbook was made from a template and has no file to save to.");
			using (FileStream fs = new FileStream(savePath, FileMode.Create, FileAccess.Write))
				book.Write(fs);
		}

		public void Close(bool SaveChanges, object Filename, object RouteWorkbook)
		{
			if (SaveChanges)
				Save();
		}
	}

	public class Sheets
	{
		readonly IWorkbook book;

		internal Sheets(IWorkbook book) { this.book = book; }

		public object get_Item(object Index) { return this[Index]; }

		// Renamed so that its accessor does not clash with get_Item above.
		[System.Runtime.CompilerServices.IndexerName("Sheet")]
		public object this[object Index]
		{
			get { return new Worksheet(book.GetSheetAt(Convert.ToInt32(Index) - 1)); }
		}
	}

	public interface _Worksheet
	{
		string Name { get; }
	}

	public class Worksheet : _Worksheet
	{
		readonly ISheet sheet;

		internal Worksheet(ISheet sheet) { this.sheet = sheet; }

		public string Name { get { return sheet.SheetName; } }

		// The whole sheet; indexing it gives the Range of one cell, as Excel's Cells[row, col] does.
		public Range Cells { get { return new Range(sheet, 0, 0, 0, 0); } }

		public Range get_Range(object Cell1, object Cell2)
		{
			Range a = (Range)Cell1, b = (Range)Cell2;
			return new Range(sheet, Math.Min(a.Row1, b.Row1), Math.Min(a.Col1, b.Col1),
				Math.Max(a.Row2, b.Row2), Math.Max(a.Col2, b.Col2));
		}
	}

	public class Range
	{
		readonly ISheet sheet;
		// 0-based, inclusive, as NPOI counts.
		internal readonly int Row1, Col1, Row2, Col2;

		internal Range(ISheet sheet, int row1, int col1, int row2, int col2)
		{
			this.sheet = sheet;
			Row1 = row1; Col1 = col1; Row2 = row2; Col2 = col2;
		}

		public object this[int RowIndex, int ColumnIndex]
		{
			get
			{
				int r = Row1 + RowIndex - 1, c = Col1 + ColumnIndex - 1;
				return new Range(sheet, r, c, r, c);
			}
		}

		// A text starting with "'" is Excel's "store as text" marker: the rest is stored as a text cell. Other
		// texts that read as numbers become numbers, as Excel does. A merged range gets the value in its top-left
		// cell, every other range in each of its cells.
		public object Value2
		{
			set
			{
				bool merged = IsMerged();
				for (int r = Row1; r <= Row2; r++)
					for (int c = Col1; c <= Col2; c++)
						if (!merged || (r == Row1 && c == Col1))
							SetCell(GetCell(r, c), value);
			}
		}

		public object MergeCells
		{
			set
			{
				if (Convert.ToBoolean(value) && !IsMerged())
					sheet.AddMergedRegion(new CellRangeAddress(Row1, Row2, Col1, Col2));
			}
		}

		bool IsMerged()
		{
			for (int i = 0; i < sheet.NumMergedRegions; i++)
			{
				CellRangeAddress m = sheet.GetMergedRegion(i);
				if (m.FirstRow == Row1 && m.LastRow == Row2 && m.FirstColumn == Col1 && m.LastColumn == Col2)
					return true;
			}
			return false;
		}

		ICell GetCell(int r, int c)
		{
			IRow row = sheet.GetRow(r) ?? sheet.CreateRow(r);
			return row.GetCell(c) ?? row.CreateCell(c);
		}

		static void SetCell(ICell cell, object value)
		{
			string s = value as string;
			double d;
			if (value == null)
				cell.SetCellType(CellType.Blank);
			else if (s != null && s.StartsWith("'"))
				cell.SetCellValue(s.Substring(1));
			else if (s != null && !double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
				cell.SetCellValue(s);
			else
				cell.SetCellValue(Convert.ToDouble(value, CultureInfo.InvariantCulture));
		}
	}
}
