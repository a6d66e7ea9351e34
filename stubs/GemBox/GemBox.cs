// Stand-in for the third-party GemBox.Spreadsheet, written for this project: only the types and members that
// PrivoVik.Excel (the template report engine) calls, handing on to NPOI for reading and writing .xls/.xlsx.
// Row/column indexes are 0-based as in GemBox; heights are in 1/20 point, widths in 1/256 character.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;

namespace GemBox.Spreadsheet
{
	public enum XlsxOptions { None }
	public enum HorizontalAlignmentStyle { General, Left, Center, Right, Fill, Justify, CenterAcross, Distributed }
	public enum VerticalAlignmentStyle { Top, Center, Bottom, Justify, Distributed }
	public enum PositioningMode { MoveAndSizeWithCell, Move, FreeFloating }
	public enum ExcelPictureFormat { Png, Jpeg, Gif, Bmp }

	/// <summary>A workbook; a new one is an empty .xls workbook.</summary>
	public class ExcelFile
	{
		internal IWorkbook Book;
		private readonly Dictionary<string, ICellStyle> m_styles = new Dictionary<string, ICellStyle>();
		public bool DelayFormulaParse { get; set; }
		public ExcelWorksheetCollection Worksheets { get; private set; }

		public ExcelFile()
		{
			Book = new HSSFWorkbook();
			Worksheets = new ExcelWorksheetCollection(this);
		}

		public void LoadXls(Stream stream) { Load(stream, s => new HSSFWorkbook(s)); }
		public void LoadXlsx(Stream stream, XlsxOptions options) { Load(stream, s => new XSSFWorkbook(s)); }

		/// <summary>A failed load leaves the stream where it was, so another format can be tried on it.</summary>
		private void Load(Stream stream, Func<Stream, IWorkbook> open)
		{
			long pos = stream.CanSeek ? stream.Position : 0;
			try
			{
				MemoryStream copy = new MemoryStream();
				stream.CopyTo(copy);
				copy.Position = 0;
				Book = open(copy);
				m_styles.Clear();
				Worksheets = new ExcelWorksheetCollection(this);
			}
			catch
			{
				if (stream.CanSeek) stream.Position = pos;
				throw;
			}
		}

		internal byte[] Bytes()
		{
			MemoryStream ms = new MemoryStream();
			Book.Write(ms);
			return ms.ToArray();
		}

		public void SaveXls(string fileName) { File.WriteAllBytes(fileName, Bytes()); }
		public void SaveXlsx(string fileName) { File.WriteAllBytes(fileName, Bytes()); }
		public void SaveXls(Stream stream) { byte[] b = Bytes(); stream.Write(b, 0, b.Length); }
		public void SaveXlsx(Stream stream) { byte[] b = Bytes(); stream.Write(b, 0, b.Length); }

		/// <summary>A style like src with one change, shared by every cell that asks for the same change.</summary>
		internal ICellStyle Derive(ICellStyle src, string key, Action<ICellStyle> change)
		{
			if (src == null) src = Book.GetCellStyleAt(0);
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
	}

	public class ExcelWorksheetCollection : IEnumerable<ExcelWorksheet>
	{
		private readonly ExcelFile m_file;
		private readonly Dictionary<ISheet, ExcelWorksheet> m_sheets = new Dictionary<ISheet, ExcelWorksheet>();
		internal ExcelWorksheetCollection(ExcelFile file) { m_file = file; }
		public int Count { get { return m_file.Book.NumberOfSheets; } }
		public ExcelWorksheet this[int index]
		{
			get
			{
				ISheet s = m_file.Book.GetSheetAt(index);
				ExcelWorksheet ws;
				if (!m_sheets.TryGetValue(s, out ws)) m_sheets[s] = ws = new ExcelWorksheet(m_file, s);
				return ws;
			}
		}
		public ExcelWorksheet ActiveWorksheet { get { return Count == 0 ? null : this[m_file.Book.ActiveSheetIndex]; } }
		public ExcelWorksheet Add(string name) { m_file.Book.CreateSheet(name); return this[Count - 1]; }
		public IEnumerator<ExcelWorksheet> GetEnumerator() { for (int i = 0; i < Count; i++) yield return this[i]; }
		IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
	}

	public class ExcelWorksheet
	{
		internal readonly ExcelFile File;
		internal readonly ISheet Sheet;
		public CellRange Cells { get; private set; }
		public ExcelRowCollection Rows { get; private set; }
		public ExcelColumnCollection Columns { get; private set; }
		public HorizontalPageBreakCollection HorizontalPageBreaks { get; private set; }
		public ExcelPictureCollection Pictures { get; private set; }
		public string Name { get { return Sheet.SheetName; } }

