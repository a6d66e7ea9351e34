/*
 * Turns the values entered or picked on this SKU condition dialog into query criteria, and can
 * refill the controls from a saved criteria string. The caller shows the dialog modally, calls
 * InitFilter beforehand to restore earlier input, and after an OK result reads ParamString or
 * FilterGroup. Both are rebuilt from the current control values on every read, so they must be
 * read before the form is disposed. ParamString carries every input, including the two sort
 * lookups, while FilterGroup carries only twelve narrowing conditions. The reset button and
 * InitFilter both start from ClearFilter.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using PrivoVik.Common;

namespace PrivoVik.Product.Client
{
    public partial class FrmSkuFilter : Form
    {
        public FrmSkuFilter()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns a keyed string of all sixteen inputs. The fourteen condition keys match the ones
        /// InitFilter looks for, so a value read here can be passed back later to restore the
        /// dialog.
        /// </summary>
        public string ParamString
        {
            get { return GetFilterString(); }
        }

        /// <summary>
        /// Built fresh on each read; see GetFilterGroup for which inputs it includes and how they
        /// are matched.
        /// </summary>
        public CXmlFilterGroup FilterGroup
        {
            get { return GetFilterGroup(); }
        }

        

        /// <summary>
        /// Setting DialogResult on a modal form closes it and makes ShowDialog return OK. No input
        /// is checked first, so an all-blank form is accepted.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            
        }

        /// <summary>
        /// The form's CancelButton is this button, so pressing Esc also ends up here.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
           
        }

        private string GetFilterString()
        {
            // Every control's value is passed as it stands, blank ones included.
            PrivoVik.Client.Common.Client.CParamString paramFilter = new PrivoVik.Client.Common.Client.CParamString();

            paramFilter.CreateSingleValueFilter("type", this.txtskutypecd.KeyValue);
            // Kind is taken from the editor's display text, which is the name FrmSkuKindSelect
            // placed there, not a key.
            paramFilter.CreateSingleValueFilter("kind", this.btnSkuKind.Text);
            paramFilter.CreateSingleValueFilter("supply", this.lueSupplyid.KeyValue);
            paramFilter.CreateSingleValueFilter("code", this.txtskucode.Text);
            paramFilter.CreateSingleValueFilter("group", this.luegroupid.KeyValue);
            paramFilter.CreateSingleValueFilter("name", this.txtskuname.Text);
            paramFilter.CreateSingleValueFilter("nameen", this.txtskunameen.Text);
            paramFilter.CreateSingleValueFilter("model", this.txtskumodel.Text);
            paramFilter.CreateSingleValueFilter("modelcn", this.txtskumodelcn.Text);
            // The length box is stored under the key spec, which lines up with the sku_spec column
            // used in GetFilterGroup.
            paramFilter.CreateSingleValueFilter("spec", this.txtlength.Text);
            paramFilter.CreateSingleValueFilter("width", this.txtwidth.Text);
            paramFilter.CreateSingleValueFilter("height", this.txtheight.Text);
            paramFilter.CreateSingleValueFilter("materials", this.txtmaterials.Text);
            paramFilter.CreateSingleValueFilter("attribute", this.textattri.Text);

            // The sort field and sort type are appended after the conditions so the same string
            // also carries the ordering choice.
            paramFilter.CreateSingleValueFilter("Index_Field", this.lueIndexField.KeyValue);
            paramFilter.CreateSingleValueFilter("Index_Type", this.lueIndexType.KeyValue);

            return paramFilter.ParamString;
        }

        private CXmlFilterGroup GetFilterGroup()
        {
            CXmlFilterGroup groupFilter = new CXmlFilterGroup();
            groupFilter.And = true;
            groupFilter.Not = false;

            // Type, supplier and group are matched by exact lookup key. Each condition is added
            // only when its input is non-empty, so a blank form yields a group with no filters.
            if (!string.IsNullOrEmpty(this.txtskutypecd.KeyValue))
            {
                groupFilter.Filters.Add(new CXmlFilter("sku_type_cd", this.txtskutypecd.KeyValue));
            }
            if (!string.IsNullOrEmpty(this.btnSkuKind.Text))
            {
                groupFilter.Filters.Add(new CXmlFilter("sku_kind_cd", this.btnSkuKind.Text));
            }
            if (!string.IsNullOrEmpty(this.lueSupplyid.KeyValue))
            {
                groupFilter.Filters.Add(new CXmlFilter("supply_id", this.lueSupplyid.KeyValue));
            }
            if (!string.IsNullOrEmpty(this.txtskucode.Text))
            {
                // Free-text inputs are wrapped as %text%; for example, code AB becomes %AB%. Any %
                // or _ the user types passes through unescaped.
                groupFilter.Filters.Add(new CXmlFilter("sku_code", string.Format("%{0}%", this.txtskucode.Text)));
            }
            if (!string.IsNullOrEmpty(this.luegroupid.KeyValue))
            {
                groupFilter.Filters.Add(new CXmlFilter("group_id", this.luegroupid.KeyValue));
            }
            if (!string.IsNullOrEmpty(this.txtskuname.Text))
            {
                groupFilter.Filters.Add(new CXmlFilter("sku_name", string.Format("%{0}%", this.txtskuname.Text)));
            }
            if (!string.IsNullOrEmpty(this.txtskunameen.Text))
            {
                groupFilter.Filters.Add(new CXmlFilter("sku_name_en", string.Format("%{0}%", this.txtskunameen.Text)));
            }
            if (!string.IsNullOrEmpty(this.txtskumodel.Text))
            {
                groupFilter.Filters.Add(new CXmlFilter("sku_model", string.Format("%{0}%", this.txtskumodel.Text)));
            }
            if (!string.IsNullOrEmpty(this.txtskumodelcn.Text))
            {
                groupFilter.Filters.Add(new CXmlFilter("sku_model_cn", string.Format("%{0}%", this.txtskumodelcn.Text)));
            }
            if (!string.IsNullOrEmpty(this.txtlength.Text))
            {
                // Dimensions use the same text pattern as the name fields rather than a numeric
                // comparison.
                groupFilter.Filters.Add(new CXmlFilter("sku_spec", string.Format("%{0}%", this.txtlength.Text)));
            }
            if (!string.IsNullOrEmpty(this.txtwidth.Text))
            {
                groupFilter.Filters.Add(new CXmlFilter("sku_width", string.Format("%{0}%", this.txtwidth.Text)));
            }
            if (!string.IsNullOrEmpty(this.txtheight.Text))
            {
                groupFilter.Filters.Add(new CXmlFilter("sku_height", string.Format("%{0}%", this.txtheight.Text)));
            }
            // Materials, attribute and the sort lookups are never added here; they only reach
            // ParamString.
            return groupFilter;

        }

        public void InitFilter(string filter)
        {

            // Clearing first means any key missing from filter leaves its control blank instead of
            // keeping earlier input. A null or empty filter therefore just resets the form.
            ClearFilter();
            if (filter == null || filter == "")
            {
                return;
            }

            // The string is parsed into key/value pairs, and each recognised key found is copied
            // into its control. Keys that are not checked below are ignored.
            Hashtable ht = CUtil.ParseFormArgs(filter);
            if (ht.Count > 0)
            {
                if (ht.Contains("type"))
                {
                    // Lookups are restored by KeyValue, the same property GetFilterString reads
                    // them from.
                    this.txtskutypecd.KeyValue = ht["type"].ToString();
                }


                if (ht.Contains("kind"))
                {
                    // Kind is restored as plain text, matching how GetFilterString wrote it.
                    this.btnSkuKind.Text = ht["kind"].ToString();
                }


                if (ht.Contains("supply"))
                {
                    this.lueSupplyid.KeyValue = ht["supply"].ToString();
                }

                if (ht.Contains("group"))
                {
                    this.luegroupid.KeyValue = ht["group"].ToString();
                }

                if (ht.Contains("code"))
                {
                    this.txtskucode.Text = ht["code"].ToString();
                }

                if (ht.Contains("name"))
                {
                    this.txtskuname.Text = ht["name"].ToString();
                }

                if (ht.Contains("nameen"))
                {
                    this.txtskunameen.Text = ht["nameen"].ToString();
                }
                if (ht.Contains("model"))
                {
                    this.txtskumodel.Text = ht["model"].ToString();
                }

                if (ht.Contains("modelcn"))
                {
                    this.txtskumodelcn.Text = ht["modelcn"].ToString();
                }
                if (ht.Contains("spec"))
                {
                    this.txtlength.Text = ht["spec"].ToString();
                }
                if (ht.Contains("width"))
                {
                    this.txtwidth.Text = ht["width"].ToString();
                }
                if (ht.Contains("height"))
                {
                    this.txtheight.Text = ht["height"].ToString();
                }


                if (ht.Contains("materials"))
                {
                    this.txtmaterials.Text = ht["materials"].ToString();
                }
                if (ht.Contains("attribute"))
                {
                    this.textattri.Text = ht["attribute"].ToString();
                }

                if (ht.Contains("index_field"))
                {
                    this.lueIndexField.KeyValue = ht["index_field"].ToString();
                }
                if (ht.Contains("index_type"))
                {
                    this.lueIndexType.KeyValue = ht["index_type"].ToString();
                }
            }
        }

        private void btnSkuKind_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The picker is disposed by the using block. On OK, its SelectGroupName becomes this
            // editor's value, which the filter builders later read back as Text. Cancelling the
            // picker leaves the current kind unchanged.
            using (FrmSkuKindSelect frm = new FrmSkuKindSelect())
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    this.btnSkuKind.EditValue = frm.SelectGroupName;
                }
            }
        }

        /// <summary>
        /// Only the controls are reset; the dialog stays open until OK or Cancel is pressed.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearFilter();
             
        }

        /// <summary>
        /// The two sort lookups are reset too, so only a string passed to InitFilter sets them.
        /// </summary>
        private void ClearFilter()
        {
            this.btnSkuKind.Text = string.Empty;
            // The type lookup is reset through EditValue, while the other lookups are reset
            // through KeyValue.
            this.txtskutypecd.EditValue = string.Empty;
            this.lueSupplyid.KeyValue = string.Empty;
            this.txtskucode.Text = string.Empty;
            this.luegroupid.KeyValue = string.Empty;
            this.txtskuname.Text = string.Empty;
            this.txtskunameen.Text = string.Empty;
            this.txtskumodel.Text = string.Empty;
            this.txtskumodelcn.Text = string.Empty;
            this.txtlength.Text = string.Empty;
            this.txtmaterials.Text = string.Empty;
            this.textattri.Text = string.Empty;
            this.txtwidth.Text = string.Empty;
            this.txtheight.Text = string.Empty;
            this.lueIndexField.KeyValue = string.Empty;
            this.lueIndexType.KeyValue = string.Empty;
        }
    }
}
