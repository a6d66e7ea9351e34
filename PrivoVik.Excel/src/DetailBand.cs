/*
 * Writes a detail band's analysed template cells for one DataRow at a given sheet position,
 * covering text, field values, formulas and pictures, and returns how many rows it used so a
 * caller can step on. FillRangeByRelative and FillRangeByRelativeSpMark choose between a flat fill
 * and FillChild, which repeats the band once per child row of the row's first child relation. The
 * cell collections it walks are those filled by the base class's AnalyseTemplate. Rows written by
 * merge-eligible fields are kept in detailIndex across calls, so equal values in consecutive calls
 * on the same instance are merged vertically. The band's table and page size come from a
 * "[~detail(...)~]" marker parsed by GetFromCellText, and DeleteTemplate removes the band's rows
 * from the sheet.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using GemBox.Spreadsheet;
using System.Data;
using PrivoVik.Excel.Data;

namespace PrivoVik.Excel
{
    /// <summary>
    /// ChildTableName decides the fill path: when it is empty every field is written from the given
    /// row, otherwise fields bound to that table are filled from child rows in FillChild.
    /// </summary>
    public class DetailBand : TemplateCellRange
    {
        /// <summary>
        /// 明细的数据表名称，更本是跟所在数据源绑定
        /// </summary>
        public string TableName { get; set; }
        /// <summary>
        /// 级联情况dm数据
        /// </summary>
        public string ChildTableName { get; set; }
        /// <summary>
        /// 每页的行数
        /// </summary>
        public int PerPageRowCount { get; set; }
        /// <summary>
        /// 数据块相对于绝对的绝对初始位置，后面绝对数据集绘制时才有用
        /// </summary>
        private OffSet DetailOffSet { get; set; }

        /// <summary>
        /// 重写的模板页
        /// </summary>
        public override ExcelWorksheet WorkSheet
        {
            get
            {
                return base.WorkSheet;
            }
        }

        /// <summary>
        /// Rows of the merge fields written so far. A vertical merge is done only when the
        /// row above is in this list.
        /// </summary>
        private List<int> detailIndex;


        #region     创建至需要知道所在的excel文件，绝对的边界只有当创建完成之后才确定
        /// <summary>
        /// StartRow and EndRow stay -1 from the base constructor until GetFromCellText sets them;
        /// PerPageRowCount stays -1 unless a perpagerowcount entry is parsed.
        /// </summary>
        internal DetailBand(ExcelWorksheet sheet)
            : base(sheet)
        {
            detailIndex = new List<int>();
            PerPageRowCount = -1;
        }
        #endregion

        /// <summary>
        /// 一次填充明细区域(适合页眉固定)
        /// </summary>
        /// <param name="dataSource"></param>
        /// <param name="footer"></param>
        /// <param name="header"></param>
        /// <param name="offset"></param>
        public void FillDetailBand(DataSource dataSource, PageHeaderBand header, PageFooterBand footer, OffSet offset)
        {
        }

        /// <summary>
        /// 根据dr的信息填充一行相应的信息
        /// </summary>
        /// <param name="data"></param>
        /// <param name="splitcolumn">分割列，每几列变为一列</param>
        /// <param name="startcolumn">从哪列再开始</param>
        /// <returns></returns>
        public int FillRangeByRelative(DataRow data, int rowindex, int columnindex, int splitcolumn, int startcolumn)
        {
            // Each cell lands at its template-relative position plus rowindex and columnindex.
            // Cells whose template column (AbsoluteColumn) is at or past splitcolumn move a
            // further startcolumn to the right: with RelativeColumn 2, columnindex 1,
            // AbsoluteColumn 4, splitcolumn 3 and startcolumn 5 the column is 2+1+5 = 8. Callers
            // here pass splitcolumn -1 and startcolumn 0, so every cell takes a shift of 0.
            foreach (TextCell text in TextCellCollection)
            {
                int row = text.RelativeRow + rowindex;
                int column = text.RelativeColumn + columnindex;
                if (text.AbsoluteColumn >= splitcolumn)
                {
                    column = column + startcolumn;
                }
                WorkSheet.Cells[row, column].Value = text.TextValue;
            }
            foreach (FieldCell field in FieldCellCollection)
            {
                int row = field.RelativeRow + rowindex;
                int column = field.RelativeColumn + columnindex;
                if (field.AbsoluteColumn >= splitcolumn)
                {
                    column = column + startcolumn;
                }

                // The value is read once and used both for writing and for the merge comparison
                // below.
                object rowValue = field.GetValue(data);

                bool IsMerge = true;
                bool IsCurrent = true;
                // The scan stops at the first binding on ChildTableName, which marks the cell as a
                // child cell not written here but leaves IsMerge as it stood, or at the first
                // binding not in MergeFieldCollection. A field with no bindings stays both written
                // and merge-eligible.
                foreach (BindingField tempField in field.FieldCollection)
                {
                    if (tempField.Table == ChildTableName)
                    {
                        IsCurrent = false;
                        // With ChildTableName set, the row's table needs at least one child
                        // relation, and the first one is used; a parent row with no child rows
                        // gets the child cell cleared, otherwise the cell is left for FillChild.
                        if (data.GetChildRows(data.Table.ChildRelations[0]).Length == 0)
                        {
                            WorkSheet.Cells[row,column].Value = null;
                        }
                        break;
                    }
                    else if (!MergeFieldCollection.Contains(tempField.Field))
                    {
                        IsMerge = false;
                        break;
                    }
                }
                if(IsCurrent)
                {
                    WorkSheet.Cells[row, column].Value = rowValue;
                }
                if (IsMerge)
                {
                    // The row of the field itself is recorded, so the check and the value added
                    // agree on any row of the band.
                    if (!detailIndex.Contains(row))
                    {
                        detailIndex.Add(row);
                    }
                    // A merge needs a non-empty value, the row above already recorded in
                    // detailIndex, and an equal value in the cell above. The row > 0 test runs
                    // before the cell above is read. Example: "A" written at rows 10 and 11 of
                    // column 2 passes the span (10,2)-(11,2) to ExcelUtil.MergeExcel.
                    if (rowValue != null && !String.IsNullOrEmpty(rowValue.ToString()) && detailIndex.Contains(row-1) 
                        &&row > 0 && rowValue.Equals(WorkSheet.Cells[row-1,column].Value))
                    {
                        ExcelUtil.MergeExcel(WorkSheet, row - 1, column, row, column);
                    }
                }
            }
            foreach (FormulaCell formula in FormulaCellCollection)
            {
                int row = formula.RelativeRow + rowindex;
                int column = formula.RelativeColumn + columnindex;
                if (formula.AbsoluteColumn >= splitcolumn)
                {
                    column = column + startcolumn;
                }
                // The last argument is 1 here, where the DataSource fill in the base class passes
                // its row count.
                WorkSheet.Cells[row, column].Formula = formula.GetFormula(row, column, 1);
            }
            foreach (PictureCell picture in PictureCellCollection)
            {
                int row = picture.RelativeRow + rowindex;
                int column = picture.RelativeColumn + columnindex;
                if (picture.AbsoluteColumn >= splitcolumn)
                {
                    column = column + startcolumn;
                }
                // Only a byte[] value produces a picture; anything else, including null, adds no
                // picture and leaves the cell unchanged.
                byte[] imageValue = picture.GetValue(data) as byte[];
                if (imageValue != null)
                {
                    MemoryStream ms = new MemoryStream(imageValue);
                    AnchorCell orginaCell = new AnchorCell(WorkSheet.Columns[column],
                                                        WorkSheet.Rows[row], true);
                    // The picture spans from the cell itself to the cell LastCellOffSet away,
                    // which is the size of the merged template cell. It is added as a PNG that
                    // moves and sizes with those cells, and the cell's own value is then cleared.
                    AnchorCell lastCell = new AnchorCell(WorkSheet.Columns[column + picture.LastCellOffSet.Column],
                                                         WorkSheet.Rows[row + picture.LastCellOffSet.Row], false);
                    WorkSheet.Pictures.Add(ms, PositioningMode.MoveAndSizeWithCell, orginaCell, lastCell, ExcelPictureFormat.Png);
                    WorkSheet.Cells[row, column].Value = null;
                }
            }
            return RowCount;
        }

        /// <summary>
        /// Group-aware form of the flat fill: text and formula cells, and fields marked
        /// WriteOnceField, are written only when IsNewGroup is true, while other fields and
        /// pictures are written on every call. Field and merge handling otherwise match
        /// FillRangeByRelative and share the same detailIndex.
        /// </summary>
        public int FillRangeByRelativeSM(DataRow data, int rowindex, int columnindex, int splitcolumn, int startcolumn, bool IsNewGroup)
        {
            if (IsNewGroup)
            {
                foreach (TextCell text in TextCellCollection)
                {
                    int row = text.RelativeRow + rowindex;
                    int column = text.RelativeColumn + columnindex;
                    if (text.AbsoluteColumn >= splitcolumn)
                    {
                        column = column + startcolumn;
                    }
                    WorkSheet.Cells[row, column].Value = text.TextValue;
                }
            }
            foreach (FieldCell field in FieldCellCollection)
            {
                // Write-once fields are skipped on rows that continue a group, so they take no
                // part in merging there either.
                if (field.WriteOnceField && !IsNewGroup)
                    continue;

                int row = field.RelativeRow + rowindex;
                int column = field.RelativeColumn + columnindex;
                if (field.AbsoluteColumn >= splitcolumn)
                {
                    column = column + startcolumn;
                }

                object rowValue = field.GetValue(data);

                bool IsMerge = true;
                bool IsCurrent = true;
                foreach (BindingField tempField in field.FieldCollection)
                {
                    if (tempField.Table == ChildTableName)
                    {
                        IsCurrent = false;
                        if (data.GetChildRows(data.Table.ChildRelations[0]).Length == 0)
                        {
                            WorkSheet.Cells[row, column].Value = null;
                        }
                        break;
                    }
                    else if (!MergeFieldCollection.Contains(tempField.Field))
                    {
                        IsMerge = false;
                        break;
                    }
                }
                if (IsCurrent)
                {
                    WorkSheet.Cells[row, column].Value = rowValue;
                }
                if (IsMerge)
                {
                    if (!detailIndex.Contains(row))
                    {
                        detailIndex.Add(row);
                    }
                    if (rowValue != null && !String.IsNullOrEmpty(rowValue.ToString()) && detailIndex.Contains(row - 1)
                        && row > 0 && rowValue.Equals(WorkSheet.Cells[row - 1, column].Value))
                    {
                        ExcelUtil.MergeExcel(WorkSheet, row - 1, column, row, column);
                    }
                }
            }
            if (IsNewGroup)
            {
                foreach (FormulaCell formula in FormulaCellCollection)
                {
                    int row = formula.RelativeRow + rowindex;
                    int column = formula.RelativeColumn + columnindex;
                    if (formula.AbsoluteColumn >= splitcolumn)
                    {
                        column = column + startcolumn;
                    }
                    WorkSheet.Cells[row, column].Formula = formula.GetFormula(row, column, 1);
                }
            }
            foreach (PictureCell picture in PictureCellCollection)
            {
                int row = picture.RelativeRow + rowindex;
                int column = picture.RelativeColumn + columnindex;
                if (picture.AbsoluteColumn >= splitcolumn)
                {
                    column = column + startcolumn;
                }
                byte[] imageValue = picture.GetValue(data) as byte[];
                if (imageValue != null)
                {
                    MemoryStream ms = new MemoryStream(imageValue);
                    AnchorCell orginaCell = new AnchorCell(WorkSheet.Columns[column],
                                                        WorkSheet.Rows[row], true);
                    AnchorCell lastCell = new AnchorCell(WorkSheet.Columns[column + picture.LastCellOffSet.Column],
                                                         WorkSheet.Rows[row + picture.LastCellOffSet.Row], false);
                    WorkSheet.Pictures.Add(ms, PositioningMode.MoveAndSizeWithCell, orginaCell, lastCell, ExcelPictureFormat.Png);
                    WorkSheet.Cells[row, column].Value = null;
                }
            }
            return RowCount;
        }

        /// <summary>
        /// Repeats the band once per child row of the first child relation of data's table. The
        /// first child reuses the rows at rowindex; each later one gets a copy of the template rows
        /// (StartRow to EndRow) inserted at childfillindex, which then advances by RowCount.
        /// Child-table fields take the child's value; every other field is merged from its cell in
        /// the first block down to its cell in the current block. Example: 3 children, RowCount 2
        /// and rowindex 10 give blocks at 10, 12 and 14 and a return of 6.
        /// </summary>
        private int FillChild(DataRow data, int rowindex, int columnindex)
        {
            DataRow[] childDataRow = data.GetChildRows(data.Table.ChildRelations[0]);
            int number = childDataRow.Length;
            int childfillindex = rowindex;
            //第二次绘制表中的所有的值
            int firstindex = columnindex;
            int rowNumber = 0;
            foreach (DataRow childRow in childDataRow)
            {
                // rowNumber only tells the first child from the rest; it stops at 1.
                if (rowNumber == 0)
                {
                    rowNumber++;
                }
                else
                    CopyAndInsertTo(OffSet.Empty, childfillindex, true);
                //填充字段表信息
                foreach (FieldCell field in FieldCellCollection)
                {
                    bool IsCurrent = false;
                    foreach (BindingField tempField in field.FieldCollection)
                    {
                        if (tempField.Table == ChildTableName)
                        {
                            IsCurrent = true;
                            break;
                        }
                    }
                    if (IsCurrent)
                    {
                        int row = field.RelativeRow + childfillindex;
                        int column = field.RelativeColumn + columnindex;
                        WorkSheet.Cells[row, column].Value = field.GetValue(childRow);
                    }
                    else
                    {
                        // For the first child the span is a single cell; for later ones it grows
                        // to cover all blocks so far.
                        ExcelUtil.MergeExcel(WorkSheet, field.RelativeRow + rowindex, field.RelativeColumn + columnindex, field.RelativeRow + childfillindex, field.RelativeColumn + columnindex);
                    }
                }
                childfillindex = childfillindex + RowCount;
            }
            // The parent's values are written last over the first block; child-table cells are
            // left alone there unless the row has no children, in which case they are cleared.
            FillRangeByRelative(data, rowindex, columnindex, -1, 0);
            // With no children the single band block is still written and counted.
            if (number == 0)
            {
                return RowCount;
            }
            else
            {
                return number  *  RowCount;
            }
        }

        /// <summary>
        /// Entry point for one data row: an empty or null ChildTableName takes the flat fill with
        /// no column split, and any other value takes FillChild.
        /// </summary>
        public int FillRangeByRelative(DataRow data, int rowindex, int columnindex)
        {
            if (String.IsNullOrEmpty(ChildTableName))
            {
                return this.FillRangeByRelative(data, rowindex, columnindex, -1, 0);
            }
            else
            {
                return this.FillChild(data, rowindex, columnindex);
            }
        }

        /// <summary>
        /// Same choice with group awareness; the FillChild path ignores IsNewGroup.
        /// </summary>
        public int FillRangeByRelativeSpMark(DataRow data, int rowindex, int columnindex, bool IsNewGroup)
        {
            if (String.IsNullOrEmpty(ChildTableName))
            {
                return this.FillRangeByRelativeSM(data, rowindex, columnindex, -1, 0,IsNewGroup);
            }
            else
            {
                return this.FillChild(data, rowindex, columnindex);
            }
        }

        /// <summary>
        /// Text without the detail marker is ignored and leaves the band unchanged. The base parse
        /// sets bounds and RangeInfo; table and perpagerowcount are then copied out, and int.Parse
        /// throws FormatException on a non-numeric page size.
        /// </summary>
        public override void GetFromCellText(string text)
        {
            if (!IsDetailInfo(text))
                return;
            base.GetFromCellText(text);
            if (RangeInfo.ContainsKey("table"))
            {
                TableName = RangeInfo["table"];
            }
            if (RangeInfo.ContainsKey("perpagerowcount"))
            {
                PerPageRowCount = int.Parse(RangeInfo["perpagerowcount"]);
            }
        }

        /// <summary>
        /// 删除掉模板
        /// </summary>
        public void DeleteTemplate()
        {
            // Row StartRow is deleted RowCount times; each deletion moves the rows below up, so
            // the next template row takes that index. Example: StartRow 5 and RowCount 3 remove
            // the rows first found at 5, 6 and 7.
            for (int i = RowCount; i != 0; i--)
            {
                WorkSheet.Rows[StartRow].Delete();
            }
        }

        public static bool IsDetailInfo(string text)
        {
            // Matches "[~detail(" and ")~]" with anything between, anywhere in the text and in any
            // letter case, so "[~Detail(table=Orders)~]" matches.
            Regex re = new Regex(@"\[~detail\(.*\)\~]",RegexOptions.IgnoreCase);
            return re.IsMatch(text);
        }
    }
}
