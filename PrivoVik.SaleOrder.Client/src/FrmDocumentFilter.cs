/*
 * A filter dialog for querying documents. InitFilter clears every editor, pre-fills some of them
 * from an argument string, and sets the caption depending on whether that string has an "action"
 * key. ParamString then reads each editor back into a CParamString and adds a doc_type chosen by
 * the caption. The Reset button clears the editors without closing the dialog. Call InitFilter
 * before reading ParamString so the caption, and with it doc_type, is already decided.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using PrivoVik.Client.Common.Client;
using PrivoVik.Common;

namespace PrivoVik.SaleOrder.Client
{
    public partial class FrmDocumentFilter : frmFilterBase
    {
        public FrmDocumentFilter()
        {
            InitializeComponent();
            // Starts in the grayed third state that AllowGrayed permits, which is separate from
            // the "T" and "F" values the box yields when checked or unchecked.
            chkConfirm.CheckState = CheckState.Indeterminate;
            this.btnReset.Click += new EventHandler(btnReset_Click);
        }
        private void btnReset_Click(object sender, EventArgs e)
        {
            ClearFilter();
        }
        public string ParamString
        {
            get
            {
                CParamString Param = new CParamString();

                Param.CreateSingleValueFilter("doc_no", this.textdoc_no.Text);
                Param.CreateSingleValueFilter("shipheaderno", this.textshipheaderno.Text);
                Param.CreateSingleValueFilter("so_no", this.txtSoNo.Text);
                Param.CreateSingleValueFilter("invoice_no", this.txtInvoiceNO.Text);
                Param.CreateSingleValueFilter("cust", this.lueCust.KeyValue);
                Param.CreateSingleValueFilter("invoice_date_from", this.dteInvoiceFrom.Value);
                Param.CreateSingleValueFilter("invoice_date_to", this.dteInvoiceTo.Value);
                Param.CreateSingleValueFilter("sign_date_from", this.dteSignFrom.Value);
                Param.CreateSingleValueFilter("sign_date_to", this.dteSignTo.Value);
                Param.CreateSingleValueFilter("confirm", this.chkConfirm.EditValue);
                Param.CreateSingleValueFilter("index_field", this.lueIndexField.KeyValue);
                Param.CreateSingleValueFilter("index_type", this.lueIndexType.KeyValue);
                Param.CreateSingleValueFilter("confirm", this.chkConfirm.EditValue);
                Param.CreateSingleValueFilter("input_user_id", this.textoperatorname.KeyValue);

                // The caption set by InitFilter picks the document type: args with an "action" key
                // give "docother", otherwise "other". label7 is renamed only here, so the label
                // changes when ParamString is read, not when the caption is set.
                if (this.Text == "结汇单证查询")
                {
                    Param.CreateSingleValueFilter("doc_type", "docother");
                    this.label7.Text = "结汇单证号";
                }
                else
                {
                    Param.CreateSingleValueFilter("doc_type", "other");
                    this.label7.Text = "报关单证号";
                }
                return Param.ParamString;
            }
        }
        /// <summary>
        /// Resets the editors only. The caption is left as it is, so the doc_type that ParamString
        /// chooses stays the same.
        /// </summary>
        private void ClearFilter()
        {
            this.textdoc_no.Text = "";
            this.textshipheaderno.Text = "";
            this.txtInvoiceNO.Text = "";
            this.txtSoNo.Text = "";
            this.lueCust.KeyValue = "";
            this.textoperatorname.KeyValue = "";
            this.lueIndexField.KeyValue = "";
            this.lueIndexType.KeyValue = "";
            this.dteInvoiceFrom.Value = null;
            this.dteInvoiceTo.Value = null;
            this.dteSignFrom.Value = null;
            this.dteSignTo.Value = null;
            this.chkConfirm.CheckState = CheckState.Indeterminate;
        }
        public void InitFilter(string args)
        {
            ClearFilter();
            // Null or empty args return before the caption is set, so this.Text keeps its previous
            // value and doc_type follows that.
            if (args == null || args == "")
            {
                return;
            }
            Hashtable args_ht = CUtil.ParseFormArgs(args);
            if (args_ht.Contains("cust"))
            {
                this.lueCust.KeyValue = args_ht["cust"].ToString();
            }
            if (args_ht.Contains("input_field"))
            {
                // Commas become semicolons, so "a,b" is stored as "a;b". The cust value above is
                // copied without this change.
                this.lueIndexField.KeyValue = args_ht["input_field"].ToString().Replace(',', ';');
            }
            if (args_ht.Contains("input_type"))
            {
                this.lueIndexType.KeyValue = args_ht["input_type"].ToString().Replace(',', ';');
            }
            if (args_ht.Contains("sono"))
            {
                this.txtSoNo.Text = args_ht["sono"].ToString().Replace(',', ';');
            }
            // Only whether the key is present matters; its value is never read.
            if (args_ht.Contains("action"))
            {
                this.Text = "结汇单证查询";
            }
            else
            {
                this.Text = "单证查询";
            }
        }
    }
}
