/*
 * Opens screens of the customer, supplier, linkman and quotation parts, presses their mail buttons
 * and follows the mail writer they open through to a stored draft. Writer takes the newest open
 * form of a type after the message loop runs, and To reads the writer's addressee box. Draft types
 * a subject, saves the mail as a draft, finds the stored row by that subject and closes the
 * writer. Each test thus ends on the row the store kept, not on what the screen showed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PrivoVik.Client.Common.Client;
using PrivoVik.Common;
using PrivoVik.EmailManage.Client;
using PrivoVik.Tests.BaseData;
using PrivoVik.Tests.CRM;
using Xunit;

namespace PrivoVik.Tests.Email
{
    /// <summary>The mail jobs of the other parts: their e-mail button opens 010's writer, which stores the mail.</summary>
    [Collection("BaseData")]
    public class CallerTests
    {
        /// <summary>
        /// The newest form of the type is taken, so a writer opened just now wins over any older
        /// one; DoEvents first gives it the chance to show.
        /// </summary>
        private static T Writer<T>() where T : Form
        {
            Application.DoEvents();
            return Application.OpenForms.OfType<T>().Last();
        }

        /// <summary>Gives the writer a subject, saves it as a draft and returns the stored draft row.</summary>
        private static DataRow Draft(Form send, string subject)
        {
            object writer = Ui.Get<object>(send, "EmailEditor");
            Ui.Get<Control>(writer, "txtSubject").Text = subject;
            Ui.Dialogs(() => Ui.Get<ToolStripItem>(writer, "toolSaveToDraft").PerformClick());
            // Single fails when the subject matches no draft or several, which is why each caller
            // passes a subject of its own.
            DataRow row = EmailTests.Mails("admin@privovik.local", "Draft").Single(r => (string)r["subject"] == subject);
            Ui.Close(send);
            return row;
        }

        private static IEnumerable<Control> All(Control c)
        {
            // Depth first walk yielding each child and then its descendants, used to reach a
            // control nested inside tab pages.
            return c.Controls.Cast<Control>().SelectMany(k => new[] { k }.Concat(All(k)));
        }

        private static string To(Form send)
        {
            return Ui.Get<Control>(Ui.Get<object>(send, "EmailEditor"), "txtTo").Text;
        }

        // The customer list mails the ticked customers: one without address is refused, with addresses the
        // writer opens addressed to them and the draft keeps them.
        [Fact]
        public void CustomerListMailsTheTickedCustomers()
        {
            frmBase list = CrmUi.Open("crm.All.List");
            Ui.Click(list, "btnRefresh");
            DataTable t = (DataTable)Ui.Get<global::DevExpress.XtraGrid.GridControl>(list, "grdCust").DataSource;
            // cust-7 is ticked alone first and must give exactly one dialog, answered OK; it is
            // then unticked before the two customers with addresses are ticked.
            CrmUi.Tick(t, "cust-7");
            Assert.Single(Ui.Dialogs(() => Ui.Click(list, "btnSendEmail"), Ui.Answer(DialogResult.OK)));
            t.Select("cust_id='cust-7'")[0]["Selected"] = false;
            CrmUi.Tick(t, "cust-1", "cust-2");
            Ui.Dialogs(() => Ui.Click(list, "btnSendEmail"));
            FrmSendEmail send = Writer<FrmSendEmail>();
            Assert.Contains("john@atlantic-home.example", To(send));
            // One addressee is checked in the writer's box and the other in the stored draft, so
            // both the screen and the store are shown to carry the ticked customers.
            Assert.Contains("hans@rhein-handel.example", (string)Draft(send, "Spring offer")["to_addr"]);
            Ui.Close(list);
        }

        // The linkman list, the customer, supplier and other-partner editors mail the focused linkman; the
        // editors' mail tab then lists the mail exchanged with the partner.
        [Fact]
        public void LinkmanOfListAndEditorsIsMailed()
        {
            // Each tuple holds the form key, its init string, the tab holding its mail list as
            // control.page (empty for the linkman list), the click handler's prefix, and the
            // linkman address that must end up addressed.
            var jobs = new[]
            {
                Tuple.Create("crm.Linkman", "", "", "btnEmail", "john@atlantic-home.example"),
                Tuple.Create("crm.All.Edit", "action=edit;custid=cust-2;", "tbcCust.tpcEmail", "btnSendEmail", "hans@rhein-handel.example"),
                Tuple.Create("scm.Supplier.Edit", "action=edit;custid=supp-1;", "tbcSupplier.tpgEmail", "btnSendEmail", "wang@minghui.example"),
                Tuple.Create("crm.OtherCust", "action=edit;custid=other-1;", "tbcCust.tbpEmail", "btnSendEmail", "lihua@nbocean.example"),
            };
            foreach (var j in jobs)
            {
                frmBase form = CrmUi.Open(j.Item1, j.Item2);
                // Only the list needs a refresh to fill its grid; the editors load the partner
                // named in the init string.
                if (j.Item1 == "crm.Linkman") Ui.Click(form, "btnRefresh");
                var grv = Ui.Get<global::DevExpress.XtraGrid.Views.Grid.GridView>(form, "grvLinkman");
                // Focus moves to the row with the expected address, so the button mails that
                // linkman; First throws if no row has it.
                grv.FocusedRowHandle = Enumerable.Range(0, grv.RowCount).First(i => (string)grv.GetDataRow(i)["email"] == j.Item5);
                // The handler is called directly with empty arguments and must raise no dialog.
                Assert.Empty(Ui.Dialogs(() => Ui.Call(form, j.Item4 + "_Click", null, EventArgs.Empty)));
                FrmSendEmail send = Writer<FrmSendEmail>();
                Assert.Equal(j.Item5, To(send));
                Assert.Equal(j.Item5, Draft(send, "Hello " + j.Item1)["to_addr"]);
                if (j.Item3 != "")
                {
                    // Splitting at the dot gives the tab control and the page, for example tbcCust
                    // and tpcEmail.
                    string[] tab = j.Item3.Split('.');
                    Ui.Get<global::DevExpress.XtraTab.XtraTabControl>(form, tab[0]).SelectedTabPage = Ui.Get<global::DevExpress.XtraTab.XtraTabPage>(form, tab[1]);
                    Application.DoEvents();
                    // The mail list sits nested inside the page, so it is found by walking all
                    // controls and taking the single one of its type.
                    UctlEmailList list = Ui.Get<UctlEmailList>(All(form).OfType<UclEmailListAndShow>().Single(), "list");
                    Assert.Contains("Hello " + j.Item1, ((DataTable)list.grdemail.DataSource).Rows.Cast<DataRow>().Select(r => r["subject"].ToString()));
                }
                Ui.Close(form);
            }
        }

        // The quotation editor's e-mail button opens the sale mail writer with the quotation's header and lines;
        // its print preview's e-mail button opens the writer with the filled workbook attached.
        [Fact]
        public void QuotationIsMailedWithItsLinesAndItsPrintout()
        {
            frmBase edit = CrmUi.Open("qt.Quotation", "action=edit;qtid=qt-1;");
            Assert.Empty(Ui.Dialogs(() => Ui.Call(edit, "btnSendEmail_Click", null, EventArgs.Empty)));
            FrmEmailSale sale = Writer<FrmEmailSale>();
            object writer = Ui.Get<object>(sale, "EmailEditor");
            // The sale writer names the lines table as its logo table and carries the quotation's
            // header and non-empty lines.
            Assert.Equal("qt_sku", Ui.Get<string>(writer, "LogoTable"));
            DataSet data = Ui.Get<DataSet>(writer, "DataSource");
            Assert.Equal("qt-1", data.Tables["qt_header"].Rows[0]["qt_id"]);
            Assert.NotEmpty(data.Tables["qt_sku"].Rows);
            Ui.Get<Control>(writer, "txtTo").Text = "john@atlantic-home.example";
            Assert.Equal("john@atlantic-home.example", Draft(sale, "Quotation QT-1")["to_addr"]);

            Assert.Empty(Ui.Dialogs(() => Ui.Click(edit, "btnPrint")));
            // The preview is run before its e-mail button, and the file the viewer holds is then
            // expected among the writer's attachments, compared by file name only.
            Form preview = Writer<PrivoVik.Report.Client.FrmReportPreview>();
            Assert.Empty(Ui.Dialogs(() => Ui.Click(preview, "btnPreview")));
            Ui.Dialogs(() => Ui.Click(preview, "btnEmail"));
            FrmSendEmail send = Writer<FrmSendEmail>();
            string file = Ui.Get<PrivoVik.Report.Client.UctlOfficeEditor>(preview, "ExcelViewer").getthepath;
            Assert.Contains(Ui.Get<List<string>>(Ui.Get<object>(send, "EmailEditor"), "mAttachFile"), f => System.IO.Path.GetFileName(f) == System.IO.Path.GetFileName(file));
            Ui.Get<Control>(Ui.Get<object>(send, "EmailEditor"), "txtTo").Text = "john@atlantic-home.example";
            DataRow draft = Draft(send, "Quotation QT-1 printed");
            Assert.Equal("john@atlantic-home.example", draft["to_addr"]);
            var op = (PrivoVik.EmailManage.Common.IBizEmailOp)CApp.CreateObject("PrivoVik.EmailManage.Server.CBizEmailOp");
            // The stored draft's first attachment must match the viewer's file byte for byte.
            Assert.Equal(System.IO.File.ReadAllBytes(file), op.GetEmailAttach((string)draft["mime_id"], 0));
            // The preview is disposed directly, while the quotation editor goes through Ui.Close.
            preview.Dispose();
            Ui.Close(edit);
        }
    }
}
