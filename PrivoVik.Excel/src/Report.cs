/*
 * Fills a GemBox Excel template with a DataSet and saves it in the format it was loaded in. Load
 * reads the template. DataFill reads marker text in the first row of the first worksheet into
 * header, detail, footer and group bands. It widens the header and detail bands for cross-table
 * columns and fills the bands in order. Finally it adds the page breaks collected in OffSet.
 * SaveTo then writes xlsx or xls according to isExcel2007, which only the stream loader sets.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using GemBox.Spreadsheet;
using System.Data;
using PrivoVik.Excel.Data;
using System.IO;
using System.Runtime.InteropServices;

namespace PrivoVik.Excel
{
    public class Report
    {
        private int mCurrentPageBreakRow=-1;
        private bool mPageBreakWithHeader = false;
        private bool mPageBreakWithFooter=false;
        private bool isExcel2007 = false;
        public ExcelFile Excel { get; set; }
        public ExcelWorksheet WorkSheet { get { return Excel.Worksheets.ActiveWorksheet; ; } }
        public PageHeaderBand HeaderBand { get; set; }
        public PageFooterBand FooterBand { get; set; }
        public DetailBand DetailBand { get; set; }
        public GroupHeaderBand GroupHeaderBand { get; set; }
        public GroupFooterBand GroupFooterBand { get; set; }

        public DataSource DataSource { get; set; }
        public OffSet OffSet { get; set; }

        public string FileExtention
        {
            // This is "xlsx" only after Load(Stream) fell back to the xlsx reader. Load(string)
            // always reads as xls.
            get { if (isExcel2007) return "xlsx"; return "xls"; }
        }

        public Report()
        {
            Excel = new ExcelFile();
            Excel.DelayFormulaParse=true;
            isExcel2007 = false;
            // OffSet starts at row 0, column 0. Band filling advances it and appends page-break
            // rows to it.
            OffSet = new OffSet() { Row = 0, Column = 0, PageBreakRows = new List<int>() };
        }

        /// <summary>
        /// 从文件中装载报表模板
        /// </summary>
        /// <param name="file">报表模板文件</param>
        public void Load(string file)
        {
            // FileShare.ReadWrite lets the template be opened even while another process holds it
            // open for writing.
            using (FileStream st = new FileStream(file, FileMode.Open, FileAccess.Read,FileShare.ReadWrite))
            {
                Excel.LoadXls(st);
               
            }
        }

        /// <summary>
        /// Tries the old binary format first and falls back to xlsx. The xlsx attempt starts again
        /// from the beginning of the stream.
        /// </summary>
        public void Load(Stream excelStream)
        {
            try
            {
                Excel.LoadXls(excelStream);
            }
            catch
            {
                try
                {
                    // The failed xls read has moved the stream, so it is rewound first. This means
                    // the stream must be seekable.
                    excelStream.Position = 0;
                    Excel.LoadXlsx(excelStream, XlsxOptions.None);
                    isExcel2007 = true;
                }
                catch
                {
                    throw new Exception("文件已经找开或者文件损坏引起格式错误");
                }
            }
        }

        /// <summary>
        /// 分析报表模板
        /// </summary>
        private void DecodeTemplate()
        {
            if (Excel.Worksheets.Count == 0)
            {
                return;
            }
            // Only the first worksheet is parsed. Each marker cell in row 0 is handled by the
            // first band test it matches, and is then emptied so the marker text does not reach
            // the output.
            ExcelWorksheet ws = Excel.Worksheets[0];
            HeaderBand = new PageHeaderBand(ws);
            DetailBand = new DetailBand(ws);
            FooterBand = new PageFooterBand(ws);
            GroupHeaderBand = new GroupHeaderBand(ws);
            GroupFooterBand = new GroupFooterBand(ws);

            ExcelRow headerRow = ws.Rows[0];
            string cellStr;
            foreach (ExcelCell cell in headerRow.AllocatedCells)
            {
                if (cell.Value != null)
                {
                    cellStr = cell.Value.ToString();
                    if (PageHeaderBand.IsHeaderInfo(cellStr))
                    {
                        HeaderBand.StartRow = 1;
                        HeaderBand.GetFromCellText(cellStr);
                        cell.Value = string.Empty;
                    }
                    else if (DetailBand.IsDetailInfo(cellStr))
                    {
                        DetailBand.GetFromCellText(cellStr);
                        cell.Value = string.Empty;
                    }
                    else if (PageFooterBand.IsFooterInfo(cellStr))
                    {
                        FooterBand.GetFromCellText(cellStr);
                        cell.Value = string.Empty;
                    }
                    else if (GroupHeaderBand.IsGroupHeaderInfo(cellStr))
                    {
                        GroupHeaderBand.GetFromCellText(cellStr);
                        cell.Value = string.Empty;
                    }
                    else if (GroupFooterBand.IsGroupFooterInfo(cellStr))
                    {
                        GroupFooterBand.GetFromCellText(cellStr);
                        cell.Value = string.Empty;
                    }
                }

            }
            headerRow.Height = 100;
            // The page-break settings are copied only after the header marker has been parsed,
            // because HeaderBand holds them.
            mPageBreakWithHeader = HeaderBand.PageBreakWithHeader;
            mCurrentPageBreakRow = HeaderBand.PageBreakRow;

            HeaderBand.AnalyseTemplate();
            DetailBand.AnalyseTemplate();
            FooterBand.AnalyseTemplate();
            GroupHeaderBand.AnalyseTemplate();
            GroupFooterBand.AnalyseTemplate();
        }

        /// <summary>
        /// 画循环的格子
        /// </summary>
        /// <param name="thecountnum">列的总数</param>
        /// <param name="mergeColums">要画循环格子的列名（初始0，中间用；分割）</param>
        public void DecodeTemplates(int thecountnum,string mergeColums)
        {
            // mergeColums such as "0;2" gives the column indices "0" and "2", which are compared
            // as strings with j.ToString().
            List<string> lists = new List<string>();
            List<string> colums = new List<string>();
            if (!string.IsNullOrEmpty(mergeColums))
            {
                if (mergeColums.Contains(';'))
                {
                    string[] str = mergeColums.Split(';');
                    for (int i = 0; i < str.Length; i++)
                    {
                        colums.Add(str[i]);
                    }
                }
                else
                {
                    colums.Add(mergeColums);
                }
            }

            if (Excel.Worksheets.Count == 0)
            {
                return;
            }
            ExcelWorksheet ws= Excel.Worksheets[0];

            ws.Rows[0].Style.HorizontalAlignment = HorizontalAlignmentStyle.Center;//设置第一行的水平对齐

            int count = 0;
            for (int j = 0; j < thecountnum; j++)
            {
                ws.Cells[0, j].Style.HorizontalAlignment = HorizontalAlignmentStyle.Center;//上下合并的格子水平对齐方式选择为居中对齐

                string tit = "";
                if (colums.Contains(j.ToString()))
                {
                    count++;
                    // Each row from 1 on is compared with the row above, and equal text merges the
                    // two cells. Null cells count as "" and consecutive blanks also merge. The
                    // first listed column records the rows it merged in lists. Later columns merge
                    // only at those rows, so their merges stay inside the first column's. For
                    // example, with column 0 holding A,A in rows 1 and 2, row 2 is recorded.
                    // Column 2 then merges rows 1–2 only if its values there are also equal.
                    for (int i = 1; i < ws.Rows.Count-1; i++)
                    {
                        if (ws.Cells[i, j].Value == null)
                        {
                            tit = "";
                        }
                        else
                        {
                            tit = ws.Cells[i, j].Value.ToString();
                        }

                        if (ws.Cells[i-1, j].Value==null)
                        {
                            // Empty cells above are written as "" so that ToString below does not
                            // fail on null. This changes the sheet.
                            ws.Cells[i - 1, j].Value = "";
                        }


                        if (tit.Equals(ws.Cells[i - 1, j].Value.ToString()))
                        {
                            if (count == 1)
                            {
                                lists.Add(i.ToString());
                            }
                            
                            if (lists.Contains(i.ToString())||count==1)
                            {
                                ExcelUtil.MergeExcel(ws, i, j, i-1, j);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 填充报表
        /// </summary>
        /// <param name="reportData">报表数据</param>
        public void DataFill(DataSet reportData)
        {
            // A sheet with no used cells is left untouched.
            if (WorkSheet.GetUsedCellRange() == null)
                return;
            DataSource = new DataSource(reportData);
            try
            {
                DecodeTemplate();
            }
            catch (Exception e)
            {
                throw e;
            }
            // Cross expansion must run before any band is filled, because it adds cells to the
            // header and detail bands.
            CrossReportTrans(HeaderBand, DetailBand, DataSource);
            HeaderBand.FillRangeByAbsolutive(DataSource, OffSet);
            // The detail writer is created between the header and footer fills and is given the
            // whole report.
            DetailWriter writer = new DetailWriter(this);
            
            FooterBand.FillRangeByAbsolutive(DataSource, OffSet);

            // The page-break rows were collected in OffSet while the bands were filled.
            foreach (int i in OffSet.PageBreakRows)
            {
                WorkSheet.HorizontalPageBreaks.Add(i);
            }
        }

        public void saveExcel7(string filename)
        {
            object missing = Missing.Value;
            // Uses an installed Excel through COM. A workbook in xlsx format is saved again in the
            // older xls format under the same path, lower-cased, with .xlsx changed to .xls. Other
            // formats are saved in place.
            Microsoft.Office.Interop.Excel.Application application = new Microsoft.Office.Interop.Excel.ApplicationClass();
            Microsoft.Office.Interop.Excel.Workbooks wbks = null;
            Microsoft.Office.Interop.Excel.Workbook workbook = null;
            try
            {
                application.DisplayAlerts = false;
                wbks = application.Workbooks;
                workbook = wbks.Open(filename, missing, false, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);
                if (workbook.FileFormat == Microsoft.Office.Interop.Excel.XlFileFormat.xlOpenXMLWorkbook)
                {
                    filename = filename.ToLower().Replace(".xlsx", ".xls");
                    workbook.SaveAs(filename, Microsoft.Office.Interop.Excel.XlFileFormat.xlExcel7, null, null, false, false, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlNoChange, null, null, null, null, null);

                }
                else
                {
                    workbook.Save();
                }
            }
            finally
            {
                // The COM objects are closed and released even if opening or saving throws.
                // Without this an Excel process can stay running.
                if (workbook != null)
                {
                    workbook.Close(Missing.Value, Missing.Value, Missing.Value);
                    if (Marshal.IsComObject(workbook)) Marshal.ReleaseComObject(workbook);
                }
                if (wbks != null)
                {
                    wbks.Close();
                    if (Marshal.IsComObject(wbks)) Marshal.ReleaseComObject(wbks);
                }
                application.Quit();
                if (Marshal.IsComObject(application)) Marshal.ReleaseComObject(application);
                workbook = null;
                wbks = null;
                application = null;
            }
        }


        public void SaveTo(string filename)
        {

            if (isExcel2007)
            {
                Excel.SaveXlsx(filename);
            }
            else
            {
                Excel.SaveXls(filename);
            }
        }

        public void SaveTo(Stream stream)
        {
            if (isExcel2007)
            {
                Excel.SaveXlsx(stream);
            }
            else
            {
                Excel.SaveXls(stream);
            }
        }

        private void CrossReportTrans(PageHeaderBand header, DetailBand detail, DataSource data)
        {
            int endColumn = 0;
            // Each cross cell expands into one header column per row of its table, using the first
            // column's value as the caption. For each header column it adds a detail cell bound to
            // the same value. For example, sizes S,M,L at column 4 give headers at columns 4, 5
            // and 6. The detail cells bind to [~T.S~], [~T.M~] and [~T.L~], where T is the detail
            // table, and endColumn becomes 4+3-1=6.
            foreach (CrossCell cell in header.CrossCellCollection)
            {
                if (data.Table[cell.Table] != null && data.Table[cell.Table].RowCount != 0)
                {

                    for (int i = 0; i < data.Table[cell.Table].RowCount; i++)
                    {
                        header.TextCellCollection.Add(
                            new TextCell()
                            {
                                AbsoluteRow = cell.AbsoluteRow,
                                AbsoluteColumn = cell.AbsoluteColumn + i,
                                RelativeColumn = cell.RelativeColumn + i,
                                RelativeRow = cell.RelativeRow,
                                TextValue = data.Table[cell.Table].Table.Rows[i][0].ToString()
                            }
                        );

                        // Each new column copies the style of the cross cell's original column.
                        WorkSheet.Cells[cell.AbsoluteRow, cell.AbsoluteColumn + i].Style = WorkSheet.Cells[cell.AbsoluteRow, cell.AbsoluteColumn].Style;

                        detail.FieldCellCollection.Add(
                            new FieldCell()
                            {
                                AbsoluteRow = detail.StartRow,
                                AbsoluteColumn = cell.AbsoluteColumn + i,
                                RelativeRow = 0,
                                RelativeColumn = cell.RelativeColumn + i,
                                TextValue = "[~" + detail.TableName + "." + data.Table[cell.Table].Table.Rows[i][0].ToString() + "~]"
                            }
                        );
                        WorkSheet.Cells[detail.StartRow, cell.AbsoluteColumn + i].Style = WorkSheet.Cells[detail.StartRow, cell.AbsoluteColumn].Style;
                    }
                    if (endColumn < cell.AbsoluteColumn + data.Table[cell.Table].RowCount - 1)
                        endColumn = cell.AbsoluteColumn + data.Table[cell.Table].RowCount - 1;
                }
            }
            // The band end columns are only widened here, never narrowed.
            HeaderBand.EndColumn = endColumn < HeaderBand.EndColumn ? HeaderBand.EndColumn : endColumn;
            DetailBand.EndColumn = endColumn < DetailBand.EndColumn ? DetailBand.EndColumn : endColumn;
        }
    }
}
