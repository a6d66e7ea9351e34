/*
 * Fills .xls templates through PrivoVik.Excel.Report and reads the output back with NPOI. Template
 * builds a sheet from string rows. Row 1 holds band directives, "[~table.column~]" markers bind
 * cells to DataSet columns, and a leading "=" makes a formula. Fill loads the template, runs
 * DataFill with a DataSet, saves to memory and reopens the first sheet. Text reads one cell back
 * as display text or "=formula". Order supplies one header row and three so_sku lines of two
 * kinds, and only the first line has a picture. Each test checks where detail, group and footer
 * rows land and how sums and formulas are rewritten.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace PrivoVik.Tests.Report
{
    /// <summary>The template engine (013) on the GemBox stand-in: a real .xls template filled from a DataSet.</summary>
    public class ExcelReportTests
    {
        /// <summary>An .xls template: row 1 the band directives, then the given cells ("=..." a formula).</summary>
        internal static byte[] Template(params string[][] rows)
        {
            HSSFWorkbook wb = new HSSFWorkbook();
            ISheet s = wb.CreateSheet("Sheet1");
            // Array indexes are 0-based sheet rows and columns; a null entry creates no cell,
            // which Text later reads back as "".
            for (int r = 0; r < rows.Length; r++)
                for (int c = 0; c < rows[r].Length; c++)
                    if (rows[r][c] != null)
                    {
                        ICell cell = (s.GetRow(r) ?? s.CreateRow(r)).CreateCell(c);
                        // NPOI's SetCellFormula takes the formula without its "=", so it is
                        // stripped here and put back by Text.
                        if (rows[r][c].StartsWith("=")) cell.SetCellFormula(rows[r][c].Substring(1));
                        else cell.SetCellValue(rows[r][c]);
                    }
            MemoryStream ms = new MemoryStream();
            wb.Write(ms);
            return ms.ToArray();
        }

        internal static ISheet Fill(byte[] template, DataSet data)
        {
            PrivoVik.Excel.Report report = new PrivoVik.Excel.Report();
            report.Load(new MemoryStream(template));
            report.DataFill(data);
            Assert.Equal("xls", report.FileExtention);
            MemoryStream ms = new MemoryStream();
            report.SaveTo(ms);
            // The report's output bytes are reopened as a new workbook, so tests see exactly what
            // was saved, and only the first sheet is returned.
            return new HSSFWorkbook(new MemoryStream(ms.ToArray())).GetSheetAt(0);
        }

        internal static string Text(ISheet s, int r, int c)
        {
            IRow row = s.GetRow(r);
            ICell cell = row == null ? null : row.GetCell(c);
            if (cell == null) return "";
            // Formula cells come back as "=" plus the formula so tests can compare rewritten
            // formulas; other cells are formatted as displayed, so a stored 10 reads "10".
            return cell.CellType == CellType.Formula ? "=" + cell.CellFormula : new DataFormatter().FormatCellValue(cell);
        }

        /// <summary>
        /// Lines A1 and A2 are 石材 with amounts 10 and 20, B1 is 五金 with 5, and only A1 has a logo.
        /// </summary>
        private static DataSet Order()
        {
            DataSet ds = new DataSet();
            DataTable h = ds.Tables.Add("so_header");
            h.Columns.Add("so_no");
            h.Rows.Add("SO-001");
            DataTable d = ds.Tables.Add("so_sku");
            d.Columns.Add("sku_code");
            d.Columns.Add("kind");
            d.Columns.Add("amount", typeof(decimal));
            d.Columns.Add("logo", typeof(byte[]));
            MemoryStream png = new MemoryStream();
            // The bitmap is disposed once saved; the PNG bytes stay in the MemoryStream.
            using (Bitmap b = new Bitmap(4, 4)) b.Save(png, ImageFormat.Png);
            d.Rows.Add("A1", "石材", 10m, png.ToArray());
            d.Rows.Add("A2", "石材", 20m, null);
            d.Rows.Add("B1", "五金", 5m, null);
            return ds;
        }

        [Fact]
        public void DetailRowsRepeatPerRecordAndTheFooterSumCoversThem()
        {
            // Directive row numbers are 1-based: header row=2 is sheet index 1, detail row=3 is
            // index 2, footer row=4 is index 3. The three records fill indexes 2–4, pushing the
            // footer to index 5.
            ISheet s = Fill(Template(
                new[] { "[~header(row=2)~]", "[~detail(row=3,table=so_sku)~]", "[~footer(row=4)~]" },
                new[] { "单号", "[~so_header.so_no~]" },
                new[] { "[~so_sku.sku_code~]", "[~so_sku.amount~]", "[~IMG|so_sku.logo~]" },
                new[] { "合计", "=SUM(B3)" }), Order());

            Assert.Equal("SO-001", Text(s, 1, 1));
            Assert.Equal(new[] { "A1", "A2", "B1" }, new[] { Text(s, 2, 0), Text(s, 3, 0), Text(s, 4, 0) });
            Assert.Equal(new[] { "10", "20", "5" }, new[] { Text(s, 2, 1), Text(s, 3, 1), Text(s, 4, 1) });
            Assert.Equal("合计", Text(s, 5, 0));
            // The footer's SUM(B3) is widened to B3:B5, covering all three detail rows.
            Assert.Equal("=SUM(B3:B5)", Text(s, 5, 1));
            Assert.Equal("", Text(s, 0, 0));          // the directives are cleared
            Assert.Equal("", Text(s, 2, 2));          // the picture marker gives way to the picture
            // Only A1 carries logo bytes, so exactly one picture is placed.
            Assert.Single(((HSSFPatriarch)s.DrawingPatriarch).Children);
        }

        [Fact]
        public void AFooterFormulaWithANumberArgumentKeepsTheNumber()
        {
            ISheet s = Fill(Template(
                new[] { "[~header(row=2)~]", "[~detail(row=3,table=so_sku)~]", "[~footer(row=4)~]" },
                new[] { "单号", "[~so_header.so_no~]" },
                new[] { "[~so_sku.sku_code~]", "[~so_sku.amount~]" },
                new[] { "合计", "=ROUND(B3,2)" }), Order());

            // The cell reference is widened to B3:B5 while the number argument 2 stays as it was.
            Assert.Equal("=ROUND(B3:B5,2)", Text(s, 5, 1));
        }

        [Fact]
        public void VerticalGroupsRepeatTheGroupHeaderAndSumEachGroupInItsFooter()
        {
            ISheet s = Fill(Template(
                new[] { "[~header(row=2)~]", "[~groupheader(row=3,growtype=Vertical)~]", "[~detail(row=4,table=so_sku)~]", "[~groupfooter(row=5)~]" },
                new[] { "[~so_header.so_no~]" },
                new[] { "类别", "[~so_sku.kind~]" },
                new[] { "[~so_sku.sku_code~]", "[~so_sku.amount~]" },
                new[] { "小计", "[~so_sku.amount~]" }), Order());

            // Nine rows are traced: index 0 is the cleared directive row, index 1 the header, then
            // 类别/A1/A2/小计 for 石材 and 类别/B1/小计 for 五金.
            string[] col0 = new string[9], col1 = new string[9];
            for (int r = 0; r < 9; r++) { col0[r] = Text(s, r, 0); col1[r] = Text(s, r, 1); }
            Assert.Equal(new[] { "", "SO-001", "类别", "A1", "A2", "小计", "类别", "B1", "小计" }, col0);
            // Each group footer sums only its own group: 10 + 20 = 30 for 石材 and 5 for 五金.
            Assert.Equal(new[] { "", "", "石材", "10", "20", "30", "五金", "5", "5" }, col1);
        }

        [Fact]
        public void MatrixGroupsGetColumnsOfTheirOwnAndKeepTheColumnsBeside()
        {
            // A fourth kind, 木材, is added so the matrix spreads three kinds across columns B–D,
            // pushing 备注 from index 2 to index 4.
            DataSet data = Order();
            data.Tables["so_sku"].Rows.Add("C1", "木材", 8m, null);
            ISheet s = Fill(Template(
                new[] { "[~groupheader(row=2,column=B,growtype=Matrix)~]", "[~detail(row=3,table=so_sku)~]", null },
                new[] { "编号", "[~so_sku.kind~]", "备注" },
                new[] { "[~so_sku.sku_code~]", "[~so_sku.amount~]" }), data);

            Assert.Equal(new[] { "编号", "石材", "五金", "木材", "备注" }, new[] { Text(s, 1, 0), Text(s, 1, 1), Text(s, 1, 2), Text(s, 1, 3), Text(s, 1, 4) });
            Assert.Equal(new[] { "A1", "10", "", "", "" }, new[] { Text(s, 2, 0), Text(s, 2, 1), Text(s, 2, 2), Text(s, 2, 3), Text(s, 2, 4) });
            // C1 is the fourth record, at row index 2 + 3 = 5, and its amount 8 sits at column
            // index 3, the 木材 column.
            Assert.Equal(new[] { "C1", "", "", "8", "" }, new[] { Text(s, 5, 0), Text(s, 5, 1), Text(s, 5, 2), Text(s, 5, 3), Text(s, 5, 4) });
        }

        [Fact]
        public void AGroupFooterMayShowTheSameSumTwice()
        {
            ISheet s = Fill(Template(
                new[] { "[~header(row=2)~]", "[~groupheader(row=3,growtype=Vertical)~]", "[~detail(row=4,table=so_sku)~]", "[~groupfooter(row=5)~]" },
                new[] { "[~so_header.so_no~]" },
                new[] { "类别", "[~so_sku.kind~]" },
                new[] { "[~so_sku.sku_code~]", "[~so_sku.amount~]" },
                new[] { "小计", "[~so_sku.amount~]", "合计", "[~so_sku.amount~]" }), Order());

            // The same amount marker used twice in one group footer gives the same subtotal in
            // both cells.
            Assert.Equal(new[] { "小计", "30", "合计", "30" }, new[] { Text(s, 5, 0), Text(s, 5, 1), Text(s, 5, 2), Text(s, 5, 3) });
            Assert.Equal(new[] { "小计", "5", "合计", "5" }, new[] { Text(s, 8, 0), Text(s, 8, 1), Text(s, 8, 2), Text(s, 8, 3) });
        }

        [Fact]
        public void ATextValueInOneFooterSumLeavesTheOtherSumsWhole()
        {
            // The packing values mix numbers and text: "2" and "散装" in the 石材 group, "4" in the 五金
            // group.
            DataSet data = Order();
            DataTable d = data.Tables["so_sku"];
            d.Columns.Add("packing");
            d.Rows[0]["packing"] = "2";
            d.Rows[1]["packing"] = "散装";
            d.Rows[2]["packing"] = "4";
            ISheet s = Fill(Template(
                new[] { "[~header(row=2)~]", "[~groupheader(row=3,growtype=Vertical)~]", "[~detail(row=4,table=so_sku)~]", "[~groupfooter(row=5)~]" },
                new[] { "[~so_header.so_no~]" },
                new[] { "类别", "[~so_sku.kind~]" },
                new[] { "[~so_sku.sku_code~]", "[~so_sku.amount~]", "[~so_sku.packing~]" },
                new[] { "小计", "[~so_sku.amount~]", "[~so_sku.packing~]" }), data);

            // The text value is left out of its group's packing sum, giving 2, while the amount
            // sums 30 and 5 are unaffected.
            Assert.Equal(new[] { "小计", "30", "2" }, new[] { Text(s, 5, 0), Text(s, 5, 1), Text(s, 5, 2) });
            Assert.Equal(new[] { "小计", "5", "4" }, new[] { Text(s, 8, 0), Text(s, 8, 1), Text(s, 8, 2) });
        }
    }
}
