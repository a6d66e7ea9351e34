/*
 * Handles the sale order edit form's UI events. Most buttons and menu items hand off to form
 * methods such as AddSku, SaveData, BizConfirm or CancelBizConfirm, and several SKU actions then
 * call sumprice to refresh totals. The handlers share the current order row drwCurrentSaleOrder,
 * the dataset dsSaleOrder and the SKU grid view grvSku, and they call EndEdit before work that
 * reads grid values. A few handlers do their own work: creating review reminders, writing order
 * lines back to the product master with pictures, deriving prices from cost parts, and paging
 * through change history shown as readable text. soSku_ColumnChanged is detached while quotation
 * lines are pulled in, and Table_Changed marks the form dirty once and then detaches itself.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PrivoVik.Common;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using PrivoVik.BaseData.Common;
using PrivoVik.Product.Common;
using DevExpress.XtraEditors.Controls;
using PrivoVik.SaleOrder.Common;
using PrivoVik.Product.Client;
using PrivoVik.SCM.Client;
using PrivoVik.Quotation.Client;


namespace PrivoVik.SaleOrder.Client
{
	public partial class FrmSaleOrderEdit : PrivoVik.Client.Common.Client.frmBase
	{
		#region 界面事件
        private void btnAddSkuBySelect_Click(object sender, EventArgs e)
        {
            AddSkuFromSelect();
        }
		private void btnAddSku_Click(object sender, EventArgs e)
		{
			AddSku();
		}

		private void btnCopySku_Click(object sender, EventArgs e)
		{
			// Commits any pending grid edit first so the copy reads current cell values; sumprice
			// then recomputes the order totals with the new lines included.
			EndEdit();
			CopySku();
			sumprice();
		}

		private void btnDeleteSku_Click(object sender, EventArgs e)
		{
			// Totals are recomputed after removal so the order sums no longer count the deleted
			// lines.
			DeleteSku();
			sumprice();
		}
		#endregion

		private void lueLinkman_Enter(object sender, System.EventArgs e)
		{
			// Without a chosen customer the lookup's code table is cleared, so the contact list
			// has no source to load from.
			if(lueCust.KeyValue==null || lueCust.KeyValue=="")
			{
                lueLinkman.CodeTableName = "";
				return;
			}
            // With a customer chosen, the lookup reads crm_linkman filtered by cust_id, so only
            // that customer's contacts are offered; the filter is rebuilt on every entry, so it
            // follows later customer changes.
            lueLinkman.CodeTableName = "crm_linkman";
            CXmlFilterGroup xml = new CXmlFilterGroup();
            xml.Filters.Add(new CXmlFilter("cust_id", lueCust.KeyValue));
            lueLinkman.RemoteFilters = xml;

		}

        private void btnPrint_Click(object sender, EventArgs e)
        {
            this.PrintData();
            
        }
        private void btnAddSkuFromQt_Click(object sender, EventArgs e)
        {
            // soSku_ColumnChanged is detached while quotation lines are added and totals
            // recalculated, so the many cell writes don't fire it one by one; it is attached again
            // afterwards.
            dsSaleOrder.Tables["so_sku"].ColumnChanged -= soSku_ColumnChanged;
            AddSkuFromQt();
            sumprice();
            dsSaleOrder.Tables["so_sku"].ColumnChanged += soSku_ColumnChanged;
        }



        /// <summary>
        /// Creates one schedule reminder per designated reviewer, then clears "confirmed" and saves
        /// the order. A failure while building or saving reminders is shown and ends the action,
        /// so the order is then neither changed nor saved.
        /// </summary>
        private void btnSubmittedForReview_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(drwCurrentSaleOrder["designated_reviewers_id"].ToString()))
            {
                CMsgUtil.ShowMessage("请选择指定审核人");
                return;
            }
            // Reviewer ids are kept as one ';'-separated string, e.g. "u1;u2" splits into two ids
            // and yields two reminder rows.
            string[] strReviewers = drwCurrentSaleOrder["designated_reviewers_id"].ToString().Split(';');
            try
            {
                // Clearing first means the Update below sends only the reminders built in this
                // click.
                dsSchedule.Clear();
                for (int i = 0; i < strReviewers.Length; i++)
                {
                    DataRow drw = dsSchedule.InnerTable.NewRow();
                    drw["schedule_id"] = CUtil.NewId();
                    // The title joins a fixed prefix with the order number, and biz_id with
                    // biz_type links each reminder back to this order.
                    drw["schedule_title"] = "销售订单" + drwCurrentSaleOrder["so_no"];
                    drw["start_date"] = DateTime.Now;
                    drw["grand"] = "2";
                    drw["alarm_minute"] = "1";
                    drw["need_alarm"] = "T";
                    drw["biz_id"] = drwCurrentSaleOrder["so_id"];
                    drw["biz_type"] = "so.SaleOrder";
                    drw["schedule_content"] = "请审核销售订单";
                    drw["input_user_id"] = CApp.CurrentSession.UserId;
                    drw["input_user_code"] = CApp.CurrentSession.UserName;
                    drw["input_office_id"] = CApp.CurrentSession.OfficeID;
                    drw["input_office_code"] = CApp.CurrentSession.OfficeCode;
                    drw["input_date"] = DateTime.Now;
                    drw["is_close"] = "F";
                    // alarm_time is set one minute ahead, the same span as alarm_minute.
                    drw["alarm_time"] = DateTime.Now.AddMinutes(1);
                    // Single quotes in the id are doubled so the DataTable.Select expression stays
                    // valid; an id not found in bs_user leaves that reminder's actor fields unset,
                    // and the reminder is still added and saved.
                    DataRow[] drws = dsUser.Tables["bs_user"].Select("user_id='" + strReviewers[i].Replace("'", "''") + "'");
                    if (drws.Length > 0)
                    {
                        drw["actor_id"] = drws[0]["user_id"];
                        drw["actor_code"] = drws[0]["user_code"];
                        drw["actor_office_id"] = drws[0]["office_id"];
                        drw["actor_office_code"] = drws[0]["office_code"];
                    }


                    drw.EndEdit();
                    dsSchedule.InnerTable.Rows.Add(drw);
                }
                // All reminders go to the server in one call, after every row has been built.
                this.bizSchedule.Update(dsSchedule);
            }
            catch (Exception ex)
            {
                CMsgUtil.ShowError(ex.Message);
                return;
            }
            // Only an order whose confirmed flag is "T" is flipped to "F" and saved; otherwise
            // nothing is saved here, and the success message shows either way.
            if (drwCurrentSaleOrder["confirmed"].ToString()=="T")
            {
                drwCurrentSaleOrder["confirmed"] = "F";
                drwCurrentSaleOrder.EndEdit();
                this.SaveData();
            }
            CMsgUtil.ShowMessage("提醒成功");
        }

        private void btnaddtosku_Click(object sender, EventArgs e)
        {
            bool isEmpty = false;
            EndEdit();
            // Nothing happens without a focused row, even when rows are selected.
            if (grvSku.FocusedRowHandle < 0)
            {
                return;
            }
            int[] rows = grvSku.GetSelectedRows();
            if (rows.Length > 0)
            {
                // First pass checks the selected rows before anything is written: any row of
                // project_type S (any case, through ToUpper) with blank materials or product name
                // stops the whole action.
                for (int i = rows.Length - 1; i >= 0; i--)
                {
                    DataRow drw = grvSku.GetDataRow(rows[i]);
                    string materials = "";
                    string sku_name = "";
                    materials = drw["materials"].ToString();
                    sku_name = drw["sku_name_cn"].ToString();
                    if (drw["project_type"].ToString().ToUpper() == "S")
                    {
                        if (materials.Trim() == "" || sku_name.Trim() == "")
                        {
                            isEmpty = true;
                            break;
                        }
                    }
                }
                if (isEmpty)
                {
                    CMsgUtil.ShowMessage("请先维护石种和产品品名.");
                    return;
                }

                string msg = "";
                // Second pass handles each selected row, from the last selected back to the first.
                for (int i = rows.Length - 1; i >= 0; i--)
                {
                    DataRow drw = grvSku.GetDataRow(rows[i]);
                    string materials = "";
                    string sku_name = "";
                    materials = drw["materials"].ToString();
                    sku_name = drw["sku_name_cn"].ToString();
                    // A product already in bs_sku with the same materials and sku_name is skipped
                    // and named in the summary message; this check runs for every selected row, P
                    // rows included.
                    CXmlCriteria criteria = new CXmlCriteria("bs_sku");
                    criteria.Filters.Filters.Add(new CXmlFilter("materials", materials));
                    criteria.Filters.Filters.Add(new CXmlFilter("sku_name", sku_name));
                    DataSet ds = this.bizBsSku.Select(criteria.GetXml());
                    if (ds != null && ds.Tables["bs_sku"].Rows.Count > 0)
                    {
                        msg += "产品:" + materials + "-" + sku_name + "\r\n";
                        continue;
                    }
                    // Rows of project_type P are not written; any other type gets a new bs_sku
                    // record.
                    if (drw["project_type"].ToString().ToUpper() != "P")
                    {
                        DataRow skuDrw = SkuSet.Tables["bs_sku"].NewRow();
                        skuDrw.BeginEdit();
                        // sku_id and sku_logo share one new id, which also keys the picture row
                        // below, tying the image to the new product.
                        skuDrw["sku_id"] = skuDrw["sku_logo"] = CUtil.NewId();

                        skuDrw["deleted"] = "F";
                        skuDrw["group_id"] = "A";
                        skuDrw["cost_price_currcd"] = "RMB";
                        skuDrw["fob_currcd"] = "RMB";
                        skuDrw["input_date"] = DateTime.Now;
                        skuDrw["input_user_id"] = CApp.CurrentSession.UserId;
                        skuDrw["input_user_code"] = CApp.CurrentSession.UserCode;
                        skuDrw["input_office_id"] = CApp.CurrentSession.OfficeID;
                        skuDrw["input_office_code"] = CApp.CurrentSession.OfficeCode;
                        skuDrw["materials"] = drw["materials"];
                        skuDrw["sku_name"] = drw["sku_name_cn"];
                        skuDrw["sku_name_cn"] = drw["sku_name_cn"];
                        skuDrw["materials_en"] = drw["materials_en"];
                        skuDrw["sku_name_en"] = drw["sku_name_en"];
                        skuDrw["height"] = drw["height"];
                        skuDrw["width"] = drw["width"];
                        skuDrw["length"] = drw["length"];
                        skuDrw["other_spec"] = drw["other_spec"];
                        skuDrw["sku_model"] = drw["sku_model"];
                        skuDrw["sku_model_cn"] = drw["sku_model_cn"];
                        skuDrw["density"] = drw["density"];
                        skuDrw["main_uom"] = drw["main_uom"];
                        // Some fields change names on the way: size_uom becomes length_uom, price
                        // becomes fob and remark becomes describe.
                        skuDrw["length_uom"] = drw["size_uom"];
                        skuDrw["weight_uom"] = drw["weight_uom"];
                        skuDrw["fob"] = drw["price"];
                        skuDrw["describe"] = drw["remark"];

                        // The picture content is copied from the order line's sku_logo column into
                        // bs_picture under the new id.
                        DataRow picDrw = this.DsPic.Tables["bs_picture"].NewRow();
                        picDrw.BeginEdit();
                        picDrw["picture_id"] = skuDrw["sku_logo"];
                        picDrw["picture_name"] = skuDrw["sku_logo"];
                        picDrw["picture_content"] = drw["sku_logo"];
                        picDrw.EndEdit();
                        DsPic.Tables["bs_picture"].Rows.Add(picDrw);

                        skuDrw.EndEdit();

                        SkuSet.Tables["bs_sku"].Rows.Add(skuDrw);
                        // Each new product and its picture are saved at once; AcceptChanges
                        // afterwards keeps the next iteration's GetChanges to that iteration's
                        // rows only.
                        this.BizSku.SaveSkuData(SkuSet.GetChanges(), null, null, null);
                        this.BizPic.Update(this.DsPic.GetChanges());
                        this.DsPic.AcceptChanges();
                        SkuSet.AcceptChanges();
                    }
                }
                // Example: with two products already present the message is two
                // "产品:materials-name" lines, then "已存在.", then "回填完毕".
                if (msg.ToString() != "")
                {
                    msg += "已存在.\r\n";
                }
                CMsgUtil.ShowMessage(msg + "回填完毕");
            }
        }

        private void btnSpecModel_Click(object sender, EventArgs e)
        {
            if (grvSku.FocusedRowHandle < 0)
            {
                return;
            }
            // Copies the chosen spec's dimensions and derived measures into the focused line; pcs
            // maps to quantity and size_uom to length_uom, while the other fields keep their
            // names.
            if (this.frmSelectSpecModel.ShowDialog() == DialogResult.OK)
            {
                grvSku.GetDataRow(grvSku.FocusedRowHandle)["length"] = this.frmSelectSpecModel.SelectedRow["length"];
                grvSku.GetDataRow(grvSku.FocusedRowHandle)["width"] = this.frmSelectSpecModel.SelectedRow["width"];
                grvSku.GetDataRow(grvSku.FocusedRowHandle)["height"] = this.frmSelectSpecModel.SelectedRow["height"];
                grvSku.GetDataRow(grvSku.FocusedRowHandle)["quantity"] = this.frmSelectSpecModel.SelectedRow["pcs"];
                grvSku.GetDataRow(grvSku.FocusedRowHandle)["length_total"] = this.frmSelectSpecModel.SelectedRow["length_total"];
                grvSku.GetDataRow(grvSku.FocusedRowHandle)["cai"] = this.frmSelectSpecModel.SelectedRow["cai"];
                grvSku.GetDataRow(grvSku.FocusedRowHandle)["area"] = this.frmSelectSpecModel.SelectedRow["area"];
                grvSku.GetDataRow(grvSku.FocusedRowHandle)["volume"] = this.frmSelectSpecModel.SelectedRow["volume"];
                grvSku.GetDataRow(grvSku.FocusedRowHandle)["length_uom"] = this.frmSelectSpecModel.SelectedRow["size_uom"];
            }
        }

        private void btnResetOrder_Click(object sender, EventArgs e)
        {
            if (CMsgUtil.ShowQuestion("确定要重置单据状态吗？", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                // Sets nine workflow flags back to F and saves at once; purchaser_mgr_confirm and
                // confirmed are not among those reset.
                drwCurrentSaleOrder["apply_confirm"] = "F";
                drwCurrentSaleOrder["purchaser_confirm"] = "F";
                drwCurrentSaleOrder["vice_manager_confirm"] = "F";
                drwCurrentSaleOrder["manager_confirm"] = "F";
                drwCurrentSaleOrder["sent_to_cust"] = "F";
                drwCurrentSaleOrder["cust_confirm"] = "F";
                drwCurrentSaleOrder["order_is_confirmed"] = "F";
                drwCurrentSaleOrder["is_check"] = "F";
                drwCurrentSaleOrder["can_purchase"] = "F";
                drwCurrentSaleOrder.EndEdit();
                this.SaveData();
            }
        }
        private void btnImportSku_Click(object sender, EventArgs e)
        {
            EndEdit();//先强制结束编辑，否则不能与数据绑定
            ImportSku();
        }

        /// <summary>
        /// For each grid row, amount is the sum of bmprice, Attritionsum, Dripsum and Slipsum, with
        /// empty cells skipped. Price is amount / cal_quantity, e.g. 100+20+0+5 = 125 with
        /// cal_quantity 25 gives a price of 5. An empty or zero cal_quantity leaves the price as it is.
        /// </summary>
        private void btnsumsdprice_Click(object sender, EventArgs e)
        {

            // Each row is read and written through the grid view's DataRow for that row handle.
            for (int i = 0; i < grvSku.RowCount; i++)
            {
                decimal amount = 0;
                if (grvSku.GetDataRow(i)["bmprice"].ToString() != "")
                {
                    amount += Convert.ToDecimal(grvSku.GetDataRow(i)["bmprice"].ToString());
                }
                if (grvSku.GetDataRow(i)["Attritionsum"].ToString() != "")
                {
                    amount += Convert.ToDecimal(grvSku.GetDataRow(i)["Attritionsum"].ToString());
                }
                if (grvSku.GetDataRow(i)["Dripsum"].ToString() != "")
                {
                    amount += Convert.ToDecimal(grvSku.GetDataRow(i)["Dripsum"].ToString());
                }
                if (grvSku.GetDataRow(i)["Slipsum"].ToString() != "")
                {
                    amount += Convert.ToDecimal(grvSku.GetDataRow(i)["Slipsum"].ToString());
                }

                // amount is stored before the quantity check, so it updates even when price cannot
                // be derived.
                grvSku.GetDataRow(i)["amount"] = amount;
                if (grvSku.GetDataRow(i)["cal_quantity"].ToString() != "" && Convert.ToDecimal(grvSku.GetDataRow(i)["cal_quantity"]) != 0)
                {
                    grvSku.GetDataRow(i)["price"] = amount / Convert.ToDecimal(grvSku.GetDataRow(i)["cal_quantity"]);
                }
                // EndEdit commits the row's new amount and price before the next row.
                grvSku.GetDataRow(i).EndEdit();
            }
            CMsgUtil.ShowMessage("计算完成！");
        }
        private void btnSubjoinAmount_Click(object sender, EventArgs e)
        {
            EditSubjoinAmount("Sku");
        }
        private void btnImportProject_Click(object sender, System.EventArgs e)
        {
            EndEdit();
            ImportProject();
        }


        private void mnuChangeHei2_Click(object sender, EventArgs e)
        {
            if (grvProject.FocusedRowHandle < 0)
            {
                return;
            }
            // Copies the focused column's value from the first selected row into every selected
            // row; unlike the SKU grid version, no AllowEdit check guards the column here.
            int[] rows = grvProject.GetSelectedRows();
            for (int i = rows.Length - 1; i >= 0; i--)
            {
                grvProject.GetDataRow(rows[i])[grvProject.FocusedColumn.FieldName] = grvProject.GetDataRow(rows[0])[grvProject.FocusedColumn.FieldName];
            }
        }
        
        private void mnuChangeHei_Click(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view;
            view = grvSku;
            if (view.FocusedRowHandle<0)
            {
                return;
            }
            // Read-only columns are refused so a bulk fill can't bypass the column's edit setting.
            if (!view.FocusedColumn.OptionsColumn.AllowEdit)
            {
                CMsgUtil.ShowMessage("该列不允许批量修改");
                return;
            };
            int[] rows = view.GetSelectedRows();
            for (int i = rows.Length - 1; i >= 0; i--)
            {
                // rows[0], the first entry of the selection, supplies the value written into all
                // the others, itself included.
                view.GetDataRow(rows[i])[view.FocusedColumn.FieldName] = view.GetDataRow(rows[0])[view.FocusedColumn.FieldName];
            }

        }

        private void mnuCancelApplyConfirm_Click(object sender, EventArgs e)
        {
            // Cancel handlers pass the flag column name to CancelBizConfirm; confirm handlers
            // either pass a column to BizConfirm or call a dedicated method.
            CancelBizConfirm("apply_confirm");
        }
        private void lklQtNO_Click(object sender, EventArgs e)
        {
            // Does nothing for an empty form or an order with no linked quotation.
            if (IsEmpty || drwCurrentSaleOrder["qt_id"].ToString() == "")
            {
                return;
            }
            // Items are cleared on every click so the menu doesn't grow with each opening.
            this.cmsQtNO.Items.Clear();
            ToolStripMenuItem menu;
            // qt_id and qt_no are comma-separated lists read in parallel: item i shows qtnos[i]
            // and carries qtids[i] in Tag, e.g. ids "a,b" with numbers "Q1,Q2" give two items.
            string[] qtids = drwCurrentSaleOrder["qt_id"].ToString().Split(',');
            string[] qtnos = drwCurrentSaleOrder["qt_no"].ToString().Split(',');
            for (int i = 0; i < qtids.Length; i++)
            {
                menu = new ToolStripMenuItem();
                menu.Text = qtnos[i];
                menu.Tag = qtids[i];
                menu.Click += new System.EventHandler(this.mnuQtNo_Click);
                this.cmsQtNO.Items.Add(menu);
            }
            // The menu opens just below the link label.
            this.cmsQtNO.Show(lklQtNO, 0, lklQtNO.Height + 2);
        }

        private void mnuQtNo_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem menu = sender as ToolStripMenuItem;
            // The Tag set in lklQtNO_Click supplies the quotation id, e.g. id a gives the filter
            // "action=edit;qtid=a" for the quotation form.
            string filter = "action=edit;qtid=" + menu.Tag.ToString();
            this.NavigateForm("qt.Quotation", filter);
        }
        private void mnuApplyConfirm_Click(object sender, System.EventArgs e)
        {
            this.SalesConfirm();
        }

        private void mnuPurchaserConfirm_Click(object sender, System.EventArgs e)
        {
            this.PurchaserConfirm();
        }

        private void mnuCancelPurchaserConfirm_Click(object sender, System.EventArgs e)
        {
            CancelBizConfirm("purchaser_confirm");
        }

        private void mnuPurchaserMgrConfirm_Click(object sender, System.EventArgs e)
        {
            this.BizConfirm("purchaser_mgr_confirm");
        }

        private void mnuCancelPurchaserMgrConfirm_Click(object sender, System.EventArgs e)
        {
            CancelBizConfirm("purchaser_mgr_confirm");
        }

        private void mnuViceManagerConfirm_Click(object sender, System.EventArgs e)
        {
            this.ViceManagerConfirm();
        }

        private void mnuCancelViceManagerConfirm_Click(object sender, System.EventArgs e)
        {
            CancelBizConfirm("vice_manager_confirm");
        }

        private void mnuManagerConfirm_Click(object sender, System.EventArgs e)
        {
            this.BizConfirm("manager_confirm");
        }

        private void mnuCancelManagerConfirm_Click(object sender, System.EventArgs e)
        {
            CancelBizConfirm("manager_confirm");
        }

        private void mnuSentContractToCust_Click(object sender, System.EventArgs e)
        {
            this.SentContractToCust();
        }
        private void mnuUnSentContractToCust_Click(object sender, EventArgs e)
        {
            this.UnSentContractToCust();
        }

        private void mnuCustConfirm_Click(object sender, System.EventArgs e)
        {
            this.CustConfirmContract();
        }
        private void mnuUnCustConfirm_Click(object sender, EventArgs e)
        {
            this.UnCustConfirmContract();
        }

        private void mnuCustIssue_Click(object sender, System.EventArgs e)
        {
            this.CustIssue();
        }
        private void mnuDealCustIssue_Click(object sender, EventArgs e)
        {
            this.DealCustIssue();
        }

        private void mnuIsCheck_Click(object sender, System.EventArgs e)
        {
            this.BizConfirm("is_check");
        }
        private void mnuUnIsCheck_Click(object sender, System.EventArgs e)
        {
            this.UnIsCheck();
        }

        private void mnuCanPurchase_Click(object sender, System.EventArgs e)
        {
            this.BookingConfirm();
        }
        private void mnuUnCanPurchase_Click(object sender, EventArgs e)
        {
            this.UnBookingConfirm();
        }

        private void btnDeleteItem_Click(object sender, EventArgs e)
        {
        }

        private void btnAddItem_Click(object sender, EventArgs e)
        {
            AddItem();
        }
        private void mnuOrderConfirmed_Click(object sender, EventArgs e)
        {
            this.OrderConfirmed();
        }

        private void mnuUnOrderConfirmed_Click(object sender, EventArgs e)
        {
            this.UnOrderConfirmed();
        }

        private void bteQtNO_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            this.SetQtNO();
        }

        private void tbcSaleOrder_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Attachments load only when the related-documents tab is shown and the order is not
            // new, and they reload on each such visit.
            if (e.Page.Text == "相关文档" && !IsNew)
            {
                this.ctlAttachment1.GetAttachmentInfo(this.CurrentSoId, drwCurrentSaleOrder, false);
            }
        }
        private void btnRevocationTerms_Click(object sender, EventArgs e)
        {
            if (cmeTermsContent.Text.Length > 0)
            {
                cmeTermsContent.Text = "";
            }
        }

        private void pgcHistory_PageClick(int pageIndex)
        {
            // Page changes rerun the same search, which reads the pager's current index and size.
            SearchHistory();
        }

        private void btnSearchHistory_Click(object sender, EventArgs e)
        {
            SearchHistory();
        }

        private void SearchHistory()
        {
            m_filter = "";
            // Every search is scoped to the current order; e.g. order 42 with field name price,
            // page 1 and size 20 builds "bill_ID|42;field_name|price;pageindex|1;pagesize|20;".
            m_filter = "bill_ID" + "|" + CurrentSoId + ";"; ;
            if (!string.IsNullOrEmpty(txtcolname.Text.ToString()))
            {
                m_filter = m_filter + "field_name" + "|" + txtcolname.Text.ToString() + ";";
            }
            if (!string.IsNullOrEmpty(txtornvalue.Text.ToString()))
            {
                m_filter = m_filter + "field_orignal_value" + "|" + txtornvalue.Text.ToString() + ";";
            }
            if (!string.IsNullOrEmpty(txtcurrvalue.Text.ToString()))
            {
                m_filter = m_filter + "field_current_value" + "|" + txtcurrvalue.Text.ToString() + ";";
            }
            if (!string.IsNullOrEmpty(lkpUpdatauser.Text.ToString()))
            {
                m_filter = m_filter + "modifer_name" + "|" + lkpUpdatauser.Text.ToString() + ";";
            }
            // A date editor showing only its mask text counts as no date.
            if (dteUpdatedate.EditValue != null && dteUpdatedate.EditValue.ToString() != "____-__-__")
            {
                m_filter = m_filter + "modifer_datetime" + "|" + dteUpdatedate.EditValue.ToString() + ";";
            }
            // Paging keys are appended last so the server returns one page of the filtered
            // history.
            m_filter = m_filter + "pageindex|" + pgcHistory.PageIndex.ToString() + ";pagesize|" + pgcHistory.PageSize.ToString() + ";";
            dsHistorylist = bizHistory.SearchHistory(m_filter);
            // Rows are rewritten in place for display only; each branch below is chosen by the
            // field_name label text.
            if (dsHistorylist != null && dsHistorylist.Tables.Count > 0 && dsHistorylist.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow row in dsHistorylist.Tables[0].Rows)
                {
                    string sql = "";
                    string orstr = "";
                    string curstr = "";
                    // For these two coded fields the code type id is found by type name, then the
                    // old and new codes are each mapped to display_value; several matches are
                    // joined with a ';' after each, and no match yields an empty string.
                    if (row["field_name"].ToString() == "客户等级" || row["field_name"].ToString() == "客户来源")
                    {
                        DataSet tempds = bizCodetype.SelectByField(new string[] { "type_id" }, "type_name", row["field_name"].ToString());
                        if (tempds != null && tempds.Tables.Count > 0 && tempds.Tables[0].Rows.Count > 0)
                        {
                            sql = tempds.Tables[0].Rows[0][0].ToString();
                        }
                        CXmlCriteria xmlcri = new CXmlCriteria("bs_codedict");
                        xmlcri.Filters.Filters.Add(new CXmlFilter("type_id", sql));
                        xmlcri.Filters.Filters.Add(new CXmlFilter("code_cd", row["field_orignal_value"].ToString()));
                        DataSet Orstrds = bizCodedict.Select(xmlcri.GetXml());
                        CXmlCriteria currcri = new CXmlCriteria("bs_codedict");
                        currcri.Filters.Filters.Add(new CXmlFilter("type_id", sql));
                        currcri.Filters.Filters.Add(new CXmlFilter("code_cd", row["field_current_value"].ToString()));
                        DataSet currstrds = bizCodedict.Select(currcri.GetXml());
                        if (Orstrds != null && Orstrds.Tables.Count > 0 && Orstrds.Tables[0].Rows.Count > 0)
                        {
                            if (Orstrds.Tables[0].Rows.Count > 1)
                            {
                                foreach (DataRow newrow in Orstrds.Tables[0].Rows)
                                {
                                    orstr += newrow["display_value"].ToString() + ";";
                                }
                            }
                            else
                            {
                                orstr = Orstrds.Tables[0].Rows[0]["display_value"].ToString();
                            }
                        }
                        if (currstrds != null && currstrds.Tables.Count > 0 && currstrds.Tables[0].Rows.Count > 0)
                        {
                            if (currstrds.Tables[0].Rows.Count > 1)
                            {
                                foreach (DataRow newrow in currstrds.Tables[0].Rows)
                                {
                                    curstr += newrow["display_value"].ToString() + ";";
                                }
                            }
                            else
                            {
                                curstr = currstrds.Tables[0].Rows[0]["display_value"].ToString();
                            }
                        }
                        row["field_orignal_value"] = orstr;
                        row["field_current_value"] = curstr;
                        row.EndEdit();
                    }
                    // Country values are stored as ids and replaced by each id's country_name; an
                    // id with no match becomes empty.
                    if (row["field_name"].ToString() == "国家")
                    {
                        string originalCountry = "";
                        string currentCountry = "";
                        DataSet tempds = bizCon.SelectById(row["field_orignal_value"].ToString());
                        DataSet tempds1 = bizCon.SelectById(row["field_current_value"].ToString());
                        if (tempds != null && tempds.Tables.Count > 0 && tempds.Tables[0].Rows.Count > 0)
                        {
                            originalCountry = tempds.Tables[0].Rows[0]["country_name"].ToString();
                        }
                        if (tempds1 != null && tempds1.Tables.Count > 0 && tempds1.Tables[0].Rows.Count > 0)
                        {
                            currentCountry = tempds1.Tables[0].Rows[0]["country_name"].ToString();
                        }
                        row["field_orignal_value"] = originalCountry;
                        row["field_current_value"] = currentCountry;
                        row.EndEdit();
                    }
                    // These yes/no flags show 是 for T and 否 for anything else, empty included.
                    if (row["field_name"].ToString() == "是否大客户" || row["field_name"].ToString() == "可否分批" || row["field_name"].ToString() == "可否转船")
                    {
                        row["field_orignal_value"] = row["field_orignal_value"].ToString() == "T" ? "是" : "否";
                        row["field_current_value"] = row["field_current_value"].ToString() == "T" ? "是" : "否";
                        row.EndEdit();
                    }
                    // Signing date values keep only their first ten characters; empty values stay
                    // empty.
                    if (row["field_name"].ToString() == "签约日期")
                    {
                        if (row["field_orignal_value"].ToString() != "")
                        {
                            row["field_orignal_value"] = (row["field_orignal_value"].ToString()).Substring(0, 10);
                        }
                        if (row["field_current_value"].ToString() != "")
                        {
                            row["field_current_value"] = (row["field_current_value"].ToString()).Substring(0, 10);
                        }
                        row.EndEdit();
                    }
                }
            }
            // The grid is unbound first so binding the refreshed table takes effect; a null result
            // leaves the grid empty.
            grdHistory.DataSource = null;
            if (dsHistorylist == null)
                return;
            grdHistory.DataSource = dsHistorylist.Tables[0];
            // The pager's total record count is read from the first cell of the result's second
            // table.
            pgcHistory.RecordCount = Convert.ToInt32(dsHistorylist.Tables[1].Rows[0][0]);
        }

        /// <summary>
        /// Marks the form as changed, then detaches itself from both tables, so only the first
        /// column change after attaching runs it.
        /// </summary>
        private void Table_Changed(object sender, DataColumnChangeEventArgs e)
        {
            bChanged = true;
            dsSaleOrder.Tables["so_header"].ColumnChanged -= Table_Changed;
            dsSaleOrder.Tables["so_sku"].ColumnChanged -= Table_Changed;
        }
    }
}
