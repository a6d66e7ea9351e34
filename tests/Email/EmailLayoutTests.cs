using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PrivoVik.EmailManage.Client;
using PrivoVik.Tests.BaseData;
using Xunit;

namespace PrivoVik.Tests.Email
{
    /// <summary>The mail part's screens as their resources lay them out.</summary>
    [Collection("BaseData")]
    public class EmailLayoutTests
    {
        // Every form of the mail part with resources: its controls lie inside their parents, none on another, and
        // labels, buttons, menu items and grid columns have captions, none a number (Layout).
        [Fact]
        public void MailScreensLayTheirControlsOutSideBySide()
        {
            Ui.Login("user-admin");
            var screens = new Func<Form>[]
            {
                () => new FrmEmailManage(), () => Layout.Host(new EmailShow()), () => new FrmEmailDetail(), () => Layout.Host(new UctlEmailWriter()),
                () => new FrmEmailSale(), () => new FrmMailBoxManager(), () => new FrmMailBoxEdit(PrivoVik.Common.DataState.New),
                () => new FrmEmailSetting(), () => new FrmEmailSettingEdit(), () => new FrmServerType(), () => new FrmFilter(), () => new frmFilterText(),
                () => new FrmDeliveryConf(), () => new FrmMyLinkman(), () => new FrmEmGroup(), () => new FrmImportEmail("thecurrentEmail=;localemail=Inbox;localtext="),
                () => new FrmReceiveMailState(), () => new FrmTimingSend(), () => new FrmUserEmailSelect(),
            };
            List<string> faults = new List<string>();
            foreach (Func<Form> make in screens)
            {
                Form f = make();
                f.Show();
                Application.DoEvents();
                // the progress of receiving, the writer's status bar (attachment total, sending) and the timed send's chosen
                // time are blank until the code writes them
                faults.AddRange(Layout.Faults(f, "mailboxInfo", "processInfo", "attachmentSummary", "sendingState", "lbltimes"));
                f.Dispose();
            }
            Assert.Empty(faults);
        }

        // The dialogs written for this project: 通讯录 → 新增, the writer's 收件人… picker, the sale mail's goods (模板 in the
        // quotation's mail: its two lines, not its header), the folder, stationery and import dialogs. Placed and captioned
        // (Layout), and no window title, label, button or column header is an English word or a field name (linkman_name,
        // OK, To, sku_index ...).
        [Fact]
        public void WrittenMailDialogsCaptionTheirFieldsInChinese()
        {
            List<string> faults = new List<string>();
            Action<Form> check = f =>
            {
                faults.AddRange(Layout.Faults(f));
                faults.AddRange(Captions(f).Where(t => t.Any(char.IsLetter) && t.All(ch => ch < 128)).Select(t => f.GetType().Name + " \"" + t + "\""));
                f.DialogResult = DialogResult.Cancel;
            };
            Form book = PrivoVik.Tests.CRM.CrmUi.Open("em.EmailLinkman");
            Ui.Get<TreeView>(book, "trvGroup").SelectedNode = Ui.Get<TreeView>(book, "trvGroup").Nodes[0];
            Ui.Dialogs(() => Ui.Click(book, "btnAdd"), check);
            using (FrmSendEmail send = new FrmSendEmail(null))
            {
                send.Init("emailoptype=New;from=admin@privovik.local");
                send.Show();
                Ui.Dialogs(() => Ui.Click(Ui.Get<object>(send, "EmailEditor"), "btnTO"), check);
            }
            DataSet quote = ((PrivoVik.Quotation.Common.IBizQuotationOperator)PrivoVik.Common.CApp.CreateObject("PrivoVik.Quotation.Server.CBizQuotationOperator")).GetQuotationPrintData("qt-1");
            quote.Tables[0].TableName = "qt_header";
            quote.Tables[1].TableName = "qt_sku";
            int lines = 0;
            using (FrmEmailSale sale = new FrmEmailSale(quote, "qt_sku", "sku_logo", "Q", new string[0]))
            {
                sale.Init(null);
                sale.Show();
                Ui.Dialogs(() => Ui.Click(Ui.Get<object>(sale, "EmailEditor"), "btnInsertTemplate"), f => { lines = Ui.Get<DataGridView>(f, "grid").Rows.Count; check(f); });
            }
            Assert.Equal(2, lines);
            foreach (Form form in new Form[] { new FrmEmailBoxSelect(), new FrmSelectStationery(), new FrmImportLinkMans() })
            {
                form.Show();
                Application.DoEvents();
                check(form);
                form.Dispose();
            }
            Assert.Empty(faults);
        }

        /// <summary>The window title, labels, buttons and grid column headers a person reads.</summary>
        private static IEnumerable<string> Captions(Control c)
        {
            IEnumerable<string> own = c is Form || c is Label || c is ButtonBase ? new[] { c.Text } : new string[0];
            if (c is DataGridView)
                own = ((DataGridView)c).Columns.Cast<DataGridViewColumn>().Where(k => k.Visible).Select(k => k.HeaderText);
            return own.Concat(c.Controls.Cast<Control>().SelectMany(Captions));
        }
    }
}
