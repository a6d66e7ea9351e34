using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PrivoVik.Common;
using PrivoVik.Tests.BaseData;
using PrivoVik.Tests.Quotation;
using Xunit;

namespace PrivoVik.Tests.SaleOrder
{
    /// <summary>Sale-order test helpers: rows read back from the stand-in, orders added through the entity proxy.</summary>
    internal static class SoUi
    {
        public static DataRow Row(string proxy, object id)
        {
            DataTable t = Ui.Proxy("PrivoVik.SaleOrder.Server." + proxy).SelectById(id).Tables[0];
            return t.Rows.Count == 0 ? null : t.Rows[0];
        }

        /// <summary>A new order (unapproved, one line of 100) of a customer, saved through CBizSoHeader; returns its id.</summary>
        public static string AddOrder(string soNo, string cust, string signer = "user-sales", bool approved = false)
        {
            DataSet ds = new PrivoVik.SaleOrder.Common.CDsSoHeader();
            DataRow r = ds.Tables[0].NewRow();
            r["so_id"] = "so-t-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            r["so_no"] = soNo;
            r["cust_id"] = cust;
            r["cust_name"] = cust;
            r["signer_id"] = signer;
            r["signer_name"] = signer;
            r["currency"] = "USD";
            r["pay_term"] = "TT";
            r["price_term"] = "FOB";
            r["rate_to_rmb"] = 6.8m;
            r["amount"] = 100m;
            r["amount_rmb"] = 680m;
            r["amount_usd"] = 100m;
            r["sign_date"] = DateTime.Today;
            r["can_purchase"] = approved ? "T" : "F";
            r["lock"] = "F";
            ds.Tables[0].Rows.Add(r);
            Ui.Proxy("PrivoVik.SaleOrder.Server.CBizSoHeader").Update(ds);
            DataSet lines = new PrivoVik.SaleOrder.Common.CDsSoSku();
            DataRow l = lines.Tables[0].NewRow();
            l["so_sku_id"] = r["so_id"] + "-1";
            l["so_id"] = r["so_id"];
            l["project_type"] = "S";
            l["materials"] = "G603";
            l["quantity"] = 10m;
            l["price"] = 10m;
            l["amount"] = 100m;
            lines.Tables[0].Rows.Add(l);
            Ui.Proxy("PrivoVik.SaleOrder.Server.CBizSoSku").Update(lines);
            return (string)r["so_id"];
        }

        /// <summary>The rows a list screen shows once its background search has bound them.</summary>
        public static DataTable Shown(Form list, string grid)
        {
            QtUi.Wait(() => Ui.Get<global::DevExpress.XtraGrid.GridControl>(list, grid).DataSource is DataTable);
            Application.DoEvents();
            return (DataTable)Ui.Get<global::DevExpress.XtraGrid.GridControl>(list, grid).DataSource;
        }

        /// <summary>A value chosen in a lookup's list.</summary>
        public static void Pick(Form frm, string lookup, string key)
        {
            Ui.Pick(Ui.Get<PrivoVik.Client.Controls.CLookUpEdit>(frm, lookup), key);
        }

        /// <summary>
        /// Runs a shipment link (no message may come up) and closes the new-model shipment it opened; returns what that
        /// shows: its number and the goods of its lines ("SH26010001:芝麻黑板").
        /// </summary>
        public static string Shipment(Action link)
        {
            Assert.Empty(Ui.Dialogs(link));
            Form ship = Application.OpenForms.OfType<PrivoVik.Shipping.Client.frmShippingEditNew>().Last();
            string shown = Ui.Get<TextBox>(ship, "txtShipNo").Text + ":" + string.Join(",",
                ((DataTable)Ui.Get<global::DevExpress.XtraGrid.GridControl>(ship, "grdSku").DataSource).Rows.Cast<DataRow>().Select(r => r["sku_name_cn"]));
            Ui.Close(ship);
            return shown;
        }

        /// <summary>Ticks the order's 选择 box in the sale order list with the mouse.</summary>
        public static void Tick(Form list, string soNo)
        {
            global::DevExpress.XtraGrid.GridControl grid = Ui.Get<global::DevExpress.XtraGrid.GridControl>(list, "grdSaleOrder");
            global::DevExpress.XtraGrid.Views.Grid.GridView view = (global::DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView;
            DataGridView cells = grid.Controls.OfType<DataGridView>().Single();
            int row = Enumerable.Range(0, view.RowCount).First(i => (string)view.GetDataRow(i)["so_no"] == soNo);
            System.Drawing.Rectangle r = cells.GetCellDisplayRectangle(cells.Columns["colSelected"].Index, row, false);
            Ui.Mouse(cells, new System.Drawing.Point(r.X + r.Width / 2, r.Y + r.Height / 2));
        }
    }
}
