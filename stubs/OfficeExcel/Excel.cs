// Stand-in for the spreadsheet program's automation types (Microsoft.Office.Interop.Excel), written for this
// project: only the members that 013, 029 and 045 call. Workbooks are files handled by NPOI (open, read and
// write cells and fonts, insert/copy/delete rows and columns, save, convert .xlsx <-> .xls); there is no
// spreadsheet program, so printing, print preview and showing the program do nothing. Indexes are 1-based
// and addresses are A1 text ("b3", "b3:c5", "5:7", "b:d", "2:2,5:5") as in the program.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;

namespace Microsoft.Office.Interop.Excel
{
	public enum XlFileFormat { xlWorkbookNormal = -4143, xlExcel7 = 39, xlExcel8 = 56, xlOpenXMLWorkbook = 51 }
	public enum XlSaveAsAccessMode { xlNoChange = 1, xlShared = 2, xlExclusive = 3 }
	public enum XlDirection { xlUp = -4162, xlDown = -4121, xlToLeft = -4159, xlToRight = -4161 }
	public enum XlInsertShiftDirection { xlShiftDown = -4121, xlShiftToRight = -4161 }

	public class Application
	{
		public bool DisplayAlerts { get; set; }
		public bool Visible { get; set; }
		public string Caption { get; set; }
		public Workbooks Workbooks { get; private set; }
		/// <summary>The range last selected (Range.Select / Activate).</summary>
		public object Selection { get; internal set; }
		/// <summary>The range last copied; the next Insert inserts copies of it.</summary>
		internal Range CopySource;

		public Application() { Workbooks = new Workbooks(this); }
		public Workbook ActiveWorkbook { get { return Workbooks.Active; } }
		public Range get_Range(object cell1, object cell2) { return ((Worksheet)ActiveWorkbook.ActiveSheet).get_Range(cell1, cell2); }
		public void Quit() { Workbooks.Close(); }
	}

	public class ApplicationClass : Application { }

	public class Workbooks : IEnumerable
	{
		private readonly Application m_app;
		private readonly List<Workbook> m_books = new List<Workbook>();
		internal Workbooks(Application app) { m_app = app; }
		internal Workbook Active { get { return m_books.Count == 0 ? null : m_books[m_books.Count - 1]; } }
		public int Count { get { return m_books.Count; } }

		/// <summary>A new workbook: a copy of the template file when one is given, else one empty sheet.</summary>
		public Workbook Add(object template = null)
		{
			string path = template as string;
			IWorkbook book;
			if (!string.IsNullOrEmpty(path) && File.Exists(path)) book = Workbook.Read(path);
			else { book = new HSSFWorkbook(); book.CreateSheet("Sheet1"); }
			return Keep(new Workbook(m_app, book, null));
		}

		public Workbook Open(object Filename, object UpdateLinks = null, object ReadOnly = null, object Format = null, object Password = null,
			object WriteResPassword = null, object IgnoreReadOnlyRecommended = null, object Origin = null, object Delimiter = null,
			object Editable = null, object Notify = null, object Converter = null, object AddToMru = null, object Local = null, object CorruptLoad = null)
		{
			// ReadOnly, Password and every other option after Filename are ignored here. Excel
			// would open a password-protected file with Password and honour ReadOnly.
			string path = Filename.ToString();
			return Keep(new Workbook(m_app, Workbook.Read(path), path));
		}

		private Workbook Keep(Workbook b) { m_books.Add(b); return b; }
		internal void Remove(_Workbook b) { m_books.Remove((Workbook)b); }
		public void Close() { m_books.Clear(); }
		public IEnumerator GetEnumerator() { return m_books.GetEnumerator(); }
	}

	public class _Workbook
	{
		internal IWorkbook Book;
		internal string Path;
		public Application Application { get; private set; }
		private readonly Dictionary<ISheet, Worksheet> m_sheets = new Dictionary<ISheet, Worksheet>();
		private readonly Dictionary<string, ICellStyle> m_styles = new Dictionary<string, ICellStyle>();

		internal _Workbook(Application app, IWorkbook book, string path) { Application = app; Book = book; Path = path; }

