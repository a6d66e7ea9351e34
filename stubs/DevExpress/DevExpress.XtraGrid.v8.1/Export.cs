// Replacement for the DevExpress v8.1 grid export and layout persistence, written for this project on
// System.Windows.Forms: exports write the shown columns (captions as header) and rows as real files
// (.xls through NPOI), and the layout (column order, width, visibility, sorting) goes to an XML file.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;
using DevExpress.Data;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace DevExpress.XtraGrid.Views.Base
{
	public partial class ColumnView
	{
		/// <summary>The table the exports write: header captions and, per row, (raw value, text) per shown column.</summary>
		void ExportTable(out List<GridColumn> cols, out List<object[]> values, out List<string[]> texts)
		{
			CloseEditor();
			EnsureRows();
			cols = OrderedVisible();
			values = new List<object[]>();
			texts = new List<string[]>();
			for(int h = 0; h < rows.Count; h++)
			{
				object[] v = new object[cols.Count];
				string[] t = new string[cols.Count];
				for(int i = 0; i < cols.Count; i++)
				{
					v[i] = GetRowCellValue(h, cols[i]);
					RepositoryItem item = GetRowCellRepositoryItem(h, cols[i]);
					RepositoryItemCheckEdit ci = item as RepositoryItemCheckEdit;
					t[i] = ci != null ? (IsChecked(ci, v[i]) ? "True" : "False") : CellText(v[i], cols[i], item);
					if(item != null && !(item is RepositoryItemSpinEdit)) v[i] = t[i];
				}
				values.Add(v);
				texts.Add(t);
			}
		}

		/// <summary>Writes an Excel 97 workbook: numbers stay numbers, other cells hold the shown text.</summary>
		public void ExportToXls(string fileName)
		{
			List<GridColumn> cols; List<object[]> values; List<string[]> texts;
			ExportTable(out cols, out values, out texts);
			HSSFWorkbook wb = new HSSFWorkbook();
			ISheet sheet = wb.CreateSheet(string.IsNullOrEmpty(Name) ? "Sheet1" : Name);
			ICellStyle bold = wb.CreateCellStyle();
			IFont f = wb.CreateFont(); f.IsBold = true; bold.SetFont(f);
			IRow hr = sheet.CreateRow(0);
			for(int i = 0; i < cols.Count; i++)
			{
				ICell c = hr.CreateCell(i); c.SetCellValue(cols[i].GetTextCaption()); c.CellStyle = bold;
				sheet.SetColumnWidth(i, Math.Min(255, Math.Max(4, cols[i].Width / 7)) * 256);
			}
			for(int r = 0; r < values.Count; r++)
			{
				IRow row = sheet.CreateRow(r + 1);
				for(int i = 0; i < cols.Count; i++)
				{
					object v = values[r][i];
					ICell c = row.CreateCell(i);
					if(v is decimal || v is double || v is float || v is int || v is long || v is short || v is byte) c.SetCellValue(Convert.ToDouble(v));
					else if(!string.IsNullOrEmpty(texts[r][i])) c.SetCellValue(texts[r][i]);
				}
			}
			int fr = values.Count + 1;
			bool anySum = false;
			for(int i = 0; i < cols.Count; i++) if(ShowFooterStrip && cols[i].SummaryItem.SummaryType != SummaryItemType.None) anySum = true;
			if(anySum)
			{
				IRow row = sheet.CreateRow(fr);
				for(int i = 0; i < cols.Count; i++)
				{
					GridColumnSummaryItem s = cols[i].SummaryItem;
					if(s.SummaryType != SummaryItemType.None) row.CreateCell(i).SetCellValue(s.GetDisplayText(s.SummaryValue));
				}
			}
			using(FileStream fs = File.Create(fileName)) wb.Write(fs);
		}
		/// <summary>
		/// The useNativeFormat flag is ignored in this stub, and NPOI always writes the workbook.
		/// In DevExpress, this flag chooses the export engine.
		/// </summary>
		public void ExportToXls(string fileName, bool useNativeFormat) { ExportToXls(fileName); }
		/// <summary>
		/// The options are ignored in this stub: SheetName and ShowGridLines have no effect, and
		/// the sheet takes the view's Name. DevExpress applies these options to the exported
		/// workbook.
		/// </summary>
		public void ExportToXls(string fileName, DevExpress.XtraPrinting.XlsExportOptions options) { ExportToXls(fileName); }
		public void ExportToExcelOld(string fileName) { ExportToXls(fileName); }

		public void ExportToText(string fileName)
		{
			List<GridColumn> cols; List<object[]> values; List<string[]> texts;
			ExportTable(out cols, out values, out texts);
			StringBuilder sb = new StringBuilder();
			sb.AppendLine(string.Join("\t", cols.ConvertAll(c => c.GetTextCaption()).ToArray()));
			foreach(string[] t in texts) sb.AppendLine(string.Join("\t", t));
			File.WriteAllText(fileName, sb.ToString(), Encoding.UTF8);
		}
		public void ExportToHtml(string fileName)
		{
			List<GridColumn> cols; List<object[]> values; List<string[]> texts;
			ExportTable(out cols, out values, out texts);
			StringBuilder sb = new StringBuilder("<html><head><meta charset=\"utf-8\"></head><body><table border=\"1\" cellspacing=\"0\">\n<tr>");
			foreach(GridColumn c in cols) sb.Append("<th>").Append(System.Net.WebUtility.HtmlEncode(c.GetTextCaption())).Append("</th>");
			sb.Append("</tr>\n");
			foreach(string[] t in texts)
			{
				sb.Append("<tr>");
				foreach(string s in t) sb.Append("<td>").Append(System.Net.WebUtility.HtmlEncode(s)).Append("</td>");
				sb.Append("</tr>\n");
			}
			sb.Append("</table></body></html>");
			File.WriteAllText(fileName, sb.ToString(), Encoding.UTF8);
		}
		public void ExportToRtf(string fileName)
		{
			List<GridColumn> cols; List<object[]> values; List<string[]> texts;
			ExportTable(out cols, out values, out texts);
			StringBuilder sb = new StringBuilder(@"{\rtf1\ansi\deff0{\fonttbl{\f0 Arial;}}\fs18" + "\n");
			List<string[]> all = new List<string[]> { cols.ConvertAll(c => c.GetTextCaption()).ToArray() };
			all.AddRange(texts);
			foreach(string[] t in all)
			{
				sb.Append(@"\trowd");
				for(int i = 0; i < t.Length; i++) sb.Append(@"\cellx").Append((i + 1) * 1800);
				foreach(string s in t) sb.Append(@"\pard\intbl ").Append(Rtf(s)).Append(@"\cell");
				sb.Append("\\row\n");
			}
			sb.Append("}");
			File.WriteAllText(fileName, sb.ToString(), Encoding.ASCII);
		}
		static string Rtf(string s)
		{
			StringBuilder sb = new StringBuilder();
			foreach(char ch in s ?? "")
			{
				if(ch == '\\' || ch == '{' || ch == '}') sb.Append('\\').Append(ch);
				else if(ch > 127) sb.Append(@"\u").Append((int)(short)ch).Append('?');
				else sb.Append(ch);
			}
			return sb.ToString();
		}
		/// <summary>A plain PDF: one text line per row (characters outside Latin-1 print as '?').</summary>
		public void ExportToPdf(string fileName)
		{
			// DevExpress renders the grid's printed layout through XtraPrinting. This stub writes
			// only pipe-joined text lines, 60 to an A4 page, with no cell borders, colours or
			// fonts beyond Helvetica 8.
			List<GridColumn> cols; List<object[]> values; List<string[]> texts;
			ExportTable(out cols, out values, out texts);
			List<string> lines = new List<string> { string.Join("  |  ", cols.ConvertAll(c => c.GetTextCaption()).ToArray()) };
			foreach(string[] t in texts) lines.Add(string.Join("  |  ", t));
			const int perPage = 60;
			int pages = Math.Max(1, (lines.Count + perPage - 1) / perPage);
			List<string> objs = new List<string>();
			objs.Add("<< /Type /Catalog /Pages 2 0 R >>");
			StringBuilder kids = new StringBuilder();
			for(int p = 0; p < pages; p++) kids.Append(4 + p * 2).Append(" 0 R ");
			objs.Add("<< /Type /Pages /Kids [" + kids + "] /Count " + pages + " >>");
			objs.Add("<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>");
			for(int p = 0; p < pages; p++)
			{
				StringBuilder cs = new StringBuilder("BT /F1 8 Tf 30 810 Td 11 TL\n");
				for(int i = p * perPage; i < Math.Min(lines.Count, (p + 1) * perPage); i++) cs.Append('(').Append(PdfText(lines[i])).Append(") Tj T*\n");
				cs.Append("ET");
				objs.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R >> >> /Contents " + (5 + p * 2) + " 0 R >>");
				objs.Add("<< /Length " + cs.Length + " >>\nstream\n" + cs + "\nendstream");
			}
			Encoding latin = Encoding.GetEncoding(28591);
			using(MemoryStream ms = new MemoryStream())
			{
				List<long> offs = new List<long>();
				byte[] b = latin.GetBytes("%PDF-1.4\n"); ms.Write(b, 0, b.Length);
				for(int i = 0; i < objs.Count; i++) { offs.Add(ms.Position); b = latin.GetBytes((i + 1) + " 0 obj\n" + objs[i] + "\nendobj\n"); ms.Write(b, 0, b.Length); }
				long xref = ms.Position;
				StringBuilder x = new StringBuilder("xref\n0 " + (objs.Count + 1) + "\n0000000000 65535 f \n");
				foreach(long o in offs) x.Append(o.ToString("D10")).Append(" 00000 n \n");
				x.Append("trailer\n<< /Size " + (objs.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
				b = latin.GetBytes(x.ToString()); ms.Write(b, 0, b.Length);
				File.WriteAllBytes(fileName, ms.ToArray());
			}
		}
		static string PdfText(string s)
		{
			StringBuilder sb = new StringBuilder();
			foreach(char ch in s) { if(ch == '(' || ch == ')' || ch == '\\') sb.Append('\\').Append(ch); else sb.Append(ch < 256 ? ch : '?'); }
			return sb.ToString();
		}

		public DevExpress.XtraGrid.Export.BaseExportLink CreateExportLink(DevExpress.XtraExport.IExportProvider provider)
		{
			return new DevExpress.XtraGrid.Export.GridViewExportLink(this, provider);
		}

		// ---- layout
		/// <summary>Saves column order, width, visibility and sorting (with #LayoutVersion) to an XML file.</summary>
		public override void SaveLayoutToXml(string xmlFile)
		{
			// A DevExpress layout also stores filtering, grouping, appearance and view options.
			// This stub writes only the four column attributes below and #LayoutVersion, so
			// restoring from this file brings back nothing else.
			XmlWriterSettings s = new XmlWriterSettings { Indent = true, Encoding = Encoding.UTF8 };
			using(XmlWriter w = XmlWriter.Create(xmlFile, s))
			{
				w.WriteStartElement("XtraSerializer");
				w.WriteAttributeString("version", "1.0");
				w.WriteAttributeString("application", "View");
				w.WriteStartElement("property"); w.WriteAttributeString("name", "#LayoutVersion"); w.WriteString(OptionsLayout.LayoutVersion ?? ""); w.WriteEndElement();
				w.WriteStartElement("property"); w.WriteAttributeString("name", "Columns");
				foreach(GridColumn c in Columns)
				{
					w.WriteStartElement("property");
					w.WriteAttributeString("name", "Column");
					w.WriteAttributeString("Name", c.Name ?? "");
					w.WriteAttributeString("FieldName", c.FieldName);
					w.WriteAttributeString("VisibleIndex", c.VisibleIndex.ToString(CultureInfo.InvariantCulture));
					w.WriteAttributeString("Width", c.Width.ToString(CultureInfo.InvariantCulture));
					w.WriteAttributeString("SortOrder", c.SortOrder.ToString());
					w.WriteEndElement();
				}
				w.WriteEndElement();
				w.WriteEndElement();
			}
		}
		public override void RestoreLayoutFromXml(string xmlFile)
		{
			XmlDocument doc = new XmlDocument { XmlResolver = null };
			doc.Load(xmlFile);
			List<KeyValuePair<GridColumn, int>> order = new List<KeyValuePair<GridColumn, int>>();
			List<GridColumnSortInfo> sorts = new List<GridColumnSortInfo>();
			foreach(XmlElement e in doc.SelectNodes("//property[@name='Column']"))
			{
				GridColumn c = (e.GetAttribute("Name").Length > 0 ? Columns.ColumnByName(e.GetAttribute("Name")) : null) ?? Columns.ColumnByFieldName(e.GetAttribute("FieldName"));
				if(c == null) continue;
				int w, vi;
				if(int.TryParse(e.GetAttribute("Width"), NumberStyles.Integer, CultureInfo.InvariantCulture, out w)) c.SetWidthQuiet(w);
				if(int.TryParse(e.GetAttribute("VisibleIndex"), NumberStyles.Integer, CultureInfo.InvariantCulture, out vi)) order.Add(new KeyValuePair<GridColumn, int>(c, vi));
				ColumnSortOrder so;
				try { so = (ColumnSortOrder)Enum.Parse(typeof(ColumnSortOrder), e.GetAttribute("SortOrder")); } catch(ArgumentException) { so = ColumnSortOrder.None; }
				if(so != ColumnSortOrder.None) sorts.Add(new GridColumnSortInfo(c, so));
			}
			foreach(KeyValuePair<GridColumn, int> p in order) p.Key.visibleIndex = p.Value < 0 ? -1 : p.Value;
			List<GridColumn> v = OrderedVisible();
			for(int i = 0; i < v.Count; i++) v[i].visibleIndex = i;
			SortInfo.ClearAndAddRange(sorts.ToArray());
			RebuildColumns();
		}
	}
}

namespace DevExpress.XtraGrid.Export
{
	using DevExpress.XtraGrid.Views.Base;
	/// <summary>Links a view to an export provider; ExportTo writes the provider's file.</summary>
	public class BaseExportLink
	{
		protected readonly ColumnView View;
		protected readonly DevExpress.XtraExport.IExportProvider Provider;
		public BaseExportLink(ColumnView view, DevExpress.XtraExport.IExportProvider provider) { View = view; Provider = provider; }
		/// <summary>
		/// The closeProvider argument is ignored, and every provider gets an XLS file through
		/// ExportToXls. In DevExpress, the provider decides the output format and closeProvider
		/// decides whether it is closed after writing.
		/// </summary>
		public virtual void ExportTo(bool closeProvider) { View.ExportToXls(Provider.FileName); }
	}
	public class GridViewExportLink : BaseExportLink
	{
		public GridViewExportLink(ColumnView view, DevExpress.XtraExport.IExportProvider provider) : base(view, provider) { }
		public bool ExpandAll { get; set; } = true;
	}
}

namespace DevExpress.XtraExport
{
	public interface IExportProvider : IDisposable { string FileName { get; } }
	/// <summary>The target file of an Excel export link.</summary>
	public class ExportXlsProvider : IExportProvider
	{
		public ExportXlsProvider(string fileName) { FileName = fileName; }
		public string FileName { get; private set; }
		public void Dispose() { }
	}
}

namespace DevExpress.XtraPrinting
{
	public class XlsExportOptions
	{
		public bool UseNativeFormat { get; set; } = true;
		public bool ShowGridLines { get; set; }
		public string SheetName { get; set; }
	}
}