		internal ExcelWorksheet(ExcelFile file, ISheet sheet)
		{
			File = file;
			Sheet = sheet;
			Cells = new CellRange(this, 0, 0, sheet.Workbook.SpreadsheetVersion.LastRowIndex, sheet.Workbook.SpreadsheetVersion.LastColumnIndex);
			Rows = new ExcelRowCollection(this);
			Columns = new ExcelColumnCollection(this);
			HorizontalPageBreaks = new HorizontalPageBreakCollection(this);
			Pictures = new ExcelPictureCollection(this);
		}

		/// <summary>The range from the first to the last allocated cell; null for an empty sheet.</summary>
		public CellRange GetUsedCellRange()
		{
			int r1 = -1, r2 = -1, c1 = int.MaxValue, c2 = -1;
			IEnumerator rows = Sheet.GetRowEnumerator();
			while (rows.MoveNext())
			{
				IRow row = (IRow)rows.Current;
				if (row.LastCellNum <= 0) continue;
				if (r1 < 0 || row.RowNum < r1) r1 = row.RowNum;
				r2 = Math.Max(r2, row.RowNum);
				c1 = Math.Min(c1, Math.Max((int)row.FirstCellNum, 0));
				c2 = Math.Max(c2, row.LastCellNum - 1);
			}
			return r1 < 0 ? null : new CellRange(this, r1, c1, r2, c2);
		}

		internal IRow Row(int r) { return Sheet.GetRow(r) ?? Sheet.CreateRow(r); }

		internal List<CellRangeAddress> Regions()
		{
			List<CellRangeAddress> list = new List<CellRangeAddress>();
			for (int i = 0; i < Sheet.NumMergedRegions; i++) list.Add(Sheet.GetMergedRegion(i));
			return list;
		}

		internal void RemoveRegions(Predicate<CellRangeAddress> match)
		{
			for (int i = Sheet.NumMergedRegions - 1; i >= 0; i--)
				if (match(Sheet.GetMergedRegion(i))) Sheet.RemoveMergedRegion(i);
		}

		internal void InsertRows(int at, int count)
		{
			if (count <= 0 || Sheet.PhysicalNumberOfRows == 0 || at > Sheet.LastRowNum) return;
			Sheet.ShiftRows(at, Sheet.LastRowNum, count, true, false);
		}

		internal void DeleteRow(int at)
		{
			List<CellRangeAddress> keep = new List<CellRangeAddress>();
			foreach (CellRangeAddress a in Regions())
				if (a.FirstRow <= at && at <= a.LastRow && a.LastRow > a.FirstRow)
					keep.Add(new CellRangeAddress(a.FirstRow, a.LastRow - 1, a.FirstColumn, a.LastColumn));
			RemoveRegions(a => a.FirstRow <= at && at <= a.LastRow);
			IRow row = Sheet.GetRow(at);
			if (row != null) Sheet.RemoveRow(row);
			if (Sheet.PhysicalNumberOfRows > 0 && at < Sheet.LastRowNum)
				Sheet.ShiftRows(at + 1, Sheet.LastRowNum, -1, true, false);
			foreach (CellRangeAddress a in keep)
				if (a.LastRow > a.FirstRow || a.LastColumn > a.FirstColumn) Sheet.AddMergedRegion(a);
		}

		/// <summary>Moves every cell, merge and width at or right of column at by count columns.</summary>
		internal void InsertColumns(int at, int count)
		{
			if (count <= 0) return;
			IEnumerator rows = Sheet.GetRowEnumerator();
			while (rows.MoveNext())
			{
				IRow row = (IRow)rows.Current;
				for (int c = row.LastCellNum - 1; c >= at; c--)
				{
					ICell src = row.GetCell(c);
					if (src == null) continue;
					CellRange.CopyCell(src, row.GetCell(c + count) ?? row.CreateCell(c + count));
					row.RemoveCell(src);
				}
			}
			int last = 0;
			foreach (CellRangeAddress a in Regions()) last = Math.Max(last, a.LastColumn);
			for (int c = Math.Max(last, 255 - count); c >= at; c--)
				if (c + count <= 255) Sheet.SetColumnWidth(c + count, Sheet.GetColumnWidth(c));
			List<CellRangeAddress> moved = new List<CellRangeAddress>();
			foreach (CellRangeAddress a in Regions())
				if (a.FirstColumn >= at) moved.Add(new CellRangeAddress(a.FirstRow, a.LastRow, a.FirstColumn + count, a.LastColumn + count));
			RemoveRegions(a => a.FirstColumn >= at);
			foreach (CellRangeAddress a in moved) Sheet.AddMergedRegion(a);
		}
	}