		internal static IWorkbook Read(string path)
		{
			using (MemoryStream ms = new MemoryStream(File.ReadAllBytes(path)))
				return WorkbookFactory.Create(ms);
		}

		public string FullName { get { return Path; } }
		public XlFileFormat FileFormat { get { return Book is XSSFWorkbook ? XlFileFormat.xlOpenXMLWorkbook : XlFileFormat.xlWorkbookNormal; } }

		public object ActiveSheet
		{
			get
			{
				ISheet s = Book.GetSheetAt(Book.ActiveSheetIndex);
				Worksheet ws;
				if (!m_sheets.TryGetValue(s, out ws)) m_sheets[s] = ws = new Worksheet(this, s);
				return ws;
			}
		}

		private void Write(string path)
		{
			MemoryStream ms = new MemoryStream();
			Book.Write(ms);
			File.WriteAllBytes(path, ms.ToArray());
		}

		public void Save() { Write(Path); }
		public void SaveCopyAs(object Filename) { Write(Filename.ToString()); }

		/// <summary>Saves under a new name; the .xls formats turn an .xlsx workbook into .xls (and xlOpenXMLWorkbook the other way).</summary>
		public void SaveAs(object Filename, object FileFormat = null, object Password = null, object WriteResPassword = null,
			object ReadOnlyRecommended = null, object CreateBackup = null, XlSaveAsAccessMode AccessMode = XlSaveAsAccessMode.xlNoChange,
			object ConflictResolution = null, object AddToMru = null, object TextCodepage = null, object TextVisualLayout = null, object Local = null)
		{
			if (FileFormat is XlFileFormat)
			{
				bool xlsx = (XlFileFormat)FileFormat == XlFileFormat.xlOpenXMLWorkbook;
				if (xlsx != (Book is XSSFWorkbook))
				{
					Book = Convert(Book, xlsx ? (IWorkbook)new XSSFWorkbook() : new HSSFWorkbook());
					m_sheets.Clear();
					m_styles.Clear();
				}
			}
			Path = Filename.ToString();
			Write(Path);
		}

		/// <summary>
		/// SaveChanges and Filename are ignored, so this stub only drops the workbook from the list
		/// and never writes it. Excel saves the workbook first when SaveChanges is true.
		/// </summary>
		public void Close(object SaveChanges = null, object Filename = null, object RouteWorkbook = null) { Application.Workbooks.Remove(this); }
		/// <summary>No spreadsheet program here: nothing is shown.</summary>
		public void PrintPreview(object EnableChanges = null) { }
		/// <summary>No spreadsheet program here: nothing is printed.</summary>
		public void PrintOut(object From = null, object To = null, object Copies = null, object Preview = null, object ActivePrinter = null,
			object PrintToFile = null, object Collate = null, object PrToFileName = null) { }

		internal ICellStyle Derive(ICellStyle src, string key, Action<ICellStyle> change)
		{
			key = src.Index + "|" + key;
			ICellStyle style;
			if (!m_styles.TryGetValue(key, out style))
			{
				style = Book.CreateCellStyle();
				style.CloneStyleFrom(src);
				change(style);
				m_styles[key] = style;
			}
			return style;
		}

		/// <summary>Copies sheets, cells (values, formulas), widths, heights, merges and the plain style settings.</summary>
		private static IWorkbook Convert(IWorkbook src, IWorkbook dst)
		{
			Dictionary<short, ICellStyle> styles = new Dictionary<short, ICellStyle>();
			for (int i = 0; i < src.NumberOfSheets; i++)
			{
				ISheet s = src.GetSheetAt(i), d = dst.CreateSheet(s.SheetName);
				int maxCol = 0;
				IEnumerator rows = s.GetRowEnumerator();
				while (rows.MoveNext())
				{
					IRow r = (IRow)rows.Current, t = d.CreateRow(r.RowNum);
					t.Height = r.Height;
					maxCol = Math.Max(maxCol, (int)r.LastCellNum);
					foreach (ICell c in r.Cells)
					{
						ICell n = t.CreateCell(c.ColumnIndex);
						n.CellStyle = Style(src, dst, c.CellStyle, styles);
						switch (c.CellType)
						{
							case CellType.Formula: n.SetCellFormula(c.CellFormula); break;
							case CellType.Numeric: n.SetCellValue(c.NumericCellValue); break;
							case CellType.Boolean: n.SetCellValue(c.BooleanCellValue); break;
							case CellType.String: n.SetCellValue(c.StringCellValue); break;
						}
					}
				}
				for (int c = 0; c < maxCol; c++) d.SetColumnWidth(c, s.GetColumnWidth(c));
				for (int m = 0; m < s.NumMergedRegions; m++) d.AddMergedRegion(s.GetMergedRegion(m));
			}
			return dst;
		}

