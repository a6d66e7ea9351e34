/*
 * A search dialog for customers, suppliers or service providers: the selectCurrent mode (1, 2 or
 * anything else treated as service provider) decides labels, code tables, visible fields and which
 * filter names are produced. The caller sets selectCurrent before the form loads, because the Load
 * handler and init read it to reshape the form. After OK, the caller reads the criteria either as
 * a CParamString text (ParamString) or as the CXmlFilterGroup that btnOK_Click rebuilds through
 * GetFilter. Both outputs are computed from the current control values, so they reflect whatever
 * the user left in the editors.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using PrivoVik.Common;
using PrivoVik.Client.Common.Client;

namespace PrivoVik.EmailManage.Client
{
    public partial class FrmCustFilter : frmBase
    {
        /// <summary>
        /// Holds the selected mode. Its default of 0 takes the "else" branches, which hide the
        /// grade editor and use service-provider captions in init.
        /// </summary>
        private int m_selectCurrent;

        public FrmCustFilter()
        {
            InitializeComponent();
                
        }
        /// <summary>
        /// Adjusts the grade row and state caption for the mode. Only mode 1 shows the grade editor
        /// and label7. Mode 2 hides them and says supplier; every other value hides them and says
        /// service provider. GetFilter relies on this visibility to decide whether a grade filter
        /// is sent.
        /// </summary>
        public void init()
        {
            if (m_selectCurrent == 1)//客户
            {
                this.lblCustState.Text = "客户状态";
                if (this.lkpCustGrade != null)
                {
                    this.lkpCustGrade.Visible = true;
                }
                this.label7.Visible = true;
            }
            else //供应商 or 服务商
            {
                if (this.lkpCustGrade != null)
                {
                    this.lkpCustGrade.Visible = false;
                }
                this.label7.Visible = false;

                if (m_selectCurrent == 2)//供应商
                {
                    this.lblCustState.Text = "供应商状态";
                }
                else //服务商
                {
                    this.lblCustState.Text = "服务商状态";
                }
            }
        }

        public int selectCurrent
        {
            get { return this.m_selectCurrent; }
            set { this.m_selectCurrent = value; }
        }

        /// <summary>
        /// Rebuilds the criteria from scratch on every read, so it never carries earlier values.
        /// Common fields are passed for every mode; group, product, type and grade depend on the
        /// mode; linkman fields follow.
        /// </summary>
        public string ParamString
        {
            get
            {
                CParamString paramFilter = new CParamString();

                paramFilter.CreateSingleValueFilter("cust_number", this.txtCustNumber.Text);
                paramFilter.CreateSingleValueFilter("cust_name", this.txtName.Text);          

                paramFilter.CreateSingleValueFilter("relate_office", this.lueOffice.KeyValue);
                paramFilter.CreateSingleValueFilter("relate_user", this.lueUser.KeyValue);
                paramFilter.CreateSingleValueFilter("country", lueCountry.KeyValue); 

                paramFilter.CreateSingleValueFilter("source", this.lueSource.KeyValue);

                paramFilter.CreateSingleValueFilter("input_date_from",this.dteInputFrom.Value);
                paramFilter.CreateSingleValueFilter("input_date_to", this.dteInputTo.Value);
                

                if (selectCurrent == 1)//客户
                {
                    paramFilter.CreateSingleValueFilter("cust_group", lueGroup.KeyValue); 
                    // The product filter is added only when a key is selected, but its value is
                    // the display text with ';' turned into ','. For example, "Pump;Valve" becomes
                    // "Pump,Valve".
                    if (txtattention_product.KeyValue != null && txtattention_product.KeyValue != "")
                    { paramFilter.CreateSingleValueFilter("attention_product", txtattention_product.TextValue.Replace(';', ',')); }
                    paramFilter.CreateSingleValueFilter("cust_type", luecusttype.KeyValue);
                    paramFilter.CreateSingleValueFilter("cust_grade", lkpCustGrade.KeyValue);
                }
                else if (selectCurrent == 2)
                {
                    // Suppliers reuse the same product editor under the supply_product name and
                    // have no grade criterion.
                    paramFilter.CreateSingleValueFilter("supplier_group", lueGroup.KeyValue);                    
                    if (txtattention_product.KeyValue != null && txtattention_product.KeyValue != "")
                    { paramFilter.CreateSingleValueFilter("supply_product", txtattention_product.TextValue.Replace(';', ',')); }
                    paramFilter.CreateSingleValueFilter("cust_type", luecusttype.KeyValue);
                }
                else if (selectCurrent == 3)
                {
                    // In service-provider mode the group editor's key is turned into one boolean
                    // flag. "A" gives is_forwarder=T, "B" is_courier, "C" is_custom_broker, "D"
                    // is_foreign_trader. Any other key, or none, adds no flag.
                    if (lueGroup.KeyValue == "A")
                    { paramFilter.CreateSingleValueFilter("is_forwarder","T"); }
                    else if(lueGroup.KeyValue == "B")
                    { paramFilter.CreateSingleValueFilter("is_courier", "T"); }
                    else if(lueGroup.KeyValue == "C")
                    { paramFilter.CreateSingleValueFilter("is_custom_broker", "T"); }
                    else if(lueGroup.KeyValue == "D")
                    { paramFilter.CreateSingleValueFilter("is_foreign_trader", "T"); }
                 }

                paramFilter.CreateSingleValueFilter("linkman_name", txtLinkman.Text); 
                // The check box allows a grayed third state. Checked sends T, Unchecked sends F,
                // and Indeterminate sends nothing, so the main-contact condition is not applied.
                if(ChkLinkmanIndex.CheckState == CheckState.Checked)
                { paramFilter.CreateSingleValueFilter("is_chief", "T"); }
                if (ChkLinkmanIndex.CheckState == CheckState.Unchecked)
                { paramFilter.CreateSingleValueFilter("is_chief", "F"); }
       
                return paramFilter.ParamString;
            }
        }

        CXmlFilterGroup m_FilterGroup;

        /// <summary>
        /// Created on first access as an AND group that is not negated, then reused for the life of
        /// the form. Callers see the same instance each time.
        /// </summary>
        public CXmlFilterGroup FilterGroup
        {
            get
            {
                if (m_FilterGroup == null)
                {
                    m_FilterGroup = new CXmlFilterGroup();
                    m_FilterGroup.And = true;
                    m_FilterGroup.Not = false;
                }
                return m_FilterGroup;
            }
        }

        /// <summary>
        /// Resets the text and lookup editors to empty. The main-contact check box and the hidden
        /// kind list keep their current state.
        /// </summary>
        private void ClearFilter()
        {
            this.txtCustNumber.Text = "";
            this.txtName.Text = "";        
            this.lueOffice.KeyValue = null;
            this.lueUser.KeyValue = null;
            this.lueCountry.KeyValue = null;
            this.lueGroup.KeyValue = null;
            this.luecusttype.KeyValue = null;
            this.lkpCustGrade.KeyValue = null;
            this.dteInputTo.Value = null;
            this.dteInputFrom.Value = null;
            lueSource.KeyValue = null;
            this.txtattention_product.Text = "";
            this.txtLinkman.Text = "";
        }

        /// <summary>
        /// Always empties the editors first. A null or empty filter string then leaves the form
        /// blank.
        /// </summary>
        public void InitFilter(string filter)
        {
            this.ClearFilter();//初始化查询界面
            if (filter == null || filter == "")
            {
                return;
            }
            Hashtable filterList = CUtil.ParseFormArgs(filter);
        }


        private void btnOK_Click(object sender, EventArgs e)
        {
            // The filter list is cleared before rebuilding, so pressing Find twice does not
            // duplicate conditions in the shared FilterGroup.
            this.FilterGroup.Filters.Clear();
            this.GetFilter();
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Appends one CXmlFilter per non-empty editor. Number, name and product values are wrapped
        /// for a contains match; for example, "ab" becomes "%ab%". Linkman name, office, user and
        /// country are passed exactly as entered.
        /// </summary>
        private void GetFilter()
        {
            if (!string.IsNullOrEmpty(this.txtCustNumber.Text))
            {
                this.FilterGroup.Filters.Add(new CXmlFilter("cust_number", string.Format("%{0}%", this.txtCustNumber.Text)));
            }
            if (!string.IsNullOrEmpty(this.txtName.Text))
            {
                this.FilterGroup.Filters.Add(new CXmlFilter("cust_name", string.Format("%{0}%", this.txtName.Text)));
            }
            if (!string.IsNullOrEmpty(this.txtLinkman.Text))
            {
                this.FilterGroup.Filters.Add(new CXmlFilter("linkman_name", this.txtLinkman.Text));
            }
            if (!string.IsNullOrEmpty(this.txtattention_product.Text))
            {
                this.FilterGroup.Filters.Add(new CXmlFilter("attention_product", string.Format("%{0}%", this.txtattention_product.Text)));
            }
            if (!string.IsNullOrEmpty(this.lueOffice.KeyValue))
            {
                this.FilterGroup.Filters.Add(new CXmlFilter("relate_office", this.lueOffice.KeyValue));
            }
            if (!string.IsNullOrEmpty(this.lueUser.KeyValue))
            {
                this.FilterGroup.Filters.Add(new CXmlFilter("relate_user", this.lueUser.KeyValue));
            }
            
            if (!string.IsNullOrEmpty(this.lueCountry.KeyValue))
            {
                this.FilterGroup.Filters.Add(new CXmlFilter("country", this.lueCountry.KeyValue));
            }
            
            if (!string.IsNullOrEmpty(this.lueCountry.KeyValue))
            {
                this.FilterGroup.Filters.Add(new CXmlFilter("country", this.lueCountry.KeyValue));
            }
            // Mode 1 and mode 3 both use cust_group for the group key, while mode 2 uses
            // supplier_group. Other modes add nothing even when a group is chosen.
            if (!string.IsNullOrEmpty(this.lueGroup.KeyValue))
            {
                if (selectCurrent == 1)
                {
                    this.FilterGroup.Filters.Add(new CXmlFilter("cust_group", this.lueGroup.KeyValue));
                }
                else if (selectCurrent == 2)
                {
                    this.FilterGroup.Filters.Add(new CXmlFilter("supplier_group", this.lueGroup.KeyValue));
                }
                else if (selectCurrent == 3)
                {
                    this.FilterGroup.Filters.Add(new CXmlFilter("cust_group", this.lueGroup.KeyValue));
                }
            }
            // The grade condition depends on the editor being visible, which init allows only in
            // customer mode.
            if (this.lkpCustGrade.Visible && !string.IsNullOrEmpty(this.lkpCustGrade.KeyValue))
            {
                this.FilterGroup.Filters.Add(new CXmlFilter("cust_grade", this.lkpCustGrade.KeyValue));
            }

            // Same three-state rule as in ParamString: the grayed state adds no is_chief filter.
            if (ChkLinkmanIndex.CheckState == CheckState.Checked)
            {
                this.FilterGroup.Filters.Add(new CXmlFilter("is_chief", "T"));
            }
            if (ChkLinkmanIndex.CheckState == CheckState.Unchecked)
            {
                this.FilterGroup.Filters.Add(new CXmlFilter("is_chief", "F"));
            }        
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Reacts to the kind list, which is hidden by the designer with all three kinds checked.
        /// When zero or several kinds are checked, the group is cleared and disabled. When exactly
        /// one is checked, the first item switches the group to customer groups and the second to
        /// supplier groups. The third only clears the value and leaves Enabled unchanged.
        /// </summary>
        private void clbCusKind_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            if (clbCusKind.CheckedItems.Count > 1 || clbCusKind.CheckedItems.Count == 0)
            {
                this.lueGroup.KeyValue = string.Empty;
                this.lueGroup.Enabled = false;
            }
            else
            {
                if (clbCusKind.Items[0].CheckState == CheckState.Checked)
                {
                    this.lueGroup.Enabled = true;
                    this.lueGroup.KeyValue = string.Empty;
                    this.lueGroup.CodeTableName = "crm_group";
                    this.label5.Text = "客户组";
                }
                else if (clbCusKind.Items[1].CheckState == CheckState.Checked)
                {
                    this.lueGroup.Enabled = true;
                    this.lueGroup.KeyValue = string.Empty;
                    this.lueGroup.CodeTableName = "scm_group";
                    this.label5.Text = "供应商组";
                }
                else if (clbCusKind.Items[2].CheckState == CheckState.Checked)
                {
                    this.lueGroup.KeyValue = string.Empty;
                }
            }
        }

        private void FrmCustFilter_Load(object sender, EventArgs e)
        {
            // Load first clears the editors and restores the full-size layout. This way a form
            // reused in another mode does not keep fields hidden by service-provider mode.
            this.ClearFilter();
            this.label3.Visible = true;
            this.label4.Visible = true;
            this.label6.Visible = true;
            this.lblOffice.Visible = true;
            this.Height = 296;
            this.lueUser.Visible = true;
            this.lueOffice.Visible = true;
            this.txtattention_product.Visible = true;
            this.lueCountry.Visible = true;
            this.gpbFilter.Height = 170;

            // Customer and supplier modes differ only in captions and code tables. Each re-enables
            // the group editor, because the kind-list handler may have disabled it.
            if (selectCurrent == 1)
            {
                this.lueGroup.Enabled = true;
                this.lueGroup.KeyValue = string.Empty;
                this.lueGroup.CodeTableName = "crm_group";
                this.label5.Text = "客户组";
                this.Text = "客户查询";
                this.label1.Text = "客户名称";
                label6.Text = "关注产品";
                label8.Text = "客户来源";
                this.label11.Text = "客户编号";
                this.luecusttype.CodeTableName = "bs_codedict_custtype";
            }
            else if (selectCurrent == 2)
            {
                this.lueGroup.Enabled = true;
                this.lueGroup.KeyValue = string.Empty;
                this.lueGroup.CodeTableName = "scm_group";
                this.label5.Text = "供应商组";
                this.Text = "供应商查询";
                this.label1.Text = "供应商名称";
                label6.Text = "主营产品";
                label8.Text = "供应商来源";
                this.label11.Text = "供应商编号";
                this.luecusttype.CodeTableName = "bs_codedict_suppliertype";
            }
            else if (selectCurrent == 3)
            {
                // Service-provider mode loads its own group table; ParamString maps the keys A–D
                // from this editor to flags. It hides the user, office, product and country rows,
                // so the group box shrinks from 170 to 70 and the form from 296 to 204 pixels.
                this.lueGroup.KeyValue = string.Empty;
                this.Text = "服务商查询";
                this.label1.Text = "服务商名称";
                label6.Text = "产品";
                label5.Text = "服务商类型";
                this.lblCustState.Text = "服务商状态";
                this.label11.Text = "服务商编号";
                this.lueGroup.CodeTableName = "crm_cust_info_othercust";
                this.luecusttype.CodeTableName = "bs_codedict_othercusttype";

                this.label3.Visible = false;
                this.label4.Visible = false;
                this.label6.Visible = false;
                this.lblOffice.Visible = false;
                this.lueUser.Visible = false;
                this.lueOffice.Visible = false;
                this.txtattention_product.Visible = false;
                this.lueCountry.Visible = false;
                this.gpbFilter.Height = 70;
                this.Height = 204;
            }
        }

        /// <summary>
        /// Reset only empties the editors. It does not touch FilterGroup, which is rebuilt on the
        /// next Find.
        /// </summary>
        private void BtReset_Click(object sender, EventArgs e)
        {
            this.ClearFilter();
        }
    }
}
