/*
 * Opens the all-customers list through CrmUi, tops the customer table up to 42 rows by cloning an
 * existing customer through the server proxy, then refreshes and checks the pager's count, its
 * page index and the row count of the grid's second page.
 */
using System.Data;
using PrivoVik.Client.Common.Client;
using PrivoVik.Client.Controls;
using PrivoVik.Tests.BaseData;
using Xunit;

namespace PrivoVik.Tests.CRM
{
    /// <summary>
    /// Tests in the same xUnit collection run one after another, so this test sees the shared seed
    /// without another test changing it in parallel.
    /// </summary>
    [Collection("BaseData")]
    public class CustListPagerTests
    {
        // With 42 customers at 30 a page, the list shows page 1 and its first ">" shows page 2.
        [Fact]
        public void FirstNextOfTheCustomerListShowsPageTwo()
        {
            frmBase list = CrmUi.Open("crm.All.List");
            CPageController pager = Ui.Get<CPageController>(list, "pgcCust");
            // The first refresh makes pager.RecordCount hold the current number of customers,
            // which sets how many copies the loop adds.
            Ui.Click(list, "btnRefresh");
            DataSet ds = Ui.Proxy("PrivoVik.CRM.Server.CBizCrmCustInfo").SelectById("cust-1");
            // With 30 customers already there, this adds 12 copies (indexes 30 to 41). With 42 or
            // more, it adds none.
            for (int i = pager.RecordCount; i < 42; i++)
            {
                DataRow copy = ds.Tables[0].NewRow();
                // Copying the whole ItemArray fills every column from cust-1, so only the key and
                // the name have to be overwritten to make a distinct row.
                copy.ItemArray = ds.Tables[0].Rows[0].ItemArray;
                copy["cust_id"] = "cust-page-" + i;
                copy["cust_name"] = "Paged Customer " + i;
                ds.Tables[0].Rows.Add(copy);
            }
            Ui.Proxy("PrivoVik.CRM.Server.CBizCrmCustInfo").Update(ds);
            Ui.Click(list, "btnRefresh");
            Assert.Equal(42, pager.RecordCount);
            Assert.Equal(1, pager.PageIndex);
            Ui.Click(pager, "btnNext");
            Assert.Equal(2, pager.PageIndex);
            // At 30 a page, page 2 of 42 records holds 42 - 30 = 12 rows.
            Assert.Equal(12, ((DataTable)Ui.Get<global::DevExpress.XtraGrid.GridControl>(list, "grdCust").DataSource).Rows.Count);
            Ui.Close(list);
        }
    }
}
