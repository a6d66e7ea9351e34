/*
 * Collects shipment-verification search criteria from text boxes, lookups, date pickers, a
 * three-state check box and a radio group, and turns them into a single parameter string through
 * CParamString whenever a caller reads ParamString. The constructor builds the controls and then
 * calls Init, which attaches the button handlers. ClearFilter sets every input back to empty, and
 * both InitFilter and the reset button use it. The signer button opens one user-selection dialog
 * that is created on first use and then reused, and writes the chosen user names back as a
 * comma-separated list. OK and Cancel only set DialogResult, so a caller checks the dialog result
 * and then reads ParamString.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PrivoVik.Client.Common.Client;
using PrivoVik.Common;
using PrivoVik.Shipping.Common;

namespace PrivoVik.Shipping.Client
{
    public partial class frmShippingVerifyFilter : frmFilterBase
    {
        /// <summary>
        /// Backing field for the FrmVerifyUserSelect property; it stays null until the signer
        /// button is first clicked.
        /// </summary>
        private FrmVerifyUserSelect frmVerifyUserSelect;
        public frmShippingVerifyFilter()
        {
            InitializeComponent();
            Init();
        }

        /// <summary>
        /// Builds a new CParamString on every read, adding each criterion whether or not the user
        /// filled it in, so the string always reflects the controls' current values.
        /// </summary>
        public string ParamString
        {
            get
            {
                CParamString para = new CParamString();
                para.CreateSingleValueFilter("shipment_no", this.txtShipmentNo.Text);
                para.CreateSingleValueFilter("so_no", this.txtSoNo.Text);
                para.CreateSingleValueFilter("po_no", this.txtPoNo.Text);
                para.CreateSingleValueFilter("verify_signer_name", this.btnSignerName.Text);
                para.CreateSingleValueFilter("input_user_id", this.lkpCust.KeyValue);
                para.CreateSingleValueFilter("supplier_id", this.lkpSupplier.KeyValue);
                para.CreateSingleValueFilter("complete_state", this.lkpCompleteState.KeyValue);
                para.CreateSingleValueFilter("bill_deliver_date_from", this.dteSignFrom.Value);
                para.CreateSingleValueFilter("cust_from", this.dtecustdatefrom.Value);
                para.CreateSingleValueFilter("cust_to", this.dtecustdateto.Value);
                para.CreateSingleValueFilter("purchase_from", this.dtepurchasedatefrom.Value);
                para.CreateSingleValueFilter("purchase_to", this.dtepurchasedateto.Value);

                para.CreateSingleValueFilter("start_lay", this.dtestartlay.Value);
                para.CreateSingleValueFilter("end_lay", this.dtestartlayto.Value);
                para.CreateSingleValueFilter("document_type", this.lueDocumentType.KeyValue);

                para.CreateSingleValueFilter("grand", this.lueGrand.KeyValue);
                // The one pair of date pickers in the second group box is reused for different
                // date fields, chosen by the radio value. For example, 3 sends
                // operate_time_from/to, while 1, 2 and 4 share the Finish_Time keys. The value 0
                // is the designer and ClearFilter default, which matches none of the listed items
                // and sends order_from/to.
                if (radioGroup.EditValue.ToString() == "0")
                {
                    para.CreateSingleValueFilter("order_from", this.dteorderdatefrom.Value);
                    para.CreateSingleValueFilter("order_to", this.dteorderdateto.Value);
                }
                else if (radioGroup.EditValue.ToString() == "1" || radioGroup.EditValue.ToString() == "2" || radioGroup.EditValue.ToString() == "4")
                {
                    para.CreateSingleValueFilter("Finish_Time_from", this.dteorderdatefrom.Value);
                    para.CreateSingleValueFilter("Finish_Time_to", this.dteorderdateto.Value);
                }
                else if (radioGroup.EditValue.ToString() == "3")
                {
                    para.CreateSingleValueFilter("operate_time_from", this.dteorderdatefrom.Value);
                    para.CreateSingleValueFilter("operate_time_to", this.dteorderdateto.Value);
                }
                else if (radioGroup.EditValue.ToString() == "5")
                {
                    para.CreateSingleValueFilter("Diff_date_from", this.dteorderdatefrom.Value);
                    para.CreateSingleValueFilter("Diff_date_to", this.dteorderdateto.Value);
                }
                else if (radioGroup.EditValue.ToString() == "6")
                {
                    para.CreateSingleValueFilter("custtime_from", this.dteorderdatefrom.Value);
                    para.CreateSingleValueFilter("custtime_to", this.dteorderdateto.Value);
                }
                // The raw radio value is also sent on its own, so the receiver gets the selected
                // category alongside the date keys chosen above.
                para.CreateSingleValueFilter("difforder", this.radioGroup.EditValue);
                para.CreateSingleValueFilter("bill_deliver_date_to", this.dteSignTo.Value);
                para.CreateSingleValueFilter("confirm_date_from", this.dteConfirmFrom.Value);
                para.CreateSingleValueFilter("confirm_date_to", this.dteConfirmTo.Value);
                // EditValue is "T" or "F" when the box is checked or unchecked, or the
                // indeterminate value that Init and ClearFilter set.
                para.CreateSingleValueFilter("confirm", this.chkConfirm.EditValue);

                return para.ParamString;
            }
        }
        /// <summary>
        /// Creates the selection dialog only once, so later clicks show the same instance again.
        /// </summary>
        private FrmVerifyUserSelect FrmVerifyUserSelect
        {
            get
            {
                if (this.frmVerifyUserSelect == null)
                {
                    this.frmVerifyUserSelect = new FrmVerifyUserSelect();
                }
                return frmVerifyUserSelect;
            }
        }
        private void Init()
        {
            // AllowGrayed is enabled in the designer, so the indeterminate state is allowed and is
            // the starting value for the confirm criterion.
            this.chkConfirm.CheckState = CheckState.Indeterminate;

            this.btnReset.Click += new EventHandler(btnReset_Click);
            this.btnOK.Click += new EventHandler(btnOK_Click);
            this.btnCancel.Click += new EventHandler(btnCancel_Click);

            // Gives the radio group the form's background colour so it does not stand out as a
            // separate block.
            this.radioGroup.BackColor = this.BackColor;
            this.btnSignerName.Click += new EventHandler(btnSignerName_Click);
        }



        private void ClearFilter()
        {
            this.txtShipmentNo.Text = null;
            this.txtSoNo.Text = null;
            this.txtPoNo.Text = null;
            this.btnSignerName.Text = "";
            this.lkpCust.KeyValue = null;
            this.dtepurchasedatefrom.Value = null;
            this.dtepurchasedateto.Value = null;
            this.dtecustdatefrom.Value = null;
            this.dtecustdateto.Value = null;
            this.lueGrand.KeyValue = null;
            this.lueDocumentType.KeyValue = null;
            this.lkpSupplier.KeyValue = null;
            this.lkpCompleteState.KeyValue = null;

            this.dteSignFrom.Value = null;
            this.dteSignTo.Value = null;
            this.dteConfirmFrom.Value = null;
            this.dteConfirmTo.Value = null;
            this.chkConfirm.CheckState = CheckState.Indeterminate;

            this.dteorderdateto.Value = null;
            this.dteorderdatefrom.Value = null;
            this.dtestartlay.Value = null;
            this.dtestartlayto.Value = null;

            // Returns the radio group to 0, so ParamString goes back to the order_from/order_to
            // branch.
            this.radioGroup.EditValue = 0;
        }

        public void InitFilter(string filter)
        {
            this.ClearFilter();
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            this.ClearFilter();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        private void lueIndexField_EditValueChanged(object sender, EventArgs e)
        {
        }

        // 跟单验货员
        private void btnSignerName_Click(object sender, EventArgs e)
        {
            // These values are assigned before every ShowDialog call because the dialog instance
            // is shared between clicks.
            this.FrmVerifyUserSelect.name = "跟单验货员";
            this.FrmVerifyUserSelect.frmname = "跟单验货员列表";
            this.FrmVerifyUserSelect.usertype = "A";
            String s = "";

            if (this.FrmVerifyUserSelect.ShowDialog()
                == DialogResult.OK)
            {
                // Each selected row's username is added with a trailing ";", so two rows u1 and u2
                // give "u1;u2;".
                foreach (DataRow r in this.FrmVerifyUserSelect.drwsSo)
                {
                    s = s + r["username"].ToString() + ";";
                }
                // Removes the last ";" and turns the rest into commas, so "u1;u2;" becomes
                // "u1,u2". Any ";" inside a name is turned into a comma as well. If no rows were
                // selected, the text is cleared.
                this.btnSignerName.Text = s.Length > 0 ? s.Substring(0, s.Length - 1).Replace(";", ",") : "";
            }
        }
    }
}
