/*
 * Modal dialog that gathers order-confirmation details: freight forwarder info, special
 * requirements, required documents, total, prepayment, remainder, a checker and users to remind.
 * ShowForm resets and fills the fields, then blocks in ShowDialog; once it returns OK, the caller
 * reads the results through the read-only properties. OK stores the reminded users and closes with
 * OK, while Cancel closes through the button's DialogResult.
 */
using System;
using System.Windows.Forms;
using PrivoVik.Common;
using PrivoVik.Client.Common.Client;

namespace PrivoVik.SaleOrder.Client
{
    public partial class FrmSaleOrderConfirmBook : PrivoVik.Client.Common.Client.frmPopEditBase 
    {
        /// <summary>
        /// Set only when OK is clicked and cleared to null by ShowForm, so after a cancel ActorId
        /// is null.
        /// </summary>
        private string actor_id;

        public string FreightForward
        {
            get
            {
                return cme_freight_forward_info.Text;
            }
        }

        public string SpecialRequair
        {
            get
            {
                return cme_special_requair.Text;
            }
        }
        
        public string NeedDocument
        {
            get
            {
                return cme_need_document_and_description.Text;
            }
        }



        public decimal Amount
        {
            get
            {
                return (decimal)this.cspamount.Value;
            }
            set
            {
                this.cspamount.Value = value;
            }
        }

        public decimal PrePayAmount
        {
            get
            {
                return (decimal)this.csppre_pay_amount.Value;
            }
        }

        public decimal RemainAmount
        {
            get
            {
                return (decimal)this.cspremain_amount.Value;
            }
        }

        public string CheckerId
        {
            get
            {
                return this.lueChecker.KeyValue;
            }
        }

        public string ActorId
        {
            get
            {
                return actor_id;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            actor_id = lueAssessmentReminded.KeyValue;

            this.DialogResult = DialogResult.OK;
        }


        /// <summary>
        /// btnOK has no DialogResult in the designer, so this Click handler is what closes the form
        /// with OK.
        /// </summary>
        public FrmSaleOrderConfirmBook()
        {
            InitializeComponent();

            this.btnOK.Click += new EventHandler(btnOK_Click);
        }

        #region 显示窗体

        public DialogResult ShowForm(decimal amount, string currencry,string specialRequair , string NeedDoctument)
        {
            this.cspamount.Value = amount;
            this.lueCurrency.KeyValue = currencry;
            this.csppre_pay_amount.Value = 0;
            this.cspremain_amount.Value = 0;
            actor_id = null;
            this.cme_special_requair.Text = "";
            this.cme_need_document_and_description.Text = "";
            // The freight forwarder memo starts each showing with this labelled template,
            // replacing earlier text.
            this.cme_freight_forward_info.Text = "名称:\r\n地址:\r\n联系人:\r\n电话:\r\n邮件:\r\n公司网站:\r\n银行信息:";

            this.cme_special_requair.Text = specialRequair;
            this.cme_need_document_and_description.Text = NeedDoctument;


            return this.ShowDialog();
        }
        #endregion

        /// <summary>
        /// Example: total 1000 and prepayment 300 give a remainder of 700. The remainder is
        /// recomputed only on leaving the prepayment box, so a later direct edit of the remainder
        /// stands.
        /// </summary>
        private void csppre_pay_amount_Leave(object sender, EventArgs e)
        {
            this.cspremain_amount.EditValue = Convert.ToDecimal(this.cspamount.EditValue) - Convert.ToDecimal(this.csppre_pay_amount.EditValue);
        }
    }
}
