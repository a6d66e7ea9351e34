using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PrivoVik.Client.Common.Client;
using PrivoVik.Common;
using PrivoVik.CRM.Client;
using PrivoVik.Tests.BaseData;
using Xunit;

namespace PrivoVik.Tests.CRM
{
    /// <summary>The CRM screens (007) opened from their menu items against the in-process stand-in.</summary>
    [Collection("BaseData")]
    public class CrmTests
    {
        private static readonly Action<Form> Ok = Ui.Answer(DialogResult.OK);

        [Fact]
        public void EveryCrmScreenOpensFromItsMenu()
        {
            foreach (string menu in new[] { "crm.All.List", "crm.Latent.List", "crm.All.New", "crm.OtherCustList", "crm.OtherCust", "crm.Linkman",
                "crm.ContactManage", "crm.OpenCust", "crm.Group", "crm.FreightRate", "scm.Supplier.List", "scm.Supplier.Edit", "scm.SupplierGroup" })
            {
                frmBase form = null;
                var texts = Ui.Dialogs(() => form = CrmUi.Open(menu));
                Assert.True(texts.Count == 0, menu + ": " + string.Join("|", texts));
                if (!menu.EndsWith("New") && !menu.EndsWith("Edit") && menu != "crm.OtherCust")
                    Ui.Dialogs(() => form.Close());
            }
        }

        // The customer list: the ticked latent customers apply for cooperation (type 1 -> 2), are approved (2 -> 3),
        // and one is sent back to latent; a customer of the wrong type is refused with a message.
        [Fact]
        public void CooperationWorkflowMovesTheTickedCustomers()
        {
            frmBase list = CrmUi.Open("crm.All.List");
            Ui.Click(list, "btnRefresh");
            DataTable t = (DataTable)Ui.Get<DevExpress.XtraGrid.GridControl>(list, "grdCust").DataSource;
            Assert.True(t.Rows.Count >= 3);
            Assert.Equal("潜在客户", t.Select("cust_id='cust-2'")[0]["cust_type"]);

            CrmUi.Tick(t, "cust-2", "cust-3");
            var texts = Ui.Dialogs(() => Ui.Call(list, "ApproveToCooperate"), Ok);
            Assert.Equal("1", CrmUi.Cust("cust-2")["cust_type"]);

            Ui.Dialogs(() => { Ui.Call(list, "ApplyToCooperate"); CrmUi.Wait(list); }, Ok);
            Assert.Equal("2", CrmUi.Cust("cust-2")["cust_type"]);
            Assert.Equal("admin", CrmUi.Cust("cust-3")["cooperator_apply_user_code"]);

            t = (DataTable)Ui.Get<DevExpress.XtraGrid.GridControl>(list, "grdCust").DataSource;
            CrmUi.Tick(t, "cust-2", "cust-3");
            Ui.Dialogs(() => { Ui.Call(list, "ApproveToCooperate"); CrmUi.Wait(list); }, Ok);
            Assert.Equal("3", CrmUi.Cust("cust-2")["cust_type"]);

            t = (DataTable)Ui.Get<DevExpress.XtraGrid.GridControl>(list, "grdCust").DataSource;
            CrmUi.Tick(t, "cust-3");
            Ui.Dialogs(() => { Ui.Call(list, "ChangeLatency"); CrmUi.Wait(list); }, Ok);
            Assert.Equal("1", CrmUi.Cust("cust-3")["cust_type"]);
            list.Close();
        }
    }
}
