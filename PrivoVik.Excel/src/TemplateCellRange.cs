/*
 * Describes a rectangular template region of a worksheet and copies it into place with data.
 * GetFromCellText parses key=value settings into RangeInfo, MergeFieldCollection and the row and
 * column bounds. AnalyseTemplate then reads each cell inside those bounds, sorts it into formula,
 * field, picture, cross or text collections with positions relative to StartRow and StartColumn,
 * and clears it. The fill methods write those collections at a new place, either relative to a
 * given start cell or at the template position plus an offset, and CopyAndInsertTo inserts copies
 * of the template rows for repeated blocks. Bounds must be set before AnalyseTemplate, which does
 * nothing while either row bound is -1.
 */
using System;
using System.Collections.Generic;
using GemBox.Spreadsheet;
using System.Text.RegularExpressions;
using System.Collections;
using System.IO;
using System.Data;
using PrivoVik.Excel.Data;

namespace PrivoVik.Excel
{
    public abstract class TemplateCellRange : CCellRange
    {
        public Hashtable htSumFieldInfo;

        public virtual ExcelWorksheet WorkSheet { get; set; }

        /// <summary>
        /// Inclusive count: StartRow 4 and EndRow 6 give 3. Before bounds are set both are -1,
        /// which gives 1.
        /// </summary>
        public int RowCount
        {
            get
            {
                return EndRow - StartRow + 1;
            }
        }

        /// <summary>
        /// Inclusive, like RowCount: columns 0 to 5 give 6.
        /// </summary>
        public int ColumnCount
        {
            get
            {
                return EndColumn - StartColumn + 1;
            }
        }

        #region    此区域反应Range的结构
        /// <summary>
        /// 字段单元格集合
        /// </summary>
        public List<FieldCell> FieldCellCollection { get; set; }
        /// <summary>
        /// 公式单元格集合
        /// </summary>
        public List<FormulaCell> FormulaCellCollection { get; set; }
        /// <summary>
        /// 文本单元格集合
        /// </summary>
        public List<TextCell> TextCellCollection { get; set; }

        public List<PictureCell> PictureCellCollection { get; set; }
        /// <summary>
        /// 可输入单元格集合，为实现以后的报表程序而设置
        /// </summary>
        public List<CrossCell> CrossCellCollection { get; set; }
        #endregion

        /// <summary>
        /// 可扩展属性集，以后需要别的属性的时候可以往里面添加
        /// </summary>
        public Dictionary<string, string> RangeInfo { get; set; }

        /// <summary>
        /// Field names taken from a mergefield=a|b setting; DetailBand merges equal vertical values
        /// only for fields bound to names listed here.
        /// </summary>
        public List<string> MergeFieldCollection { get; set; }



        /// <summary>
        /// 根据excel的worksheet构造一个Range
        /// </summary>
        /// <param name="worksheet"></param>
        public TemplateCellRange(ExcelWorksheet worksheet)
        {
            // Rows start at -1 to mark the band as unplaced; columns default to the first column
            // through the last used column of the sheet, and GetFromCellText replaces all four.
            WorkSheet = worksheet;
            FieldCellCollection = new List<FieldCell>();
            FormulaCellCollection = new List<FormulaCell>();
            TextCellCollection = new List<TextCell>();
            PictureCellCollection = new List<PictureCell>();
            CrossCellCollection = new List<CrossCell>();
            RangeInfo = new Dictionary<string, string>();
            MergeFieldCollection = new List<string>();
            htSumFieldInfo = new Hashtable();
            StartRow = -1;
            EndRow = -1;
            StartColumn = 0;
            EndColumn = WorkSheet.GetUsedCellRange().LastColumnIndex;
        }

