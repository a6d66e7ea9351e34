/*
 * Lets the user filter purchase orders by signer, office, supplier, order number and sign-date
 * range and shows their payment figures in a grid that can be saved as an .xls file. The
 * constructor builds the controls first and then Init wires the three buttons. Searching reads the
 * filter controls into a parameter string, sends it with a query type name to a finance query
 * object created on first use, and binds the first returned table. Reset clears only the filters,
 * so the grid keeps its last results until the next search, and export writes whatever the grid
 * currently holds.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PrivoVik.Common;
using PrivoVik.Client.Controls;
using PrivoVik.Client.Common.Client;
namespace PrivoVik.Finance.Client
{
	public partial class UctlPurchasePayStatus : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Created on first access through BizFiQuery and reused for every later search.
		/// </summary>
		PrivoVik.Finance.Common.IBizFiQuery mBizFiQuery;
		/// <summary>
		/// Created on first access through dlgSave, so the chosen folder and file name stay for
		/// later exports.
		/// </summary>
		System.Windows.Forms.SaveFileDialog m_dlgSave;
		private DevExpress.XtraGrid.GridControl grdList;
		private DevExpress.XtraGrid.Views.Grid.GridView grvList;
		private DevExpress.XtraGrid.Columns.GridColumn colPoNO;
		private DevExpress.XtraGrid.Columns.GridColumn colSupplier;
		private DevExpress.XtraGrid.Columns.GridColumn colAmount;
		private CollapsibleSplitter collapsibleSplitter1;
		private System.Windows.Forms.GroupBox gpbFilter;
		private CLookUpEdit lueSupplier;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button btnExport;
		private System.Windows.Forms.Button btnSearch;
		private CLookUpEdit lueOffice;
		private System.Windows.Forms.Label label2;
		private CDateEdit dteSignTo;
		private CDateEdit dteSignFrom;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private CLookUpEdit lueSigner;
		private System.Windows.Forms.Label label6;
		private DevExpress.XtraGrid.Columns.GridColumn colCurrency;
		private DevExpress.XtraGrid.Columns.GridColumn colAmountPayedRmb;
		private DevExpress.XtraGrid.Columns.GridColumn colSigner;
		private DevExpress.XtraGrid.Columns.GridColumn colSignDate;
		private CTextEdit txtPoNO;
		private System.Windows.Forms.Label label1;
		private DevExpress.XtraGrid.Columns.GridColumn remnant_amount;
		private System.Windows.Forms.Button btnReset;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
		private PrivoVik.Client.Controls.CRepositoryItemSpinEdit cRepositoryItemSpinEdit1;

		public UctlPurchasePayStatus()
		{
			InitializeComponent();
			Init();
		}
		
		private string ParamString
		{
			get
			{
				CParamString data = new CParamString();
				// A look-up filter is added only when its key list is neither null nor empty.
				if (lueSigner.KeyValue != null && lueSigner.KeyValue != "")
				{
                    // Multi-select keys come joined by semicolons and are sent joined by commas,
                    // e.g. "3;7" becomes "3,7".
                    data.CreateSingleValueFilter("signer", lueSigner.KeyValue.Replace(";", ","));
				}
				if (lueOffice.KeyValue != null && lueOffice.KeyValue != "")
				{
                    data.CreateSingleValueFilter("signerOffice", lueOffice.KeyValue.Replace(";", ","));
				}
				if (lueSupplier.KeyValue != null && lueSupplier.KeyValue != "")
				{
                    data.CreateSingleValueFilter("supplier", lueSupplier.KeyValue.Replace(";", ","));
				}
                // Unlike the look-ups, order number and both dates are always added, even when the
                // text is empty or the date is null.
                data.CreateSingleValueFilter("po_no", txtPoNO.Text);
				data.CreateSingleValueFilter("sign_date_from", dteSignFrom.Value);
				data.CreateSingleValueFilter("sign_date_to", dteSignTo.Value);
				return data.ParamString;
			}
		}

		private PrivoVik.Finance.Common.IBizFiQuery BizFiQuery
		{
			get
			{
				if (mBizFiQuery == null)
				{
					// The object is made from its type name; if it is not an IBizFiQuery the field
					// stays null and creation is tried again on the next access.
					mBizFiQuery = CApp.CreateObject("PrivoVik.Finance.Server.CBizFiQuery") as PrivoVik.Finance.Common.IBizFiQuery;
				}
				return mBizFiQuery;
			}
		}

        private SaveFileDialog dlgSave
        {
            get
            {
                if (m_dlgSave == null)
                {
                    m_dlgSave = new SaveFileDialog();
                    m_dlgSave.Filter = "Excel文件|*.xls";
                }
                return m_dlgSave;
            }
        }
		
		private void Init()
		{
			this.BackColor = CStyleUtil.CurrentStyle.FormColor;

			btnSearch.Click += new System.EventHandler(btnSearch_Click);
			btnExport.Click += new System.EventHandler(btnExport_Click);
			btnReset.Click += new System.EventHandler(btnReset_Click);
		}

		private void btnSearch_Click(object sender, System.EventArgs e)
		{
			// The second argument picks which finance query runs on the server side.
			System.Data.DataSet data = BizFiQuery.FiQueryByType(ParamString, "PurchasePayedStatus");
            if (data != null && data.Tables.Count > 0)
            {
                grdList.DataSource = data.Tables[0];
                grvList.BestFitColumns();
            }
            else
            {
                // A null or table-less result empties the grid instead of leaving old rows
                // visible.
                grdList.DataSource = null;
            }
		}

		private void btnExport_Click(object sender, System.EventArgs e)
		{
            if (dlgSave.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Exports the grid's current rows, which may be from an earlier search if filters
                // changed since.
                grdList.ExportToExcelOld(dlgSave.FileName);
            }
		}

        /// <summary>
        /// Clears the filters only; the grid keeps its data until Search is clicked again.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            lueSupplier.KeyValue = null;
            lueSigner.KeyValue = null;
            lueOffice.KeyValue = null;
            txtPoNO.Text = "";
            dteSignFrom.Value = null;
            dteSignTo.Value = null;
        }
	}
}
