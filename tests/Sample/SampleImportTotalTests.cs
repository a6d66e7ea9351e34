/*
 * Imports a two-line workbook into the stored sample ss-1 and checks the amount of each imported
 * line and the header total. The sheet is written by a helper of another test class and deleted in
 * finally, whatever the outcome.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PrivoVik.Tests.BaseData;
using PrivoVik.Tests.Quotation;
using Xunit;

namespace PrivoVik.Tests.Sample
{
    /// <summary>Sample editor (ss.Sample): lines imported from a workbook get their amounts, and the total counts them.</summary>
    [Collection("Quotation")]
    public class SampleImportTotalTests
    {
        [Fact]
        public void EachImportedLineGetsItsAmountAndTheTotalCountsThem()
        {
            QtUi.Login();
            string path = QuotationEditTests.Sheet("报价明细", new[] { "石种", "数量", "单价" }, new[] { "G682", "4", "3.5" }, new[] { "G603", "2", "6" });
            try
            {
                Form frm = QtUi.Open("ss.Sample", "action=edit;ssid=ss-1;ssno=SS26010001");
                Ui.Dialogs(() => Ui.Click(frm, "btnImportSku"), f => { Ui.Get<TextBox>(f, "txtFile").Text = path; Ui.Click(f, "btnOk"); });
                DataSet ds = Ui.Get<DataSet>(frm, "dsSample");
                DataRow[] lines = ds.Tables["ss_sku"].Select();
                // Each line's amount is quantity times price: 4 × 3.5 = 14 here and 2 × 6 = 12
                // below. Single also fails if the import adds the same line twice.
                Assert.Equal(14m, Convert.ToDecimal(lines.Single(r => "G682".Equals(r["materials"]) && 4m.Equals(r["quantity"]))["amount"]));
                Assert.Equal(12m, Convert.ToDecimal(lines.Single(r => "G603".Equals(r["materials"]) && 2m.Equals(r["quantity"]) && 6m.Equals(r["price"]))["amount"]));
                // The header total is compared with the sum over every line in the table, so lines
                // already on the sample count as well.
                Assert.Equal(lines.Sum(r => Convert.ToDecimal(r["amount"])), Convert.ToDecimal(ds.Tables["ss_header"].Rows[0]["amount"]));
                QtUi.CloseAll();
            }
            finally { File.Delete(path); }
        }
    }
}
