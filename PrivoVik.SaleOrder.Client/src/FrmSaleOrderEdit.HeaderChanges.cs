/*
 * Reacts to edits of the sale order header row by filling dependent fields from customer, linkman,
 * user and company lookups, recomputing money amounts and rates, and rearranging SKU grid columns
 * by document type. The flag headerColumnChangedEnable is cleared before any write to the row and
 * restored in the finally block, so writes made inside the handler do not run it again. Any
 * exception is shown to the user as a message instead of being rethrown. GetPriceTermCode turns
 * the header price term into a cached PriceStatus of "1" or "2", asking the user when the term
 * covers both FOB and CNF.
 */
using System;
using System.Data ;
using System.Windows.Forms;


using PrivoVik.Common;
using PrivoVik.BaseData.Common;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using PrivoVik.SaleOrder.Common;




namespace PrivoVik.SaleOrder.Client
{
	/// <summary>
	/// FrmSaleOrderEdit 
	/// </summary>
	public partial class FrmSaleOrderEdit : PrivoVik.Client.Common.Client.frmBase
	{
		#region Events
		/// <summary>
		/// 表头数据变化
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void SoHeader_ColumnChanged(object sender, System.Data.DataColumnChangeEventArgs e)
		{
			// When the form's IsEmpty is true, no header change is processed and the flag is left
			// as it is.
			if(this.IsEmpty)
				return ;

			if(!this.headerColumnChangedEnable)
				return ; //一些特殊情况下，不需要触发该事件
			
			// Writes to e.Row below raise ColumnChanged on the same table again; with the flag
			// cleared those nested calls return at the check above instead of recursing.
			this.headerColumnChangedEnable = false;

		try
		{
			switch (e.Column.ColumnName)
			{
				case "cust_id":
					// A null or empty customer clears the contact, address and grade fields,
					// resets big_cust to "F" rather than null, and empties the cached custTel and
					// custFax.
					if (e.ProposedValue == null || e.ProposedValue.ToString()== "")
					{
						e.Row["cust_linkman_id"] = System.DBNull.Value;
						e.Row["cust_linkman_name"] = System.DBNull.Value;
						e.Row["cust_email"] = System.DBNull.Value;
						e.Row["cust_fax"] = System.DBNull.Value;
						e.Row["cust_tel"] = System.DBNull.Value;
						e.Row["cust_zip"] = System.DBNull.Value;
						e.Row["cust_address"] = System.DBNull.Value;
						e.Row["Country"] = System.DBNull.Value;
						e.Row["special_requair"] = System.DBNull.Value;
						e.Row["need_document_and_description"] = System.DBNull.Value;
						e.Row["cust_grade"] = System.DBNull.Value;
						e.Row["big_cust"]="F";
						custTel=custFax="";
					}
					else
					{						
						#region 自动根据客户信息找客户联系人信息

						// The lookup uses lueCust.KeyValue, not e.ProposedValue, so it relies on
						// the editor already holding the newly chosen customer.
						DataSet dst = this.bizCust.SelectById(this.lueCust.KeyValue );

                        // If the lookup returns no row, nothing is written and the previous
                        // customer's fields stay in the row.
                        if(dst != null && dst.Tables.Contains("vw_crm_cust") && dst.Tables["vw_crm_cust"].Rows.Count > 0)
						{
							DataRow drw = dst.Tables["vw_crm_cust"].Rows[0];
							e.Row["cust_tel"] = drw["tel"] ;
							e.Row["cust_fax"] = drw["fax"] ;
							e.Row["cust_payment_type"] = drw["payment_type"] ;
							e.Row["cust_zip"] = drw["cust_zip"] ;
							e.Row["cust_address"] = drw["cust_address"] ;
							e.Row["Country"] = drw["country"].ToString();
							e.Row["pod_id"] = drw["pod_id"].ToString();
							e.Row["pod_name"] = drw["pod_name"].ToString();
							e.Row["special_requair"] = drw["Special"].ToString();
							e.Row["need_document_and_description"] = drw["order_require"].ToString();
							e.Row["cust_grade"] = drw["cust_grade"].ToString();
							e.Row["big_cust"] = drw["big_cust"].ToString();
							
							e.Row["user_for_id"] = drw["user_for_id"].ToString();
                            e.Row["user_for"] = drw["user_for"].ToString();

                            e.Row["signer_id"] = drw["relate_user_id"].ToString();
                            e.Row["signer_name"] = drw["relate_user_code"].ToString();
                            
							e.Row["packing"] = drw["Packaging_Requirements"].ToString();
                            // The customer's payment_type is copied twice, into cust_payment_type
                            // above and into pay_term_say here.
                            e.Row["pay_term_say"] = drw["payment_type"].ToString();
                            e.Row["quality_requirements"] = drw["Quality_Requirements"].ToString();
							// When the office-level setting "so.custmark" is "T", marks takes the
							// customer alias and side_marks is left unchanged; otherwise both
							// marks come from the customer record.
							if(PrivoVik.Common.CFunctionConfigUtil.CurrentConfig["so.custmark",PrivoVik.Common.CApp.CurrentSession.OfficeID] == "T")
							{
								e.Row["marks"]= drw["cust_alias"];
							}
							else
							{
								e.Row["marks"] = drw["marks"].ToString();
								e.Row["side_marks"] =drw["side_marks"].ToString();
							}
							// custTel and custFax keep the customer's own numbers, read before the
							// chief linkman below may override the row values.
							custTel=e.Row["cust_tel"].ToString();
							custFax=e.Row["cust_fax"].ToString();
							custNumber = drw["cust_number"].ToString();
						
							// Finds linkmen flagged is_chief "T" for this customer; if several
							// match, the first row returned is used.
							CXmlCriteria crt = new CXmlCriteria("crm_linkman") ;
							crt.Filters.Filters.Add("is_chief","T");
							crt.Filters.Filters.Add("cust_id",this.lueCust.KeyValue);
							DataSet dslink = this.bizLinkman.Select(crt.GetXml());
							if(dslink != null && dslink.Tables.Contains("crm_linkman") && dslink.Tables["crm_linkman"].Rows.Count > 0)
							{
								e.Row["cust_linkman_id"] = dslink.Tables["crm_linkman"].Rows[0]["linkman_id"] ;
								e.Row["cust_linkman_name"] = dslink.Tables["crm_linkman"].Rows[0]["linkman_name"] ;
								e.Row["cust_email"] = dslink.Tables["crm_linkman"].Rows[0]["email"] ;
								// The linkman's tel and fax replace the customer's numbers only
								// when they are non-empty.
								if(dslink.Tables["crm_linkman"].Rows[0]["tel"].ToString() != "")
									e.Row["cust_tel"] = dslink.Tables["crm_linkman"].Rows[0]["tel"];
								if(dslink.Tables["crm_linkman"].Rows[0]["fax"].ToString() != "")
									e.Row["cust_fax"] = dslink.Tables["crm_linkman"].Rows[0]["fax"];


							}
						}
						#endregion
					}
					// Commits the values written above as one edit of the header row.
					e.Row.EndEdit() ;
				break ;

				case "cust_linkman_id":
					if (e.ProposedValue == null || e.ProposedValue.ToString()== "")
					{
						e.Row["cust_email"] = System.DBNull.Value;
					}
					else
					{						

						// Looks up the chosen linkman; writing linkman_id back into the column
						// being changed does not re-enter this handler because the flag is
						// cleared.
						DataSet dsLinkMan = this.bizLinkman.SelectById(e.ProposedValue );
						if(dsLinkMan != null && dsLinkMan.Tables.Contains("crm_linkman") && dsLinkMan.Tables["crm_linkman"].Rows.Count > 0)
						{
							e.Row["cust_linkman_id"] = dsLinkMan.Tables["crm_linkman"].Rows[0]["linkman_id"] ;
							e.Row["cust_linkman_name"] = dsLinkMan.Tables["crm_linkman"].Rows[0]["linkman_name"] ;
							e.Row["cust_email"] = dsLinkMan.Tables["crm_linkman"].Rows[0]["email"] ;
							if(dsLinkMan.Tables["crm_linkman"].Rows[0]["tel"].ToString() != "")
								e.Row["cust_tel"] = dsLinkMan.Tables["crm_linkman"].Rows[0]["tel"];
							if(dsLinkMan.Tables["crm_linkman"].Rows[0]["fax"].ToString() != "")
								e.Row["cust_fax"] = dsLinkMan.Tables["crm_linkman"].Rows[0]["fax"];
						}
					}
					e.Row.EndEdit() ;
				break ;

					// Clearing the signer empties email and office fields but leaves signer_tel as
					// it was.
					case "signer_id":
					if (e.ProposedValue == null || e.ProposedValue.ToString()== "")
					{
						e.Row["signer_email"] = System.DBNull.Value;
						e.Row["signer_office_code"] = System.DBNull.Value;
                        e.Row["signer_office_id"] = System.DBNull.Value;
					}
					else
					{						
						
						DataSet dst = this.bizUser.SelectById(e.ProposedValue.ToString());
						if(dst != null && dst.Tables.Contains("bs_user") && dst.Tables["bs_user"].Rows.Count > 0)
						{
							e.Row["signer_email"] = dst.Tables["bs_user"].Rows[0]["email"].ToString();
							e.Row["signer_office_id"] = dst.Tables["bs_user"].Rows[0]["office_id"].ToString();
							e.Row["signer_office_code"] = dst.Tables["bs_user"].Rows[0]["office_code"].ToString();
							// When the user record has no tel, the signer phone falls back to the
							// company's Tel from CCompanyInfoUtil.
							if(dst.Tables["bs_user"].Rows[0]["tel"].ToString() != "")
								e.Row["signer_tel"] = dst.Tables["bs_user"].Rows[0]["tel"].ToString();
							else
								e.Row["signer_tel"] = CCompanyInfoUtil.CompanyInfo.Tel;
						}
					}
					e.Row.EndEdit() ;
					break;
				// Only the purchaser's office id and code follow the user; nothing else is copied.
				case "purchaser_id":
					if (e.ProposedValue == null || e.ProposedValue.ToString()== "")
					{
						e.Row["purchaser_office_id"] = System.DBNull.Value;
						e.Row["purchaser_office_code"] = System.DBNull.Value;
					}
					else
					{						
						
						DataSet dst = this.bizUser.SelectById(e.ProposedValue.ToString());
						if(dst != null && dst.Tables.Contains("bs_user") && dst.Tables["bs_user"].Rows.Count > 0)
						{
							e.Row["purchaser_office_id"] = dst.Tables["bs_user"].Rows[0]["office_id"].ToString();
							e.Row["purchaser_office_code"] = dst.Tables["bs_user"].Rows[0]["office_code"].ToString();
						}
					}
					e.Row.EndEdit() ;
					break;
				// Editing the prepayment rate directly only triggers PreCollecteRateChanged.
				case "precollecte_rate":
				PreCollecteRateChanged();
					break;			
				
				// The order matters: USD and RMB amounts are derived from the new amount first,
				// then the prepayment figures.
				case "amount":
				{
					ComputeAmountUsd();
									
					ComputeAmountRmb();

					PreCollecteRateChanged();

				}break;					
			
				case "currency":
					// Both price column captions show the currency code from lueCurrency, e.g.
					// "单价(USD)".
					this.gridColumn21.Caption="单价("+this.lueCurrency.KeyValue.ToString()+")";
					this.colPrice.Caption="单价("+this.lueCurrency.KeyValue.ToString()+")";

					// Because the flag is off, setting the rate here raises no recompute by
					// itself, so goto jumps to the rate case to do it; a USD order always gets
					// rate_to_usd 1. Any other currency keeps its existing rates and recomputes
					// nothing. A null proposed value throws here and is shown by the catch.
					if(e.ProposedValue.ToString() == "USD")
					{
						e.Row["rate_to_usd"] = 1;
						goto case "rate_to_usd";
					}
					if(e.ProposedValue.ToString() == "RMB")
					{
						e.Row["rate_to_rmb"] = 1;
						goto case "rate_to_rmb" ;						
									
					}
					break;
				case "rate_to_usd":
					this.ComputeAmountUsd();
					break;
				case "rate_to_rmb":
					ComputeAmountRmb();
					break;
				case "signer_company_name":
				{
					// Writes go to the first row of dsSaleOrder.InnerTable, not e.Row, and the
					// display name is replaced with the company's English name.
					DataRow drCurrent = this.dsSaleOrder.InnerTable.Rows[0];
					if(!string.IsNullOrEmpty(this.lueSignerCompany.KeyValue))
					{
						DataSet ds = this.bizCompany.SelectById(this.lueSignerCompany.KeyValue);
						if(ds != null && ds.Tables[0].Rows.Count>0)
						{
							DataRow row = ds.Tables[0].Rows[0];
							drCurrent["signer_company_name"] = row["company_name_en"];
							drCurrent["signer_email"] = row["email"];
							drCurrent["signer_fax"]= row["fax"];
							drCurrent["signer_tel"] = row["tel"];
							drCurrent["signer_zip"] = row["zip"];
							drCurrent["signer_address"] = row["address_en"];
							drCurrent.EndEdit();
						}
					}
				}
					break;
				case "rebate":
					// rebate_amount = amount × (1 − rebate/100); e.g. amount 1000 and rebate 5
					// give 950. It is cleared when either rebate or amount is empty, and the
					// prepayment figures are refreshed in both cases.
					if(e.ProposedValue == null || e.ProposedValue.ToString() == "" || e.Row["amount"].ToString() == "")
					{
						e.Row["rebate_amount"] = System.DBNull.Value;
					}
					else
					{
						e.Row["rebate_amount"] = System.Convert.ToDecimal(e.Row["amount"])*(1-System.Convert.ToDecimal(e.Row["rebate"])/100);
						e.Row.EndEdit();
					}
					PreCollecteRateChanged();
					break;
				case "rake_off_amount":
					PreCollecteRateChanged();
					break;
				case "precollecte_amount":
					// Rate is a percentage of the net amount: prepayment 180, rebate_amount 950
					// and rake_off_amount 50 give 180 / 900 × 100 = 20. Equal rebate and rake-off
					// amounts make a zero divisor, which throws and is shown by the catch.
					if(e.Row["precollecte_amount"].ToString()!= "" && e.Row["rebate_amount"].ToString()!= ""&& e.Row["rake_off_amount"].ToString()!= "")
					{
						e.Row["precollecte_rate"]= Convert.ToDecimal(e.Row["precollecte_amount"].ToString())/(Convert.ToDecimal(e.Row["rebate_amount"].ToString())-Convert.ToDecimal(e.Row["rake_off_amount"].ToString()))*100;
						e.Row.EndEdit();
					}
					else
						if(e.Row["precollecte_amount"].ToString()!= "" && e.Row["rebate_amount"].ToString()!= ""&& e.Row["rake_off_amount"].ToString()== "")
					{
						e.Row["precollecte_rate"]= Convert.ToDecimal(e.Row["precollecte_amount"].ToString())/(Convert.ToDecimal(e.Row["rebate_amount"].ToString()))*100;
						e.Row.EndEdit();
					}
					break;

                case "document_type":
                    // Document type "A" shows the unit columns and hides colLengthUom; any other
                    // type does the reverse.
                    if (this.drwCurrentSaleOrder["document_type"].ToString()=="A")
                    {
                        collengthunit.Visible = true;
                        collengthunit.OptionsColumn.ShowInCustomizationForm = true;

                        colheightunit.Visible = true;
                        colheightunit.OptionsColumn.ShowInCustomizationForm = true;
                        coladdheightedge.Visible = true;
                        coladdheightedge.OptionsColumn.ShowInCustomizationForm = true;
                        this.colLengthUom.Visible = false;
                        this.colLengthUom.OptionsColumn.ShowInCustomizationForm = false;
                        // The three unit columns go right after the rightmost of collengths,
                        // colwidths and colheights; visible indexes 3, 4 and 5 give m = 5, so the
                        // units land at 6, 7 and 8.
                        int i = this.collengths.VisibleIndex > this.colwidths.VisibleIndex ? this.collengths.VisibleIndex : this.colwidths.VisibleIndex ;

                        int m = i > this.colheights.VisibleIndex ? i : this.colheights.VisibleIndex;
                        this.collengthunit.VisibleIndex = m + 1;
                        this.colheightunit.VisibleIndex = m + 2;
                        this.coladdheightedge.VisibleIndex = m + 3;

                        if (this.grvSku.FocusedRowHandle >= 0)
                        {
                            // Assigning each field to itself still raises the SKU table's column
                            // change events for the focused row, so its handlers run with the
                            // current values.
                            this.grvSku.GetDataRow(this.grvSku.FocusedRowHandle)["length_unit"] = this.grvSku.GetDataRow(this.grvSku.FocusedRowHandle)["length_unit"];
                            this.grvSku.GetDataRow(this.grvSku.FocusedRowHandle)["height_unit"] = this.grvSku.GetDataRow(this.grvSku.FocusedRowHandle)["height_unit"];
                        }
                    }
                    else
                    {
                        collengthunit.Visible = false;
                        collengthunit.OptionsColumn.ShowInCustomizationForm = false;

                        colheightunit.Visible = false;
                        colheightunit.OptionsColumn.ShowInCustomizationForm = false;
                        coladdheightedge.Visible = false;
                        coladdheightedge.OptionsColumn.ShowInCustomizationForm = false;
                        this.colLengthUom.Visible = true;
                        this.colLengthUom.OptionsColumn.ShowInCustomizationForm = true;
                        // i is the leftmost visible index among colLength, colWidth and colHeight.
                        int i = this.colLength.VisibleIndex < this.colWidth.VisibleIndex ? this.colLength.VisibleIndex : this.colWidth.VisibleIndex;
                        i = i < this.colHeight.VisibleIndex ? i : this.colHeight.VisibleIndex;
                        // If the unit column sits left of i it moves to i − 1, otherwise to i;
                        // with dimensions at 4, 5 and 6, a unit column at 2 goes to 3 and one at 8
                        // goes to 4.
                        this.colLengthUom.VisibleIndex = this.colLengthUom.VisibleIndex < i ? i - 1 : i;
                        if (this.grvSku.FocusedRowHandle >= 0)
                        {
                            this.grvSku.GetDataRow(this.grvSku.FocusedRowHandle)["length_uom"] = this.grvSku.GetDataRow(this.grvSku.FocusedRowHandle)["length_uom"];
                        }
                    }
                    break;
                case "sea_freight":
                    // A sea freight change only triggers sumprice.
                    sumprice();
				break;
                
			default:
                // Every other column just commits the pending edit.
                e.Row.EndEdit();
				break;
			}
		}
		catch(Exception ex)
		{
			// The full exception text, stack trace included, is shown to the user.
			CMsgUtil.ShowMessage(ex.ToString());
		}finally{
		// Restored even after an exception, so later header edits are handled again.
		this.headerColumnChangedEnable = true;
		}
		}
		#endregion
		/// <summary>
		/// Returns the cached PriceStatus and computes it only when it is null or empty: FOB gives
		/// "1", CNF gives "2", "FOB AND CNF" asks the user (Yes gives "1", No gives "2"), and any
		/// other term gives "1". Since the result is stored, the question is asked once while
		/// PriceStatus keeps its value.
		/// </summary>
		private string GetPriceTermCode()
		{
            if (string.IsNullOrEmpty(this.PriceStatus))
            {
                if (this.drwCurrentSaleOrder["price_term"].ToString() == "FOB")
                {
                    this.PriceStatus = "1";
                }
                else if (this.drwCurrentSaleOrder["price_term"].ToString() == "CNF")
                {
                    this.PriceStatus = "2";
                }
                else if (this.drwCurrentSaleOrder["price_term"].ToString() == "FOB AND CNF")
                {
                    if (CMsgUtil.ShowQuestion("当前选择的报价单的价格条款是FOB AND CNF,产品选择FOB报价单价点击是，CNF点击否!", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        this.PriceStatus = "1";
                    }
                    else
                    {
                        this.PriceStatus = "2"; //product选择cnf
                    }
                }
                else
                {
                    this.PriceStatus = "1";
                }
            }
            return this.PriceStatus;
		}


	}
}
