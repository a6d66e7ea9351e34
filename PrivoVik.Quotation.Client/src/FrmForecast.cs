/*
 * Shows the forecast table in a grid and keeps each row's Profit and Profit_Rate in step with its
 * amount, cost, freight, charge and rate fields. The caller fills dsforecast before Load, which
 * binds its first table and hooks ColumnChanged to recompute the two results. Closing the form, or
 * clicking the rate button, commits the pending edit and sets DialogResult to OK; the button also
 * sets update to true. RowStyle paints a row red when its margin is below its benchmark.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PrivoVik.Common;
using PrivoVik.Client.Common.Client;

namespace PrivoVik.Quotation.Client
{
    public partial class FrmForecast : PrivoVik.Client.Common.Client.frmBase
    {
        /// <summary>
        /// Load resets this to false, and only the rate button sets it to true.
        /// </summary>
        public bool update;
        /// <summary>
        /// Must hold at least one table before Load, because Load reads Tables[0].
        /// </summary>
        public DataSet dsforecast = new DataSet();

        public FrmForecast()
        {
            InitializeComponent();           
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmForecast_FormClosing);
            this.Load += new EventHandler(this.FrmForecast_Load);
            SetGridStyle(grdforecast, true);
            grvforecast.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.grvforecast_RowStyle);
        }
        private void FrmForecast_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Focusing the grid and posting the editor writes the value still being typed into the
            // row, so it is kept and raises ColumnChanged before closing.
            this.grdforecast.Select();
            grvforecast.PostEditor();

            // A negative handle means no data row has focus, for example when the table is empty,
            // so there is no row to end.
            if (grvforecast.FocusedRowHandle >= 0)
            {
                grvforecast.GetDataRow(grvforecast.FocusedRowHandle).EndEdit();
            }
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void FrmForecast_Load(object sender, EventArgs e)
        {
            update = false;
            grdforecast.DataSource = dsforecast.Tables[0];
            // Hooked after binding, so every later cell edit in the table reaches ColumnChanged.
            dsforecast.Tables[0].ColumnChanged += new DataColumnChangeEventHandler(ColumnChanged);
        }

        private void ColumnChanged(object sender, System.Data.DataColumnChangeEventArgs e)
        {
            // Upper-casing the name makes the match ignore the schema's letter case.
            switch (e.Column.ColumnName.ToUpper())
            {
                case "AMOUNT":
                case "COST":
                case "WORKCHARGE":
                case "OCEANSHIPPING":
                case "CHARGE":
                case "RMB_RATE":
                // Profit and Profit_Rate are not listed, so writing them below does not call this
                // handler again.
                case "BENCHMARK_PROFIT":              	          
                    // A zero amount or rate would divide by zero, so its margin is set to 0.
                    if(Convert.ToDecimal(e.Row["amount"])!=0 && Convert.ToDecimal(e.Row["RMB_RATE"])!=0)
                    {
                        // Example: amount 100, rate 7, cost 500, WorkCharge 20, OceanShipping 5,
                        // Charge 10 gives (700-500-20-35-10)/700*100, which rounds to 19.285714.
                        e.Row["Profit_Rate"]
                            = Math.Round((Convert.ToDecimal(e.Row["amount"])
                                * Convert.ToDecimal(e.Row["RMB_RATE"]) 
                                - Convert.ToDecimal(e.Row["cost"]) 
                                - Convert.ToDecimal(e.Row["WorkCharge"]) 
                                - Convert.ToDecimal(e.Row["OceanShipping"]) * Convert.ToDecimal(e.Row["RMB_RATE"]) 
                                - Convert.ToDecimal(e.Row["Charge"]))
                                /(Convert.ToDecimal(e.Row["amount"]) * Convert.ToDecimal(e.Row["RMB_RATE"])) 
                                * 100, 6);
                    }
                    else
                    {
                        e.Row["Profit_Rate"] = 0;
                    }
                    // Computed even when the rate is zero; it uses the same terms as the margin's
                    // numerator.
                    e.Row["Profit"]
                        = Convert.ToDecimal(e.Row["amount"])
                            * Convert.ToDecimal(e.Row["RMB_RATE"])
                            - Convert.ToDecimal(e.Row["cost"])
                            - Convert.ToDecimal(e.Row["WorkCharge"])
                            - Convert.ToDecimal(e.Row["OceanShipping"])
                            * Convert.ToDecimal(e.Row["RMB_RATE"])
                            - Convert.ToDecimal(e.Row["Charge"]);
                    e.Row.EndEdit();
                    break;
            }
            
        }

        private void btnUpdateRate_Click(object sender, EventArgs e)
        {
            update = true;
            // Passes null event args, which the closing handler never reads.
            this.FrmForecast_FormClosing(this, null);
        }

        private void ChangeStyle(System.Data.DataRow dr)
        {
        }

        private void grvforecast_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView View = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // Handles below zero are not data rows and are skipped.
            if (e.RowHandle >= 0)
            {
                string category = View.GetRowCellDisplayText(e.RowHandle, View.Columns.ColumnByFieldName("profit_rate"));
                string name = View.GetRowCellDisplayText(e.RowHandle, View.Columns.ColumnByFieldName("Benchmark_Profit"));
                if (Convert.ToDecimal(category) < Convert.ToDecimal(name))
                {
                    e.Appearance.ForeColor = Color.Red;

                }
            }
        }
    }
}