        /// <summary>
        /// 从文本中获取range的信息
        /// </summary>
        /// <param name="text"></param>
        public virtual void GetFromCellText(string text)
        {
            // Each match is a key, '=', and a run of word characters each optionally followed by
            // '-' and '|', so "row=3-5", "column=A-C" and "mergefield=Name|Code" match whole; any
            // other character, such as a space or comma, ends the value.
            Regex re = new Regex(@"\w*=(\w-?\|?)*");
            foreach (Match m in re.Matches(text))
            {
                string s = m.Value;
                // The key cannot contain '=', so the split gives exactly two parts; the value may
                // be empty.
                string[] temp = s.Split('=');
                //设置行的行数
                if (temp[0] == "row")
                {
                    // A range such as 3-5 sets both ends, and a single row sets both to the same
                    // name. Values stay as Excel row names here and are turned into indexes after
                    // the loop.
                    string[] rowTemp = temp[1].Split('-');
                    if (rowTemp.Length == 2)
                    {
                        RangeInfo.Add("startrow", rowTemp[0]);
                        RangeInfo.Add("endrow", rowTemp[1]);

                    }
                    else
                    {
                        RangeInfo.Add("startrow", rowTemp[0]);
                        RangeInfo.Add("endrow", rowTemp[0]);

                    }
                }
                else if (temp[0] == "column")
                {
                    // Same rule for columns, with letters such as A-C or a single B.
                    string[] r = temp[1].Split('-');
                    if (r.Length == 2)
                    {
                        RangeInfo.Add("startcolumn", r[0]);
                        RangeInfo.Add("endcolumn", r[1]);
                    }
                    else
                    {
                        RangeInfo.Add("startcolumn", r[0]);
                        RangeInfo.Add("endcolumn", r[0]);

                    }
                }
                else if (temp[0] == "mergefield")
                {
                    // Names are appended as they come, so repeats are kept and a trailing '|' adds
                    // an empty name.
                    string[] r = temp[1].Split('|');
                    foreach (string s1 in r)
                    {
                        MergeFieldCollection.Add(s1);
                    }
                }
                else
                {
                    // Any other key goes into RangeInfo as written; Dictionary.Add throws
                    // ArgumentException on a repeated key, including a second row= or column=
                    // setting or a second call on the same instance.
                    RangeInfo.Add(temp[0], temp[1]);
                }
            }
            // The start row is read only when "startrow" is present. The row= branch adds both
            // keys together.
            if (RangeInfo.ContainsKey("startrow"))
            {
                StartRow = ExcelRowCollection.RowNameToIndex(RangeInfo["startrow"]);
            }
            else
            {
                StartRow = WorkSheet.GetUsedCellRange().FirstRowIndex;
            }
            // Each bound missing from the text falls back to the sheet's used cell range; with
            // only "row=3-5" given, the columns cover the whole used width.
            if (RangeInfo.ContainsKey("endrow"))
            {
                EndRow = ExcelRowCollection.RowNameToIndex(RangeInfo["endrow"]);
            }
            else
            {
                EndRow = WorkSheet.GetUsedCellRange().LastRowIndex;
            }
            if (RangeInfo.ContainsKey("startcolumn"))
            {
                StartColumn = ExcelColumnCollection.ColumnNameToIndex(RangeInfo["startcolumn"]);
            }
            else
            {
                StartColumn = WorkSheet.GetUsedCellRange().FirstColumnIndex;
            }
            if (RangeInfo.ContainsKey("endcolumn"))
            {
                EndColumn = ExcelColumnCollection.ColumnNameToIndex(RangeInfo["endcolumn"]);
            }
            else
            {
                EndColumn = WorkSheet.GetUsedCellRange().LastColumnIndex;
            }
        }