	/// <summary>A rectangle of cells (inclusive bounds). A sheet's Cells is the whole sheet.</summary>
	public class CellRange
	{
		private readonly ExcelWorksheet m_ws;
		public int FirstRowIndex { get; private set; }
		public int FirstColumnIndex { get; private set; }
		public int LastRowIndex { get; private set; }
		public int LastColumnIndex { get; private set; }
		public int Width { get { return LastColumnIndex - FirstColumnIndex + 1; } }
		public int Height { get { return LastRowIndex - FirstRowIndex + 1; } }

		internal CellRange(ExcelWorksheet ws, int r1, int c1, int r2, int c2)
		{
			m_ws = ws;
			FirstRowIndex = r1; FirstColumnIndex = c1; LastRowIndex = r2; LastColumnIndex = c2;
		}

		public ExcelCell this[int row, int column] { get { return new ExcelCell(m_ws, FirstRowIndex + row, FirstColumnIndex + column); } }
		public ExcelCell this[string name]
		{
			get { int r, c; PositionToRowColumn(name, out r, out c); return new ExcelCell(m_ws, r, c); }
		}

		public CellRange GetSubrangeAbsolute(int firstRow, int firstColumn, int lastRow, int lastColumn)
		{
			return new CellRange(m_ws, firstRow, firstColumn, lastRow, lastColumn);
		}

		private bool Overlaps(CellRangeAddress a)
		{
			return a.FirstRow <= LastRowIndex && a.LastRow >= FirstRowIndex && a.FirstColumn <= LastColumnIndex && a.LastColumn >= FirstColumnIndex;
		}

		/// <summary>true merges the range (dropping merges it overlaps); false undoes the merges it overlaps.</summary>
		public bool Merged
		{
			get { return m_ws.Regions().Exists(Overlaps); }
			set
			{
				m_ws.RemoveRegions(Overlaps);
				if (value && (Width > 1 || Height > 1))
					m_ws.Sheet.AddMergedRegion(new CellRangeAddress(FirstRowIndex, LastRowIndex, FirstColumnIndex, LastColumnIndex));
			}
		}

		/// <summary>Copies values, formulas, styles and the merges inside the range to the given top-left cell.</summary>
		public void CopyTo(int row, int column)
		{
			int dr = row - FirstRowIndex, dc = column - FirstColumnIndex;
			// all sources are read before any target is written, so overlapping copies stay right
			List<object[]> snap = new List<object[]>();
			for (int r = FirstRowIndex; r <= LastRowIndex; r++)
			{
				IRow src = m_ws.Sheet.GetRow(r);
				if (src == null) continue;
				for (int c = FirstColumnIndex; c <= LastColumnIndex && c < src.LastCellNum; c++)
				{
					ICell cell = src.GetCell(c);
					if (cell != null) snap.Add(new object[] { r + dr, c + dc, cell.CellStyle, Snapshot(cell) });
				}
			}
			foreach (object[] s in snap)
			{
				IRow tr = m_ws.Row((int)s[0]);
				ICell t = tr.GetCell((int)s[1]) ?? tr.CreateCell((int)s[1]);
				t.CellStyle = (ICellStyle)s[2];
				Restore(t, s[3]);
			}
			List<CellRangeAddress> add = new List<CellRangeAddress>();
			foreach (CellRangeAddress a in m_ws.Regions())
				if (a.FirstRow >= FirstRowIndex && a.LastRow <= LastRowIndex && a.FirstColumn >= FirstColumnIndex && a.LastColumn <= LastColumnIndex)
					add.Add(new CellRangeAddress(a.FirstRow + dr, a.LastRow + dr, a.FirstColumn + dc, a.LastColumn + dc));
			foreach (CellRangeAddress a in add)
			{
				m_ws.RemoveRegions(x => x.FirstRow <= a.LastRow && x.LastRow >= a.FirstRow && x.FirstColumn <= a.LastColumn && x.LastColumn >= a.FirstColumn);
				m_ws.Sheet.AddMergedRegion(a);
			}
		}

