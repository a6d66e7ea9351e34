/*
 * Dialog that turns supplier, quote-number, stone, product, date and sort inputs into a filter
 * string and back again. InitFilter clears the inputs, parses a filter string and refills the
 * inputs for the keys it finds. ParamString reads the current inputs to build a new string. The
 * Reset button calls the same clearing step that InitFilter uses.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using PrivoVik.Common;
using PrivoVik.Client.Common;
using PrivoVik.Client.Common.Client;

namespace PrivoVik.SCM.Client
{
    public partial class FrmQueryPriceCompareFilter : frmFilterBase
    {
        public FrmQueryPriceCompareFilter()
        {
            InitializeComponent();
            // Reset has no DialogResult, so clicking it clears the inputs without closing the
            // dialog.
            this.btnReset.Click += new EventHandler(btnReset_Click);
        }

        /// <summary>
        /// Declared with new, so it hides the base member and is reached only through a reference
        /// typed as this form.
        /// </summary>
        public new string ParamString
        {
            get
            {
                CParamString param = new CParamString();

                // Supplier is added only when a key is set; semicolons become commas, so "A;B" is
                // sent as "A,B", as with both quote numbers below.
                if (this.lueCust.KeyValue != null)
                    param.CreateSingleValueFilter("supplier", this.lueCust.KeyValue.Replace(";", ","));
                param.CreateSingleValueFilter("qpno", this.txtQpNO.Text.Replace(";", ","));
                param.CreateSingleValueFilter("qtno", this.txtQtNO.Text.Replace(";", ","));
                param.CreateSingleValueFilter("materials", this.txtMaterials.Text);
                param.CreateSingleValueFilter("skuname", this.txtSkuNameEn.Text);
                param.CreateSingleValueFilter("skuspec", this.txtSkuSpec.Text);
                param.CreateSingleValueFilter("skumodel", this.txtSkuModel.Text);
                param.CreateSingleValueFilter("qp_date_from", this.dteQpFrom.Value);
                param.CreateSingleValueFilter("qp_date_to", this.dteQpTo.Value);
                param.CreateSingleValueFilter("index_field", this.lueIndexField.KeyValue);
                param.CreateSingleValueFilter("index_type", this.lueIndexType.KeyValue);

                return param.ParamString;
            }
        }

        /// <summary>
        /// Blanks the inputs; the supplier key becomes null, so ParamString then omits the supplier
        /// filter.
        /// </summary>
        private void ClearFilter()
        {
            this.lueCust.KeyValue = null;
            this.txtQpNO.Text = "";
            this.txtQtNO.Text = "";
            this.txtMaterials.Text = "";
            this.txtSkuNameEn.Text = "";
            this.txtSkuSpec.Text = "";
            this.txtSkuModel.Text = "";
            this.dteQpFrom.Value = null;
            this.dteQpTo.Value = null;
            this.lueIndexField.KeyValue = "";
            this.lueIndexType.KeyValue = "";
        }

        public void InitFilter(string filter)
        {
            // Clearing first means keys missing from the string leave their inputs blank instead
            // of keeping earlier values.
            ClearFilter();

            if (filter == null || filter == "")
                return;

            Hashtable filterParam = PrivoVik.Common.CUtil.ParseFormArgs(filter);

            if (filterParam.Count <= 0)
                return;

            // Only supplier, materials, skuname, qpno and the two sort keys are read back; other
            // inputs stay cleared.
            if (filterParam.Contains("supplier"))
                this.lueCust.KeyValue = filterParam["supplier"].ToString();
            if (filterParam.Contains("materials"))
                this.txtMaterials.Text = filterParam["materials"].ToString();
            if (filterParam.Contains("skuname"))
                this.txtSkuNameEn.Text = filterParam["skuname"].ToString();
            if (filterParam.Contains("qpno"))
                this.txtQpNO.Text = filterParam["qpno"].ToString();
            if (filterParam.Contains("index_field"))
                this.lueIndexField.KeyValue = filterParam["index_field"].ToString();
            if (filterParam.Contains("index_type"))
                this.lueIndexType.KeyValue = filterParam["index_type"].ToString();
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            ClearFilter();
        }
    }
}