        /// <summary>
        /// excel文件转换之后需要将excel中的文本转到自己的结构中
        /// 文本单元格和数据单元格和公式单元格需要区分开
        /// </summary>
        internal virtual void AnalyseTemplate()
        {
            // With no rows set, the collections stay empty and the sheet is left untouched.
            if (StartRow == -1 || EndRow == -1)
            {
                return;
            }
            for (int row = StartRow; row <= EndRow; row++)
            {
                // The column loop runs from StartColumn to EndColumn, so only columns inside the
                // band are read and cleared.
                for (int col = StartColumn; col <= EndColumn; col++)
                {
                    // A cell inside a merged range other than its top-left cell is skipped, and so
                    // is not cleared either; for a merge over B2:C3 only B2 is read.
                    CellRange mergeRange = WorkSheet.Cells[row, col].MergedRange;
                    if (mergeRange != null && ((row > mergeRange.FirstRowIndex && col > mergeRange.FirstColumnIndex) ||
                        (row == mergeRange.FirstRowIndex && col > mergeRange.FirstColumnIndex) || (row > mergeRange.FirstRowIndex && col == mergeRange.FirstColumnIndex))
                        && row <= mergeRange.LastRowIndex && col <= mergeRange.LastColumnIndex)
                    {
                        continue;
                    }
                    // Formulas are tested first, so a formula cell is never classified by its
                    // value; for the value cases the first matching test among binding, picture
                    // and cross wins, and anything else is text. Every cell that gets this far is
                    // cleared after classification, empty or not.
                    object cellValue = WorkSheet.Cells[row, col].Value;
                    if (!String.IsNullOrEmpty(WorkSheet.Cells[row, col].Formula))
                    {
                        FormulaCellCollection.Add(new FormulaCell()
                            { AbsoluteRow = row, 
                              AbsoluteColumn = col, 
                              RelativeRow = row - StartRow,
                              RelativeColumn = col - StartColumn,
                              FormulaText = WorkSheet.Cells[row, col].Formula});
                    }
                    else if (cellValue != null)
                    {
                        string cellText = cellValue.ToString();
                        if (FieldCell.IsBindingCell(cellText))
                        {
                            // WriteOnceField marks fields that FillRangeByRelativeSM writes only
                            // on the first row of a group.
                            FieldCellCollection.Add(new FieldCell()
                            {
                                AbsoluteRow = row,
                                AbsoluteColumn = col,
                                RelativeRow = row - StartRow,
                                RelativeColumn = col - StartColumn,
                                TextValue = cellText,
                                WriteOnceField = FieldCell.IsOnlyField(cellText)
                            });
                        }
                        else if (PictureCell.IsPictureCell(cellText))
                        {
                            PictureCell pictureCell = new PictureCell()
                            { AbsoluteRow = row,
                              AbsoluteColumn = col,
                              RelativeRow = row - StartRow,
                              RelativeColumn = col - StartColumn
                            };
                            // LastCellOffSet is the merged range's size less one each way, so a
                            // picture over a 2-row by 3-column merge gets Row 1 and Column 2;
                            // outside a merge both are 0 and the picture spans one cell.
                            if (mergeRange != null)
                            {
                                pictureCell.LastCellOffSet = new OffSet()
                                {
                                    Row = mergeRange.LastRowIndex - mergeRange.FirstRowIndex,
                                    Column = mergeRange.LastColumnIndex - mergeRange.FirstColumnIndex
                                };
                            }
                            else
                            {
                                pictureCell.LastCellOffSet = new OffSet();
                            }
                            pictureCell.DecodeCellText(cellText);
                            PictureCellCollection.Add(pictureCell);
                        }
                        else if (CrossCell.IsCrossCell(cellText))
                        {
                            CrossCellCollection.Add(new CrossCell()
                                {
                                    AbsoluteRow = row,
                                    AbsoluteColumn = col,
                                    RelativeRow = row - StartRow,
                                    RelativeColumn = col - StartColumn,
                                    TextValue = cellText
                                });
                        }
                        else
                        {
                            TextCellCollection.Add(new TextCell()
                            {
                                AbsoluteRow = row,
                                AbsoluteColumn = col,
                                RelativeRow = row - StartRow,
                                RelativeColumn = col - StartColumn,
                                TextValue = cellText
                            });
                        }
                    }
                    //将当前的单元格的值置为空
                    WorkSheet.Cells[row, col].Value = null;
                }
            }
        }

