using System;
using System.Collections.Generic;
using System.Drawing;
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
        private static Form Host(UserControl c)
        {
            Form f = new Form();
            f.ClientSize = c.Size;
            c.Dock = DockStyle.Fill;
            f.Controls.Add(c);
            return f;
        }

        /// <summary>What is wrong with the named controls under c: one outside its parent's client area, two
        /// siblings on each other (a splitter may lie on the edge of the Fill panel beside it), a caption of digits.</summary>
        private static IEnumerable<string> Faults(Control c)
        {
            List<Control> kids = c.Controls.Cast<Control>().Where(k => k.Visible && k.Name.Length > 0).ToList();
            foreach (Control k in kids)
            {
                if (!new Rectangle(Point.Empty, c.ClientSize).Contains(k.Bounds))
                    yield return k.Name + " outside " + c.Name;
                foreach (Control o in kids.Where(o => string.CompareOrdinal(o.Name, k.Name) > 0 && o.Bounds.IntersectsWith(k.Bounds)))
                    if (!(k is Splitter && o.Dock == DockStyle.Fill || o is Splitter && k.Dock == DockStyle.Fill))
                        yield return k.Name + " on " + o.Name;
                if ((k is Label || k is ButtonBase) && k.Text.Length > 0 && k.Text.All(char.IsDigit))
                    yield return k.Name + " captioned " + k.Text;
                foreach (string f in Faults(k)) yield return f;
            }
        }

        // Every form of the mail part with resources: its controls lie inside their parents, none on another,
        // none captioned with a number.
        [Fact]
        public void MailScreensLayTheirControlsOutSideBySide()
        {
            Ui.Login("user-admin");
            var screens = new Func<Form>[]
            {
                () => new FrmEmailManage(), () => Host(new EmailShow()), () => new FrmEmailDetail(), () => Host(new UctlEmailWriter()),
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
                faults.AddRange(Faults(f).Select(x => f.GetType().Name + ": " + x));
                f.Dispose();
            }
            Assert.Empty(faults);
        }
    }
}
