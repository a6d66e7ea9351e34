using System.Windows.Forms;
using PrivoVik.Client.Common.Client;
using PrivoVik.Tests.BaseData;
using Xunit;

namespace PrivoVik.Tests.Email
{
    /// <summary>The mail window's 审核 button follows the audit right (FrmEmailManage.BtnAuditEmail).</summary>
    [Collection("BaseData")]
    public class EmailAuditRightTests
    {
        // With mail audit on, the sales user (without the audit right) has no 审核 button; the administrator has it.
        [Fact]
        public void AuditButtonShowsOnlyWithTheAuditRight()
        {
            EmailUseTests.Check("T");
            try
            {
                foreach (string user in new[] { "user-sales", "user-admin" })
                {
                    EmailUseTests.As(user);
                    frmBase manage = Ui.Open("em.EmailManage");
                    Assert.Equal(user == "user-admin", Ui.Get<ToolStripSplitButton>(manage, "BtnAuditEmail").Available);
                    Ui.Close(manage);
                }
            }
            finally { EmailUseTests.As("user-admin"); EmailUseTests.Check("F"); }
        }
    }
}