        /// <summary>
        /// Inserts the template's height in empty rows at insertRowIndex and gives them the source
        /// rows' heights and styles. It then copies the source block's cells to the inserted rows
        /// at the source's own first column, and returns the number of rows inserted.
        /// </summary>
        public int CopyAndInsertTo(OffSet offset, int insertRowIndex, bool isDownCopy)
        {
            int rowCount = EndRow - StartRow + 1;
            //插入空行
            WorkSheet.Rows[insertRowIndex].InsertEmpty(rowCount);
            //设置行的属性
            for (int i = 0; i < rowCount; i++)
            {
                // With isDownCopy the source starts at StartRow + offset.Row; otherwise it is read
                // rowCount rows lower, where the template lands when the insertion is at or above
                // it. Example: StartRow 5, EndRow 6, offset.Row 0 and insertRowIndex 3 insert rows
                // 3 and 4, push the template to 7 and 8, and read the source from 5 + 2 = 7.
                WorkSheet.Rows[i + insertRowIndex].Height = WorkSheet.Rows[StartRow + offset.Row + i + (isDownCopy ? 0 : rowCount)].Height;
                WorkSheet.Rows[i + insertRowIndex].Style = WorkSheet.Rows[StartRow + offset.Row + i + (isDownCopy ? 0 : rowCount)].Style;
            }
            // The same shift as above, applied to the cell range to copy.
            int anthorOffSet = rowCount;
            if(isDownCopy)
            {
                anthorOffSet = 0;
            }
            //复制所有的值
            CellRange templateRange = WorkSheet.Cells.GetSubrangeAbsolute(StartRow + offset.Row + anthorOffSet , StartColumn + offset.Column,
                EndRow + offset.Row + anthorOffSet, EndColumn + offset.Column);

            // The target column is FirstColumnIndex, which already includes offset.Column.
            templateRange.CopyTo(insertRowIndex, templateRange.FirstColumnIndex);
            return rowCount;
        }

        /// <summary>
        /// 复制走指定的一块区域
        /// </summary>
        /// <param name="startRow"></param>
        /// <param name="startColumn"></param>
        /// <param name="endRow"></param>
        /// <param name="endColumn"></param>
        /// <param name="targetRow"></param>
        /// <param name="targetColumn"></param>
        public void CopyTo(int startRow, int startColumn, int endRow, int endColumn, int targetRow, int targetColumn)
        {
            // No rows are inserted, so the target area's cells are overwritten by the copy.
            CellRange tempRange = WorkSheet.Cells.GetSubrangeAbsolute(startRow, startColumn,
                endRow, endColumn);
            tempRange.CopyTo(targetRow, targetColumn);
        }

