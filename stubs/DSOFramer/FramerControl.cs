// Stand-in for the DSOFramer ActiveX Office host, written for this project. The real control embeds the
// spreadsheet program; here the first sheet of the document is shown in a plain editable grid (values as
// text, via NPOI), with New/Open/Save buttons that raise OnFileCommand first, as the real control does.
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace DSOFramer
{
	public enum dsoFileCommandType
	{
		dsoFileNew = 0, dsoFileOpen, dsoFileClose, dsoFileSave, dsoFileSaveAs, dsoFilePrint, dsoFilePageSetup, dsoFileProperties, dsoFilePrintPreview
	}
}

namespace AxDSOFramer
{
	public class _DFramerCtlEvents_OnFileCommandEvent
	{
		public DSOFramer.dsoFileCommandType item;
		public bool cancel;
		public _DFramerCtlEvents_OnFileCommandEvent(DSOFramer.dsoFileCommandType item, bool cancel) { this.item = item; this.cancel = cancel; }
	}

	public delegate void _DFramerCtlEvents_OnFileCommandEventHandler(object sender, _DFramerCtlEvents_OnFileCommandEvent e);

	public class AxFramerControl : UserControl
	{
		private readonly DataGridView m_grid = new DataGridView();
		private readonly ToolStrip m_bar = new ToolStrip();
		private IWorkbook m_book;

		/// <summary>Raised before New/Open/Save/Print from the control's own buttons; e.cancel stops the command.</summary>
		public event _DFramerCtlEvents_OnFileCommandEventHandler OnFileCommand;
		public bool Toolbars { get { return m_bar.Visible; } set { m_bar.Visible = value; } }
		public bool Titlebar { get; set; }
		public bool Menubar { get; set; }
		/// <summary>The path of the open document (null for a new one not yet saved).</summary>
		public string DocumentFullName { get; private set; }
		/// <summary>The open workbook (NPOI IWorkbook), null when none.</summary>
		public object ActiveDocument { get { return m_book; } }

		public AxFramerControl()
		{
			m_grid.Dock = DockStyle.Fill;
			m_grid.AllowUserToAddRows = false;
			m_grid.CellEndEdit += (s, e) => Write(e.RowIndex, e.ColumnIndex, Convert.ToString(m_grid[e.ColumnIndex, e.RowIndex].Value));
			foreach (DSOFramer.dsoFileCommandType t in new[] { DSOFramer.dsoFileCommandType.dsoFileNew, DSOFramer.dsoFileCommandType.dsoFileOpen, DSOFramer.dsoFileCommandType.dsoFileSave })
			{
				DSOFramer.dsoFileCommandType item = t;
				m_bar.Items.Add(t.ToString().Substring(7), null, (s, e) => Command(item));
			}
			Controls.Add(m_grid);
			Controls.Add(m_bar);
		}

		/// <summary>Runs a file command as the toolbar does: OnFileCommand first, then the command unless cancelled.</summary>
		public void Command(DSOFramer.dsoFileCommandType item)
		{
			_DFramerCtlEvents_OnFileCommandEvent e = new _DFramerCtlEvents_OnFileCommandEvent(item, false);
			if (OnFileCommand != null) OnFileCommand(this, e);
			if (e.cancel) return;
			switch (item)
			{
				case DSOFramer.dsoFileCommandType.dsoFileNew: CreateNew("Excel.Sheet"); break;
				case DSOFramer.dsoFileCommandType.dsoFileSave: Save(); break;
				case DSOFramer.dsoFileCommandType.dsoFileOpen:
					using (OpenFileDialog d = new OpenFileDialog())
						if (d.ShowDialog() == DialogResult.OK) Open(d.FileName);
					break;
			}
		}

		public void Open(object Document, object ReadOnly = null, object ProgId = null, object WebUsername = null, object WebPassword = null)
		{
			string path = Document.ToString();
			using (MemoryStream ms = new MemoryStream(File.ReadAllBytes(path)))
				m_book = WorkbookFactory.Create(ms);
			DocumentFullName = path;
			Show(m_book);
		}