		private static ICellStyle Style(IWorkbook src, IWorkbook dst, ICellStyle s, Dictionary<short, ICellStyle> done)
		{
			ICellStyle n;
			if (done.TryGetValue(s.Index, out n)) return n;
			n = dst.CreateCellStyle();
			n.Alignment = s.Alignment; n.VerticalAlignment = s.VerticalAlignment; n.WrapText = s.WrapText;
			n.BorderTop = s.BorderTop; n.BorderBottom = s.BorderBottom; n.BorderLeft = s.BorderLeft; n.BorderRight = s.BorderRight;
			n.DataFormat = dst.CreateDataFormat().GetFormat(s.GetDataFormatString() ?? "General");
			IFont f = s.GetFont(src), g = dst.CreateFont();
			g.FontName = f.FontName; g.FontHeightInPoints = f.FontHeightInPoints; g.IsBold = f.IsBold; g.IsItalic = f.IsItalic; g.Underline = f.Underline;
			n.SetFont(g);
			done[s.Index] = n;
			return n;
		}
	}

	public class Workbook : _Workbook
	{
		internal Workbook(Application app, IWorkbook book, string path) : base(app, book, path) { }
	}

	public class Worksheet
	{
		internal readonly _Workbook Owner;
		internal readonly ISheet Sheet;
		internal Worksheet(_Workbook owner, ISheet sheet) { Owner = owner; Sheet = sheet; }
		internal int MaxRow { get { return Sheet.Workbook.SpreadsheetVersion.LastRowIndex; } }
		internal int MaxCol { get { return Sheet.Workbook.SpreadsheetVersion.LastColumnIndex; } }

		public Range Rows { get { return new Range(this, RangeKind.Rows, new[] { new CellRangeAddress(0, MaxRow, 0, MaxCol) }); } }
		public Range Columns { get { return new Range(this, RangeKind.Columns, new[] { new CellRangeAddress(0, MaxRow, 0, MaxCol) }); } }
		public Range Cells { get { return new Range(this, RangeKind.Cells, new[] { new CellRangeAddress(0, MaxRow, 0, MaxCol) }); } }

		/// <summary>From the first to the last allocated cell (A1 alone for an empty sheet).</summary>
		public Range UsedRange
		{
			get
			{
				int r1 = -1, r2 = 0, c1 = int.MaxValue, c2 = 0;
				IEnumerator rows = Sheet.GetRowEnumerator();
				while (rows.MoveNext())
				{
					IRow r = (IRow)rows.Current;
					if (r.LastCellNum <= 0) continue;
					if (r1 < 0) r1 = r.RowNum;
					r2 = r.RowNum;
					c1 = Math.Min(c1, Math.Max(0, (int)r.FirstCellNum));
					c2 = Math.Max(c2, r.LastCellNum - 1);
				}
				if (r1 < 0) { r1 = 0; c1 = 0; }
				return new Range(this, RangeKind.Cells, new[] { new CellRangeAddress(r1, r2, c1, c2) });
			}
		}

		public Range get_Range(object Cell1, object Cell2 = null)
		{
			List<CellRangeAddress> areas = new List<CellRangeAddress>();
			RangeKind kind = RangeKind.Cells;
			// Cell2 is ignored here, and only Cell1 is parsed. Excel takes Cell1 and Cell2 as the
			// opposite corners of one range.
			foreach (string part in Cell1.ToString().Split(','))
			{
				string[] ends = part.Trim().ToUpperInvariant().Split(':');
				string a = ends[0], b = ends.Length > 1 ? ends[1] : ends[0];
				int n;
				if (int.TryParse(a, out n)) { kind = RangeKind.Rows; areas.Add(new CellRangeAddress(n - 1, int.Parse(b) - 1, 0, MaxCol)); }
				else if (a.IndexOfAny("0123456789".ToCharArray()) < 0)
				{
					kind = RangeKind.Columns;
					areas.Add(new CellRangeAddress(0, MaxRow, CellReference.ConvertColStringToIndex(a), CellReference.ConvertColStringToIndex(b)));
				}
				else
				{
					CellReference x = new CellReference(a), y = new CellReference(b);
					areas.Add(new CellRangeAddress(x.Row, y.Row, x.Col, y.Col));
				}
			}
			return new Range(this, kind, areas.ToArray());
		}

