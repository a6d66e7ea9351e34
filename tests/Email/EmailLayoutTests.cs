using System;
using System.Collections.Generic;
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
    }
}