		/// <summary>A new empty .xls workbook with one sheet.</summary>
		public void CreateNew(object ProgIdOrTemplate)
		{
			m_book = new HSSFWorkbook();
			m_book.CreateSheet("Sheet1");
			DocumentFullName = null;
			Show(m_book);
		}

		/// <summary>Writes the document to the given path, or back to its own file.</summary>
		public void Save(object SaveAsDocument = null, object OverwriteExisting = null, object WebUsername = null, object WebPassword = null)
		{
			if (m_book == null) return;
			m_grid.EndEdit();
			string path = SaveAsDocument as string ?? DocumentFullName;
			if (string.IsNullOrEmpty(path)) path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + (m_book is HSSFWorkbook ? ".xls" : ".xlsx"));
			MemoryStream ms = new MemoryStream();
			m_book.Write(ms);
			File.WriteAllBytes(path, ms.ToArray());
			DocumentFullName = path;
		}

		public void Close() { m_book = null; DocumentFullName = null; m_grid.Columns.Clear(); }
		/// <summary>No spreadsheet program here: nothing is printed.</summary>
		public void PrintOut(object PromptUser = null, object PrinterName = null, object Copies = null, object From = null, object To = null, object OutputFile = null) { }
		public void PrintPreview() { }

		/// <summary>The text of the selected cell; setting writes it into the document.</summary>
		public string ActiveCellText
		{
			get { DataGridViewCell c = m_grid.CurrentCell; return c == null ? null : Convert.ToString(c.Value); }
			set
			{
				DataGridViewCell c = m_grid.CurrentCell ?? (m_grid.RowCount > 0 ? m_grid[0, 0] : null);
				if (c == null) return;
				c.Value = value;
				Write(c.RowIndex, c.ColumnIndex, value);
			}
		}

		private void Write(int r, int c, string text)
		{
			if (m_book == null || r < 0 || c < 0) return;
			ISheet sheet = m_book.GetSheetAt(m_book.ActiveSheetIndex);
			IRow row = sheet.GetRow(r) ?? sheet.CreateRow(r);
			ICell cell = row.GetCell(c) ?? row.CreateCell(c);
			double d;
			if (string.IsNullOrEmpty(text)) cell.SetBlank();
			else if (text.StartsWith("=")) { try { cell.SetCellFormula(text.Substring(1)); } catch { cell.SetCellValue(text); } }
			else if (double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out d)) cell.SetCellValue(d);
			else cell.SetCellValue(text);
		}

		/// <summary>The used part of the first sheet plus a margin of empty rows and columns.</summary>
		private void Show(IWorkbook book)
		{
			ISheet sheet = book.GetSheetAt(book.ActiveSheetIndex);
			DataFormatter f = new DataFormatter(CultureInfo.InvariantCulture);
			int rows = Math.Max(sheet.PhysicalNumberOfRows == 0 ? 0 : sheet.LastRowNum + 1, 0) + 10, cols = 10;
			IEnumerator e = sheet.GetRowEnumerator();
			while (e.MoveNext()) cols = Math.Max(cols, ((IRow)e.Current).LastCellNum + 3);
			m_grid.Columns.Clear();
			for (int c = 0; c < cols; c++) m_grid.Columns.Add("c" + c, NPOI.SS.Util.CellReference.ConvertNumToColString(c));
			m_grid.Rows.Add(rows);
			for (int r = 0; r < rows; r++)
			{
				m_grid.Rows[r].HeaderCell.Value = (r + 1).ToString();
				IRow row = sheet.GetRow(r);
				if (row == null) continue;
				foreach (ICell cell in row.Cells)
					if (cell.ColumnIndex < cols)
						m_grid[cell.ColumnIndex, r].Value = cell.CellType == CellType.Formula ? "=" + cell.CellFormula : f.FormatCellValue(cell);
			}
		}
	}
}
