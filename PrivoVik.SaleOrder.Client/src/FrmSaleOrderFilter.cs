/*
 * Turns the sale-order filter dialog's controls into a query parameter string and back.
 * ParamString reads the current value of each editor into a CParamString, and InitFilter does the
 * reverse: it first resets every control through ClearFilter, then applies whichever keys the
 * parsed filter text contains. signer_office_id is the one value held outside any control, so it
 * is only set by InitFilter, only cleared by ClearFilter, and only written out when non-empty.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using PrivoVik.Client.Common.Client;
using PrivoVik.Common;
namespace PrivoVik.SaleOrder.Client {
    public partial class FrmSaleOrderFilter : frmFilterBase {
        /// <summary>
        /// Set only from an incoming filter and never shown in the dialog, so only ClearFilter
        /// (from Reset or InitFilter) empties it.
        /// </summary>
        private string signer_office_id = "";
        public FrmSaleOrderFilter() {
            InitializeComponent();
            // Puts the three-state box in its grayed state, which is neither ValueChecked "T" nor
            // ValueUnchecked "F", so by default the project flag does not narrow the search.
            chkIsProject.CheckState = CheckState.Indeterminate;
            signer_office_id = "";
            btnReset.Click += new EventHandler(btnReset_Click);
        }
        private void btnReset_Click(object sender, EventArgs e) {
            this.ClearFilter();
        }
        /// <summary>
        /// Rebuilt from the live control values on every read, so it reflects whatever the user has
        /// changed since InitFilter.
        /// </summary>
        public string ParamString {
            get {
                CParamString paramString = new CParamString();
                paramString.CreateSingleValueFilter("so_no", txtSoNo.Text);
                paramString.CreateSingleValueFilter("cust", lueCust.KeyValue);
                paramString.CreateSingleValueFilter("currency", lueCurrency.KeyValue);
                // The multi-select signer list is joined with ";" in the control and sent with
                // ",", e.g. "u1;u2" becomes "u1,u2".
                paramString.CreateSingleValueFilter("signer", this.Replace(lueSigner.KeyValue));
                paramString.CreateSingleValueFilter("price_term", luePriceTerm.KeyValue);
                paramString.CreateSingleValueFilter("pay_term", luePayTerm.KeyValue);
                paramString.CreateSingleValueFilter("price_term", luePriceTerm.KeyValue);
                paramString.CreateSingleValueFilter("sign_date_from", dteSignFrom.Value);
                paramString.CreateSingleValueFilter("sign_date_to", dteSignTo.Value);
                paramString.CreateSingleValueFilter("confirm_date_from", dteConfirmFrom.Value);
                paramString.CreateSingleValueFilter("confirm_date_to", dteConfirmTo.Value);
                paramString.CreateSingleValueFilter("is_project", chkIsProject.EditValue);
                paramString.CreateSingleValueFilter("shipment_deadline_from", dteShipmentDeadlineFrom.Value);
                paramString.CreateSingleValueFilter("shipment_deadline_to", dteShipmentDeadlineTo.Value);
                paramString.CreateSingleValueFilter("item", txtitem.Text.Trim());
                paramString.CreateSingleValueFilter("document_type", lueDocumentType.KeyValue);
                paramString.CreateSingleValueFilter("index_field", lueIndexField.KeyValue);
                paramString.CreateSingleValueFilter("index_type", lueIndexType.KeyValue);
                paramString.CreateSingleValueFilter("confirm", chkConfirm.EditValue);
                // Skipped when empty, so after Reset the office restriction disappears from the
                // output entirely.
                if (!string.IsNullOrEmpty(signer_office_id)) {
                    paramString.CreateSingleValueFilter("signer_office_id", signer_office_id);
                }
 
                return paramString.ParamString;
            }
        }
        /// <summary>
        /// 将“;”换成“,”
        /// </summary>
        private string Replace(string signer) {
            // A null key, as left by ClearFilter, stays null instead of throwing.
            if (signer != null)
                return signer.Replace(";", ",");
            else
                return null;
        }
        private void ClearFilter() {
            signer_office_id = "";//清空营业处传参
            txtSoNo.Text = "";
            lueCust.KeyValue = null;
            lueCurrency.KeyValue = null;
            lueSigner.KeyValue = null;
            luePriceTerm.KeyValue = null;
            luePayTerm.KeyValue = null;
           
            dteSignFrom.Value = null;
            dteSignTo.Value = null;
            dteConfirmFrom.Value = null;
            dteConfirmTo.Value = null;
            dteShipmentDeadlineFrom.Value = null;
            dteShipmentDeadlineTo.Value = null;
            lueDocumentType.KeyValue = null;
            txtitem.Text = "";
            lueIndexField.KeyValue = null;
            lueIndexType.KeyValue = null;
            chkConfirm.EditValue = null;

            // Returns the project box to grayed rather than unchecked, matching the constructor's
            // starting state.
            chkIsProject.CheckState = CheckState.Indeterminate;
        }
        public void InitFilter(string filter) {
            ClearFilter();

            // With no filter text the dialog stays in the fully cleared state set just above.
            if (filter == null||filter=="")
                return;

            Hashtable ht = CUtil.ParseFormArgs(filter);

            if (ht.Count > 0) {
                if (ht.Contains("confirm"))
                    chkConfirm.EditValue = ht["confirm"].ToString();
                if (ht.Contains("signer"))
                    lueSigner.KeyValue = ht["signer"].ToString();
                if (ht.Contains("cust"))
                    lueCust.KeyValue = ht["cust"].ToString();
                if (ht.Contains("custname"))
                    lueCust.Text = ht["custname"].ToString();
                if (ht.Contains("sign_date_from"))
                    dteSignFrom.Value = ht["sign_date_from"].ToString();
                if (ht.Contains("sign_date_to"))
                    dteSignTo.Value = ht["sign_date_to"].ToString();
                if (ht.Contains("confirm_date_from")) {
                    dteConfirmFrom.Value = ht["confirm_date_from"].ToString();
                    // A start date alone implies an open range up to now; because confirm_date_to
                    // is checked afterwards, an explicit end date still overrides this.
                    dteConfirmTo.Value = DateTime.Now.ToString();
                }
                if (ht.Contains("confirm_date_to"))
                    dteConfirmTo.Value = ht["confirm_date_to"].ToString();
                if (ht.Contains("input_field"))
                    lueIndexField.KeyValue = ht["input_field"].ToString().Replace(',', ';');
                if (ht.Contains("input_type"))
                    lueIndexType.KeyValue = ht["input_type"].ToString().Replace(',', ';');
                if (ht.Contains("signer_office_id"))
                    signer_office_id = ht["signer_office_id"].ToString().Replace(',', ';');
            }
        }
    }
}