		/// <summary>Pastes the clipboard text at the selected cell.</summary>
		public void Paste(object Destination = null, object Link = null)
		{
			// The whole clipboard text goes into every cell of the target range as one value.
			// Excel splits tab- and line-separated text across neighbouring cells.
			Range at = Destination as Range ?? Owner.Application.Selection as Range;
			if (at == null) return;
			string text = null;
			try { text = System.Windows.Forms.Clipboard.GetText(); } catch { }
			if (text != null) at.FormulaR1C1 = text;
		}

		internal IRow Row(int r) { return Sheet.GetRow(r) ?? Sheet.CreateRow(r); }
		internal ICell Cell(int r, int c) { IRow row = Row(r); return row.GetCell(c) ?? row.CreateCell(c); }
		internal ICell Find(int r, int c) { IRow row = Sheet.GetRow(r); return row == null ? null : row.GetCell(c); }

		internal void RemoveRegions(Predicate<CellRangeAddress> match)
		{
			for (int i = Sheet.NumMergedRegions - 1; i >= 0; i--)
				if (match(Sheet.GetMergedRegion(i))) Sheet.RemoveMergedRegion(i);
		}

		internal void InsertRows(int at, int count)
		{
			if (Sheet.PhysicalNumberOfRows > 0 && at <= Sheet.LastRowNum) Sheet.ShiftRows(at, Sheet.LastRowNum, count, true, false);
		}

		internal void DeleteRows(int at, int count)
		{
			RemoveRegions(a => a.FirstRow <= at + count - 1 && a.LastRow >= at);
			for (int r = at; r < at + count; r++) { IRow row = Sheet.GetRow(r); if (row != null) Sheet.RemoveRow(row); }
			if (Sheet.PhysicalNumberOfRows > 0 && at + count <= Sheet.LastRowNum) Sheet.ShiftRows(at + count, Sheet.LastRowNum, -count, true, false);
		}

		/// <summary>Moves the cells (and widths, merges) of columns at.. right by count (count &lt; 0: left, dropping those passed over).</summary>
		internal void ShiftColumns(int at, int count)
		{
			int last = 0;
			IEnumerator rows = Sheet.GetRowEnumerator();
			while (rows.MoveNext())
			{
				IRow row = (IRow)rows.Current;
				last = Math.Max(last, (int)row.LastCellNum);
				List<ICell> cells = new List<ICell>();
				foreach (ICell c in row.Cells) if (c.ColumnIndex >= at + Math.Min(0, count)) cells.Add(c);
				if (count > 0) cells.Reverse();
				foreach (ICell c in cells)
				{
					if (c.ColumnIndex >= at)
					{
						ICell t = row.GetCell(c.ColumnIndex + count) ?? row.CreateCell(c.ColumnIndex + count);
						CopyCell(c, t);
					}
					row.RemoveCell(c);
				}
			}
			if (count > 0) for (int c = last; c >= at; c--) Sheet.SetColumnWidth(c + count, Sheet.GetColumnWidth(c));
			else for (int c = at; c <= last; c++) Sheet.SetColumnWidth(c + count, Sheet.GetColumnWidth(c));
			List<CellRangeAddress> moved = new List<CellRangeAddress>();
			for (int i = 0; i < Sheet.NumMergedRegions; i++)
			{
				CellRangeAddress a = Sheet.GetMergedRegion(i);
				if (a.FirstColumn >= at) moved.Add(new CellRangeAddress(a.FirstRow, a.LastRow, a.FirstColumn + count, a.LastColumn + count));
			}
			RemoveRegions(a => a.LastColumn >= at + Math.Min(0, count));
			foreach (CellRangeAddress a in moved) Sheet.AddMergedRegion(a);
		}

