/*
 * Keeps a quotation being edited consistent while the user changes it: header edits pull customer,
 * linkman, user and company data into the header row, and SKU edits recompute package counts,
 * quantities and amounts. Both handlers run on DataTable ColumnChanged events. Each handler clears
 * its own enable flag before it writes to the row, so those writes return at once instead of
 * running the handler again, and restores the flag in finally. Changing the header customer
 * deletes the qt_expres rows and calls GetExpres for each SKU row. Changing document_type shows or
 * hides SKU grid columns.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PrivoVik.BaseData.Client;
using PrivoVik.BaseData.Common;
using PrivoVik.Client.Common;
using PrivoVik.Client.Common.Client;
using PrivoVik.Client.Controls;
using PrivoVik.Common;
using PrivoVik.CRM.Common;
using PrivoVik.Product.Client;
using PrivoVik.Product.Common;
using PrivoVik.Quotation.Common;
using PrivoVik.SCM.Client;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Zaldevan.Common;
using PrivoVik.SCM.Common;

namespace PrivoVik.Quotation.Client
{
	/// <summary>
	/// 报价单编辑窗口
	/// </summary>
	public partial class FrmQuotationEdit : PrivoVik.Client.Common.Client.frmBase
	{ 
		#region 事件
		/// <summary>
		/// Runs after a header column has taken its new value, so e.Row already holds
		/// e.ProposedValue. Most cases end with EndEdit to commit the row.
		/// </summary>
		private void QtHeader_ColumnChanged(object sender, DataColumnChangeEventArgs e)
		{
			if (IsEmpty) return;
			if (!headerColumnChangedEnable)
				return;
			// Every assignment to e.Row below raises ColumnChanged again. With the flag false,
			// those nested calls stop at the check above. The finally block restores the flag even
			// when a lookup throws.
			headerColumnChangedEnable = false;
			try
			{
				switch(e.Column.ColumnName)
				{
					case "cust_id":
						// A null or empty customer clears the linkman, contact, country, grade,
						// marks and sales fields. big_cust is reset to "F" rather than DBNull, and
						// the cached custTel and custFax become empty.
						if (e.ProposedValue == null || e.ProposedValue.ToString() == "")
						{
							e.Row["cust_linkman_id"] = System.DBNull.Value;
							e.Row["cust_linkman_name"] = System.DBNull.Value;
							e.Row["cust_email"] = System.DBNull.Value;
							e.Row["cust_fax"] = System.DBNull.Value;
							e.Row["cust_tel"] = System.DBNull.Value;
							e.Row["Country"] = System.DBNull.Value;
							e.Row["cust_grade"] = System.DBNull.Value;
							e.Row["cust_marks"] = System.DBNull.Value;
							e.Row["big_cust"] = "F";
							custTel = custFax = "";
							e.Row["operation_code"] = e.Row["operation_id"] = e.Row["user_For_id"] = e.Row["user_For"] = System.DBNull.Value;
						}
						else
						{
							// The lookup uses lueCust.KeyValue, not e.ProposedValue. Customer
							// fields are copied only when vw_crm_cust returns at least one row.
							// Otherwise the header keeps its previous values.
							DataSet dsTemp = bizCust.SelectById(this.lueCust.KeyValue);
							if(dsTemp !=null && dsTemp.Tables.Contains("vw_crm_cust") && dsTemp.Tables["vw_crm_cust"].Rows.Count > 0)
							{
								DataRow dr = dsTemp.Tables["vw_crm_cust"].Rows[0];
								e.Row["cust_tel"] = dr["tel"];
								e.Row["cust_fax"] = dr["fax"];
								e.Row["cust_payment_type"] = dr["payment_type"];
								e.Row["quality_requirements"] = dr["Quality_Requirements"];
								e.Row["packing_say"] = dr["Packaging_Requirements"];
								e.Row["big_cust"] = dr["big_cust"];
								// custTel and custFax keep the customer-level numbers before the
								// chief linkman can override them. The cust_linkman_id case falls
								// back to these when the chosen linkman has no tel or fax.
								custTel = e.Row["cust_tel"].ToString();
								custFax = e.Row["cust_fax"].ToString();
								this.custNumber = dr["cust_number"].ToString();
								e.Row["Country"] = dr["country"].ToString();
								e.Row["cust_source"] = dr["cust_source"].ToString();
								e.Row["pod_id"] = dr["pod_id"].ToString();
								e.Row["pod_name"] = dr["pod_name"].ToString();
								e.Row["cust_grade"] = dr["cust_grade"].ToString();
								e.Row["cust_marks"] = dr["marks"].ToString();
								e.Row["user_For_id"] = dr["user_for_id"].ToString();
								e.Row["user_For"] = dr["user_for"].ToString();
								e.Row["operation_id"] = dr["relate_user_id"].ToString();
								e.Row["operation_code"] = dr["relate_user_code"].ToString();
								e.Row["operation_office_id"] = dr["relate_office_id"].ToString();
								e.Row["operation_office_code"] = dr["relate_office_code"].ToString();
							
								// The flag is false, so setting operation_id above did not run the
								// operation_id case. Quoter email and tel are therefore set here
								// from the customer's related user. An empty user tel falls back
								// to the company tel.
								DataSet dsUser=bizUser.SelectById(e.Row["operation_id"].ToString());
								if(dsUser!=null && dsUser.Tables.Contains("bs_user")&& dsUser.Tables["bs_user"].Rows.Count>0)
								{	e.Row["quoter_email"]=dsUser.Tables["bs_user"].Rows[0]["email"];
									if(dsUser.Tables["bs_user"].Rows[0]["tel"].ToString()!="") 
									{
										e.Row["quoter_tel"]=dsUser.Tables["bs_user"].Rows[0]["tel"].ToString();
									}
									else
									{
										e.Row["quoter_tel"]=PrivoVik.BaseData.Common.CCompanyInfoUtil.CompanyInfo.Tel;
									}
								}
								// Picks the customer's chief linkman: is_chief = "T" and the same
								// cust_id, using the first row returned. The linkman's tel and fax
								// replace the customer's only when they are non-empty.
								CXmlCriteria criteria = new CXmlCriteria("crm_linkman");
								criteria.Filters.Filters.Add("is_chief", "T");
								criteria.Filters.Filters.Add("cust_id", this.lueCust.KeyValue);
								DataSet dsLinkman = bizLinkman.Select(criteria.GetXml());
								if(dsLinkman != null && dsLinkman.Tables.Contains("crm_linkman") && dsLinkman.Tables["crm_linkman"].Rows.Count > 0)
								{
									e.Row["cust_linkman_id"] = dsLinkman.Tables["crm_linkman"].Rows[0]["linkman_id"];
									e.Row["cust_linkman_name"] = dsLinkman.Tables["crm_linkman"].Rows[0]["linkman_name"];
									e.Row["cust_email"] = dsLinkman.Tables["crm_linkman"].Rows[0]["email"];
									if(dsLinkman.Tables["crm_linkman"].Rows[0]["tel"].ToString()!="")
									{
										e.Row["cust_tel"] = dsLinkman.Tables["crm_linkman"].Rows[0]["tel"];
									}
									if(dsLinkman.Tables["crm_linkman"].Rows[0]["fax"].ToString()!="")

									{
										e.Row["cust_fax"] = dsLinkman.Tables["crm_linkman"].Rows[0]["fax"];
									}
								}
							}
							//更改客户就清空联系条款记录
							foreach(DataRow dritem in dsQuotation.Tables["qt_expres"].Select())
							{
								if(dritem.RowState != DataRowState.Deleted)
									dritem.Delete();
							}
							// Rebuilds the expres records for each SKU row from the new customer,
							// the SKU's Chinese name and its materials.
							foreach(DataRow dritem in dsQuotation.Tables["qt_sku"].Select())
							{
								GetExpres(lueCust.KeyValue,dritem["sku_name_cn"].ToString(),dritem["materials"].ToString());

							}
						}
						e.Row.EndEdit();
						break;
					//联系人变动时,修改电邮地址
					case "cust_linkman_id":
						// Clearing the linkman clears only cust_email. cust_tel and cust_fax keep
						// their current values.
						if (e.ProposedValue == null || e.ProposedValue.ToString() == "")
							e.Row["cust_email"] = System.DBNull.Value;
						else
						{
							DataSet dsLinkman = bizLinkman.SelectById(e.ProposedValue);
							if(dsLinkman !=null && dsLinkman.Tables.Contains("crm_linkman") && dsLinkman.Tables["crm_linkman"].Rows.Count > 0)
							{
								e.Row["cust_email"] = dsLinkman.Tables["crm_linkman"].Rows[0]["email"];
								// When the linkman has no tel or fax, the cached customer values
								// are used. These are empty strings if the customer was cleared
								// earlier.
								if(dsLinkman.Tables["crm_linkman"].Rows[0]["tel"].ToString() !="")
									e.Row["cust_tel"] = dsLinkman.Tables["crm_linkman"].Rows[0]["tel"];
								else
									e.Row["cust_tel"] = custTel;
								if(dsLinkman.Tables["crm_linkman"].Rows[0]["fax"].ToString() !="")
									e.Row["cust_fax"] = dsLinkman.Tables["crm_linkman"].Rows[0]["fax"];
								else
									e.Row["cust_fax"] = custFax;
							}
						}
						e.Row.EndEdit();
						break;
					//选取制单人时，修改制单人部门
					case "quoter_id":
						// Clearing the quoter clears email and office but leaves quoter_tel.
						// Selecting a quoter sets only the office fields, not the email.
						if (e.ProposedValue == null || e.ProposedValue.ToString() == "")
						{
							e.Row["quoter_email"] = System.DBNull.Value;
							e.Row["quoter_office_id"] = System.DBNull.Value;
							e.Row["quoter_office_code"] = System.DBNull.Value;
						}
						else
						{
							DataSet dsUser=bizUser.SelectById(e.ProposedValue.ToString());
							if(dsUser!=null&& dsUser.Tables.Contains("bs_user") && dsUser.Tables["bs_user"].Rows.Count>0)
							{
								e.Row["quoter_office_id"]=dsUser.Tables["bs_user"].Rows[0]["office_id"];
								e.Row["quoter_office_code"]=dsUser.Tables["bs_user"].Rows[0]["office_code"];
							}
						}
						e.Row.EndEdit();
						break;
						//选择营销人时，把该营销人的部门编码ID对应的附上
					case "operation_id":
						if(e.ProposedValue == null ||e.ProposedValue.ToString() =="")
						{
							e.Row["operation_office_code"]=System.DBNull.Value;
							e.Row["operation_office_id"]=System.DBNull.Value;
						}
						else
						{
							// Choosing a salesperson sets the office fields and, like the customer
							// path, overwrites quoter_email and quoter_tel. An empty tel falls
							// back to the company tel.
							DataSet dsUser=bizUser.SelectById(e.ProposedValue.ToString());
							if(dsUser!=null&& dsUser.Tables.Contains("bs_user") && dsUser.Tables["bs_user"].Rows.Count>0)
							{
								e.Row["operation_office_id"]=dsUser.Tables["bs_user"].Rows[0]["office_id"];
								e.Row["operation_office_code"]=dsUser.Tables["bs_user"].Rows[0]["office_code"];
								e.Row["quoter_email"]=dsUser.Tables["bs_user"].Rows[0]["email"];
								if(dsUser.Tables["bs_user"].Rows[0]["tel"].ToString()!="") 
								{
									e.Row["quoter_tel"]=dsUser.Tables["bs_user"].Rows[0]["tel"].ToString();
								}
								else
								{
									e.Row["quoter_tel"]=PrivoVik.BaseData.Common.CCompanyInfoUtil.CompanyInfo.Tel;
								}
							}
						}
						e.Row.EndEdit();
						break;
                    case "price_term":
                        PriceTermChanged(e.Row);
						e.Row.EndEdit();
						break;
					case "quoter_company_name":
						// The company lookup runs only when lueQuoterCompany has a key. Writing
						// the English name back into quoter_company_name does not re-enter this
						// case because the flag is false.
						DataRow drwQuotation=dsQuotation.InnerTable.Rows[0];
						if(string.IsNullOrEmpty(lueQuoterCompany.KeyValue))
							break;
						DataSet companyDs=bizCompany.SelectById(lueQuoterCompany.KeyValue);
						if(companyDs!=null&& companyDs.Tables[0].Rows.Count>0)
						{
							DataRow companyDr=companyDs.Tables[0].Rows[0];
							drwQuotation["quoter_company_name"]=companyDr["company_name_en"];
							drwQuotation["quoter_email"]=companyDr["email"];
							drwQuotation["quoter_fax"]=companyDr["fax"];
							drwQuotation["quoter_tel"]=companyDr["tel"];
							drwQuotation["quoter_zip"]=companyDr["zip"];
							drwQuotation["quoter_address"]=companyDr["address_en"];
							drwQuotation.EndEdit();
						}

						break;
					// Commits drwCurrentQuotation, not e.Row. No other field changes.
					case "traffic_type":
						drwCurrentQuotation.EndEdit();
						break;
					// e.Row already holds the new is_restore value. "T" stamps the current time;
					// anything else clears Restore_date. This case has no EndEdit.
					case "is_restore":
						if (e.Row["is_restore"].ToString()=="T")
							drwCurrentQuotation["Restore_date"] = System.DateTime.Now;
						else
							drwCurrentQuotation["Restore_date"] = System.DBNull.Value;
						break;
					// 一旦换货币则需要重新计算汇率
					case "currency":
						// Recomputes rate_to_rmb for the new currency. The currency is then
						// appended to the four price column captions; for example, "USD" gives
						// "FOB单价(USD)". An empty currency leaves the captions without a suffix.
						drwCurrentQuotation["rate_to_rmb"] = PrivoVik.Client.Common.Client.CCltUtil.GetRate("RMB",drwCurrentQuotation["currency"].ToString());
						drwCurrentQuotation.EndEdit();
						string goldPrice="";
						if(!string.IsNullOrEmpty(e.ProposedValue.ToString()))
						{
							goldPrice="("+e.ProposedValue.ToString()+")";
						}
						colPrice.Caption="FOB单价"+goldPrice;
						gridColumn72.Caption="CNF单价"+goldPrice;

						gridColumn12.Caption="FOB单价"+goldPrice;
						gridColumn01.Caption="CNF单价"+goldPrice;
						break;
					// Document type "A" shows the length-unit, height-unit and gridColumn80
					// columns and hides gridColumn101. Any other value does the reverse.
					case "document_type":
						if(drwCurrentQuotation["document_type"].ToString()=="A")
						{

							collengthuint.Visible = true;
							collengthuint.OptionsColumn.ShowInCustomizationForm = true;
							colheightuint.Visible = true;
							colheightuint.OptionsColumn.ShowInCustomizationForm = true;
							gridColumn80.Visible = true;
							gridColumn80.OptionsColumn.ShowInCustomizationForm = true;
							

							gridColumn101.Visible = false;
							gridColumn101.OptionsColumn.ShowInCustomizationForm = false;
							//有宽长高
							int mydd;
							// Places the two unit columns right after the rightmost of
							// gridColumn63, 64 and 65. For example, visible indexes 4, 6 and 5
							// give aa = 6, so length unit goes to 7 and height unit to 8.
							if(gridColumn63.VisibleIndex>gridColumn64.VisibleIndex)
								mydd=gridColumn63.VisibleIndex;
							else
								mydd=gridColumn64.VisibleIndex;
							
							int aa = mydd > gridColumn65.VisibleIndex?mydd:gridColumn65.VisibleIndex;
							this.collengthuint.VisibleIndex = aa + 1 ;
							this.colheightuint.VisibleIndex = aa + 2 ;
							if(grvSkuList.FocusedRowHandle >= 0)
							{
								DataRow drtemp = grvSkuList.GetDataRow(grvSkuList.FocusedRowHandle);
								// Assigning each value to itself raises column-change events on
								// the focused SKU row without changing its data.
								drtemp["length_uint"] = drtemp["length_uint"];
								drtemp["height_uint"] = drtemp["height_uint"];
							}
						}
						else
						{
							this.collengthuint.Visible = false;
							this.collengthuint.OptionsColumn.ShowInCustomizationForm = false;
							this.colheightuint.Visible = false;
							this.colheightuint.OptionsColumn.ShowInCustomizationForm = false;
							this.gridColumn80.Visible = false;
							this.gridColumn80.OptionsColumn.ShowInCustomizationForm = false;
							

							gridColumn101.Visible = true;
							gridColumn101.OptionsColumn.ShowInCustomizationForm = true;
							//有长宽高
							int bb = gridColumn45.VisibleIndex < gridColumn46.VisibleIndex? gridColumn45.VisibleIndex:gridColumn46.VisibleIndex ;
							bb = bb < gridColumn47.VisibleIndex? bb:gridColumn47.VisibleIndex;
							gridColumn101.VisibleIndex = bb - 1;
							if(grvSkuList.FocusedRowHandle >= 0)
							{
								
								DataRow drtemp = grvSkuList.GetDataRow(grvSkuList.FocusedRowHandle);
								drtemp["size_uom"] = drtemp["size_uom"];
							}
						}
						break;
					default:
						e.Row.EndEdit();
						break;
				}
			}
			catch(Exception exp)
			{
				// Any exception from a lookup or assignment is shown as its full text. The finally
				// block still re-enables the handler.
				PrivoVik.Common.CMsgUtil.ShowMessage(exp.ToString());
			}
			finally
			{
				headerColumnChangedEnable = true;
			}
		}


		/// <summary>
		/// sku表字段检查
		/// </summary>
		private void QtSku_ColumnChanged(object sender, DataColumnChangeEventArgs e)
		{
			// Besides its own enable flag, this handler also does nothing while copyflag is set.
			if(!QtSku_ColumnChangedEnable)
				return ;
			
			if(this.copyflag)
				return ;

			QtSku_ColumnChangedEnable = false;
			try
			{
				switch(e.Column.ColumnName)
				{
					//单价变动时
					case "price":
						// A price change recomputes the amounts only when the SKU grid shows at
						// least one row.
						if(grvSkuList.RowCount >0)
						ComputePjtRowAmount();
						break;
					
					case "quantity":
						// package_num = quantity / package_pcs_num. For example, 120 / 24 gives 5,
						// and 100 / 24 gives about 4.1667, which is kept as a decimal.
						if(e.Row["quantity"] != System.DBNull.Value && e.Row["package_pcs_num"] != System.DBNull.Value && !e.Row["package_pcs_num"].Equals(0))
						{
							e.Row["package_num"] = Convert.ToDecimal(e.Row["quantity"])/ Convert.ToDecimal(e.Row["package_pcs_num"]);
						}
						else
							e.Row["package_num"]=System.DBNull.Value;
						e.Row.EndEdit();
						if(grvSkuList.RowCount >0)
						ComputePjtRowAmount();
						break;
					case "package_pcs_num":
						// Recomputes package_num the same way as a quantity change, but does not
						// recompute the amounts.
						if(e.Row["quantity"] == System.DBNull.Value || e.Row["package_pcs_num"] == System.DBNull.Value || e.Row["package_pcs_num"].Equals(0))
						{
							e.Row["package_num"] = System.DBNull.Value;
						}
						else
						{
							e.Row["package_num"] = Convert.ToDecimal(e.Row["quantity"])/ Convert.ToDecimal(e.Row["package_pcs_num"]);
						}
						e.Row.EndEdit();
						break;

					case "package_num":
						// Works the other way: quantity = package_num * package_pcs_num, so 5 * 24
						// gives 120. The amounts are then recomputed without checking the grid's
						// row count.
						if(e.Row["package_num"] == System.DBNull.Value || e.Row["package_pcs_num"] == System.DBNull.Value || e.Row["package_pcs_num"].Equals(0))
						{
							e.Row["quantity"] = System.DBNull.Value;
						}
						else
						{
							e.Row["quantity"] = Convert.ToDecimal(e.Row["package_num"]) * Convert.ToDecimal(e.Row["package_pcs_num"]);
						}
						e.Row.EndEdit();
						ComputePjtRowAmount();
						break;
					//中文规格变更时
					case "sku_spec":
						// The English spec is copied into sku_spec_cn only when sku_spec_cn is
						// empty, so an existing Chinese spec is kept.
						if(e.Row["sku_spec_cn"].ToString()=="")//如果中文单位没有值时，把英文的赋予给它
							e.Row["sku_spec_cn"]=e.ProposedValue ;
						break;
					//采购价变更，计算采购金额
					case "pc_price":
					case "pc_quantity":
						// pc_price_sum is set only when both values are non-empty; for example,
						// 2.5 * 400 gives 1000. Otherwise the previous sum stays.
						if(e.Row["pc_price"].ToString()!=""&&e.Row["pc_quantity"].ToString()!="")
							e.Row["pc_price_sum"]=Convert.ToDecimal(e.Row["pc_price"].ToString())*Convert.ToDecimal(e.Row["pc_quantity"].ToString());
						break;
					//修改报价单单价时
					case "factory_price":
						// A factory price change and a factory unit change both go through
						// SetFactoryMount on the same row.
						SetFactoryMount(e.Row);
						break;
					//修改报价单尺寸时
					case "factory_uom":
						SetFactoryMount(e.Row);
						break;

					case "subjoin_price":
						ComputePjtRowAmount();
						break;
					default:

						break;
				}
			}
			catch(Exception exp)
			{
				PrivoVik.Common.CMsgUtil.ShowMessage(exp.ToString());
			}
			finally
			{
				// Refreshes SkuView2 and re-enables the handler after every processed change,
				// including one that failed.
				SkuView2.RefreshData();
				QtSku_ColumnChangedEnable= true;
			}
			// Runs after each processed change, but not when the handler returned early at either
			// guard above.
			SkuView2.UpdateSummary();
		}
		#endregion 
	
	}
}