		private static object Snapshot(ICell c)
		{
			switch (c.CellType)
			{
				case CellType.Formula: return new string[] { c.CellFormula };
				case CellType.Numeric: return c.NumericCellValue;
				case CellType.Boolean: return c.BooleanCellValue;
				case CellType.String: return c.StringCellValue;
				default: return null;
			}
		}

		private static void Restore(ICell t, object v)
		{
			if (v is string[]) t.SetCellFormula(((string[])v)[0]);
			else if (v is double) t.SetCellValue((double)v);
			else if (v is bool) t.SetCellValue((bool)v);
			else if (v is string) t.SetCellValue((string)v);
			else t.SetBlank();
		}

		internal static void CopyCell(ICell src, ICell dst)
		{
			object v = Snapshot(src);
			dst.CellStyle = src.CellStyle;
			Restore(dst, v);
		}

		/// <summary>(2, 1) -> "B3".</summary>
		public static string RowColumnToPosition(int row, int column)
		{
			return ExcelColumnCollection.ColumnIndexToName(column) + ExcelRowCollection.RowIndexToName(row);
		}

		/// <summary>"B3" -> row 2, column 1.</summary>
		public static void PositionToRowColumn(string position, out int row, out int column)
		{
			CellReference r = new CellReference(position.Replace("$", "").ToUpperInvariant());
			row = r.Row;
			column = r.Col;
		}
	}

	public class ExcelCell
	{
		private readonly ExcelWorksheet m_ws;
		public int RowIndex { get; private set; }
		public int ColumnIndex { get; private set; }
		internal ExcelCell(ExcelWorksheet ws, int row, int column) { m_ws = ws; RowIndex = row; ColumnIndex = column; }

		private ICell Find() { IRow r = m_ws.Sheet.GetRow(RowIndex); return r == null ? null : r.GetCell(ColumnIndex); }
		private ICell Make() { IRow r = m_ws.Row(RowIndex); return r.GetCell(ColumnIndex) ?? r.CreateCell(ColumnIndex); }

		/// <summary>string, double, bool or DateTime (date-formatted numbers); null for an empty cell. Setting clears a formula.</summary>
		public object Value
		{
			get
			{
				ICell c = Find();
				if (c == null) return null;
				CellType t = c.CellType == CellType.Formula ? c.CachedFormulaResultType : c.CellType;
				switch (t)
				{
					case CellType.String: return c.StringCellValue;
					case CellType.Boolean: return c.BooleanCellValue;
					case CellType.Numeric:
						try { if (DateUtil.IsCellDateFormatted(c)) return c.DateCellValue; } catch { }
						return c.NumericCellValue;
					default: return null;
				}
			}
			set
			{
				ICell c = value == null || value is DBNull ? Find() : Make();
				if (c == null) return;
				if (c.CellType == CellType.Formula) c.SetCellType(CellType.Blank);
				if (value == null || value is DBNull) c.SetBlank();
				else if (value is string) c.SetCellValue((string)value);
				else if (value is bool) c.SetCellValue((bool)value);
				else if (value is DateTime)
				{
					ICellStyle s = c.CellStyle;
					if (!DateUtil.IsADateFormat(s.DataFormat, s.GetDataFormatString()))
					{
						IWorkbook b = m_ws.Sheet.Workbook;
						c.CellStyle = m_ws.File.Derive(s, "date", n => n.DataFormat = b.CreateDataFormat().GetFormat("yyyy-mm-dd"));
					}
					c.SetCellValue((DateTime)value);
				}
				else if (value is IConvertible && !(value is char))
					c.SetCellValue(Convert.ToDouble(value, CultureInfo.InvariantCulture));
				else c.SetCellValue(value.ToString());
			}
		}

		/// <summary>"=SUM(A1:A3)" style text; null when the cell has no formula.</summary>
		public string Formula
		{
			get { ICell c = Find(); return c != null && c.CellType == CellType.Formula ? "=" + c.CellFormula : null; }
			set
			{
				if (string.IsNullOrEmpty(value)) { ICell f = Find(); if (f != null && f.CellType == CellType.Formula) f.SetBlank(); return; }
				Make().SetCellFormula(value.TrimStart('='));
			}
		}

		public CellStyle Style
		{
			get { return new CellStyle(m_ws.File, () => { ICell c = Find(); return c == null ? null : c.CellStyle; }, s => Make().CellStyle = s); }
			set { ICellStyle s = value.Get(); if (s != null) Make().CellStyle = s; }
		}