		internal static void CopyCell(ICell s, ICell t)
		{
			t.CellStyle = s.CellStyle;
			switch (s.CellType)
			{
				case CellType.Formula: t.SetCellFormula(s.CellFormula); break;
				case CellType.Numeric: t.SetCellValue(s.NumericCellValue); break;
				case CellType.Boolean: t.SetCellValue(s.BooleanCellValue); break;
				case CellType.String: t.SetCellValue(s.StringCellValue); break;
				default: t.SetBlank(); break;
			}
		}
	}

	internal enum RangeKind { Cells, Rows, Columns }

	public class Range : IEnumerable
	{
		private readonly Worksheet m_ws;
		private readonly RangeKind m_kind;
		private readonly CellRangeAddress[] m_areas;
		internal Range(Worksheet ws, RangeKind kind, CellRangeAddress[] areas) { m_ws = ws; m_kind = kind; m_areas = areas; }
		private CellRangeAddress First { get { return m_areas[0]; } }
		private Application App { get { return m_ws.Owner.Application; } }

		/// <summary>Rows[5] / Rows["5:7"], Columns[2] / Columns["b:d"], Cells[row, column] (1-based, inside this range).</summary>
		public object this[object RowIndex, object ColumnIndex = null]
		{
			get
			{
				if (RowIndex is string) return m_ws.get_Range(RowIndex);
				int i = System.Convert.ToInt32(RowIndex) - 1;
				if (m_kind == RangeKind.Rows) return new Range(m_ws, RangeKind.Rows, new[] { new CellRangeAddress(First.FirstRow + i, First.FirstRow + i, 0, m_ws.MaxCol) });
				if (m_kind == RangeKind.Columns) return new Range(m_ws, RangeKind.Columns, new[] { new CellRangeAddress(0, m_ws.MaxRow, First.FirstColumn + i, First.FirstColumn + i) });
				int j = System.Convert.ToInt32(ColumnIndex) - 1;
				return new Range(m_ws, RangeKind.Cells, new[] { new CellRangeAddress(First.FirstRow + i, First.FirstRow + i, First.FirstColumn + j, First.FirstColumn + j) });
			}
		}

		public Range Cells { get { return new Range(m_ws, RangeKind.Cells, m_areas); } }
		public Range Rows { get { return new Range(m_ws, RangeKind.Rows, m_areas); } }
		public Range Columns { get { return new Range(m_ws, RangeKind.Columns, m_areas); } }
		public int Row { get { return First.FirstRow + 1; } }
		public int Column { get { return First.FirstColumn + 1; } }

		/// <summary>Rows, columns or cells of the first area, by how the range was reached.</summary>
		public int Count
		{
			get
			{
				int h = First.LastRow - First.FirstRow + 1, w = First.LastColumn - First.FirstColumn + 1;
				return m_kind == RangeKind.Rows ? h : m_kind == RangeKind.Columns ? w : h * w;
			}
		}

		public object Select() { App.Selection = this; return true; }
		public object Activate() { App.Selection = this; return true; }
		/// <summary>
		/// Destination is ignored, and the range is only remembered for the next Insert. Excel
		/// copies straight into Destination when one is given.
		/// </summary>
		public object Copy(object Destination = null) { App.CopySource = this; return true; }

		/// <summary>Whole rows (xlUp) or columns (xlToLeft) are removed; cells are cleared.</summary>
		public object Delete(object Shift = null)
		{
			List<CellRangeAddress> areas = new List<CellRangeAddress>(m_areas);
			bool cols = m_kind == RangeKind.Columns;
			areas.Sort((a, b) => cols ? b.FirstColumn.CompareTo(a.FirstColumn) : b.FirstRow.CompareTo(a.FirstRow));
			foreach (CellRangeAddress a in areas)
			{
				if (m_kind == RangeKind.Rows) m_ws.DeleteRows(a.FirstRow, a.LastRow - a.FirstRow + 1);
				else if (cols) m_ws.ShiftColumns(a.LastColumn + 1, -(a.LastColumn - a.FirstColumn + 1));
				else for (int r = a.FirstRow; r <= a.LastRow; r++) for (int c = a.FirstColumn; c <= a.LastColumn; c++) { ICell x = m_ws.Find(r, c); if (x != null) x.SetBlank(); }
			}
			return true;
		}

