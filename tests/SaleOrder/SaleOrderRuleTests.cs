/*
 * Calls the sale-order and write-off server operators directly and checks that a duplicate order
 * number, a duplicate write-off number and the delete of an approved order are refused without
 * changing stored rows. Op makes a new operator object on each read.
 */
using System;
using System.Data;
using PrivoVik.Common;
using PrivoVik.SaleOrder.Common;
using PrivoVik.Tests.BaseData;
using PrivoVik.Tests.Quotation;
using Xunit;

namespace PrivoVik.Tests.SaleOrder
{
    /// <summary>The server rules the order and write-off screens rest on, through the real proxies.</summary>
    [Collection("Quotation")]
    public class SaleOrderRuleTests
    {
        private static IBizSaleOrderOperator Op
        {
            get { return (IBizSaleOrderOperator)CApp.CreateObject("PrivoVik.SaleOrder.Server.CBizSaleOrderOperator"); }
        }

        [Fact]
        public void DuplicateNumbersAndApprovedOrdersAreRefused()
        {
            QtUi.Login();
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            string id = SoUi.AddOrder("SOR" + tag, "cust-1");
            DataSet ds = Op.GetOrderById(id);
            ds.Tables["so_header"].Rows[0]["so_no"] = "SO26010001";
            // GetChanges sends only the header, edited to a number that already exists.
            Assert.Contains("销售单号重复", Assert.ThrowsAny<Exception>(() => Op.SaveData(ds.GetChanges())).Message);
            Assert.Equal("SOR" + tag, SoUi.Row("CBizSoHeader", id)["so_no"]);

            Op.ConfirmOrders(id, true);
            // Once approved by ConfirmOrders, the order can't be deleted, and its header stays.
            Assert.ThrowsAny<Exception>(() => Op.DeleteOrder(id));
            Assert.NotNull(SoUi.Row("CBizSoHeader", id));

            IBizRpAllocationEventOperator wo = (IBizRpAllocationEventOperator)CApp.CreateObject("PrivoVik.SaleOrder.Server.CBizRpAllocationEventOperator");
            CDsRpAllocationEvent nos = new CDsRpAllocationEvent();
            DataRow r = nos.InnerTable.NewRow();
            r["allocation_id"] = "wo-t-" + tag;
            r["allocation_no"] = "000000100";   // seeded already
            r["allocation_status"] = "B";
            nos.InnerTable.Rows.Add(r);
            Assert.Contains("核销单号重复", Assert.ThrowsAny<Exception>(() => wo.Update(nos)).Message);
            // Parameters are name|value pairs ending in semicolons; table 0 holds the page of rows
            // and table 1 a count in its first cell.
            DataSet found = wo.SearchWONo("pageindex|1;pagesize|30;allocation_status|B;");
            // The count matches the rows only while every status-B write-off fits on the 30-row
            // page.
            Assert.Equal(found.Tables[0].Rows.Count, Convert.ToInt32(found.Tables[1].Rows[0][0]));
            // The refused write-off was not stored.
            Assert.DoesNotContain(found.Tables[0].Select(), x => (string)x["allocation_id"] == "wo-t-" + tag);
        }
    }
}