        /// <summary>
        /// 根据数据集相对坐标填充range集
        /// </summary>
        /// <param name="dataSource"></param>
        /// <param name="startRow"></param>
        /// <param name="startColumn"></param>
        /// <param name="rowCount"></param>
        public virtual void FillRangeByRelative(DataSource dataSource, int startRow, int startColumn, int rowCount)
        {
            //填充文本单元格
            foreach (TextCell text in TextCellCollection)
            {
                // Values come from the whole DataSource, not one row, with no column split or
                // merge; each cell lands at its relative position plus startRow and startColumn.
                WorkSheet.Cells[text.RelativeRow + startRow, text.RelativeColumn + startColumn].Value = text.TextValue;
            }
            //填充字段单元格
            foreach (FieldCell field in FieldCellCollection)
            {
                WorkSheet.Cells[field.RelativeRow + startRow, field.RelativeColumn + startColumn].Value = field.GetValue(dataSource);
            }
            //填充公式单元格
            foreach (FormulaCell formula in FormulaCellCollection)
            {
                // rowCount is passed through as the formula's last argument.
                WorkSheet.Cells[formula.RelativeRow + startRow, formula.RelativeColumn + startColumn].Formula = formula.GetFormula
                    (formula.RelativeRow + startRow, formula.RelativeColumn + startColumn, rowCount);
            }
            //填充图片单元格
            foreach (PictureCell picture in PictureCellCollection)
            {
                // Pictures follow the same rule as in DetailBand: only a byte[] value adds a PNG
                // anchored from the cell across LastCellOffSet, and the cell is then cleared.
                byte[] imageValue = picture.GetValue(dataSource)  as byte[];
                if (imageValue != null)
                {
                    MemoryStream ms = new MemoryStream(imageValue);                    
                    AnchorCell orginaCell = new AnchorCell(WorkSheet.Columns[picture.RelativeColumn + startColumn], 
                                                           WorkSheet.Rows[picture.RelativeRow + startRow], true);
                    AnchorCell lastCell = new AnchorCell(WorkSheet.Columns[picture.RelativeColumn + startColumn + picture.LastCellOffSet.Column],
                                                         WorkSheet.Rows[picture.RelativeRow + startRow + picture.LastCellOffSet.Row], false);
                    WorkSheet.Pictures.Add(ms, PositioningMode.MoveAndSizeWithCell, orginaCell, lastCell, ExcelPictureFormat.Png);
                    WorkSheet.Cells[picture.RelativeRow + startRow, picture.RelativeColumn + startColumn].Value = null;
                }
            }

        }

        //根据绝对坐标填充单元格集，和copy的位置是有关系的，注意复组其他的模板时需要范围信息
        public virtual void FillRangeByAbsolutive(DataSource dataSource, OffSet offset)
        {
            //填充文本单元格
            foreach (TextCell text in TextCellCollection)
            {
                // Positions here are the template's own coordinates plus offset: AbsoluteRow 4
                // with offset.Row 10 writes row 14. Values again come from the whole DataSource.
                WorkSheet.Cells[text.AbsoluteRow + offset.Row, text.AbsoluteColumn + offset.Column].Value = text.TextValue;
            }
            //填充字段单元格
            foreach (FieldCell field in FieldCellCollection)
            {
                WorkSheet.Cells[field.AbsoluteRow + offset.Row, field.AbsoluteColumn + offset.Column].Value = field.GetValue(dataSource);
            }
            //填充公式单元格
            foreach (FormulaCell formula in FormulaCellCollection)
            {
                // Unlike the relative fill, offset.Row is passed as the formula's last argument.
                WorkSheet.Cells[formula.AbsoluteRow + offset.Row, formula.AbsoluteColumn + offset.Column].Formula = formula.GetFormula
                    (formula.AbsoluteRow + offset.Row, formula.AbsoluteColumn + offset.Column, offset.Row);
            }
            //填充图片单元格
            foreach (PictureCell picture in PictureCellCollection)
            {
                // Same picture handling, anchored at the offset template position.
                byte[] imageValue = picture.GetValue(dataSource) as byte[];
                if (imageValue != null)
                {
                    MemoryStream ms = new MemoryStream(imageValue);
                    AnchorCell orginaCell = new AnchorCell(WorkSheet.Columns[picture.AbsoluteColumn + offset.Column],
                                                           WorkSheet.Rows[picture.AbsoluteRow + offset.Row], true);
                    AnchorCell lastCell = new AnchorCell(WorkSheet.Columns[picture.AbsoluteColumn + offset.Column + picture.LastCellOffSet.Column],
                                                         WorkSheet.Rows[picture.AbsoluteRow + offset.Row + picture.LastCellOffSet.Row], false);
                    WorkSheet.Pictures.Add(ms, PositioningMode.MoveAndSizeWithCell, orginaCell, lastCell, ExcelPictureFormat.Png);
                    WorkSheet.Cells[picture.AbsoluteRow + offset.Row, picture.AbsoluteColumn + offset.Column].Value = null;
                }
            }
        }
    }
}