		/// <summary>Inserts empty rows/columns here, or copies of the last copied rows/columns when there are some.</summary>
		public object Insert(object Shift = null, object CopyOrigin = null)
		{
			Range src = App.CopySource;
			App.CopySource = null;
			CellRangeAddress a = First;
			// Shift is ignored, so a cell range inserts whole rows here. Excel shifts only the
			// cells of that range down or right.
			if (m_kind == RangeKind.Columns)
			{
				int n = a.LastColumn - a.FirstColumn + 1;
				m_ws.ShiftColumns(a.FirstColumn, n);
				if (src != null && src.m_kind == RangeKind.Columns)
				{
					int s1 = src.First.FirstColumn >= a.FirstColumn ? src.First.FirstColumn + n : src.First.FirstColumn;
					int w = src.First.LastColumn - src.First.FirstColumn + 1;
					IEnumerator rows = m_ws.Sheet.GetRowEnumerator();
					while (rows.MoveNext())
					{
						IRow row = (IRow)rows.Current;
						for (int i = 0; i < n; i++)
						{
							ICell s = row.GetCell(s1 + i % w);
							if (s != null) Worksheet.CopyCell(s, row.GetCell(a.FirstColumn + i) ?? row.CreateCell(a.FirstColumn + i));
						}
					}
					for (int i = 0; i < n; i++) m_ws.Sheet.SetColumnWidth(a.FirstColumn + i, m_ws.Sheet.GetColumnWidth(s1 + i % w));
				}
			}
			else
			{
				int n = a.LastRow - a.FirstRow + 1;
				m_ws.InsertRows(a.FirstRow, n);
				if (src != null && src.m_kind == RangeKind.Rows)
				{
					int s1 = src.First.FirstRow >= a.FirstRow ? src.First.FirstRow + n : src.First.FirstRow;
					int h = src.First.LastRow - src.First.FirstRow + 1;
					for (int i = 0; i < n; i++)
					{
						IRow s = m_ws.Sheet.GetRow(s1 + i % h);
						if (s == null) continue;
						IRow t = m_ws.Row(a.FirstRow + i);
						t.Height = s.Height;
						foreach (ICell c in s.Cells) Worksheet.CopyCell(c, t.GetCell(c.ColumnIndex) ?? t.CreateCell(c.ColumnIndex));
					}
				}
			}
			return true;
		}

		private static object Read(ICell c)
		{
			if (c == null) return "";
			switch (c.CellType)
			{
				// Formulas come back as A1-style text and empty cells as an empty string. Excel's
				// FormulaR1C1 gives R1C1-style text, and its Value2 gives null for an empty cell.
				case CellType.Formula: return "=" + c.CellFormula;
				case CellType.Numeric: return c.NumericCellValue;
				case CellType.Boolean: return c.BooleanCellValue;
				case CellType.String: return c.StringCellValue;
				default: return "";
			}
		}

		/// <summary>One cell: its content; several: a 1-based object[,]. Setting writes every cell ("=..." a formula, a number as a number).</summary>
		public object FormulaR1C1
		{
			get
			{
				CellRangeAddress a = First;
				if (a.FirstRow == a.LastRow && a.FirstColumn == a.LastColumn) return Read(m_ws.Find(a.FirstRow, a.FirstColumn));
				object[,] v = (object[,])Array.CreateInstance(typeof(object), new[] { a.LastRow - a.FirstRow + 1, a.LastColumn - a.FirstColumn + 1 }, new[] { 1, 1 });
				for (int r = a.FirstRow; r <= a.LastRow; r++)
					for (int c = a.FirstColumn; c <= a.LastColumn; c++)
						v[r - a.FirstRow + 1, c - a.FirstColumn + 1] = Read(m_ws.Find(r, c));
				return v;
			}
			set
			{
				// A leading "=" hands the rest to NPOI as an A1-style formula. Excel reads text
				// set through FormulaR1C1 in R1C1 notation.
				string text = value == null ? "" : System.Convert.ToString(value, CultureInfo.InvariantCulture);
				double d;
				CellRangeAddress a = First;
				for (int r = a.FirstRow; r <= a.LastRow; r++)
					for (int c = a.FirstColumn; c <= a.LastColumn; c++)
					{
						ICell x = m_ws.Cell(r, c);
						if (text.Length == 0) x.SetBlank();
						else if (text.StartsWith("=")) x.SetCellFormula(text.Substring(1));
						else if (double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out d)) x.SetCellValue(d);
						else x.SetCellValue(text);
					}
			}
		}

