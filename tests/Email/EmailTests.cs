using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PrivoVik.Client.Common.Client;
using PrivoVik.Tests.BaseData;
using PrivoVik.Tests.CRM;
using Xunit;

namespace PrivoVik.Tests.Email
{
    /// <summary>The mail screens (010) opened from their menu items against the in-process stand-in.</summary>
    [Collection("BaseData")]
    public class EmailTests
    {
        [Fact]
        public void EveryMailScreenOpensFromItsMenu()
        {
            foreach (string menu in new[] { "em.EmailManage", "em.EmailLinkman", "em.EmGroup", "em.EmailSetting", "em.ServerType",
                "em.MailBoxManager", "em.DeliveryConf", "em.Filter" })
            {
                frmBase form = null;
                var texts = Ui.Dialogs(() => form = CrmUi.Open(menu));
                Assert.True(texts.Count == 0, menu + ": " + string.Join("|", texts));
                Ui.Close(form);
            }
        }
    }
}
