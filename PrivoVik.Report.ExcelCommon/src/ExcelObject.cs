/*
 * Drives a hidden Excel instance through COM interop to fill, reshape, print and save a report
 * workbook. The constructor starts Excel, and an Open overload (or the path constructor) must
 * create mWorkbook before any sheet member is used. Cell, row and column members build A1-style
 * addresses from 1-based column numbers with Int2ExcleColmunIndex. Row and column edits select a
 * range and then act on Application.Selection, so they change the user-visible selection.
 * Clipboard calls run on short-lived STA threads and share the ClipboardData field. After Close,
 * the instance has no application and cannot be used again.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Excel = Microsoft.Office.Interop.Excel;

namespace PrivoVik.Report.ExcelCommon
{
	public class ExcelObject
	{
		private Excel.Application mApplication;

		private Excel.Workbook mWorkbook;

		private bool mIsVisibledExcel;

		private string mFormCaption;

		/// <summary>
		/// Holds the DataObject that is shared by the clipboard helpers. GetClipboardContent
		/// replaces it, and SetClipboardContent reuses it and adds data to it.
		/// </summary>
		private IDataObject ClipboardData;

		/// <summary>
		/// This is the size of UsedRange, not the last used row index. If the used range starts at
		/// row 3 and ends at row 10, the value is 8.
		/// </summary>
		public int RowCount => ActiveSheet.UsedRange.Rows.Count;

		public int ColCount => ActiveSheet.UsedRange.Columns.Count;

		public ExcelObject()
		{
			// Creating ApplicationClass starts a new Excel process. Alerts are turned off so that
			// later Close, Delete and overwrite calls do not stop at dialogs.
			Excel.ApplicationClass applicationClass = new Excel.ApplicationClass();
			mApplication = applicationClass;
			mApplication.DisplayAlerts = false;
			mApplication.Visible = false;
			// No shown code changes this field after this point, so PrintPreview and Print leave
			// Excel visible.
			mIsVisibledExcel = true;
			// PrintPreview uses this as the Excel window caption.
			mFormCaption = "打印预览";
		}

		public ExcelObject(string excelPath)
			: this()
		{
			Open(excelPath);
		}

		public void Open()
		{
			try
			{
				// Passing Missing.Value as the template makes Workbooks.Add create a blank
				// workbook.
				object template = Missing.Value;
				mWorkbook = mApplication.Workbooks.Add(template);
			}
			catch (Exception projectError)
			{
				// Records the error for the Visual Basic Err object. The rethrow keeps only the
				// original message, as text after a fixed prefix.
				ProjectData.SetProjectError(projectError);
				Exception ex = projectError;
				throw new Exception("打开Excel时错误，详细信息：" + ex.Message);
			}
		}

		public void Open(string templateFile)
		{
			// A null or empty path, or a path that does not exist (below), falls back to a blank
			// workbook without raising an error.
			if (string.IsNullOrEmpty(templateFile))
			{
				Open();
				return;
			}
			if (File.Exists(templateFile))
			{
				try
				{
					mWorkbook = mApplication.Workbooks.Add(templateFile);
				}
				catch (Exception projectError)
				{
					ProjectData.SetProjectError(projectError);
					Exception ex = projectError;
					throw new Exception("打开Excel时错误，详细信息：" + ex.Message);
				}
			}
			else
			{
				Open();
			}
		}

		public void Close()
		{
			// Closes every workbook in this Excel instance. DisplayAlerts is false, so no save
			// prompt appears.
			mApplication.Workbooks.Close();
			mWorkbook = null;
			mApplication.Quit();
			mApplication = null;
			// Forces a collection so the released COM wrappers can be freed and the Excel process
			// can exit.
			GC.Collect();
		}

		public void ShowExcel()
		{
			mApplication.Visible = true;
		}

		public void PrintPreview()
		{
			// Excel is made visible so that the preview window can appear. Afterwards Visible is
			// set back to mIsVisibledExcel.
			mApplication.Caption = mFormCaption;
			mApplication.Visible = true;
			try
			{
				object enableChanges = Missing.Value;
				((Excel._Workbook)mApplication.ActiveWorkbook).PrintPreview(enableChanges);
				mApplication.Visible = mIsVisibledExcel;
			}
			catch (Exception projectError)
			{
				ProjectData.SetProjectError(projectError);
				Exception ex = projectError;
				throw new Exception("预览Excel出错：" + ex.Message);
			}
		}

		public void Print()
		{
			mApplication.Visible = mIsVisibledExcel;
			try
			{
				// Every PrintOut argument is left as Missing.Value, so Excel prints the whole
				// active workbook using its current printer settings.
				object from = Missing.Value;
				object to = Missing.Value;
				object copies = Missing.Value;
				object preview = Missing.Value;
				object activePrinter = Missing.Value;
				object printToFile = Missing.Value;
				object collate = Missing.Value;
				object prToFileName = Missing.Value;
				((Excel._Workbook)mApplication.ActiveWorkbook).PrintOut(from, to, copies, preview, activePrinter, printToFile, collate, prToFileName);
				mApplication.Visible = mIsVisibledExcel;
			}
			catch (Exception projectError)
			{
				ProjectData.SetProjectError(projectError);
				Exception ex = projectError;
				throw new Exception("打印Excel出错：" + ex.Message);
			}
		}

		public void SaveAs(string fileName, bool overwrite)
		{
			// If the file exists and overwrite is false, the method returns without saving
			// anything.
			if (File.Exists(fileName))
			{
				if (overwrite)
				{
					File.Delete(fileName);
				}
				else
				{
					return;
				}
			}
			((Excel._Workbook)mApplication.ActiveWorkbook).SaveCopyAs(fileName);
		}

		public Excel.Application Application => mApplication;

		public Excel.Workbook WorkBook => mWorkbook;

		public Excel.Worksheet ActiveSheet => (Excel.Worksheet)mWorkbook.ActiveSheet;

		public Excel.Range Rows => ActiveSheet.Rows;

		public Excel.Range Columns => ActiveSheet.Columns;

		public Excel.Range Selection => (Excel.Range)mApplication.Selection;

		public Excel.Range GetRange(int rowIndex, int colIndex)
		{
			// Builds a lowercase A1 address. For example, row 3 and column 2 give "b3".
			string indexs = Int2ExcleColmunIndex(colIndex) + rowIndex.ToString();
			return GetRange(Conversions.ToString(indexs));
		}

		public Excel.Range GetRange(int startRowIndex, int startColIndex, int endRowIndex, int endColIndex)
		{
			string indexs = Int2ExcleColmunIndex(startColIndex) + startRowIndex.ToString() + ":" + Int2ExcleColmunIndex(endColIndex) + endRowIndex.ToString();
			return GetRange(indexs);
		}

		public Excel.Range GetRange(string indexs)
		{
			return ActiveSheet.get_Range(indexs, Missing.Value);
		}

		public void SetFocus(int rowIndex, int colIndex)
		{
			GetRange(rowIndex, colIndex).Activate();
		}

		public bool RangeIsEmpty(int startRowIndex, int startColIndex, int endRowIndex, int endColIndex)
		{
			checked
			{
				// A single-cell range returns a scalar from FormulaR1C1, not an array, so that
				// case reads the cell's displayed text instead.
				if (startRowIndex == endRowIndex && startColIndex == endColIndex)
				{
					return string.IsNullOrEmpty(GetCellText(startRowIndex, startColIndex));
				}
				Excel.Range range = GetRange(startRowIndex, startColIndex, endRowIndex, endColIndex);
				// For a multi-cell range, Excel returns a 1-based two-dimensional array, which is
				// why both loops start at 1. An empty cell has an empty formula string, and any
				// non-empty entry makes the result false.
				object[,] formulas = (object[,])range.Cells.FormulaR1C1;
				int rowCount = formulas.GetLength(0);
				int colCount = formulas.GetLength(1);
				for (int i = 1; i <= rowCount; i++)
				{
					for (int j = 1; j <= colCount; j++)
					{
						if (!string.IsNullOrEmpty(formulas[i, j].ToString()))
						{
							return false;
						}
					}
				}
				return true;
			}
		}

		public void SetCellText(int rowIndex, int colIndex, string text)
		{
			Excel.Range range = GetRange(rowIndex, colIndex);
			// The text is written through FormulaR1C1, so text that begins with "=" is taken as a
			// formula in R1C1 notation.
			range.Cells.FormulaR1C1 = text;
			range = null;
		}

		public string GetCellText(int rowIndex, int colIndex)
		{
			Excel.Range range = GetRange(rowIndex, colIndex);
			// Text is the displayed value, so it follows the cell's number format rather than
			// giving the raw value.
			string result = range.Text.ToString();
			range = null;
			return result;
		}

		public void PasteCellText(int rowIndex, int colIndex, string text)
		{
			Excel.Range range = GetRange(rowIndex, colIndex);
			// The paste goes to the current selection, so the target cell is selected before the
			// text is placed on the clipboard. The clipboard is emptied afterwards.
			range.Select();
			object data = text;
			SetClipboardContent(ref data);
			ActiveSheet.Paste();
			ClearClipboad();
			range = null;
		}

		public Font GetCellFont(int rowIndex, int colIndex)
		{
			Excel.Font font = GetRange(rowIndex, colIndex).Font;
			string familyName = font.Name.ToString();
			float emSize = float.Parse(font.Size.ToString());
			FontStyle style;
			// Bold is tested first. A cell that is both bold and italic therefore returns
			// FontStyle.Bold only.
			if (Operators.CompareString(font.Bold.ToString(), "true", TextCompare: true) == 0)
			{
				style = FontStyle.Bold;
			}
			else if (Operators.CompareString(font.Italic.ToString(), "false", TextCompare: true) != 0)
			{
				style = FontStyle.Italic;
			}
			else
			{
				style = FontStyle.Regular;
			}
			return new Font(familyName, emSize, style);
		}

		public void SetCellFont(int rowIndex, int colIndex, Font cellFont)
		{
			Excel.Range range = GetRange(rowIndex, colIndex);
			Excel.Font font = range.Font;
			font.Name = cellFont.Name;
			font.Size = cellFont.Size;
			font.Italic = cellFont.Italic;
			font.Bold = cellFont.Bold;
			font.Underline = cellFont.Underline;
			font = null;
		}

		public string CombineRowIndexs(int startIndex, int count)
		{
			object combined = startIndex.ToString();
			// With count 3 and start 5, the result is "5:7". A count of zero or less leaves only
			// "5".
			if (count > 0)
			{
				combined = Operators.AddObject(combined, ":" + checked(startIndex + count - 1).ToString());
			}
			return Conversions.ToString(combined);
		}

		public string CombineRowIndexs(params int[] indexs)
		{
			object left = string.Empty;
			checked
			{
				// Each index becomes a full-row span, joined by commas. For example, (2, 5) gives
				// "2:2,5:5", and an empty array gives "".
				int lastIndex = indexs.Length - 1;
				for (int i = 0; i <= lastIndex; i++)
				{
					left = Operators.AddObject(left, $"{indexs[i]}:{indexs[i]}");
					if (i != indexs.Length - 1)
					{
						left = Operators.AddObject(left, ",");
					}
				}
				return Conversions.ToString(left);
			}
		}

		public string CombineColumnIndexs(int startIndex, int count)
		{
			// With start 3 and count 2, the result is "c:d".
			object combined = Int2ExcleColmunIndex(startIndex);
			if (count > 0)
			{
				combined = Operators.AddObject(combined, ":" + Int2ExcleColmunIndex(checked(startIndex + count - 1)));
			}
			return Conversions.ToString(combined);
		}

		public string CombineColumnIndexs(params int[] indexs)
		{
			object left = string.Empty;
			checked
			{
				int lastIndex = indexs.Length - 1;
				for (int i = 0; i <= lastIndex; i++)
				{
					// For example, (1, 3) gives "a:a,c:c".
					string column = Int2ExcleColmunIndex(indexs[i]);
					left = Operators.AddObject(left, $"{column}:{column}");
					if (i != indexs.Length - 1)
					{
						left = Operators.AddObject(left, ",");
					}
				}
				return Conversions.ToString(left);
			}
		}

		public void InsertRow(int rowIndex)
		{
			InsertRows(rowIndex, 1);
		}

		public void InsertRows(int rowIndex, int insertRowCount)
		{
			((Excel.Range)Rows[CombineRowIndexs(rowIndex, insertRowCount), Missing.Value]).Select();
			Selection.Insert(Excel.XlInsertShiftDirection.xlShiftDown);
		}

		public void CopyRow(int templateIndex, int insertRowIndex)
		{
			CopyRows(templateIndex, insertRowIndex, 1);
		}

		public void CopyRows(int templateIndex, int insertRowIndex, int copyRowCount)
		{
			((Excel.Range)Rows[templateIndex, Missing.Value]).Select();
			Selection.Copy();
			((Excel.Range)Rows[CombineRowIndexs(insertRowIndex, copyRowCount), Missing.Value]).Select();
			Selection.Insert(Excel.XlInsertShiftDirection.xlShiftDown);
		}

		public void DeleteRow(int rowIndex)
		{
			DeleteRows(rowIndex, 1);
		}

		public void DeleteRows(int rowIndex, int deleteRowCount)
		{
			((Excel.Range)Rows[CombineRowIndexs(rowIndex, deleteRowCount), Missing.Value]).Select();
			Selection.Delete(Excel.XlDirection.xlUp);
		}

		public void DeleteDiscontinuousRows(params int[] rowIndexs)
		{
			// Application.get_Range resolves the address against the active sheet. All the listed
			// rows are deleted at once, so the later indexes do not shift between deletions.
			Application.get_Range(CombineRowIndexs(rowIndexs), Missing.Value).Select();
			Selection.Delete(Excel.XlDirection.xlUp);
		}

		public void InsertColumn(int colIndex)
		{
			InsertColumns(colIndex, 1);
		}

		public void InsertColumns(int colIndex, int insertColCount)
		{
			((Excel.Range)Columns[CombineColumnIndexs(colIndex, insertColCount), Missing.Value]).Select();
			Selection.Insert(Excel.XlInsertShiftDirection.xlShiftToRight);
		}

		public void CopyColumn(int templateIndex, int insertColIndex)
		{
			CopyColumns(templateIndex, insertColIndex, 1);
		}

		public void CopyColumns(int templateIndex, int insertColIndex, int copyColCount)
		{
			((Excel.Range)Columns[CombineColumnIndexs(templateIndex, 1), Missing.Value]).Select();
			Selection.Copy();
			((Excel.Range)Columns[CombineColumnIndexs(insertColIndex, copyColCount), Missing.Value]).Select();
			Selection.Insert(Excel.XlInsertShiftDirection.xlShiftToRight);
		}

		public void CopyColumns(int startTemplateIndex, int endTemplateIndex, int insertColIndex, int copyColCount)
		{
			checked
			{
				string cellId = Int2ExcleColmunIndex(startTemplateIndex) + ":" + Int2ExcleColmunIndex(endTemplateIndex);
				((Excel.Range)Columns[cellId, Missing.Value]).Select();
				Selection.Copy();
				// With template columns 2 to 3 (the address "b:c") and copyColCount 3, the code
				// inserts 2 × 3 = 6 columns at insertColIndex.
				int templateColCount = endTemplateIndex - startTemplateIndex + 1;
				int insertColCount = copyColCount * templateColCount;
				((Excel.Range)Columns[CombineColumnIndexs(insertColIndex, insertColCount), Missing.Value]).Select();
				Selection.Insert(Excel.XlInsertShiftDirection.xlShiftToRight);
			}
		}

		public void DeleteColumn(int colIndex)
		{
			DeleteColumns(colIndex, 1);
		}

		public void DeleteColumns(int colIndex, int deleteColCount)
		{
			((Excel.Range)Columns[CombineColumnIndexs(colIndex, deleteColCount), Missing.Value]).Select();
			Selection.Delete(Excel.XlDirection.xlToLeft);
		}

		public void DeleteDiscontinuousColumns(params int[] colIndexs)
		{
			Application.get_Range(CombineColumnIndexs(colIndexs), Missing.Value).Select();
			Selection.Delete(Excel.XlDirection.xlToLeft);
		}

		private void GetClipboard()
		{
			ClipboardData = null;
			ClipboardData = Clipboard.GetDataObject();
		}

		public void GetClipboardContent()
		{
			// The Windows Forms Clipboard requires an STA thread. A dedicated thread is started
			// and joined, so the call stays synchronous on any caller thread.
			Thread thread = new Thread(GetClipboard);
			thread.SetApartmentState(ApartmentState.STA);
			thread.Start();
			thread.Join();
		}

		private void SetClipboard()
		{
			if (ClipboardData != null)
			{
				// Passing true keeps the data on the clipboard after this thread ends.
				Clipboard.SetDataObject(ClipboardData, true);
			}
		}

		public void SetClipboardContent(ref object data)
		{
			if (ClipboardData == null)
			{
				// An existing DataObject from earlier calls is reused. SetData then adds the new
				// value to it under the value's type as its format.
				ClipboardData = new DataObject();
			}
			ClipboardData.SetData(RuntimeHelpers.GetObjectValue(data));
			Thread thread = new Thread(SetClipboard);
			thread.SetApartmentState(ApartmentState.STA);
			thread.Start();
			thread.Join();
		}

		private void ClearClipboad()
		{
			// Overwrites the clipboard text with an empty string after a paste.
			object data = string.Empty;
			SetClipboardContent(ref data);
		}

		public string Int2ExcleColmunIndex(int Ints)
		{
			string letters = null;
			checked
			{
				// Converts a 1-based column number to lowercase letters, working from the last
				// letter to the first. For example, 1 gives "a", and 27 gives "a" plus "a", which
				// is "aa". When the remainder is 0 the letter is "z" and the quotient is reduced
				// by one: 26 gives "z", and 52 gives "z" and then "a", which is "az". An input of
				// 0 skips the loop and returns null.
				while (Ints % 26 != 0 || (double)Ints / 26.0 != 0.0)
				{
					if (Ints % 26 == 0)
					{
						Ints = (int)Math.Round((double)Ints / 26.0 - 1.0);
						letters = "z" + letters;
					}
					else
					{
						letters = Conversions.ToString(Strings.Chr(96 + Ints % 26)) + letters;
						Ints = (int)Math.Round(Conversion.Int((double)Ints / 26.0));
					}
				}
				return letters;
			}
		}
	}
}