		/// <summary>The merged range holding this cell, or null.</summary>
		public CellRange MergedRange
		{
			get
			{
				foreach (CellRangeAddress a in m_ws.Regions())
					if (a.IsInRange(RowIndex, ColumnIndex))
						return new CellRange(m_ws, a.FirstRow, a.FirstColumn, a.LastRow, a.LastColumn);
				return null;
			}
		}
	}

	/// <summary>The style of a cell, row or column; a change makes a derived workbook style for that one owner.</summary>
	public class CellStyle
	{
		private readonly ExcelFile m_file;
		internal readonly Func<ICellStyle> Get;
		private readonly Action<ICellStyle> m_set;
		internal CellStyle(ExcelFile file, Func<ICellStyle> get, Action<ICellStyle> set) { m_file = file; Get = get; m_set = set; }

		public HorizontalAlignmentStyle HorizontalAlignment
		{
			get { ICellStyle s = Get(); return s == null ? HorizontalAlignmentStyle.General : (HorizontalAlignmentStyle)Enum.Parse(typeof(HorizontalAlignmentStyle), Map(s.Alignment.ToString())); }
			set
			{
				NPOI.SS.UserModel.HorizontalAlignment a = (NPOI.SS.UserModel.HorizontalAlignment)Enum.Parse(typeof(NPOI.SS.UserModel.HorizontalAlignment), value == HorizontalAlignmentStyle.CenterAcross ? "CenterSelection" : value.ToString());
				m_set(m_file.Derive(Get(), "h" + value, n => n.Alignment = a));
			}
		}

		public VerticalAlignmentStyle VerticalAlignment
		{
			get { ICellStyle s = Get(); return s == null ? VerticalAlignmentStyle.Bottom : (VerticalAlignmentStyle)Enum.Parse(typeof(VerticalAlignmentStyle), s.VerticalAlignment.ToString()); }
			set
			{
				NPOI.SS.UserModel.VerticalAlignment a = (NPOI.SS.UserModel.VerticalAlignment)Enum.Parse(typeof(NPOI.SS.UserModel.VerticalAlignment), value.ToString());
				m_set(m_file.Derive(Get(), "v" + value, n => n.VerticalAlignment = a));
			}
		}

		private static string Map(string npoi) { return npoi == "CenterSelection" ? "CenterAcross" : npoi; }
	}

	public class ExcelRowCollection
	{
		private readonly ExcelWorksheet m_ws;
		internal ExcelRowCollection(ExcelWorksheet ws) { m_ws = ws; }
		public ExcelRow this[int index] { get { return new ExcelRow(m_ws, index); } }
		/// <summary>Rows up to the last allocated one.</summary>
		public int Count { get { return m_ws.Sheet.PhysicalNumberOfRows == 0 ? 0 : m_ws.Sheet.LastRowNum + 1; } }
		/// <summary>"1" -> 0.</summary>
		public static int RowNameToIndex(string name) { return int.Parse(name.Trim(), CultureInfo.InvariantCulture) - 1; }
		public static string RowIndexToName(int index) { return (index + 1).ToString(CultureInfo.InvariantCulture); }
	}

	public class ExcelRow
	{
		private readonly ExcelWorksheet m_ws;
		public int Index { get; private set; }
		internal ExcelRow(ExcelWorksheet ws, int index) { m_ws = ws; Index = index; }

		public int Height
		{
			get { IRow r = m_ws.Sheet.GetRow(Index); return r == null ? m_ws.Sheet.DefaultRowHeight : r.Height; }
			set { m_ws.Row(Index).Height = (short)value; }
		}

		public CellStyle Style
		{
			get { return new CellStyle(m_ws.File, () => { IRow r = m_ws.Sheet.GetRow(Index); return r == null ? null : r.RowStyle; }, s => m_ws.Row(Index).RowStyle = s); }
			set { ICellStyle s = value.Get(); if (s != null) m_ws.Row(Index).RowStyle = s; }
		}

		/// <summary>The cells from column 0 to the last allocated one.</summary>
		public ExcelCellCollection AllocatedCells
		{
			get { IRow r = m_ws.Sheet.GetRow(Index); return new ExcelCellCollection(m_ws, Index, r == null ? 0 : Math.Max(0, (int)r.LastCellNum)); }
		}

		/// <summary>Inserts count empty rows here; this row and those below move down.</summary>
		public void InsertEmpty(int count) { m_ws.InsertRows(Index, count); }
		/// <summary>Removes this row; the rows below move up.</summary>
		public void Delete() { m_ws.DeleteRow(Index); }
	}

