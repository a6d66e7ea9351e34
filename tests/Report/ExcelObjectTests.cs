/*
 * Checks the spreadsheet helper ExcelObject against real .xls files built with NPOI. A template is
 * written to the test data folder, edited through the helper and saved, and the saved workbook is
 * then read back with NPOI to compare cell text. The helper's row and column arguments are
 * 1-based, while the NPOI read-back uses 0-based indexes. A second test saves with overwrite off
 * over an existing file and checks that its content is unchanged.
 */
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace PrivoVik.Tests.Report
{
    /// <summary>The spreadsheet helper (045) on the automation stand-in, and the delete-column script command (031).</summary>
    public class ExcelObjectTests
    {
        [Fact]
        public void DeleteColumnCommandCopiedRowsAndCellTextReachTheSavedFile()
        {
            string template = Path.Combine(BaseData.Files.Folder, "xo-" + System.Guid.NewGuid().ToString("N") + ".xls");
            string result = Path.ChangeExtension(template, ".out.xls");
            File.WriteAllBytes(template, ExcelReportTests.Template(new[] { "a", "b", "c" }, new[] { "1", "2", "3" }));

            global::PrivoVik.Report.ExcelCommon.ExcelObject xo = new global::PrivoVik.Report.ExcelCommon.ExcelObject(template);
            // Deleting column 2 shifts c left into column 2, so cell (1, 2) reads "c".
            new global::PrivoVik.Report.Excel.DeleteEntireColumnScriptCommand(2).Excute(xo);   // column b (1-based)
            Assert.Equal("c", xo.GetCellText(1, 2));
            // After copying, rows 2–4 all hold "1,3", which leaves row 5 free for the total text
            // below.
            xo.CopyRows(2, 3, 2);                                                              // row 2 copied into two new rows at 3
            xo.SetCellText(5, 1, "合计");
            xo.SetCellFont(5, 1, new System.Drawing.Font("Arial", 12, System.Drawing.FontStyle.Bold));
            Assert.Equal(System.Drawing.FontStyle.Bold, xo.GetCellFont(5, 1).Style);
            // The range from (1, 1) to (2, 2) holds text, so it must not read as empty.
            Assert.False(xo.RangeIsEmpty(1, 1, 2, 2));
            xo.SaveAs(result, true);
            xo.Close();

            ISheet s = new HSSFWorkbook(new MemoryStream(File.ReadAllBytes(result))).GetSheetAt(0);
            string[] rows = new string[5];
            for (int r = 0; r < 5; r++)
                rows[r] = ExcelReportTests.Text(s, r, 0) + "," + ExcelReportTests.Text(s, r, 1) + "," + ExcelReportTests.Text(s, r, 2);
            // The third column is empty in every row, so the column was removed and the cells
            // shifted, not just cleared.
            Assert.Equal(new[] { "a,c,", "1,3,", "1,3,", "1,3,", "合计,," }, rows);
        }

        [Fact]
        public void SavingWithoutOverwriteLeavesAnExistingFileAsItIs()
        {
            string template = Path.Combine(BaseData.Files.Folder, "xo-" + System.Guid.NewGuid().ToString("N") + ".xls");
            string existing = Path.ChangeExtension(template, ".kept.xls");
            File.WriteAllBytes(template, ExcelReportTests.Template(new[] { "a" }, new[] { "1" }));
            File.WriteAllText(existing, "the user's own file");

            global::PrivoVik.Report.ExcelCommon.ExcelObject xo = new global::PrivoVik.Report.ExcelCommon.ExcelObject(template);
            // Overwrite is false and the target already exists, so the plain-text file must keep
            // its exact content.
            xo.SaveAs(existing, false);
            xo.Close();
            Assert.Equal("the user's own file", File.ReadAllText(existing));
        }
    }
}
