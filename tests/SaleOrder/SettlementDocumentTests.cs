/*
 * Checks that a settlement document is made by copying a customs document, then saved under a new
 * number and printed. Opening the editor with action=docother first asks a question answered Yes,
 * then shows a picker in which doc-1 is focused and confirmed. The editor's dsDoc then holds the
 * copy. Saving gives it the number shown both in the stored header and in txtSoNo. The print
 * preview's report text is searched for that number and for the copied invoice number.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PrivoVik.Tests.BaseData;
using PrivoVik.Tests.Quotation;
using Xunit;

namespace PrivoVik.Tests.SaleOrder
{
    /// <summary>Settlement documents (sm.AddDocument action=docother): copied from a customs document, numbered, printed.</summary>
    [Collection("Quotation")]
    public class SettlementDocumentTests
    {
        [Fact]
        public void SettlementDocumentCopiedFromACustomsDocumentIsNumberedSavedAndPrinted()
        {
            QtUi.Login();
            Form ed = QtUi.Open("sm.AddDocument", "action=docother", Ui.Answer(DialogResult.Yes), f => Ui.Later(f, () =>
            {
                Ui.Focus(Ui.Get<global::DevExpress.XtraGrid.Views.Grid.GridView>(f, "grvList"), "doc_id", "doc-1");
                Ui.Click(f, "btnOK");
            }));
            DataSet ds = Ui.Get<DataSet>(ed, "dsDoc");
            DataRow h = ds.Tables["sm_doc_header"].Rows[0];
            string docId = (string)h["doc_id"];
            // The copy gets a new id and doc_type 2. The source keeps type 1, as the check after
            // the save shows.
            Assert.NotEqual("doc-1", docId);
            Assert.Equal("2", h["doc_type"]);
            Assert.Contains("保存成功", Ui.Dialogs(() => Ui.Click(ed, "btnSave"), Ui.Answer(DialogResult.OK)));

            DataRow stored = Ui.Rows("PrivoVik.SaleOrder.Server.CBizSmDocHeader", "doc_id", docId).Rows[0];
            string no = (string)stored["doc_no"];
            Assert.False(string.IsNullOrEmpty(no));
            Assert.Equal(no, Ui.Get<Control>(ed, "txtSoNo").Text);
            Assert.Equal("2", stored["doc_type"]);
            Assert.Equal("INV26010001", stored["invoice_no"]);
            // The single copied line keeps the source's stone value G654.
            Assert.Equal("G654", Ui.Rows("PrivoVik.SaleOrder.Server.CBizSmDocSku", "doc_id", docId).Rows.Cast<DataRow>().Single()["stone"]);
            // the customs document copied stays as it was
            Assert.Equal("1", Ui.Rows("PrivoVik.SaleOrder.Server.CBizSmDocHeader", "doc_id", "doc-1").Rows[0]["doc_type"]);

            // print: the settlement template filled with the document
            Ui.Dialogs(() => Ui.Click(ed, "btnPrint"));
            Form preview = Ui.Get<System.Collections.Hashtable>(QtUi.Main, "htForm").Values.OfType<PrivoVik.Report.Client.FrmReportPreview>().Last();
            Ui.Dialogs(() => Ui.Click(preview, "btnPreview"));
            string text = Ui.Get<PrivoVik.Report.Client.ReportViewer>(preview, "DocViewer").ReportText;
            Assert.Contains("结汇单 " + no, text);
            Assert.Contains("发票号: INV26010001", text);
            QtUi.CloseAll();
        }
    }
}
