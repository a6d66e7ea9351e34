/*
 * A filter dialog that turns its editors into a query parameter string and fills them back from
 * one. ParamString writes one key per editor, and InitFilter reads the same keys back, so any key
 * rename must be made in both. ClearFilter sets every editor to empty and is used both by
 * InitFilter and by the reset button.
 */
using System;
using System.Collections;

using System.Windows.Forms;
using PrivoVik.Common;
using PrivoVik.Client.Controls;
using PrivoVik.Client.Common.Client;

namespace PrivoVik.Finance.Client
{
	public partial class FrmOrderCostFilter : PrivoVik.Client.Common.Client.frmFilterBase
	{
  		public FrmOrderCostFilter()
  		{
    			InitializeComponent();


    			// 初始化事件
    			InitEvent();
  		}

		/// <summary>
		/// Each read builds a new CParamString from the editors' current values, so it always
		/// reflects what is on screen.
		/// </summary>
		public string ParamString
  		{
    			get
    			{
					PrivoVik.Client.Common.Client.CParamString cp = new PrivoVik.Client.Common.Client.CParamString();


					cp.CreateSingleValueFilter("cust_id", this.luecust_name.KeyValue);
					cp.CreateSingleValueFilter("cost_no", this.txtOrderNo.Text);
					cp.CreateSingleValueFilter("ship_header_no", this.txtShipNo.Text);

					// Zero means no amount filter, which matches ClearFilter resetting the spinner
					// to 0; an exact amount of 0 therefore cannot be searched for.
					if(this.spngross_amount.Value != 0)
					{
						cp.CreateSingleValueFilter("amount", this.spngross_amount.Value);
					}

					// Only a ticked box adds check_user_id, with EditValue "T" (the ValueChecked
					// setting); unticked and grayed both leave the key out.
					if (this.chkOk.Checked)
					{
						cp.CreateSingleValueFilter("check_user_id", chkOk.EditValue);
					}

				cp.CreateSingleValueFilter("loaddate_from", dteSendDateFrom.Value);
					cp.CreateSingleValueFilter("loaddate_to", dteSendDateTo.Value);

					cp.CreateSingleValueFilter("deadline_from", dteDeadlineFrom.Value);
					cp.CreateSingleValueFilter("deadline_to", dteDeadlineTo.Value);

                    cp.CreateSingleValueFilter("sale_order_no", txtSoNo.Text);

					cp.CreateSingleValueFilter("pre_receive_all_amount", this.txtPreReceiveAllAmout.Text);

					return cp.ParamString;

    			}
  		}

  		private void InitEvent()
  		{
    			this.btnReset.Click += new EventHandler(btnReset_Click);

  		}

  		/// <summary>
  		/// The checkbox is set to Indeterminate rather than unticked, which the grayed style set up
  		/// in the designer allows.
  		/// </summary>
  		private void ClearFilter()
  		{

			this.luecust_name.KeyValue = null;

			this.txtOrderNo.Text = "";
			this.txtShipNo.Text="";
			this.dteDeadlineFrom.Value = null;
			this.dteDeadlineTo.Value = null;
			this.spngross_amount.Value = 0;
			this.chkOk.CheckState = CheckState.Indeterminate;
			this.dteSendDateFrom.Value =null;

			this.dteSendDateTo.Value = null;

            this.txtSoNo.Text = string.Empty;
			this.txtPreReceiveAllAmout.Text = string.Empty;
		}

		public void InitFilter(string filter)
  		{
    			// Clearing first means any key missing from the filter leaves its editor empty
    			// instead of keeping an earlier value.
    			this.ClearFilter();

    			if(filter == null || filter == "")
      			return;

    			Hashtable ht = CUtil.ParseFormArgs(filter);
    			if (ht.Count != 0)
    			{
					// The checkbox follows only whether the key is present, so a non-empty filter
					// string never leaves it grayed.
					if (ht.Contains("check_user_id"))
					{
						chkOk.EditValue = "T";
					}
					else
					{
						chkOk.EditValue = "F";
					}

					if (ht.Contains("cust_id"))
					{
						this.luecust_name.KeyValue = ht["cust_id"].ToString();
					}

					if (ht.Contains("cost_no"))
					{
						this.txtOrderNo.EditValue = ht["cost_no"].ToString();
					}

					if (ht.Contains("ship_header_no"))
					{
						this.txtShipNo.EditValue = ht["ship_header_no"].ToString();
					}

					if (ht.Contains("amount"))
					{
						this.spngross_amount.Value = Convert.ToDecimal(ht["amount"]);
					}

					if (ht.Contains("loaddate_from"))
					{
						this.dteSendDateFrom.Value = ht["loaddate_from"].ToString();
					}

					if (ht.Contains("loaddate_to"))
					{
						this.dteSendDateTo.Value = ht["loaddate_to"].ToString();
					}

					if (ht.Contains("deadline_from"))
					{
						this.dteDeadlineFrom.Value = ht["deadline_from"].ToString();
					}

					if (ht.Contains("deadline_to"))
					{
						this.dteDeadlineTo.Value = ht["deadline_to"].ToString();
					}

                    if (ht.Contains("sale_order_no"))
					{
						this.txtSoNo.EditValue = ht["sale_order_no"].ToString();
					}

                    if (ht.Contains("pre_receive_all_amount"))
					{
						this.txtPreReceiveAllAmout.EditValue = ht["pre_receive_all_amount"].ToString();
					}

				}
  		}
		/// <summary>
		/// Reset empties the editors but does not close the dialog.
		/// </summary>
		private void btnReset_Click(object sender, EventArgs e)
		{
			ClearFilter();
		}
		}
		}
