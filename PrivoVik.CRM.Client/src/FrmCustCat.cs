/*
 * Lets the user pick one customer from a lookup backed by the "crm_info_cust_cat" code table and
 * hands the choice back to the caller. OK closes the dialog only when a customer is chosen and it
 * differs from maincustid. The caller then reads ParamString, which packs the chosen id, the
 * chosen name and maincustid into one filter string.
 */
using System;
using System.Windows.Forms;
using PrivoVik.Common;

namespace PrivoVik.CRM.Client
{
    /// <summary>
    /// 客户管理类别(潜在客户,重点客户,一般客户)编辑对话框
    /// </summary>
    public partial class FrmCustCat : PrivoVik.Client.Common.Client.frmFilterBase
    {
        public FrmCustCat()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set by the caller before the dialog is shown; the OK button rejects a selection equal to
        /// it, and ParamString passes it on unchanged.
        /// </summary>
        public string maincustid = "";

        /// <summary>
        /// Built fresh on each read from the lookup's current key and text, so it reflects the
        /// selection at the moment it is read.
        /// </summary>
        public string ParamString
        {
            get
            {
                PrivoVik.Client.Common.Client.CParamString param = new PrivoVik.Client.Common.Client.CParamString();

                param.CreateSingleValueFilter("custid", this.lueCust.KeyValue);
                param.CreateSingleValueFilter("custname", this.lueCust.TextValue);
                param.CreateSingleValueFilter("maincustid", maincustid);

                return param.ParamString;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(lueCust.KeyValue))
            {
                CMsgUtil.ShowMessage(Properties.Resources.ChoiseCust);
                return;
            }
            // The empty case was already rejected above, so an empty maincustid never blocks a
            // real selection.
            if ((lueCust.KeyValue.ToString()) == maincustid)
            {
                CMsgUtil.ShowMessage(Properties.Resources.ChoiseCustAG);
                return;
            }

            this.DialogResult = DialogResult.OK;
        }
    }
}