	public class ExcelCellCollection : IEnumerable<ExcelCell>
	{
		private readonly ExcelWorksheet m_ws;
		private readonly int m_row;
		public int Count { get; private set; }
		internal ExcelCellCollection(ExcelWorksheet ws, int row, int count) { m_ws = ws; m_row = row; Count = count; }
		public ExcelCell this[int index] { get { return new ExcelCell(m_ws, m_row, index); } }
		public IEnumerator<ExcelCell> GetEnumerator() { for (int i = 0; i < Count; i++) yield return this[i]; }
		IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
	}

	public class ExcelColumnCollection
	{
		private readonly ExcelWorksheet m_ws;
		internal ExcelColumnCollection(ExcelWorksheet ws) { m_ws = ws; }
		public ExcelColumn this[int index] { get { return new ExcelColumn(m_ws, index); } }
		/// <summary>"B" -> 1.</summary>
		public static int ColumnNameToIndex(string name) { return CellReference.ConvertColStringToIndex(name.Trim().ToUpperInvariant()); }
		public static string ColumnIndexToName(int index) { return CellReference.ConvertNumToColString(index); }
	}

	public class ExcelColumn
	{
		private readonly ExcelWorksheet m_ws;
		public int Index { get; private set; }
		internal ExcelColumn(ExcelWorksheet ws, int index) { m_ws = ws; Index = index; }
		public int Width
		{
			get { return (int)m_ws.Sheet.GetColumnWidth(Index); }
			set { m_ws.Sheet.SetColumnWidth(Index, value); }
		}
		public CellStyle Style
		{
			get { return new CellStyle(m_ws.File, () => m_ws.Sheet.GetColumnStyle(Index), s => m_ws.Sheet.SetDefaultColumnStyle(Index, s)); }
			set { ICellStyle s = value.Get(); if (s != null) m_ws.Sheet.SetDefaultColumnStyle(Index, s); }
		}
		/// <summary>Inserts count empty columns here; this column and those right of it move right.</summary>
		public void InsertEmpty(int count) { m_ws.InsertColumns(Index, count); }
	}

	public class HorizontalPageBreakCollection
	{
		private readonly ExcelWorksheet m_ws;
		internal HorizontalPageBreakCollection(ExcelWorksheet ws) { m_ws = ws; }
		/// <summary>A page break above the given row.</summary>
		public void Add(int row) { if (row > 0) m_ws.Sheet.SetRowBreak(row - 1); }
	}

	/// <summary>A picture corner: the top-left (true) or bottom-right (false) corner of a cell.</summary>
	public class AnchorCell
	{
		public int Row { get; private set; }
		public int Column { get; private set; }
		public bool TopLeft { get; private set; }
		public AnchorCell(ExcelColumn column, ExcelRow row, bool topLeft) { Column = column.Index; Row = row.Index; TopLeft = topLeft; }
	}

	public class ExcelPictureCollection
	{
		private readonly ExcelWorksheet m_ws;
		private IDrawing m_drawing;
		internal ExcelPictureCollection(ExcelWorksheet ws) { m_ws = ws; }
		public int Count { get; private set; }

		public void Add(Stream image, PositioningMode mode, AnchorCell from, AnchorCell to, ExcelPictureFormat format)
		{
			MemoryStream ms = new MemoryStream();
			image.CopyTo(ms);
			byte[] data = ms.ToArray();
			// the picture type is taken from the data itself (a JPEG stays a JPEG)
			PictureType type = data.Length > 2 && data[0] == 0xFF && data[1] == 0xD8 ? PictureType.JPEG : PictureType.PNG;
			int index = m_ws.Sheet.Workbook.AddPicture(data, type);
			if (m_drawing == null) m_drawing = m_ws.Sheet.CreateDrawingPatriarch();
			IClientAnchor anchor = m_ws.Sheet.Workbook.GetCreationHelper().CreateClientAnchor();
			anchor.Col1 = from.Column + (from.TopLeft ? 0 : 1);
			anchor.Row1 = from.Row + (from.TopLeft ? 0 : 1);
			anchor.Col2 = to.Column + (to.TopLeft ? 0 : 1);
			anchor.Row2 = to.Row + (to.TopLeft ? 0 : 1);
			anchor.AnchorType = mode == PositioningMode.MoveAndSizeWithCell ? AnchorType.MoveAndResize : mode == PositioningMode.Move ? AnchorType.MoveDontResize : AnchorType.DontMoveAndResize;
			m_drawing.CreatePicture(anchor, index);
			Count++;
		}
	}
}
