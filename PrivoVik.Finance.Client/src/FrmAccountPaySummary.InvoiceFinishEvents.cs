/*
 * Event handlers for the accounts payable summary form. The two invoice-finish handlers act on the
 * PO rows ticked in dsPoNo. For each one they reload the PO header through bizScmPoHeader, by
 * po_id or else by po_no. They prefill FrmAccountCancel.marks, show the dialog, and on OK write
 * the note and flag, save only the changed rows and refresh the summary. The remaining handlers
 * toggle the splitter layout, open edit forms with semicolon-separated key=value parameters, and
 * export the grid on the current tab.
 */
using PrivoVik.BaseData.Client;
using PrivoVik.BaseData.Common;
using PrivoVik.Common;
using System.Data;
using System;
using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Windows.Forms;
using PrivoVik.Client.Common.Client;
using PrivoVik.Client.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace PrivoVik.Finance.Client
{
	/// <summary>
	/// FrmAccountPaySummary 的摘要说明。
	/// </summary>
	public partial class FrmAccountPaySummary : PrivoVik.Client.Common.Client.frmBase
	{
		#region 强制结票
		/// <summary>
		/// Force-finishes invoicing: only ticked rows with include_tax "T" and an
		/// invoice_finish_flag other than "T" are handled, and the dialog appears once per PO
		/// header row loaded.
		/// </summary>
		private void btnInvoiceFinish_Click(object sender, System.EventArgs e)
		{
			EndEdit();
			if (grvPoNo.FocusedRowHandle < 0) return;

			// The DataTable filter expression returns the ticked rows, or an empty array when none
			// are ticked.
			System.Data.DataRow[] drs = dsPoNo.Tables[0].Select("Selected = True");
			if (drs != null && drs.Length <= 0)
			{
				CMsgUtil.ShowMessage("请先选择数据");
				return;
			}
			System.Data.DataSet ds = null;
			foreach (System.Data.DataRow dr in drs)
			{
				// ds is cleared for each selected row, so a lookup that returns nothing cannot
				// fall back to the previous PO's dataset.
				ds = null;  int i;
                System.Data.DataRow poHeaderdr;
				if (dr["include_tax"].ToString() == "T" && dr["invoice_finish_flag"].ToString() != "T")
				{
					// po_id is used when present; otherwise the lookup goes by po_no, which can
					// yield several header rows, each handled by the loop below.
					if (dr["po_id"].ToString() != "")
						ds = bizScmPoHeader.SelectById(dr["po_id"].ToString());
					else
						ds = bizScmPoHeader.SelectByField("po_no",dr["po_no"].ToString());

					if (ds != null && ds.Tables.Count > 0)
					{
						for (i = 0; i < ds.Tables[0].Rows.Count; i++)
						{
                            poHeaderdr = ds.Tables[0].Rows[i];
                            // The earlier note is kept as the first line, followed by the server
                            // date, currency and uninvoiced amount. Example: with an empty note,
                            // currency USD and un_invoice_amount 1200.50, marks is "<date> 币别:USD
                            // 未开票金额:1200.5".
                            if (poHeaderdr["force_finish_note"].ToString().Trim() == "")
                            {
                                this.FrmAccountCancel.marks = CCltUtil.GetServerTime().ToShortDateString() + " 币别:" + dr["currency"] + " 未开票金额:" +
                                    Convert.ToDouble(dr["un_invoice_amount"]);
                            }
                            else
                            {
                                this.FrmAccountCancel.marks = poHeaderdr["force_finish_note"].ToString()
                                     + "\r\n" + CCltUtil.GetServerTime().ToShortDateString() + " 币别:" + dr["currency"] + " 未开票金额:" +
                                    Convert.ToDouble(dr["un_invoice_amount"]); 
                            }

                            this.FrmAccountCancel.Text = "强制结票";
							this.FrmAccountCancel.text1 = "结票备注:";
							// marks is read back after the dialog closes, so the dialog's edited
							// text plus reson becomes the stored note; Cancel leaves the header
							// row untouched.
							if (this.FrmAccountCancel.ShowDialog() == DialogResult.OK)
							{
                                string resonstr = FrmAccountCancel.marks + " 强制结票原因:" + this.FrmAccountCancel.reson;
                                poHeaderdr["force_finish_note"] = resonstr;
                                poHeaderdr["invoice_finish_flag"] = "T";
                                // GetChanges sends only the modified header rows to Update.
                                // AcceptChanges then marks them unchanged, so a later row in the
                                // same ds does not resend them.
                                poHeaderdr.EndEdit();
                                bizScmPoHeader.Update(ds.GetChanges());
                                ds.AcceptChanges();
                                RefreshAccountPayData();
							}
						}
					}
				}				
			} 
		}

		/// <summary>
		/// Reverses a forced finish: any ticked row whose flag is not "F" is handled, including an
		/// empty flag, with no include_tax check; the flag is set to "F".
		/// </summary>
		private void btnNotInvoiceFinish_Click(object sender, EventArgs e)
		{
			EndEdit();
			if (grvPoNo.FocusedRowHandle < 0) return;
			System.Data.DataRow[] drs = dsPoNo.Tables[0].Select("Selected = True");
			if (drs != null && drs.Length <= 0)
			{
				CMsgUtil.ShowMessage("请先选择数据");
				return;
			}
			System.Data.DataSet ds = null;
			foreach (System.Data.DataRow dr in drs)
			{
				ds = null;  int i;
                System.Data.DataRow poheadrDr;
                if (dr["invoice_finish_flag"].ToString() != "F")
				{
					if (dr["po_id"].ToString() != "")
                        ds = bizScmPoHeader.SelectById(dr["po_id"].ToString());
					else
						ds = bizScmPoHeader.SelectByField("po_no",dr["po_no"].ToString());

					if (ds != null && ds.Tables.Count > 0)
					{
						for (i = 0; i < ds.Tables[0].Rows.Count; i++)
						{
                            poheadrDr = ds.Tables[0].Rows[i];
							if (poheadrDr["force_finish_note"].ToString().Trim() == "")
							{
								this.FrmAccountCancel.marks = CCltUtil.GetServerTime().ToShortDateString() + " 币别:" + dr["currency"] + " 未开票金额:" +
									Convert.ToDouble(dr["un_invoice_amount"]);
							}
							else
							{
								this.FrmAccountCancel.marks = poheadrDr["force_finish_note"].ToString() 
									+ "\r\n" + CCltUtil.GetServerTime().ToShortDateString() + " 币别:" + dr["currency"] + " 未开票金额:" +
									Convert.ToDouble(dr["un_invoice_amount"]);
							}

							this.FrmAccountCancel.Text = "强制撤销结票";
							this.FrmAccountCancel.text1 = "撤销结票备注:";
							if (this.FrmAccountCancel.ShowDialog() == DialogResult.OK)
							{
                                // The reversal reason is appended under its own label, so the note
                                // keeps the full history of finishes and reversals.
                                string resonstr = FrmAccountCancel.marks + " 撤销结票原因:" + this.FrmAccountCancel.reson;                                
                                poheadrDr["force_finish_note"] = resonstr;
								poheadrDr["invoice_finish_flag"] = "F";
								poheadrDr.EndEdit();
								bizScmPoHeader.Update(ds.GetChanges());
								ds.AcceptChanges();
								
								RefreshAccountPayData();
							}							
						}
					}
				}
			} 
		}
		#endregion


		#region 刷新按钮
		private void btnRefresh_Click(object sender, System.EventArgs e)
		{
			RefreshAccountPayData();
		}
		#endregion
		#region 上下滚动选项				   
		/// <summary>
		/// splTop is shown only while tbcPoRecords is visible. If the PO panel was hidden, it is
		/// restored with the record tabs docked at the bottom.
		/// </summary>
		private void splBottom_Click(object sender, System.EventArgs e)
		{
			if(tbcPoRecords.Visible == false)
			{
				this.splTop.Visible = false;				
			}
			else
			{
				this.splTop.Visible = true;
			}
			if(pnlPoFill.Visible == false)
			{
				pnlPoFill.Visible = true;
				tbcPoRecords.Dock = System.Windows.Forms.DockStyle.Bottom;
			}
		}

		/// <summary>
		/// Toggles tbcPoRecords between filling the area, with the bottom splitter hidden, and
		/// docking at the bottom with splBottom shown below it.
		/// </summary>
		private void splTop_Click(object sender, System.EventArgs e)
		{
			if (tbcPoRecords.Dock == System.Windows.Forms.DockStyle.Bottom)
			{
				this.splBottom.Visible = false;
				tbcPoRecords.Dock = System.Windows.Forms.DockStyle.Fill;
				return;
			}
			else 
			{
				tbcPoRecords.Dock = System.Windows.Forms.DockStyle.Bottom;
				this.splBottom.Visible = true;
				this.splBottom.Dock = DockStyle.Bottom;
				return;
			}			
		}
		#endregion
		#region Client Form
		private void grvPoApplyPay_DoubleClick(object sender, System.EventArgs e)
		{
			// A negative handle means no data row has focus, for example an empty grid or a group
			// row, so nothing opens.
			if (grvPoApplyPay.FocusedRowHandle < 0) return;
			string apply_pay_id = grvPoApplyPay.GetDataRow(grvPoApplyPay.FocusedRowHandle)["apply_pay_id"].ToString();			
			this.NavigateForm("fi.ApplyPayEdit", "action=edit;apply_pay_id=" + apply_pay_id);
		}

		private void grvPoHasInvoice_DoubleClick(object sender, System.EventArgs e)
		{
			if (grvPoHasInvoice.FocusedRowHandle < 0) return;
			string po_invoice_id = grvPoHasInvoice.GetDataRow(grvPoHasInvoice.FocusedRowHandle)["po_invoice_id"].ToString();
			this.NavigateForm("fi.POPurcharseInvoiceEdit", "action=edit;po_invoice_id=" + po_invoice_id);
		}

		private void grvPoAccPay_DoubleClick(object sender, System.EventArgs e)
		{
			if (grvPoAccPay.FocusedRowHandle < 0) return;
			string pay_purcharse_id = grvPoAccPay.GetDataRow(grvPoAccPay.FocusedRowHandle)["pay_purcharse_id"].ToString();		
			// Unlike the other two navigations, this one adds IsReadOnly=T to the parameters.
			this.NavigateForm("fi.PayPurcharseEdit", "action=edit;pay_purcharse_id=" + pay_purcharse_id+";IsReadOnly=T");	
		}
		#endregion		

		#region 导出Gridview
		private void btnExoprtGridData_Click(object sender, System.EventArgs e)
		{
			GridView tempGrid = null;
			try
			{
				int index = tbcPurchase.SelectedTabPageIndex;
				// Tab index picks the grid: 0 supplier, 1 PO, 2 in-stock, 3 in-stock details.
				switch(index)
				{
					case 0:
						tempGrid = grvSupplier;
						break;
					case 1:
						tempGrid = grvPoNo;
						break;
					case 2:
						tempGrid = grvInStock;
						break;
					case 3:
						tempGrid = grvInStockDetails;
						break;
				}
				// With print AutoWidth off, the export keeps the grid's column widths instead of
				// stretching them to the page.
				tempGrid.OptionsPrint.AutoWidth =false; 
				if(dlgSave.ShowDialog() == DialogResult.OK)
				{
					// FilterIndex is 1-based in the save dialog's filter order: 1 XLS, 2 RTF, 3
					// PDF, 4 HTML; any other index writes no file.
					switch(dlgSave.FilterIndex)
					{
						case 1:
							tempGrid.ExportToXls(dlgSave.FileName, false);
							break;
						case 2:
							tempGrid.ExportToRtf(dlgSave.FileName);
							break;
						case 3:
							tempGrid.ExportToPdf(dlgSave.FileName);
							break;
						case 4:
							tempGrid.ExportToHtml(dlgSave.FileName);
							break;
					} 
				}
			}
			catch (Exception ex)
			{
				// Any failure during selection or export is shown to the user as its message text.
				CMsgUtil.ShowMessage(ex.Message);
			}
		}
		#endregion

		private void btnGeneratePoAccStatement_Click(object sender, System.EventArgs e)
		{
			if (grvPoNo.FocusedRowHandle < 0) return;
			string poId="";
			string poNumber="";
			string suppName="";	  
			// Convert.ToString turns a DBNull cell into an empty string, so the parameter string
			// is still built when a field is null.
			poId = Convert.ToString(grvPoNo.GetDataRow(grvPoNo.FocusedRowHandle)["po_id"]);
			poNumber = Convert.ToString(grvPoNo.GetDataRow(grvPoNo.FocusedRowHandle)["po_no"]);
			suppName = Convert.ToString(grvPoNo.GetDataRow(grvPoNo.FocusedRowHandle)["supplier_name"]);			 

			// Values are concatenated as they are, so a value containing ';' or '=' changes how
			// the parameter string reads.
			this.NavigateForm("fi.AccPoStatement","action=edit;po_id="+poId+";po_no="+poNumber+";supplier_name="+suppName );		
		}

		private void btnRelateSchedule_Click(object sender, System.EventArgs e)
		{
			this.frmScheduleEdit.NewSchedule();
		}

		private void btnGenerateApplyPay_Click(object sender, EventArgs e)
		{
			if (grvPoNo.FocusedRowHandle < 0)
			{
				CMsgUtil.ShowMessage("请选择采购订单一条数据！");
				return;
			}
			FrmApplyPayEdit frmApplyPayEdit = new FrmApplyPayEdit();
			string po_id = string.Empty;
			string supp_id = string.Empty;
			po_id = Convert.ToString(grvPoNo.GetDataRow(grvPoNo.FocusedRowHandle)["po_id"]);

			// The supplier comes from the PO header, not the grid row. If no header is found,
			// supp_id stays empty and the form still opens.
			DataSet dsPoHeader = bizScmPoHeader.SelectById(po_id);
			if (dsPoHeader != null && dsPoHeader.Tables.Count > 0 && dsPoHeader.Tables[0].Rows.Count > 0)
			{
				supp_id = dsPoHeader.Tables[0].Rows[0]["supplier_id"].ToString();
			}
			frmApplyPayEdit.supplierId = supp_id;
			// The new apply-pay form is opened in new mode with supplierId already set.
			this.MainFrom.AddForm(frmApplyPayEdit, "action=new;", true);
		}
	}
}
