/*
 * Writes the detail band of a report, expanding one template band into a copy per data row. The
 * constructor does all the work: it first checks whether detail cells bind to the detail table's
 * first child table, then picks a layout from the group header's GroupType. Every layout walks a
 * row cursor down the report, inserts band copies past the templates and fills them from DataRows.
 * It then deletes the detail template and adds the net count of inserted rows to the report's
 * OffSet.Row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using PrivoVik.Excel.Data;
using System.Data;

namespace PrivoVik.Excel
{
    class DetailWriter
    {
        private Report mDocument;
        public DetailWriter(Report document)
        {
            mDocument = document;
            // DetailDataAnalyse runs before any layout, so DetailBand.ChildTableName is set before
            // any band is filled.
            DetailDataAnalyse();
            // Without a group header no layout method runs, not even the normal one; a GroupType
            // not listed below also writes nothing.
            if (document.GroupHeaderBand != null)
            {
                switch (document.GroupHeaderBand.GroupType)
                {
                    case GroupType.Normal:
                        WriteDetailWithNormal();
                        break;
                    case GroupType.Vertical:
                        WriteDetailWithVertical();
                        break;
                    case GroupType.ShippingMark:
                        WriteDetailWithShippingMark();
                        break;
                    case GroupType.Matrix:
                        WriteDetailWithMatrix();
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// 纵向报表处理 重复组头
        /// </summary>
        public void WriteDetailWithVertical()
        {
            // Grouping keys are the detail-table fields bound in the group header; fields of other
            // tables there take no part in grouping.
            List<string> group = new List<string>();
            Hashtable groupFooterField = new Hashtable();
            foreach (FieldCell cell in mDocument.GroupHeaderBand.FieldCellCollection)
            {
                foreach (BindingField field in cell.FieldCollection)
                {
                    if (field.Table == mDocument.DetailBand.TableName)
                        group.Add(field.Field);
                }
            }
            // Detail-table fields in the group footer are summed for each group. A field that
            // appears twice is summed once.
            foreach (FieldCell cell in mDocument.GroupFooterBand.FieldCellCollection)
            {
                foreach (BindingField field in cell.FieldCollection)
                {
                    if (field.Table == mDocument.DetailBand.TableName)
                        groupFooterField[field.Field] = 0;
                }
            }
            // With no grouping keys the normal layout is written, and the grouped pass is skipped.
            if (group.Count == 0)
            {
                WriteDetailWithNormal();
                return;
            }
            // GroupData yields one row per key combination in GroupDataTable, and GetFilter turns
            // such a row into the Select expression for the matching detail rows.
            GroupData GroupData = new GroupData(group);
            GroupData.GetGroupData(mDocument.DataSource[mDocument.DetailBand.TableName].Table);
            // headerRow is the write cursor; offRow counts rows added beyond the templates and
            // goes into the report's OffSet.Row at the end.
            int offRow = 0;
            int headerRow = mDocument.GroupHeaderBand.StartRow;
            bool isFirstFooter = true;
            foreach (DataRow groupRow in GroupData.GroupDataTable.Rows)
            {
                // Only the first group meets the template header at its own row and fills it in
                // place; each later group copies the header rows to the cursor first and counts
                // them in offRow.
                if (mDocument.GroupHeaderBand.StartRow == headerRow)
                    //第一次插入分页头
                    mDocument.GroupHeaderBand.FillRangeByRelative(groupRow, headerRow, mDocument.GroupHeaderBand.StartColumn);
                else
                {
                    mDocument.GroupHeaderBand.CopyRowTo(OffSet.Empty, headerRow);
                    offRow += mDocument.GroupHeaderBand.RowCount;
                    mDocument.GroupHeaderBand.FillRangeByRelative(groupRow, headerRow, mDocument.GroupHeaderBand.StartColumn);
                }
                headerRow += mDocument.GroupHeaderBand.RowCount;
                DataRow[] rowsdr = mDocument.DataSource[mDocument.DetailBand.TableName].Table.Select(GroupData.GetFilter(groupRow));
                //先处理分组统计
                if (groupFooterField.Count > 0)
                {
                    // Each group starts its sums at zero; keys are copied to an array first
                    // because assigning a Hashtable value while enumerating its Keys invalidates
                    // the enumerator.
                    object[] keyList = new object[groupFooterField.Keys.Count];
                    groupFooterField.Keys.CopyTo(keyList, 0);
                    foreach (object key in keyList)
                    {
                        groupFooterField[key] = 0;
                    }
                }
                //处理一组明显数据
                foreach (DataRow dr in rowsdr)
                {
                    // A value that cannot be converted to decimal is left out of its own field's sum
                    // only; the other fields of that row are still added.
                    if (groupFooterField.Count > 0)
                    {
                        object[] keyList = new object[groupFooterField.Keys.Count];
                        groupFooterField.Keys.CopyTo(keyList, 0);
                        foreach (object key in keyList)
                        {
                            try
                            {
                                // Empty values, DBNull included since it prints as empty, are
                                // skipped: Qty values "2", "" and "3" give a footer sum of 5.
                                if (!string.IsNullOrEmpty(dr[key.ToString()].ToString()))
                                    groupFooterField[key] = Convert.ToDecimal(groupFooterField[key]) + Convert.ToDecimal(dr[key.ToString()]);
                            }
                            catch { }
                        }
                    }
                    // The first detail row meets the template at the cursor, so the cursor steps
                    // past it and that copy is not counted, as DeleteTemplate removes the template
                    // later; every other copy adds to offRow.
                    if (mDocument.DetailBand.StartRow == headerRow)
                        headerRow += mDocument.DetailBand.RowCount;
                    else
                        offRow += mDocument.DetailBand.RowCount;


                    // E.g. header at row 5, detail template at 6 and footer at 7, one row each:
                    // for a group of two rows the header fills 5, copies go to 7 and 8, and the
                    // footer is filled at 9.
                    mDocument.DetailBand.CopyAndInsertTo(OffSet.Empty, headerRow, true);

                    mDocument.DetailBand.FillRangeByRelative(dr, headerRow, mDocument.DetailBand.StartColumn);
                    headerRow += mDocument.DetailBand.RowCount;
                }
                //处理分组统计
                if (mDocument.GroupFooterBand.StartRow != -1)
                {
                    //如果是第一次插入
                    if (isFirstFooter)
                    {
                        // The first footer is filled in place at the cursor, and the band's
                        // StartRow and EndRow are set to those rows so later calls on the band use
                        // them; later groups copy the footer rows to the cursor and count them in
                        // offRow.
                        mDocument.GroupFooterBand.FillRangeByRelative(groupRow, headerRow, mDocument.GroupFooterBand.StartColumn, groupFooterField);
                        int RowCount = mDocument.GroupFooterBand.RowCount;
                        mDocument.GroupFooterBand.StartRow = headerRow;
                        mDocument.GroupFooterBand.EndRow = headerRow + RowCount - 1;
                        isFirstFooter = false;
                    }
                    else
                    {
                        mDocument.GroupFooterBand.CopyRowTo(OffSet.Empty, headerRow);
                        offRow += mDocument.GroupFooterBand.RowCount;
                        mDocument.GroupFooterBand.FillRangeByRelative(groupRow, headerRow, mDocument.GroupFooterBand.StartColumn, groupFooterField);
                    }
                    headerRow += mDocument.GroupFooterBand.RowCount;

                }
            }
            mDocument.DetailBand.DeleteTemplate();
            // Adds the rows inserted beyond the templates to the report's running row offset.
            mDocument.OffSet.Row += offRow;
        }
        /// <summary>
        /// 每行显示头尾文本处理
        /// </summary>
        public void WriteDetailWithShippingMark()
        {
            // Grouping keys, footer sums and header handling match WriteDetailWithVertical; only
            // the detail rows of a group are written differently.
            List<string> group = new List<string>();
            Hashtable groupFooterField = new Hashtable();
            foreach (FieldCell cell in mDocument.GroupHeaderBand.FieldCellCollection)
            {
                foreach (BindingField field in cell.FieldCollection)
                {
                    if (field.Table == mDocument.DetailBand.TableName)
                        group.Add(field.Field);
                }
            }
            foreach (FieldCell cell in mDocument.GroupFooterBand.FieldCellCollection)
            {
                foreach (BindingField field in cell.FieldCollection)
                {
                    if (field.Table == mDocument.DetailBand.TableName)
                        groupFooterField[field.Field] = 0;
                }
            }
            if (group.Count == 0)
            {
                WriteDetailWithNormal();
                return;
            }
            GroupData GroupData = new GroupData(group);
            GroupData.GetGroupData(mDocument.DataSource[mDocument.DetailBand.TableName].Table);
            int offRow = 0;
            int headerRow = mDocument.GroupHeaderBand.StartRow;
            bool isFirstHeader = true;
            bool isFirstFooter = true;
            foreach (DataRow groupRow in GroupData.GroupDataTable.Rows)
            {
                if (mDocument.GroupHeaderBand.StartRow == headerRow)
                    //第一次插入分页头
                    mDocument.GroupHeaderBand.FillRangeByRelative(groupRow, headerRow, mDocument.GroupHeaderBand.StartColumn);
                else
                {
                    mDocument.GroupHeaderBand.CopyRowTo(OffSet.Empty, headerRow);
                    offRow += mDocument.GroupHeaderBand.RowCount;
                    mDocument.GroupHeaderBand.FillRangeByRelative(groupRow, headerRow, mDocument.GroupHeaderBand.StartColumn);
                }
                headerRow += mDocument.GroupHeaderBand.RowCount;
                DataRow[] rowsdr = mDocument.DataSource[mDocument.DetailBand.TableName].Table.Select(GroupData.GetFilter(groupRow));

                // difRow counts the rows of the current group after its first one.
                int difRow = 0;
                bool isFirstDetail = true;
                //先处理分组统计
                if (groupFooterField.Count > 0)
                {
                    object[] keyList = new object[groupFooterField.Keys.Count];
                    groupFooterField.Keys.CopyTo(keyList, 0);
                    foreach (object key in keyList)
                    {
                        groupFooterField[key] = 0;
                    }
                }
                //处理一组明显数据
                foreach (DataRow dr in rowsdr)
                {
                    if (groupFooterField.Count > 0)
                    {
                        object[] keyList = new object[groupFooterField.Keys.Count];
                        groupFooterField.Keys.CopyTo(keyList, 0);
                        foreach (object key in keyList)
                        {
                            try
                            {
                                if (!string.IsNullOrEmpty(dr[key.ToString()].ToString()))
                                    groupFooterField[key] = Convert.ToDecimal(groupFooterField[key]) + Convert.ToDecimal(dr[key.ToString()]);
                            }
                            catch { }
                        }
                    }
                    // Only a group's first row inserts a detail copy, filled with the flag true;
                    // the cursor steps past the template only for the very first copy in the
                    // report.
                    if (isFirstDetail)
                    {
                        if (isFirstHeader)
                        {
                            //处理Detail
                            headerRow += mDocument.DetailBand.RowCount;
                            isFirstHeader = false;
                        }
                        mDocument.DetailBand.CopyAndInsertTo(OffSet.Empty, headerRow, true);
                        mDocument.DetailBand.FillRangeByRelativeSpMark(dr, headerRow, mDocument.DetailBand.StartColumn, true);
                        isFirstDetail = false;
                    }
                    else
                    {
                        // Later rows of the group get no inserted copy: each is filled one single
                        // row further below the first, with the flag false, while offRow grows by
                        // one band height per row.
                        difRow++;
                        offRow += mDocument.DetailBand.RowCount;
                        mDocument.DetailBand.FillRangeByRelativeSpMark(dr, headerRow + difRow, mDocument.DetailBand.StartColumn, false);
                    }
                }
                // The cursor moves past one detail band per group, however many rows the group has
                // and even when it has none.
                headerRow += mDocument.DetailBand.RowCount;
                //处理分组统计
                if (mDocument.GroupFooterBand.StartRow != -1)
                {
                    //如果是第一次插入
                    if (isFirstFooter)
                    {
                        mDocument.GroupFooterBand.FillRangeByRelative(groupRow, headerRow, mDocument.GroupFooterBand.StartColumn, groupFooterField);
                        int RowCount = mDocument.GroupFooterBand.RowCount;
                        mDocument.GroupFooterBand.StartRow = headerRow;
                        mDocument.GroupFooterBand.EndRow = headerRow + RowCount - 1;
                        isFirstFooter = false;
                    }
                    else
                    {
                        mDocument.GroupFooterBand.CopyRowTo(OffSet.Empty, headerRow);
                        offRow += mDocument.GroupFooterBand.RowCount;
                        mDocument.GroupFooterBand.FillRangeByRelative(groupRow, headerRow, mDocument.GroupFooterBand.StartColumn, groupFooterField);
                    }
                    headerRow += mDocument.GroupFooterBand.RowCount;
                }
            }
            mDocument.DetailBand.DeleteTemplate();
            mDocument.OffSet.Row += offRow;
        }
        /// <summary>
        /// 一般报表处理
        /// </summary>
        public void WriteDetailWithNormal()
        {
            int tableRowIndex = 0;
            int perPageRowCount = mDocument.DetailBand.PerPageRowCount;
            // A per-page count of 0 turns paging off: tableRowIndex starts at 1 so it never equals
            // -1, and the page-break branch also excludes -1.
            if (perPageRowCount == 0)
                perPageRowCount = -1;
            int detailBeginIndex = mDocument.DetailBand.StartRow;//明细开始行数,用来进行赋值。
            //由于插入行从下面开始，所以DetailBeginIndex初始值只 有1行，不是有多行的时间都从第一行赋值
            int insertOffsetIndex = 0; //插入行的偏移
            // insertRowTotal counts every row added, detail copies plus repeated footers and
            // headers, for the final offset.
            int insertRowTotal = 0;
            foreach (DataRow dr in mDocument.DataSource[mDocument.DetailBand.TableName].Table.Rows)
            {
                // True only before the first copy, which then goes just past the template.
                if (mDocument.DetailBand.StartRow == detailBeginIndex)
                {
                    detailBeginIndex += mDocument.DetailBand.RowCount;
                }

                tableRowIndex++;
                // With perPageRowCount 2: the second row inserts a footer copy unless IsEnd
                // reports the table finished, the third inserts a header copy and resets the
                // counter to 1, so the fourth inserts a footer again.
                if (tableRowIndex == perPageRowCount)
                {
                    if (!mDocument.DataSource.Table[mDocument.DetailBand.TableName].IsEnd())
                    {
                        // insertOffsetIndex shifts only the next detail insert, by minus the
                        // footer height here or plus the header height below, and is reset to 0
                        // after it; detailBeginIndex does not move for these bands.
                        mDocument.FooterBand.CopyAndInsertTo(OffSet.Empty, detailBeginIndex, false);
                        mDocument.FooterBand.FillRangeByRelative(mDocument.DataSource, detailBeginIndex, 0, perPageRowCount);
                        insertOffsetIndex -= mDocument.FooterBand.RowCount;
                        insertRowTotal += mDocument.FooterBand.RowCount;
                    }
                }
                else if (tableRowIndex > perPageRowCount && perPageRowCount != -1)
                {
                    //此处重新复制F4
                    mDocument.HeaderBand.CopyAndInsertTo(OffSet.Empty, detailBeginIndex, true);
                    mDocument.HeaderBand.FillRangeByRelative(mDocument.DataSource, detailBeginIndex, 0, perPageRowCount);
                    insertOffsetIndex += mDocument.HeaderBand.RowCount;
                    insertRowTotal += mDocument.HeaderBand.RowCount;
                    tableRowIndex = 1;
                }
                mDocument.DetailBand.CopyAndInsertTo(OffSet.Empty, detailBeginIndex + insertOffsetIndex, true);
                // FillRangeByRelative returns the rows used, and the cursor advances by that count
                // rather than by RowCount.
                int rowCount = mDocument.DetailBand.FillRangeByRelative(dr, 
                    detailBeginIndex + insertOffsetIndex, mDocument.DetailBand.StartColumn);
                detailBeginIndex += rowCount;
                insertOffsetIndex = 0;
                insertRowTotal += rowCount;
            }
            mDocument.DetailBand.DeleteTemplate();
            // The template height is subtracted because DeleteTemplate removed it: three one-row
            // details give 3 - 1 = 2, and an empty table gives a negative change.
            mDocument.OffSet.Row += insertRowTotal - mDocument.DetailBand.RowCount;
        }
        /// <summary>
        /// 交叉报表处理
        /// </summary>
        public void WriteDetailWithMatrix()
        {
            // Group header fields of the detail table define the column groups; detail fields
            // bound left of the group header's start column define the row keys.
            List<string> group = new List<string>();
            foreach (FieldCell cell in mDocument.GroupHeaderBand.FieldCellCollection)
            {
                foreach (BindingField field in cell.FieldCollection)
                {
                    if (field.Table == mDocument.DetailBand.TableName)
                        group.Add(field.Field);
                }
            }
            List<string> detailGroup = new List<string>();
            foreach (FieldCell cell in mDocument.DetailBand.FieldCellCollection)
            {
                if (cell.AbsoluteColumn < mDocument.GroupHeaderBand.StartColumn)
                {
                    foreach (BindingField field in cell.FieldCollection)
                    {
                        if (field.Table == mDocument.DetailBand.TableName)
                            detailGroup.Add(field.Field);
                    }
                }
            }
            GroupData GroupData = new GroupData(group);
            GroupData.GetGroupData(mDocument.DataSource[mDocument.DetailBand.TableName].Table);
            // The row-key fields are set on GroupData before FindDetailRowIndex is called on it.
            GroupData.DetailGroupFileds = detailGroup;

            // One header block is copied to the right of the template for each group after the
            // first, so three groups give two copies.
            mDocument.GroupHeaderBand.CopyColumnTo(OffSet.Empty, mDocument.GroupHeaderBand.EndColumn + 1, GroupData.GroupDataTable.Rows.Count - 1);
            int detailRow = mDocument.DetailBand.StartRow;
            int headerColumn= mDocument.GroupHeaderBand.StartColumn;
            int offRow = 0;
            // offListIndex is the current group's column offset from the template: a two-column
            // header with three groups gives offsets 0, 2 and 4, and header columns start, start+2
            // and start+4.
            int offListIndex = 0;
            foreach (DataRow groupRow in GroupData.GroupDataTable.Rows)
            {
                mDocument.GroupHeaderBand.FillRangeByRelative(groupRow, mDocument.GroupHeaderBand.StartRow, headerColumn);
                DataRow[] rowsdr = mDocument.DataSource[mDocument.DetailBand.TableName].Table.Select(GroupData.GetFilter(groupRow));
                // The group's column is recorded before any of its rows are placed.
                GroupData.AddColumnGroupData(groupRow, headerColumn);
                foreach (DataRow dr in rowsdr)
                {
                    int index = GroupData.FindDetailRowIndex(dr);
                    int col = GroupData.FindColumnRowIndex(dr);
                    // A row key not seen before gets a new detail copy one band lower and is
                    // recorded with that row; a known key is filled into its existing row, so
                    // values of different groups share one line.
                    if (index == -1)
                    {
                        detailRow += mDocument.DetailBand.RowCount;
                        mDocument.DetailBand.CopyAndInsertTo(OffSet.Empty, detailRow, true);
                        GroupData.AddDetailGroupData(dr, detailRow);
                        offRow += mDocument.DetailBand.RowCount;
                        index = detailRow;
                    }
                    if (col == -1)
                        col = mDocument.DetailBand.StartColumn;

                    mDocument.DetailBand.FillRangeByRelative(dr, index, mDocument.DetailBand.StartColumn, mDocument.GroupHeaderBand.StartColumn, offListIndex);
                }
                offListIndex += mDocument.GroupHeaderBand.ColumnCount;
                headerColumn += mDocument.GroupHeaderBand.ColumnCount;
            }

            mDocument.DetailBand.DeleteTemplate();
            // The template is deleted, so its height is taken off the inserted count.
            mDocument.OffSet.Row += offRow - mDocument.DetailBand.RowCount;
        }

        /// <summary>
        /// 获取明细数据源
        /// </summary>
        public void DetailDataAnalyse()
        {
            string detailTableName = mDocument.DetailBand.TableName;
            if (string.IsNullOrEmpty(detailTableName))
                return;
            // Only the first child relation is checked: if any detail cell binds a field of that
            // child table, its name becomes DetailBand.ChildTableName; an empty detail table name
            // skips all of this.
            if (mDocument.DataSource[detailTableName].Table.ChildRelations.Count != 0)
            {
                DataRelation rel = mDocument.DataSource[detailTableName].Table.ChildRelations[0];
                foreach (FieldCell cell in mDocument.DetailBand.FieldCellCollection)
                {
                    foreach (BindingField field in cell.FieldCollection)
                    {
                        if (field.Table == rel.ChildTable.TableName)
                        {
                            mDocument.DetailBand.ChildTableName = rel.ChildTable.TableName;
                        }
                    }
                }
            }
        }
    }
}
