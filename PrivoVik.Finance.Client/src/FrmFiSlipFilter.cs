/*
 * Acts as the search dialog for slip headers: the designer lays out editors for slip, contract,
 * invoice and shipment numbers, a date range, lookups, an amount and a three-state confirm box.
 * ParamString reads the editors whenever it is called and turns their current values into one
 * filter string through CParamString. The OK button closes the dialog with DialogResult.OK, reset
 * empties every editor, and cancel closes the form. Changing the end date checks it against the
 * start date.
 */
using System;
using System.Windows.Forms;
using PrivoVik.Common;
using PrivoVik.Client.Controls;
using PrivoVik.Client.Common.Client;

namespace PrivoVik.Finance.Client {
    /// <summary>
    /// 水单单头的查询窗口
    /// 提供对水单查询条件的设定界面
    /// </summary>
    public partial class FrmFiSlipFilter : frmFilterBase {

        /// <summary>
        /// 构造方法
        /// </summary>
        public FrmFiSlipFilter() {
            InitializeComponent();
            this.ControlBox = true;
            this.MinimizeBox = false;
            this.MaximizeBox = false;

            // The designer gives the amount editor 0, so nulling it and clearing IsModified leaves
            // it empty instead of showing 0.
            this.txtgross_amount.EditValue = null;
            this.txtgross_amount.IsModified = false;
            // Indeterminate means "either state", so ParamString leaves out the confirmed filter
            // until the user picks one.
            this.chkConfirm.CheckState = CheckState.Indeterminate;
        }

        private void Clear() {
            // Clear only resets the displayed text and keys; the amount editor's value and
            // modified flag are reset separately by the reset handler.
            this.txtslip_no.Text = "";
            this.dteslip_dates.Value = null;
            this.luepayterm.KeyValue = null;
            this.edteslip_datee.Value = null;
            this.luecurrency.KeyValue = null;
            this.txtgross_amount.Text = "";
            this.lueOp_user_name.KeyValue = null;
            this.chkConfirm.CheckState = CheckState.Indeterminate;
            this.lueOp_office_name.KeyValue = null;
            this.txtShipNo.Text = "";
            this.txtSoNo.Text = "";
            this.txtInvoiceNo.Text = "";
        }

        /// <summary>
        /// ParamString属性
        /// 拼出ParamString字符串做的查询条件过滤
        /// 返回ParamString字符串供外界引用
        /// </summary>
        public string ParamString {
            get {
                CParamString cParam = new CParamString();
                cParam.CreateSingleValueFilter("slip_no", txtslip_no.Text);   //水单编号
                cParam.CreateSingleValueFilter("so_no", txtSoNo.Text);
                cParam.CreateSingleValueFilter("invoice_no", txtInvoiceNo.Text);
                cParam.CreateSingleValueFilter("slip_date_from", dteslip_dates.Value);   //收汇日期从
                cParam.CreateSingleValueFilter("slip_date_to", edteslip_datee.Value);   //收汇日期到
                cParam.CreateSingleValueFilter("payterm", luepayterm.KeyValue);
                cParam.CreateSingleValueFilter("currency", luecurrency.KeyValue);
                cParam.CreateSingleValueFilter("op_user_id", lueOp_user_name.KeyValue);
                cParam.CreateSingleValueFilter("op_office_id", lueOp_office_name.KeyValue);
                // A checked box sends "T" and an unchecked one sends "F", the ValueChecked and
                // ValueUnchecked set in the designer.
                if (this.chkConfirm.CheckState != CheckState.Indeterminate) {
                    cParam.CreateSingleValueFilter("confirmed", chkConfirm.EditValue);
                }
                cParam.CreateSingleValueFilter("ship_header_no", txtShipNo.Text);                       
                return cParam.ParamString;
            }
        }

        private void btncancel_Click(object sender, EventArgs e) {
            this.Close();
        }

        private void btnreset_Click(object sender, EventArgs e) {
            Clear();
            // Setting Text to "" in Clear does not undo the modified flag, so this repeats the
            // constructor's reset.
            this.txtgross_amount.EditValue = null;
            this.txtgross_amount.IsModified = false;

        }

        private void edteslip_datee_EditValueChanged(object sender, EventArgs e)
        {
            // The date editors show the mask text ____-__-__ when empty, so the dates are compared
            // only when both are filled; otherwise Convert.ToDateTime would be handed the
            // placeholder.
            if (dteslip_dates != null && dteslip_dates.Text != "____-__-__"
                && edteslip_datee != null && edteslip_datee.Text != "____-__-__")
            {
                DateTime dteslip_dates1 = Convert.ToDateTime(dteslip_dates.EditValue.ToString());
                DateTime edteslip_datee1 = Convert.ToDateTime(edteslip_datee.EditValue.ToString());

                // For example, a start on the 20th and an end on the 18th is rejected, while equal
                // dates are accepted.
                if (dteslip_dates1 > edteslip_datee1)
                {
                    CMsgUtil.ShowError("收汇日期不能小于开始日期");
                    // Putting the mask text back empties the end date instead of keeping the
                    // invalid value.
                    this.edteslip_datee.EditValue = "____-__-__";
                    
                }
            }
        }
    }
}
