using System.Data;
using System.Reflection;
using System.Windows.Forms;
using PrivoVik.Client.Common.Client;
using PrivoVik.Common;
using PrivoVik.Tests.BaseData;
using Xunit;

namespace PrivoVik.Tests.Email
{
    /// <summary>The mail window's 审核 button follows the audit right (FrmEmailManage.BtnAuditEmail).</summary>
    [Collection("BaseData")]
    public class EmailAuditRightTests
    {
        /// <summary>Logs the user in as a new start of the program does (the permissions are read again).</summary>
        private static void As(string user)
        {
            Ui.Login(user);
            foreach (string f in new[] { "m_dsOwnPermission", "m_alOwnPermission" })
                typeof(CPermissionUtil).GetField(f, BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
        }

        private static void Check(string value)
        {
            Ui.Login("user-admin");
            DataSet ds = Ui.Proxy("PrivoVik.BaseData.Server.CBizBsFunctionConfig").SelectById("em.EnableEmailCheck");
            ds.Tables[0].Rows[0]["default_value"] = value;
            Ui.Proxy("PrivoVik.BaseData.Server.CBizBsFunctionConfig").Update(ds);
            CFunctionConfigUtil.CurrentConfig.ClearCache();
        }

        // With mail audit on, the sales user (without the audit right) has no 审核 button; the administrator has it.
        [Fact]
        public void AuditButtonShowsOnlyWithTheAuditRight()
        {
            Check("T");
            try
            {
                foreach (string user in new[] { "user-sales", "user-admin" })
                {
                    As(user);
                    frmBase manage = Ui.Open("em.EmailManage");
                    Assert.Equal(user == "user-admin", Ui.Get<ToolStripSplitButton>(manage, "BtnAuditEmail").Available);
                    Ui.Close(manage);
                }
            }
            finally { As("user-admin"); Check("F"); }
        }
    }
}
