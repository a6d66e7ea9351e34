/*
 * Builds new so_sku rows for the sale order and copies existing ones, together with their
 * bs_sku_biz_cost rows, which link to a line through biz_sku_id. The so_sku table holds both
 * project rows and line rows, marked 'P' and 'S' in project_type. A project row's project_id
 * equals its own so_sku_id, and each line points its project_id at that id. Rows come from the
 * grids' selections, a quotation dialog, a SKU dialog or a blank template, and most paths then
 * call UpdateProjectFromSku. The import paths can then pull attachments by handing
 * FrmSelectAttachment a quoted id list, saving dsAttach if it changed and refreshing
 * ctlAttachment1.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data;

using PrivoVik.Common;
using PrivoVik.Client.Common.Client;
using PrivoVik.SCM.Common;
using PrivoVik.SCM.Client;
using PrivoVik.Product.Common;
using PrivoVik.Product.Client;
using PrivoVik.SaleOrder.Common;
using PrivoVik.Quotation.Common;
using PrivoVik.Quotation.Client;
namespace PrivoVik.SaleOrder.Client
{
	public partial class FrmSaleOrderEdit : PrivoVik.Client.Common.Client.frmBase
	{
		/// <summary>
		/// Duplicates each selected project row with its 'S' lines and their cost rows. The copies
		/// get fresh ids, so the new group is independent of the source group.
		/// </summary>
		private void CopyProject()
		{
			if(IsEmpty)
			{
				return;
			}
			if(IsProject == false)
			{
				return;
			}
			// Turns off the so_sku column-change handling while the copies are added, and turns it
			// back on after the loop.
			soSku_ColumnChangedEnable = false;
			int[] aRows = this.grvProject.GetSelectedRows();
			// Names are bracketed so that IndexOf matches only a whole column name. For example,
			// "[project_id]" is found and that column is skipped. Columns listed here, and sku_id,
			// keep the values assigned below instead of the source row's values.
			string nullField ="[so_sku_id][project_id]";
			for(int i=0;i<aRows.Length;i++)
			{
				DataRow drwProject = grvProject.GetDataRow(aRows[i]);
				// Finds the source project's lines by the source project's so_sku_id. These are
				// read before the new rows are added, and the new rows carry the new id, so they
				// are never picked up as lines to copy.
				DataRow[] drwSkus = dsSaleOrder.Tables["so_sku"].Select("project_type='S' and project_id='"+drwProject["so_sku_id"].ToString()+"'");
				DataRow drw = dsSaleOrder.Tables["so_sku"].NewRow();
				drw["so_sku_id"] = CUtil.NewId();
				// A fresh sku_id is used because the copy loop skips sku_id; the new lines then
				// share this value.
				drw["sku_id"]=CUtil.NewId();
				// Pointing project_id at its own id is what makes this row a top-level project
				// row.
				drw["project_id"] = drw["so_sku_id"];
				foreach(DataColumn column in dsSaleOrder.Tables["so_sku"].Columns)
				{
					if(nullField.IndexOf("["+column.ColumnName+"]")<0&&column.ColumnName!="sku_id")
					{
						drw[column.ColumnName] = drwProject[column.ColumnName];
					}
				}
				drw.EndEdit();
				dsSaleOrder.Tables["so_sku"].Rows.Add(drw);
				foreach(DataRow drwSku in drwSkus)
				{
					DataRow drw1 = dsSaleOrder.Tables["so_sku"].NewRow();
					drw1["so_sku_id"] = CUtil.NewId();
					// Each copied line links to the new project and takes its new sku_id, not the
					// source line's sku_id.
					drw1["project_id"] = drw["so_sku_id"];
					drw1["sku_id"] = drw["sku_id"];
					foreach(DataColumn column in dsSaleOrder.Tables["so_sku"].Columns)
					{
						if(nullField.IndexOf("["+column.ColumnName+"]")<0&&column.ColumnName!="sku_id")
						{
							drw1[column.ColumnName] = drwSku[column.ColumnName];
						}
					}
					drw1.EndEdit();
					dsSaleOrder.Tables["so_sku"].Rows.Add(drw1);
					// Any exception while copying a line's costs is swallowed, so that line may
					// end up with fewer cost rows while the rest of the copy goes on.
					try
					{
						// Cost rows are found by the source line's id. Each copy gets a new key,
						// the new line id and the new project id, and every other column is copied
						// as is.
						DataRow[] drwSkuCosts = dsSaleOrder.Tables["bs_sku_biz_cost"].Select("biz_sku_id='"+drwSku["so_sku_id"].ToString()+"'");
						foreach(DataRow drwSkuCost in drwSkuCosts)
						{
							DataRow drwNewSkuCost = dsSaleOrder.Tables["bs_sku_biz_cost"].NewRow();
							drwNewSkuCost["sku_cost_id"]=CUtil.NewId();
							drwNewSkuCost["biz_project_id"] = drw1["project_id"];
							drwNewSkuCost["biz_sku_id"] = drw1["so_sku_id"];
							foreach(DataColumn column in dsSaleOrder.Tables["bs_sku_biz_cost"].Columns)
							{
								if(column.ColumnName!="biz_sku_id"&&column.ColumnName!="sku_cost_id"&&column.ColumnName!="biz_project_id")
								{
									drwNewSkuCost[column.ColumnName] = drwSkuCost[column.ColumnName];
								}
							}
							drwNewSkuCost.EndEdit();
							dsSaleOrder.Tables["bs_sku_biz_cost"].Rows.Add(drwNewSkuCost);
						}
					}
					catch
					{
					}
				}
			}
			soSku_ColumnChangedEnable = true;
		}
		/// <summary>
		/// 从报价中转入物料
		/// </summary>
		private void AddProjectFromQt()
		{
			// Shows the dialog's tab control only in project mode.
			if(IsProject == true)
			{
				frmSelectQtSku.VisableTbc(true);
			}
			else
			{
				frmSelectQtSku.VisableTbc(false);
			}
			// AddSkuFromQt sets this flag to false. ChkStatus runs right after it so the dialog
			// applies the flag before it is shown.
			frmSelectQtSku.chkstatus = true;
			frmSelectQtSku.ChkStatus();
			if(frmSelectQtSku.ShowDialog() == DialogResult.OK )
			{
				// An empty selection returns here and skips the PriceStatus reset and the gpbSku
				// enable at the end. A cancelled dialog still reaches both.
				if(frmSelectQtSku.drwSkus == null||frmSelectQtSku.drwSkus.Length <= 0)
				{
					return;
				}
				// Each selected quotation row becomes a 'P' project row that points to itself.
				// Some fields are renamed on the way: quantity becomes cal_quantity, subjoin_price
				// becomes subjoin_amount and cainum becomes cai.
				foreach(DataRow drwQtSku in frmSelectQtSku.drwSkus)
				{
					DataRow drwSoSku = this.dsSaleOrder.Tables["so_sku"].NewRow();
					drwSoSku["so_sku_id"] = CUtil.NewId();
					drwSoSku["so_id"] = this.CurrentSoId;
					drwSoSku["project_id"] = drwSoSku["so_sku_id"];
					drwSoSku["sku_id"] = drwQtSku["sku_id"];
					drwSoSku["cal_quantity"] = drwQtSku["quantity"];
					drwSoSku["main_uom"] = drwQtSku["main_uom"];
					drwSoSku["remark"] = drwQtSku["remark"];
					drwSoSku["package_no"] = drwQtSku["package_no"];
					drwSoSku["scene"] = drwQtSku["scene"];
					drwSoSku["cust_so_no"] = drwQtSku["cust_so_no"];
					drwSoSku["destination"] = drwQtSku["destination"];
					drwSoSku["subjoin_amount"] = drwQtSku["subjoin_price"];
					drwSoSku["cai"] = drwQtSku["cainum"];
					drwSoSku["carvenum"] = drwQtSku["carvenum"];
					drwSoSku["rake_off"] = drwQtSku["rake_off"];
					drwSoSku["rebate"] = drwQtSku["rebate"];
					// The exchange rate comes from the office's qt.ExchangeRate setting, not from
					// the quotation row.
					drwSoSku["rate_to_rmb"] = CFunctionConfigUtil.CurrentConfig["qt.ExchangeRate",CApp.CurrentSession.OfficeID].ToString();
					drwSoSku["project_type"] = "P";
					SetSkuInfoFromQtSku(drwSoSku,drwQtSku);
					this.dsSaleOrder.Tables["so_sku"].Rows.Add(drwSoSku);
					// arNo keeps quotation numbers already recorded, so each number is appended to
					// qt_no once. For example, rows from quotations A, A and B append "A;B;" to
					// the current value.
					if(!arNo.Contains(drwQtSku["qt_no"].ToString()))
					{
						arNo.Add(drwQtSku["qt_no"].ToString());
						drwCurrentSaleOrder["qt_no"] = drwCurrentSaleOrder["qt_no"]+drwQtSku["qt_no"].ToString()+";";
					}
					// Scans the whole line list for each project. Only lines whose project_id
					// equals the quotation project's qt_sku_id become 'S' lines under the new
					// project, sharing its sku_id.
					foreach(DataRow drwQtSkuList in frmSelectQtSku.drwSkusList)
					{
						if(drwQtSkuList["project_id"].ToString()!=drwQtSku["qt_sku_id"].ToString())
						{
							continue;
						}
						else
						{
							DataRow drwSoSkuList = this.dsSaleOrder.Tables["so_sku"].NewRow();
							drwSoSkuList["so_sku_id"] = CUtil.NewId();
							drwSoSkuList["so_id"] = this.CurrentSoId;
							drwSoSkuList["project_type"] = "S";
							drwSoSkuList["project_id"] = drwSoSku["so_sku_id"];
							drwSoSkuList["sku_id"] = drwSoSku["sku_id"];
							drwSoSkuList["cai"] = drwQtSkuList["cai"];
							drwSoSkuList["packing_instru"] = drwQtSkuList["package"];
							SetSkuInfoFromQtSku(drwSoSkuList,drwQtSkuList);
							this.dsSaleOrder.Tables["so_sku"].Rows.Add(drwSoSkuList);

							try
							{
								// Costs are fetched through bizSkuCost by the quotation line's
								// qt_sku_id and copied field by field under the new line and
								// project. On an error the message is shown and the import goes
								// on.
								DataSet dsCost = bizSkuCost.SelectByField("biz_sku_id",drwQtSkuList["qt_sku_id"]);
								if(dsCost != null && dsCost.Tables.Count > 0)
								{
									foreach(DataRow drwCost in dsCost.Tables[0].Rows)
									{
										DataRow drwSkuBiz = this.dsSaleOrder.Tables["bs_sku_biz_cost"].NewRow();
										drwSkuBiz.BeginEdit();
										drwSkuBiz["sku_cost_id"]=CUtil.NewId();
										drwSkuBiz["biz_sku_id"]=drwSoSkuList["so_sku_id"];
										drwSkuBiz["biz_project_id"] = drwSoSkuList["project_id"];
										drwSkuBiz["biz_type"] = "So";
										drwSkuBiz["biz_id"] = this.CurrentSoId;
										drwSkuBiz["cost_index"] = drwCost["cost_index"];
										drwSkuBiz["cost_name_cn"] = drwCost["cost_name_cn"];
										drwSkuBiz["cost_name_en"] = drwCost["cost_name_en"];
										drwSkuBiz["cost_type"] = drwCost["cost_type"];
										drwSkuBiz["cost_description_cn"] = drwCost["cost_description_cn"];
										drwSkuBiz["cost_description_en"] = drwCost["cost_description_en"];
										drwSkuBiz["cost_unit"] = drwCost["cost_unit"];
										drwSkuBiz["quantity"] = drwCost["quantity"];
										drwSkuBiz["price"] = drwCost["price"];
										drwSkuBiz["amount"] = drwCost["amount"];
										drwSkuBiz["remark"] = drwCost["remark"];
										drwSkuBiz.EndEdit();
										this.dsSaleOrder.Tables["bs_sku_biz_cost"].Rows.Add(drwSkuBiz);
									}
								}
							}
							catch(Exception ex)
							{
								CMsgUtil.ShowError(ex.Message);
							}
						}
					}
					// Runs once for each imported project, after all of that project's lines are
					// in the table.
					this.UpdateProjectFromSku();
				}
				if(CMsgUtil.ShowQuestion("是否带相应的相关文档？",MessageBoxButtons.YesNo) == DialogResult.Yes)
				{
					// hashQt removes duplicate qt_id values. For example, ids a, b, a build
					// "'a','b',", and the trailing comma is then removed to give "'a','b'".
					Hashtable hashQt = new Hashtable();
					FrmSelectAttachment.Qtid = "";
					// DataSet.Clone copies only the schema, so dsAttach starts empty and
					// HasChanges below reflects only what createAttachment adds.
					dsAttach = FrmSelectAttachment.dsAttach.Clone();
					for(int i = 0;i < frmSelectQtSku.drwSkus.Length;i ++)
					{
						if(!hashQt.ContainsKey(frmSelectQtSku.drwSkus[i]["qt_id"].ToString()))
						{
							hashQt.Add(frmSelectQtSku.drwSkus[i]["qt_id"].ToString(),null);
							FrmSelectAttachment.Qtid = FrmSelectAttachment.Qtid +"'"+frmSelectQtSku.drwSkus[i]["qt_id"].ToString()+"',";
						}
					}
					// drwSkus was checked to be non-empty above, so Qtid has at least one entry
					// and there is a trailing comma to remove.
					FrmSelectAttachment.Qtid = FrmSelectAttachment.Qtid.Remove(FrmSelectAttachment.Qtid.Length -1,1);
					if(FrmSelectAttachment.SearchData() == true)
					{
						if(FrmSelectAttachment.ShowDialog() == DialogResult.OK)
						{
							createAttachment();
						}
						// Saves dsAttach and refreshes the attachment control only when rows were
						// added to it.
						if(dsAttach != null && dsAttach.HasChanges())
						{
							bizAttach.UpdateAttach(dsAttach);
							dsAttach.AcceptChanges();
							this.ctlAttachment1.GetAttachmentInfo(CurrentSoId,drwCurrentSaleOrder,false);
						}
					}
				}
			}
			// Clears the price status and re-enables the SKU group after the dialog closes,
			// whether the user chose OK or cancelled.
			this.PriceStatus="";
			this.gpbSku.Enabled =true;
		}


		/// <summary> 
		/// 从物料转入物料
		/// </summary>
		private void AddSkuFromSelect()
		{
			// There is nothing to add to without an order. In project mode a focused project row
			// is needed, because new lines take their sku_id and project_id from it.
			if(this.IsEmpty)
			{
				return;
			}
			if(this.IsProject && this.grvProject.FocusedRowHandle < 0)
			{
				return;
			}

			try
			{
				// Adds one 'S' line for each SKU picked in the multi-select dialog.
				if(FrmSkuSelect.Instance.ShowMultiSelectDialog() == DialogResult.OK && FrmSkuSelect.Instance.SkuRows.Count > 0)
				{
					soSku_ColumnChangedEnable = false;

					foreach(DataRow SkuRow in FrmSkuSelect.Instance.SkuRows)
					{
						DataRow drwSoSku = this.dsSaleOrder.Tables["so_sku"].NewRow();
						drwSoSku["so_sku_id"] = CUtil.NewId();
					
						drwSoSku["so_id"] = this.drwCurrentSaleOrder["so_id"];
						// In project mode the line shares the focused project's sku_id. Otherwise
						// it keeps the picked SKU's id and its project_id is left unset.
						if(this.IsProject)
						{
							drwSoSku["sku_id"] = this.grvProject.GetDataRow(this.grvProject.FocusedRowHandle)["sku_id"];
						}
						else
						{
							drwSoSku["sku_id"] = SkuRow["sku_id"];
						}

						drwSoSku["sku_idx"]=this.grvSku.RowCount+1;
						drwSoSku["quantity_uom"]="PC";
						drwSoSku["length_uom"]=SkuRow["length_uom"];
						drwSoSku["length_total_uom"]="M";
						drwSoSku["area_uom"]="M2";
						drwSoSku["volume_uom"]="M3";
						drwSoSku["weight_uom"]="KG";
						drwSoSku["set_uom"]="SET";

						drwSoSku["materials"]=SkuRow["materials"];
						drwSoSku["materials_en"]=SkuRow["materials_en"];
						drwSoSku["sku_name_en"] = SkuRow["sku_name_en"];
						drwSoSku["sku_name_cn"]=SkuRow["sku_name"];
						drwSoSku["sku_model_cn"]=SkuRow["sku_model_cn"];
						drwSoSku["sku_model"]=SkuRow["sku_model"];
						drwSoSku["width"]=SkuRow["width"];
						drwSoSku["height"]=SkuRow["height"];
						drwSoSku["length"]=SkuRow["length"];
						// Each dimension is converted only when its text is non-empty and not
						// exactly "0". This is a string test, so "0.0" is still passed to
						// ChangeSize.
						if(drwSoSku["length"].ToString().Length>0&&drwSoSku["length"].ToString()!="0")
						{
							drwSoSku["lengths"]=this.ChangeSize(drwSoSku["length"].ToString(),drwSoSku["length_uom"].ToString());
						}
						if(drwSoSku["width"].ToString().Length>0&&drwSoSku["width"].ToString()!="0")
						{
							drwSoSku["widths"]=this.ChangeSize(drwSoSku["width"].ToString(),drwSoSku["length_uom"].ToString());
						}
						if(drwSoSku["height"].ToString().Length>0&&drwSoSku["height"].ToString()!="0")
						{
							drwSoSku["heights"]=this.ChangeSize(drwSoSku["height"].ToString(),drwSoSku["length_uom"].ToString());
						}
						drwSoSku["pic_id"]=SkuRow["sku_logo"];
						drwSoSku["density"]=SkuRow["density"];
						drwSoSku["other_spec"]=SkuRow["other_spec"];
						drwSoSku["sku_name_en"]=SkuRow["sku_name_en"];
						
						drwSoSku["project_type"] = "S";
						if(SkuRow.Table.Columns.Contains("picture_content"))
						{
							drwSoSku["sku_logo"] = SkuRow["picture_content"];
						}
						if(this.IsProject)
						{
							drwSoSku["project_id"] = this.grvProject.GetDataRow(this.grvProject.FocusedRowHandle)["so_sku_id"];
						}
						// Replaces the density copied from the picked SKU, so the stored value is
						// the office's qt.Density setting.
						drwSoSku["density"]=CFunctionConfigUtil.CurrentConfig["qt.Density",CApp.CurrentSession.OfficeID].ToString();
						drwSoSku.EndEdit();
						// Runs ComputeOnImportOrSelect before the row joins the table, so the
						// computed values are already set when it is added.
						ComputeOnImportOrSelect(drwSoSku);
						this.dsSaleOrder.Tables["so_sku"].Rows.Add(drwSoSku);
					}	
				}
				// This runs even when the dialog was cancelled, because it sits outside the OK
				// branch.
				UpdateProjectFromSku();

				
			}
			catch(Exception ex)
			{
				CMsgUtil.ShowError(ex.Message);
			}
			
			// The flag is turned back on after the catch, so it is restored even when an exception
			// was caught above.
			soSku_ColumnChangedEnable = true;
			if(FrmSkuSelect.Instance.SkuRows.Count>0)
			{
				if(CMsgUtil.ShowQuestion("是否带相应的相关文档?",MessageBoxButtons.YesNo)==DialogResult.Yes)
				{
					// Works like the quotation paths, but the list handed over in Qtid holds
					// distinct sku_id values.
					Hashtable hashSku = new Hashtable();
					FrmSelectAttachment.Qtid = "";
					dsAttach = FrmSelectAttachment.dsAttach.Clone();
					for(int i = 0;i < FrmSkuSelect.Instance.SkuRows.Count;i ++)
					{
						if(!hashSku.ContainsKey(FrmSkuSelect.Instance.SkuRows[i]["sku_id"].ToString()))
						{
							hashSku.Add(FrmSkuSelect.Instance.SkuRows[i]["sku_id"].ToString(),null);
							
							FrmSelectAttachment.Qtid = FrmSelectAttachment.Qtid +"'"+FrmSkuSelect.Instance.SkuRows[i]["sku_id"].ToString()+"',";
						}
					}
					FrmSelectAttachment.Qtid = FrmSelectAttachment.Qtid.Remove(FrmSelectAttachment.Qtid.Length -1,1);
					if(FrmSelectAttachment.SearchData() == true)
					{
						if(FrmSelectAttachment.ShowDialog() == DialogResult.OK)
						{
							createAttachment();
						}
						if(dsAttach != null && dsAttach.HasChanges())
						{
							bizAttach.UpdateAttach(dsAttach);
							dsAttach.AcceptChanges();
							this.ctlAttachment1.GetAttachmentInfo(CurrentSoId,drwCurrentSaleOrder,false);
						}
					}
				}
			}
		}//AddSkuFromSelect

		/// <summary> 
		/// 增加新行
		/// </summary>
		private void AddSku()
		{
			if(this.IsEmpty)
			{
				return;
			}
			if(this.IsProject && this.grvProject.FocusedRowHandle < 0)
			{
				return;
			}

			// Builds one blank 'S' line with default units. In project mode it takes sku_id and
			// project_id from the focused project; otherwise it gets a fresh sku_id.
			DataRow drw = this.dsSaleOrder.Tables["so_sku"].NewRow();
			drw["so_sku_id"] = CUtil.NewId();
					
			drw["so_id"] = this.drwCurrentSaleOrder["so_id"];
			if(this.IsProject)
			{
				drw["sku_id"] = this.grvProject.GetDataRow(this.grvProject.FocusedRowHandle)["sku_id"];
			}
			else
			{
				drw["sku_id"] = CUtil.NewId();
			}
			drw["project_type"] = "S";

			if(this.IsProject)
			{
				drw["project_id"] = this.grvProject.GetDataRow(this.grvProject.FocusedRowHandle)["so_sku_id"];
			}
			// Both branches give RowCount+1. An empty grid gives 1, and a grid with three rows
			// gives 4.
			if(this.grvSku.RowCount == 0)
			{
				drw["sku_idx"]=1;
			}
			else
			{
				drw["sku_idx"]=this.grvSku.RowCount+1;
			}
			drw["quantity_uom"]="PC";
			// This chained assignment sets length_unit, height_unit and length_uom all to "MM".
			drw["length_unit"]=drw["height_unit"]=					
								drw["length_uom"]="MM";
			drw["length_total_uom"]="M";
			drw["area_uom"]="M2";
			drw["volume_uom"]="M3";
			drw["density"]=CFunctionConfigUtil.CurrentConfig["qt.Density",CApp.CurrentSession.OfficeID].ToString();
			drw["weight_uom"]="KG";
			drw["set_uom"]="SET";
			
			drw.EndEdit();
			this.dsSaleOrder.Tables["so_sku"].Rows.Add(drw);
		}//AddSku

		/// <summary>
		/// Copies every selected line with its cost rows, giving each copy a new id and a sort
		/// index after the current last row.
		/// </summary>
		private void CopySku()
		{
			if(this.grvSku.FocusedRowHandle < 0)
			{
				return;
			}
			int[] aRows = this.grvSku.GetSelectedRows();
			soSku_ColumnChangedEnable = false;
			// New line rows are collected here and added only after the loop, so the table does
			// not change while the selected grid handles are still being read.
			ArrayList alRows = new ArrayList();
			// Indexes continue from the current row count. For example, with 5 rows, copying 2
			// rows gives indexes 6 and 7.
			int maxindex =this.grvSku.RowCount;
			for(int i=0;i<aRows.Length;i++)
			{
				DataRow drwSkuDrop = grvSku.GetDataRow(aRows[i]);
				DataRow drw = dsSaleOrder.Tables["so_sku"].NewRow();
				drw["so_sku_id"] = CUtil.NewId();
				
				foreach(DataColumn column in dsSaleOrder.Tables["so_sku"].Columns)
				{
					// Columns whose bracketed name appears in noCopyField are not copied from the
					// source row.
					if(noCopyField.IndexOf("["+column.ColumnName+"]")<0)
					{
						drw[column.ColumnName] = drwSkuDrop[column.ColumnName];
					}
				}
				drw.EndEdit();
				alRows.Add(drw);
				maxindex += 1;
				drw["sku_idx"] = maxindex;
				try
				{
					// Cost copies get a new key and the new line's id, while biz_project_id and
					// every other column are copied from the source cost row. Errors here are
					// swallowed.
					DataRow[] drwSkuCosts = dsSaleOrder.Tables["bs_sku_biz_cost"].Select("biz_sku_id='"+drwSkuDrop["so_sku_id"].ToString()+"'");
					foreach(DataRow drwSkuCost in drwSkuCosts)
					{
						DataRow drwNewSkuCost = dsSaleOrder.Tables["bs_sku_biz_cost"].NewRow();
						drwNewSkuCost["sku_cost_id"]=CUtil.NewId();
						drwNewSkuCost["biz_sku_id"]=drw["so_sku_id"];
						foreach(DataColumn column in dsSaleOrder.Tables["bs_sku_biz_cost"].Columns)
						{
							if(column.ColumnName!="biz_sku_id"&&column.ColumnName!="sku_cost_id")
							{
								drwNewSkuCost[column.ColumnName] = drwSkuCost[column.ColumnName];
							}
						}
						drwNewSkuCost.EndEdit();
						dsSaleOrder.Tables["bs_sku_biz_cost"].Rows.Add(drwNewSkuCost);
					}
				}
				catch
				{
				}
			}
			foreach(DataRow drw in alRows)
			{
				dsSaleOrder.Tables["so_sku"].Rows.Add(drw);
			}
						
			soSku_ColumnChangedEnable = true;
			UpdateProjectFromSku();
		}
		/// <summary> 
		/// 删除行
		/// </summary>
		private void DeleteSku()
		{
			// Deleting needs a focused row. With several rows selected every selected row is
			// deleted; otherwise only the focused row is.
			if(this.grvSku.FocusedRowHandle < 0)
			{
				return;
			}
			int[] aRows = this.grvSku.GetSelectedRows();
			if(aRows.Length > 1)
			{
				// Walks the selection from last to first.
				for(int i=aRows.Length-1;i>=0;i--)
				{
					// Each line's costs are removed before the line itself, because a deleted
					// DataRow's current values can no longer be read.
					DeleteSkuCost(grvSku.GetDataRow(aRows[i]));
					grvSku.GetDataRow(aRows[i]).Delete();
				}
			}
			else
			{
				DeleteSkuCost(grvSku.GetDataRow(this.grvSku.FocusedRowHandle));
				grvSku.GetDataRow(this.grvSku.FocusedRowHandle).Delete();
			}
			UpdateProjectFromSku();
		}		

		/// <summary>
		/// Fills an existing line from a single picked SKU. It returns true when the dialog returns
		/// OK with a selection, and false for a null row or a cancelled dialog.
		/// </summary>
		private bool SelectSku(DataRow drwSku)
		{
			if(drwSku == null)
			{
				return false;
			}
			if(FrmSkuSelect.Instance.ShowOneSelectDialog() == DialogResult.OK  &&  FrmSkuSelect.Instance.SkuRows.Count > 0)
			{
				DataRow drwSS = FrmSkuSelect.Instance.SkuRows[0];
				if(drwSS != null)
				{
					drwSku["sku_name_en"] = drwSS["sku_name_en"];
					drwSku["sku_model"] = drwSS["sku_model"];
					// The SKU's foreign FOB price is used only when
					// so.AddSkuPriceDefaultForeignPrice is "T" and the order currency equals the
					// SKU's foreign_fob_currcd.
					if(CFunctionConfigUtil.CurrentConfig["so.AddSkuPriceDefaultForeignPrice",CApp.CurrentSession.OfficeID] == "T" && drwCurrentSaleOrder["currency"].Equals(drwSS["foreign_fob_currcd"]) )
					{
						drwSku["price"] = drwSS["foreign_fob"];
					}
					drwSku.EndEdit();
				}
				return true;
			}
			return false;
		}
		/// <summary> 
		/// 增加新行
		/// </summary>
		private void AddSkuFromQt()
		{
			if(this.IsEmpty)
			{
				return;
			}
			if(this.IsProject && this.grvProject.FocusedRowHandle < 0)
			{
				return;
			}
			string strProject="";
			string strSku="";
			if(IsProject)
			{
				strProject = this.grvProject.GetDataRow(this.grvProject.FocusedRowHandle)["so_sku_id"].ToString();
				strSku = this.grvProject.GetDataRow(this.grvProject.FocusedRowHandle)["sku_id"].ToString();
			}
			if(IsProject)
			{
				frmSelectQtSku.VisableTbc(true);
			}
			else
			{
				frmSelectQtSku.VisableTbc(false);
			}	
			frmSelectQtSku.chkstatus = false;
			frmSelectQtSku.ChkStatus();

			if(frmSelectQtSku.ShowDialog() == DialogResult.OK  )
			{
				foreach(DataRow drwQtSkuList in frmSelectQtSku.drwSkusList)
				{
					DataRow drwSoSkuList = this.dsSaleOrder.Tables["so_sku"].NewRow();
					drwSoSkuList["so_sku_id"] = CUtil.NewId();
					drwSoSkuList["so_id"] = this.CurrentSoId;
					drwSoSkuList["project_type"] = "S";
					drwSoSkuList["project_id"] = strProject;
					drwSoSkuList["sku_id"] = strSku;
					// The row is added before packing_instru and the SetSkuInfoFromQtSku values
					// are written, and the column-change flag is not cleared here. Those later
					// writes therefore raise the table's column-change events.
					this.dsSaleOrder.Tables["so_sku"].Rows.Add(drwSoSkuList);
					if(!arNo.Contains(drwQtSkuList["qt_no"].ToString()))
					{
						arNo.Add(drwQtSkuList["qt_no"].ToString());
						drwCurrentSaleOrder["qt_no"] = drwCurrentSaleOrder["qt_no"]+drwQtSkuList["qt_no"].ToString()+";";
					}
					drwSoSkuList["packing_instru"] = drwQtSkuList["package"];
					SetSkuInfoFromQtSku(drwSoSkuList,drwQtSkuList);

					try
					{
						DataSet dsCost = bizSkuCost.SelectByField("biz_sku_id",drwQtSkuList["qt_sku_id"]);
						if(dsCost != null && dsCost.Tables.Count > 0)
						{
							foreach(DataRow drwCost in dsCost.Tables[0].Rows)
							{
								DataRow drwSkuBiz = this.dsSaleOrder.Tables["bs_sku_biz_cost"].NewRow();
								drwSkuBiz.BeginEdit();
								drwSkuBiz["sku_cost_id"]=CUtil.NewId();
								drwSkuBiz["biz_sku_id"]=drwSoSkuList["so_sku_id"];
								drwSkuBiz["biz_project_id"] = drwSoSkuList["project_id"];
								// Cost rows from this path get biz_type "SO", while
								// AddProjectFromQt writes "So".
								drwSkuBiz["biz_type"] = "SO";
								drwSkuBiz["biz_id"] = this.CurrentSoId;
								drwSkuBiz["cost_index"] = drwCost["cost_index"];
								drwSkuBiz["cost_name_cn"] = drwCost["cost_name_cn"];
								drwSkuBiz["cost_name_en"] = drwCost["cost_name_en"];
								drwSkuBiz["cost_type"] = drwCost["cost_type"];
								drwSkuBiz["cost_description_cn"] = drwCost["cost_description_cn"];
								drwSkuBiz["cost_description_en"] = drwCost["cost_description_en"];
								drwSkuBiz["cost_unit"] = drwCost["cost_unit"];
								drwSkuBiz["quantity"] = drwCost["quantity"];
								drwSkuBiz["price"] = drwCost["price"];
								drwSkuBiz["amount"] = drwCost["amount"];
								drwSkuBiz["remark"] = drwCost["remark"];
								drwSkuBiz.EndEdit();
								this.dsSaleOrder.Tables["bs_sku_biz_cost"].Rows.Add(drwSkuBiz);
							}
						}
					}
					catch(Exception ex)
					{
						CMsgUtil.ShowError(ex.Message);
					}
				}
				// Runs once after all the lines are added, rather than once per line.
				UpdateProjectFromSku();
				// The prompt appears only when lines were chosen, which also ensures Qtid has a
				// trailing comma for the Remove call below to strip.
				if(frmSelectQtSku.drwSkusList.Length > 0 && CMsgUtil.ShowQuestion("是否带相应的相关文档？",MessageBoxButtons.YesNo) == DialogResult.Yes)
				{
					Hashtable hashQt = new Hashtable();
					FrmSelectAttachment.Qtid = "";
					dsAttach = FrmSelectAttachment.dsAttach.Clone();
					for(int i = 0;i < frmSelectQtSku.drwSkusList.Length;i ++)
					{
						if(!hashQt.ContainsKey(frmSelectQtSku.drwSkusList[i]["qt_id"].ToString()))
						{
							hashQt.Add(frmSelectQtSku.drwSkusList[i]["qt_id"].ToString(),null);
							FrmSelectAttachment.Qtid = FrmSelectAttachment.Qtid +"'"+frmSelectQtSku.drwSkusList[i]["qt_id"].ToString()+"',";
						}
					}
					FrmSelectAttachment.Qtid = FrmSelectAttachment.Qtid.Remove(FrmSelectAttachment.Qtid.Length -1,1);
					if(FrmSelectAttachment.SearchData() == true)
					{
						if(FrmSelectAttachment.ShowDialog() == DialogResult.OK)
						{
							createAttachment();
						}
						if(dsAttach != null && dsAttach.HasChanges())
						{
							bizAttach.UpdateAttach(dsAttach);
							dsAttach.AcceptChanges();
							this.ctlAttachment1.GetAttachmentInfo(CurrentSoId,drwCurrentSaleOrder,false);
						}
					}
				}
			}
			// Clears the price status whether the dialog returned OK or not.
			this.PriceStatus="";
		}//AddSkuFromQt
	}
}