		/// <summary>
		/// Reading a formula cell through Value2 gives its formula text rather than its computed
		/// value as in Excel.
		/// </summary>
		public object Value2 { get { return FormulaR1C1; } set { FormulaR1C1 = value; } }

		/// <summary>The shown text of the first cell.</summary>
		public object Text
		{
			get
			{
				ICell c = m_ws.Find(First.FirstRow, First.FirstColumn);
				return c == null ? "" : new DataFormatter(CultureInfo.InvariantCulture).FormatCellValue(c);
			}
		}

		public Font Font { get { return new Font(m_ws, First); } }

		public IEnumerator GetEnumerator()
		{
			CellRangeAddress a = First;
			// Enumeration stops at column index 255 and at the sheet's last stored row. Excel
			// walks every cell of the range.
			for (int r = a.FirstRow; r <= Math.Min(a.LastRow, Math.Max(a.FirstRow, m_ws.Sheet.LastRowNum)); r++)
				for (int c = a.FirstColumn; c <= a.LastColumn && c <= 255; c++)
					yield return this[r - a.FirstRow + 1, c - a.FirstColumn + 1];
		}
	}

	/// <summary>The font of a range's first cell; a change gives each cell of the range the changed font.</summary>
	public class Font
	{
		private readonly Worksheet m_ws;
		private readonly CellRangeAddress m_area;
		internal Font(Worksheet ws, CellRangeAddress area) { m_ws = ws; m_area = area; }

		private IFont Current
		{
			get
			{
				ICell c = m_ws.Find(m_area.FirstRow, m_area.FirstColumn);
				ICellStyle s = c == null ? m_ws.Sheet.Workbook.GetCellStyleAt(0) : c.CellStyle;
				return s.GetFont(m_ws.Sheet.Workbook);
			}
		}

		private void Change(string key, Action<IFont> change)
		{
			IWorkbook book = m_ws.Sheet.Workbook;
			for (int r = m_area.FirstRow; r <= m_area.LastRow; r++)
				for (int c = m_area.FirstColumn; c <= m_area.LastColumn; c++)
				{
					ICell cell = m_ws.Cell(r, c);
					cell.CellStyle = m_ws.Owner.Derive(cell.CellStyle, key, n =>
					{
						IFont o = n.GetFont(book), f = book.CreateFont();
						f.FontName = o.FontName; f.FontHeightInPoints = o.FontHeightInPoints; f.IsBold = o.IsBold; f.IsItalic = o.IsItalic;
						f.Underline = o.Underline; f.Color = o.Color;
						change(f);
						n.SetFont(f);
					});
				}
		}

		public object Name { get { return Current.FontName; } set { string v = System.Convert.ToString(value); Change("n" + v, f => f.FontName = v); } }
		public object Size { get { return Current.FontHeightInPoints; } set { double v = System.Convert.ToDouble(value); Change("s" + v, f => f.FontHeightInPoints = v); } }
		public object Bold { get { return Current.IsBold; } set { bool v = System.Convert.ToBoolean(value); Change("b" + v, f => f.IsBold = v); } }
		public object Italic { get { return Current.IsItalic; } set { bool v = System.Convert.ToBoolean(value); Change("i" + v, f => f.IsItalic = v); } }
		/// <summary>true/false or an underline kind number.</summary>
		public object Underline
		{
			// Returns a bool here. Excel returns an underline style number.
			get { return Current.Underline != FontUnderlineType.None; }
			set { bool v = value is bool ? (bool)value : System.Convert.ToInt32(value) > 0; Change("u" + v, f => f.Underline = v ? FontUnderlineType.Single : FontUnderlineType.None); }
		}
	}
}
