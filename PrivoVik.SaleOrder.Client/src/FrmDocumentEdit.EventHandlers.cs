/*
 * Handles the edit form's UI events for a shipping document held in the dataset dsDoc, which has a
 * header row plus SKU, remittance and other tables. Column-change handlers keep derived values
 * such as amounts, weight totals and forwarder contacts in step with edits. Each handler uses a
 * boolean enable flag so that its own writes, or bulk updates made elsewhere, do not trigger it
 * again. Choosing a shipment fills the header from the shipment picker and from a shipment-detail
 * query, and importing SKUs copies the chosen rows into sm_doc_sku. A change to the declare rate
 * or currency rescales every SKU price and amount, and the header amount, by the ratio of the new
 * rate to the old one.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using PrivoVik.Common;

using PrivoVik.Client.Common.Client;
using PrivoVik.Client.Controls;
using PrivoVik.SCM.Client;
using PrivoVik.SaleOrder.Common;
using PrivoVik.Product.Common;
using PrivoVik.BaseData.Common;
using PrivoVik.Quotation.Client;

namespace PrivoVik.SaleOrder.Client
{
	public partial class FrmDocumentEdit : PrivoVik.Client.Common.Client.frmBase
	{
		/// <summary>
		/// 由Biz对象中的SKU集更新文档中的SKU
		/// </summary>
		private void mnuRefreshFromBizSku_Click(object sender, System.EventArgs e)
		{
			// Nothing can be refreshed when no document is loaded.
			if (this.IsEmpty)
			{
				return;
			}
			try
			{
				// The business object builds a new SKU set from the current document. If this call
				// throws, the catch shows the message before Clear runs, so the data on screen
				// stays as it was.
				DataSet dsSku = this.bizSoOperator.RefreshDocumentSkuFromBiz(this.dsDoc);
				// The whole dataset is cleared, not only the SKU table, so the merge below must
				// restore every table. When the call returns null, the form is left with an empty
				// dataset.
				this.dsDoc.Clear();
				//如果成功则将dsSku合并到this.ds中
				if (dsSku != null)
				{
					this.dsDoc.Merge(dsSku);
				}
			}
			catch(Exception ex)
			{
				CMsgUtil.ShowError(ex.Message);
			}
		}

        /// <summary>
        /// 单价发生变化是，更改金额
        /// </summary>
        private void docSku_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // Re-entry guard. The writes to netweight_total and grossweight_total below raise
            // ColumnChanged on the same table, and this flag stops those nested events from
            // running the switch again.
            if (!this.docSku_ColumnChangedEnable)
            {
                return;
            }
            this.docSku_ColumnChangedEnable = false;
            // The event fires after the column holds its new value, so each case recalculates from
            // the row as it now stands.
            switch (e.Column.ColumnName)
            {
                case "price":
                    {
                        // A price change only affects money values: first the line amounts, then
                        // the total amount.
                        CalculateAmount();
                        CalculateTotalCustomAmount();
                        break;
                    }
                case "quantity":
                    {
                        // Amounts are recalculated first. The weight totals are then set from the
                        // new quantity times the unit weight. For example, quantity 10 with
                        // netweight 2.5 gives netweight_total 25.
                        CalculateAmount();
                        CalculateTotalCustomAmount();
                        try
                        {
                            // Each conversion sits in its own empty catch. A quantity or unit
                            // weight that is DBNull or not numeric leaves that total unchanged
                            // instead of aborting the edit.
                            decimal dcdQuantity = Convert.ToDecimal(e.ProposedValue);
                            try
                            {
                                e.Row["netweight_total"]=dcdQuantity*Convert.ToDecimal(e.Row["netweight"]);
                            }
                            catch{
                            }
                            try
                            {
                                e.Row["grossweight_total"]=dcdQuantity *Convert.ToDecimal(e.Row["grossweight"]);
                            }
                            catch
                            {
                            }
                            try
                            {
                                e.Row["netweight_total"]=dcdQuantity *Convert.ToDecimal(e.Row["netweight"]);
                            }
                            catch
                            {
                            }
                            
                            
                        }
                        catch
                        { 
                        }

                        break;
                    }
                case "grossweight":
                    {
                        // When the unit gross weight changes, its total is quantity times the new
                        // weight. For example, 4 × 12.5 gives grossweight_total 50. If either
                        // value does not convert, the total keeps its old value.
                        try
                        {
                            e.Row["grossweight_total"] =
                                Convert.ToDecimal(e.Row["quantity"]) *
                                Convert.ToDecimal(e.Row["grossweight"]);
                        }
                        catch { }

                        break;
                    }
                case "netweight":
                    {
                        try
                        {
                            // Same rule as for gross weight, using the net unit weight.
                            e.Row["netweight_total"] =
                                Convert.ToDecimal(e.Row["quantity"]) *
                                Convert.ToDecimal(e.Row["netweight"]);
                        }
                        catch { }

                        break;
                    }
            }
            // The flag is turned back on only after all derived writes have finished. The grid
            // footer is then refreshed so the totals show the changed values.
            this.docSku_ColumnChangedEnable = true;
            this.grvSku.UpdateSummary();
        }

        /// <summary>
        /// Mirrors docSku_ColumnChanged for the remittance SKU table. It uses its own guard flag,
        /// the remittance amount and total calculations, and refreshes the grvSkuList summary.
        /// </summary>
        private void docSkuRemittance_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (!this.docSkuRemittance_ColumnChangedEnable)
            {
                return;
            }
            this.docSkuRemittance_ColumnChangedEnable = false;
            switch (e.Column.ColumnName)
            {
                case "price":
                    {
                        CalculateRemittanceAmount();
                        CalculateTotalRemittanceAmount();
                        break;
                    }
                case "quantity":
                    {
                        CalculateRemittanceAmount();
                        CalculateTotalRemittanceAmount();
                        try
                        {
                            // As in the SKU handler, a quantity that cannot be converted skips all
                            // the weight-total updates, and each unit weight that fails to convert
                            // skips only its own total.
                            decimal dcdQuantity = Convert.ToDecimal(e.ProposedValue);
                            try
                            {
                                e.Row["netweight_total"] = dcdQuantity * Convert.ToDecimal(e.Row["netweight"]);
                            }
                            catch
                            {
                            }
                            try
                            {
                                e.Row["grossweight_total"] = dcdQuantity * Convert.ToDecimal(e.Row["grossweight"]);
                            }
                            catch
                            {
                            }
                            try
                            {
                                e.Row["netweight_total"] = dcdQuantity * Convert.ToDecimal(e.Row["netweight"]);
                            }
                            catch
                            {
                            }


                        }
                        catch
                        {
                        }

                        break;
                    }
                case "grossweight":
                    {
                        try
                        {
                            e.Row["grossweight_total"] =
                                Convert.ToDecimal(e.Row["quantity"]) *
                                Convert.ToDecimal(e.Row["grossweight"]);
                        }
                        catch { }

                        break;
                    }
                case "netweight":
                    {
                        try
                        {
                            e.Row["netweight_total"] =
                                Convert.ToDecimal(e.Row["quantity"]) *
                                Convert.ToDecimal(e.Row["netweight"]);
                        }
                        catch { }

                        break;
                    }
            }
            this.docSkuRemittance_ColumnChangedEnable = true;
            this.grvSkuList.UpdateSummary();
        }

        /// <summary>
        /// Fills the forwarder contact columns when forward_id changes on the other-table row. The
        /// guard flag stops the contact writes below from re-entering this handler.
        /// </summary>
        private void docOther_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (!this.docOther_ColumnChangedEnable)
            {
                return;
            }
            this.docOther_ColumnChangedEnable = false;
            switch (e.Column.ColumnName)
            {
                case "forward_id":
                    {
                        // Clearing the forwarder also clears every contact field copied from it,
                        // so no data from the previous forwarder is left on the row.
                        if (e.ProposedValue == null || e.ProposedValue.ToString() == "")
                        {
                            e.Row["forward_tel"] = DBNull.Value;
                            e.Row["forward_linkman_id"] = DBNull.Value;
                            e.Row["forward_linkman_name"] = DBNull.Value;
                            e.Row["forward_fax"] = DBNull.Value;
                            e.Row["forward_address"] = DBNull.Value;
                        }
                        else
                        {
                            // Only the first row returned for the forwarder id is used, giving its
                            // phone, fax and address.
                            DataSet dsForward = this.bizForward.SelectById(e.ProposedValue);
                            if (dsForward != null && dsForward.Tables["vw_crm_forwarder"].Rows.Count > 0)
                            {
                                e.Row["forward_tel"] = dsForward.Tables["vw_crm_forwarder"].Rows[0]["tel"];
                                e.Row["forward_fax"] = dsForward.Tables["vw_crm_forwarder"].Rows[0]["fax"];
                                e.Row["forward_address"] = dsForward.Tables["vw_crm_forwarder"].Rows[0]["cust_address"];
                            }

                            // Looks up the chief contact (is_chief = T) for the forwarder selected
                            // in lueForward. This contact supplies the linkman id and name.
                            CXmlCriteria ctlinkman = new CXmlCriteria("crm_linkman");
                            ctlinkman.Filters.Filters.Add("is_chief", "T");
                            ctlinkman.Filters.Filters.Add("cust_id", this.lueForward.KeyValue);
                            DataSet dsLinkman = this.bizLinkman.Select(ctlinkman.GetXml());
                            if (dsLinkman != null && dsLinkman.Tables.Contains("crm_linkman") && dsLinkman.Tables["crm_linkman"].Rows.Count > 0)
                            {
                                e.Row["forward_linkman_id"] = dsLinkman.Tables["crm_linkman"].Rows[0]["linkman_id"];
                                e.Row["forward_linkman_name"] = dsLinkman.Tables["crm_linkman"].Rows[0]["linkman_name"];
                                // The contact's phone and fax overwrite the forwarder's values
                                // only when they are non-empty. Otherwise the forwarder-level
                                // numbers set above remain.
                                if (dsLinkman.Tables["crm_linkman"].Rows[0]["tel"].ToString() != "")
                                {
                                    e.Row["forward_tel"] = dsLinkman.Tables["crm_linkman"].Rows[0]["tel"];
                                }
                                if (dsLinkman.Tables["crm_linkman"].Rows[0]["fax"].ToString() != "")
                                {
                                    e.Row["forward_fax"] = dsLinkman.Tables["crm_linkman"].Rows[0]["fax"];
                                }
                            }
                        }

                        break;
                    }
            }
            // Commits the row edit before the guard flag is reset, so the changes are final before
            // this handler can run again.
            e.Row.EndEdit();
            this.docOther_ColumnChangedEnable = true;
        }

        #region ---------- 界面内容控制方法 ----------

		//打印
		private void btnPrint_Click(object sender, System.EventArgs e)
		{
            // bDocflag selects the layout: customs data when false, remittance data when true.
            if (!bDocflag)
                PrintCustomData();
            else
                PrintRemittanceData();
		}



        private void btnDeleteRemittanceSku_Click(object sender, System.EventArgs e)
        {
            // Totals are recalculated after the delete so the header amount no longer counts the
            // removed rows.
            DeleteRemittanceSku();
            this.CalAmount();
            
        }

        private void btnAddRemittanceSku_Click(object sender, System.EventArgs e)
        {
            AddRemittanceSku();
        }

        private void lueForwardLinkman_Enter(object sender, System.EventArgs e)
        {
            // Without a forwarder, the linkman lookup gets no code table, so it offers no choices.
            if (this.lueForward.KeyValue == null || this.lueForward.KeyValue == "")
            {
                this.lueForwardLinkman.CodeTableName = "";
                return;
            }
            // Limits the linkman lookup to contacts whose cust_id matches the chosen forwarder.
            // The filter is rebuilt on every entry so it follows the current forwarder.
            this.lueForwardLinkman.CodeTableName = "crm_linkman";
            CXmlFilterGroup filter = new CXmlFilterGroup();
            filter.Filters.Add(new CXmlFilter("cust_id", this.lueForward.KeyValue));
            this.lueForwardLinkman.RemoteFilters = filter;
        }

        private void btnAddOtherSku_Click(object sender, System.EventArgs e)
        {
            AddOtherSku();
        }


        //点击打开关联SONO
        private void lklSoNO_Click(object sender, System.EventArgs e)
        {
            if (this.IsEmpty)
            {
                return;
            }
            // Opens the linked sale order in edit mode, passing its id in a semicolon-separated
            // key=value parameter string.
            string strPara = "action=edit;soid=" + this.drwCurrentDocHeader["so_id"].ToString();
            this.NavigateForm("so.SaleOrder", strPara);
        }

        private void lklOtherSo_Click(object sender, System.EventArgs e)
        {
            // Does nothing while no shipment number has been chosen. Otherwise it opens that
            // shipment for editing, using the header's ship_header_id.
            if (this.bteShipNo.Text.Trim().ToString() == "") return;
            string strShipId = this.drwCurrentDocHeader["ship_header_id"].ToString();
            this.NavigateForm("sm.ShippingEdit", "action=edit;ship_header_id=" + strShipId);
        }

        private void mnuOtherSoNo_Click(object sender, System.EventArgs e)
        {
            // Each menu item carries its sale order id in Tag. That id is used to open the order.
            ToolStripMenuItem mnu = sender as ToolStripMenuItem;
            string strPara = "action=edit;soid=" + mnu.Tag.ToString();
            this.NavigateForm("so.SaleOrder", strPara);
        }

        private void btnSchedule_Click(object sender, EventArgs e)
        {
            // Shows the schedules related to the current header row.
            frmRelateSchedule.ShowForm(this.drwCurrentDocHeader);
        }

        private void bteSoNO_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            SetOtherSoId();
        }
        //选择发运编码
        private void bteShipNo_Click(object sender, EventArgs e)
        {
            // The header changes only when the shipment picker is confirmed.
            if (this.frmSelectShipNo.ShowDialog() == DialogResult.OK)
            {
                // Choosing a different shipment marks every existing SKU row as deleted, because
                // those rows came from the old shipment. Choosing the same shipment keeps them.
                if (this.frmSelectShipNo.ship_header_no !=
                        this.drwCurrentDocHeader["ship_header_no"].ToString())
                {
                    foreach (DataRow dr in this.dsDoc.Tables["sm_doc_sku"].Select())
                    {
                        dr.Delete();
                    }
                }
                // Order number, customer details and invoice amount come straight from the picker.
                // confirmed is reset to F because the document's content has changed.
                this.drwCurrentDocHeader["so_no"] = this.frmSelectShipNo.so_no;
                this.drwCurrentDocHeader["ship_header_id"] = this.frmSelectShipNo.ship_header_id;
                this.drwCurrentDocHeader["ship_header_no"] = this.frmSelectShipNo.ship_header_no;
                this.drwCurrentDocHeader["invoice_no"] = this.frmSelectShipNo.invoice_no;
                this.drwCurrentDocHeader["cust_id"] = this.frmSelectShipNo.cust_id;
                this.drwCurrentDocHeader["cust_name"] = this.frmSelectShipNo.cust_name;
                this.drwCurrentDocHeader["cust_tel"] = this.frmSelectShipNo.cust_tel;
                this.drwCurrentDocHeader["cust_zip"] = this.frmSelectShipNo.cust_zip;
                this.drwCurrentDocHeader["cust_fax"] = this.frmSelectShipNo.cust_fax;
                this.drwCurrentDocHeader["cust_address"] = this.frmSelectShipNo.cust_address;
                this.drwCurrentDocHeader["cust_email"] = this.frmSelectShipNo.cust_email;
                this.drwCurrentDocHeader["amount"] = this.frmSelectShipNo.invoice_amount;
                this.drwCurrentDocHeader["confirmed"] = "F";
                // arrival_date is written only when the picker has a value for it, so an empty
                // date never reaches Convert.ToDateTime.
                if (this.frmSelectShipNo.arrival_date.ToString() != "")
                {
                    this.drwCurrentDocHeader["arrival_date"] = Convert.ToDateTime(this.frmSelectShipNo.arrival_date);
                }
                // The signer phone is the current user's number when one is set, and the company's
                // number otherwise. The rest of the signer block always comes from the company's
                // English details.
                if (CApp.CurrentSession.Tel != "")
                {
                    this.drwCurrentDocHeader["signer_tel"] = CApp.CurrentSession.Tel;
                }
                else
                {
                    this.drwCurrentDocHeader["signer_tel"] = CCompanyInfoUtil.CompanyInfo.Tel;
                }
                this.drwCurrentDocHeader["signer_address"] = CCompanyInfoUtil.CompanyInfo.AddressEn;
                this.drwCurrentDocHeader["signer_company_name"] = CCompanyInfoUtil.CompanyInfo.CompanyNameEn;
                this.drwCurrentDocHeader["signer_fax"] = CCompanyInfoUtil.CompanyInfo.Fax;
                this.drwCurrentDocHeader["signer_zip"] = CCompanyInfoUtil.CompanyInfo.Zip;
                int iCount;
                // Queries shipment detail rows for the chosen shipment, requesting only the listed
                // columns. The row count comes back through iCount.
                CXmlCriteria crtDetail = new CXmlCriteria("sm_ship_detail");
                crtDetail.Filters.Filters.Add(new CXmlFilter("ship_header_id"
                                                             , "?%" + this.frmSelectShipNo.ship_header_id + "%"));
                DataSet ds = this.bizDetail.Select(new string[]{"gross_weight"
															   ,"weight"
															   ,"weight_uom"
															   ,"size_uom"
															   , "size"
															   , "ship_date"
															   , "marks"
                                                               , "traffic_type "
															   , "pol_id"
															   , "pol_name"
															   , "pod_id"
															   , "pod_name"
															   , "currency"
															   , "rate_to_usd"
															   , "rate_to_rmb"
															   , "price_term"
                                                               ,"price_term_describle"
                                                               ,"pay_term"
                                                               ,"pay_term_describle"
															   , "remark"}
                                              , crtDetail.GetXml(0, 30), out iCount);
                // Only the first detail row is used. If no row is returned, the weights, ports,
                // currency and terms on the header keep their previous values.
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                this.drwCurrentDocHeader["gross_weight"] = ds.Tables[0].Rows[0]["gross_weight"];
                this.drwCurrentDocHeader["weight"] = ds.Tables[0].Rows[0]["weight"];
                this.drwCurrentDocHeader["weight_uom"] = ds.Tables[0].Rows[0]["weight_uom"];
                this.drwCurrentDocHeader["size_uom"] = ds.Tables[0].Rows[0]["size_uom"];
                this.drwCurrentDocHeader["size"] = ds.Tables[0].Rows[0]["size"];
                this.drwCurrentDocHeader["ship_date"] = ds.Tables[0].Rows[0]["ship_date"];
                this.drwCurrentDocHeader["marks"] = ds.Tables[0].Rows[0]["marks"];
                this.drwCurrentDocHeader["traffic_type"] = ds.Tables[0].Rows[0]["traffic_type"];
                this.drwCurrentDocHeader["pol_id"] = ds.Tables[0].Rows[0]["pol_id"];
                this.drwCurrentDocHeader["pol_name"] = ds.Tables[0].Rows[0]["pol_name"];
                this.drwCurrentDocHeader["currency"] = ds.Tables[0].Rows[0]["currency"];
                this.drwCurrentDocHeader["rate_to_usd"] = ds.Tables[0].Rows[0]["rate_to_usd"];
                this.drwCurrentDocHeader["rate_to_rmb"] = ds.Tables[0].Rows[0]["rate_to_rmb"];
                this.drwCurrentDocHeader["price_term"] = ds.Tables[0].Rows[0]["price_term"];
                this.drwCurrentDocHeader["price_term_describle"] = ds.Tables[0].Rows[0]["price_term_describle"];
                this.drwCurrentDocHeader["pay_term"] = ds.Tables[0].Rows[0]["pay_term"];
                this.drwCurrentDocHeader["remark"] = ds.Tables[0].Rows[0]["remark"];
                this.drwCurrentDocHeader["pay_term_describle"] = ds.Tables[0].Rows[0]["pay_term_describle"];
                }
                // Commits the header edits in one go, after all the picker and detail values are
                // in place.
                this.drwCurrentDocHeader.EndEdit();

                // The groupBox1 panel is shown only for project documents.
                if (isProject == false)
                {
                    groupBox1.Visible = false;
                }
                else
                {
                    groupBox1.Visible = true;
                }
            }
        }

        //从销售单中导入SKU
        private void btnAddSkuFromSoList_Click(object sender, System.EventArgs e)
        {
            // Importing needs a loaded document.
            if (this.IsEmpty) { return; }

            // The picker's flag follows bDocflag, so the picker matches the mode the form is in
            // (customs or remittance).
            if (bDocflag)
                frmSelectSmSku.flag = true;
            else
                frmSelectSmSku.flag = false;

            // Prepares the picker: status checks are reset, the shipment number is shown, and the
            // SKU list is loaded for the current shipment id before the dialog opens.
            this.frmSelectSmSku.chkstatus = false;
            this.frmSelectSmSku.ChkStatus1();
            this.frmSelectSmSku.txtSoNo.Text = this.bteShipNo.Text.ToString();

            this.frmSelectSmSku.SelectSoid(this.drwCurrentDocHeader["ship_header_id"].ToString());

            // Rows are added only when the dialog is confirmed and returns a selection.
            if (this.frmSelectSmSku.ShowDialog() == DialogResult.OK && this.frmSelectSmSku.drwSkusList != null)
            {
                // soSku_ColumnChangedEnable is off while the rows are added, so the per-column
                // recalculation does not run for each copied field. It is turned back on after the
                // loop.
                this.soSku_ColumnChangedEnable = false;
                foreach (DataRow dr in this.frmSelectSmSku.drwSkusList)
                {
                    DataRow drNewSku = this.dsDoc.Tables["sm_doc_sku"].NewRow();
                    // Each imported row gets a fresh doc_sku_id and points at the current
                    // document, so importing the same source row twice gives two separate document
                    // lines.
                    drNewSku["doc_sku_id"] = CUtil.NewId();
                    drNewSku["doc_id"] = this.CurrentDocId;
                    drNewSku["sku_id"] = dr["sku_id"];
                    drNewSku["sku_index"] = dr["sku_index"];

                    // The source materials column becomes the document's stone column. The source
                    // quantity_uom becomes main_uom.
                    drNewSku["stone"] = dr["materials"];
                    drNewSku["materials_en"] = dr["materials_en"];
                    drNewSku["sku_name_en"] = dr["sku_name_en"];
                    drNewSku["sku_name_cn"] = dr["sku_name_cn"];
                    drNewSku["sku_model_cn"] = dr["sku_model_cn"];
                    drNewSku["sku_model"] = dr["sku_model"];
                    drNewSku["sku_side_model_cn"] = dr["sku_side_model_cn"];
                    drNewSku["sku_side_model_en"] = dr["sku_side_model_en"];

                    drNewSku["more_uom"] = dr["more_uom"];
                    drNewSku["main_uom"] = dr["quantity_uom"];

                    // Imported lines are marked with project_type S.
                    drNewSku["project_type"] = "S";
                    drNewSku["length_uom"] = dr["length_uom"];
                    drNewSku["length"] = dr["length"];
                    drNewSku["width"] = dr["width"];
                    drNewSku["height"] = dr["height"];
                    drNewSku["quantity"] = dr["quantity"];
                    drNewSku["price"] = dr["price"];
                    drNewSku["amount"] = dr["amount"];
                    // sm_price and sm_amount keep the source price and amount alongside price and
                    // amount, which other code, such as the declare-rate rescale, may later
                    // change.
                    drNewSku["sm_price"] = dr["price"];
                    drNewSku["sm_amount"] = dr["amount"];

                    drNewSku["po_no"] = dr["po_no"];
                    drNewSku["cust_name"] = dr["cust_name"];
                    drNewSku["construction_spot"] = dr["construction_spot"];
                    drNewSku["scene"] = dr["scene"];
                    drNewSku["packing_instru"] = dr["packing_instru"];

                    drNewSku["length_total"] = dr["length_total"];
                    drNewSku["length_total_uom"] = dr["length_total_uom"];
                    drNewSku["area"] = dr["area"];
                    drNewSku["area_uom"] = dr["area_uom"];
                    drNewSku["volume"] = dr["volume"];
                    drNewSku["volume_uom"] = dr["volume_uom"];
                    drNewSku["pcs"] = dr["pcs"];
                    drNewSku["pcs_uom"] = dr["pcs_uom"];
                    drNewSku["weight_uom"] = dr["weight_uom"];

                    drNewSku["item"] = dr["item"];
                    drNewSku["painting_no"] = dr["painting_no"];
                    drNewSku["customer"] = dr["customer"];
                    drNewSku["one_quantity"] = dr["one_quantity"];
                    drNewSku["piece"] = dr["piece"];
                    drNewSku["package_no"] = dr["package_no"];
                    drNewSku["po_sku_id"] = dr["po_sku_id"];
                    drNewSku["so_sku_id"] = dr["so_sku_id"];
                    drNewSku["gross_weight"] = dr["gross_weight"];
                    // The source weight column becomes net_weight here.
                    drNewSku["net_weight"] = dr["weight"];
                    drNewSku["density"] = dr["density"];

                    drNewSku["Attrition"] = dr["Attrition"];
                    drNewSku["Attritioncmd"] = dr["Attritioncmd"];
                    drNewSku["Attritionmi"] = dr["Attritionmi"];
                    drNewSku["Attritionsum"] = dr["Attritionsum"];
                    drNewSku["bmprice"] = dr["BmPrice"];
                    drNewSku["bmsum"] = dr["BmSum"];
                    drNewSku["bm_uom"] = dr["Bm_Uom"];
                    drNewSku["Drip"] = dr["Drip"];
                    drNewSku["Dripcmd"] = dr["Dripcmd"];
                    drNewSku["Dripmi"] = dr["Dripmi"];
                    drNewSku["Dripsum"] = dr["Dripsum"];
                    drNewSku["pc_price"] = dr["Pc_Price"];
                    drNewSku["pc_price_sum"] = dr["Pc_Price_Sum"];
                    drNewSku["Slip"] = dr["Slip"];
                    drNewSku["Slipcmd"] = dr["Slipcmd"];
                    drNewSku["Slipmi"] = dr["Slipmi"];
                    drNewSku["Slipsum"] = dr["Slipsum"];
                    drNewSku["other_spec"] = dr["other_spec"];
                    drNewSku["cai"] = dr["cai"];
                    // When the SKU grid has rows, the new line is linked to the focused grid row
                    // through project_id. When the grid is empty, project_id is left unset.
                    if (this.grvSku.RowCount > 0)
                    {
                        drNewSku["project_id"] = this.grvSku.GetDataRow(
                            this.grvSku.FocusedRowHandle)["doc_sku_id"].ToString();
                    }
                    drNewSku.EndEdit();


                    this.dsDoc.Tables["sm_doc_sku"].Rows.Add(drNewSku);
                }
                this.soSku_ColumnChangedEnable = true;
            }
            // Totals are recalculated whether or not anything was imported.
            this.CalAmount();

        }

		private void Table_Changed(object sender, System.Data.DataColumnChangeEventArgs e)
		{
			// Marks the document as changed on the first edit to the SKU or header table. The
			// handler then unsubscribes itself from both tables, so later edits do not raise it
			// again.
			this.bChanged = true;
			//换过一次后停止执行方法
			this.dsDoc.Tables["sm_doc_sku"].ColumnChanged -= new System.Data.DataColumnChangeEventHandler(Table_Changed);
			this.dsDoc.Tables["sm_doc_header"].ColumnChanged -= new System.Data.DataColumnChangeEventHandler(Table_Changed);
		}

        private void tbcDocument_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Attachments load only when the related-documents tab is opened, and only for a
            // document that already exists. A new document has no saved id to attach to yet.
            if (e.Page.Text == "相关文档" && !this.IsNew)
            {
                this.ctlAttachment1.GetAttachmentInfo(this.CurrentDocId, this.drwCurrentDocHeader, false);
            }
        }

        /**
        * 文档编号,选择报关编号按钮点击事件
        **/
        private void txtcustomno_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Opens the HS code picker. On OK, the chosen code goes into the customs number
            // editor.
            PrivoVik.Product.Client.FrmHsData frm = new PrivoVik.Product.Client.FrmHsData(true);

            if (frm.ShowForm() == DialogResult.OK)
            {
                this.txtcustomno.EditValue = frm.HSCode;
            }
        }

        private void spnDeclareRate_Validated(object sender, EventArgs e)
        {
            // Three early exits: conversions already suppressed by another handler, no old or new
            // value, or an unchanged value.
            if (!this.spnDeclareRateChangeEnable) { return; }
            if (this.spnDeclareRate.OldEditValue == null || this.spnDeclareRate.EditValue == null) { return; }
            if (this.spnDeclareRate.OldEditValue == this.spnDeclareRate.EditValue) { return; }
            this.spnDeclareRateChangeEnable = false;
            // A zero rate is rejected and the editor is set back to its old value. A zero would
            // become the divisor the next time the rate changes.
            if (Convert.ToDecimal(spnDeclareRate.EditValue) == 0m)
            {
                CMsgUtil.ShowMessage("报关汇率不能为0");
                this.spnDeclareRate.EditValue = this.spnDeclareRate.OldEditValue;
                this.spnDeclareRateChangeEnable = true;
                return;
            }
            // The guard flag stays off during the rescale, so changes made by DeclareRateChanged
            // cannot start a second validation pass.
            this.DeclareRateChanged();
            this.spnDeclareRateChangeEnable = true;
        }

        /// <summary>
        /// Rescales money values by the ratio of the new declare rate to the old one. For example,
        /// a move from 6.5 to 6.0 gives a factor of about 0.9231, so a price of 100 becomes about
        /// 92.31.
        /// </summary>
        private void DeclareRateChanged()
        {
            decimal  dcdDeclarerateRate ;
            decimal dcdDeclarerate = 1;
            // blnDeclareRateChangedEnable stops nested calls, for example when
            // lueCurrency_Validated and the spinner's own validation both reach this method.
            if (!this.blnDeclareRateChangedEnable) { return; }
            this.blnDeclareRateChangedEnable = false;

            dcdDeclarerate = spnDeclareRate.Value;

            try
            {
                // The factor is new ÷ old, taken from the spinner's current and previous edit
                // values. Prices are always converted from the currently stored amounts, never
                // from an original amount.
                dcdDeclarerateRate = Convert.ToDecimal(this.spnDeclareRate.EditValue) 
                    / Convert.ToDecimal(this.spnDeclareRate.OldEditValue);
                // Every column-change handler is turned off, so rescaling price and amount does
                // not also trigger per-row amount or weight recalculation.
                this.docSku_ColumnChangedEnable = false;
                this.docSkuRemittance_ColumnChangedEnable = false;
                this.docOther_ColumnChangedEnable = false;
                this.soSku_ColumnChangedEnable = false;
                this.headerColumnChangedEnable = false;
                foreach (DataRow dr in this.dsDoc.Tables["sm_doc_sku"].Rows)
                {
                    // Deleted rows are skipped because reading their values throws. Rows with an
                    // empty price or amount are left as they are, which avoids a conversion
                    // failure.
                    if (dr.RowState != DataRowState.Deleted 
                        && !string.IsNullOrEmpty(dr["price"].ToString()) 
                        && !string.IsNullOrEmpty(dr["amount"].ToString()))
                    {
                        dr["price"] = Convert.ToDecimal(dr["price"]) * dcdDeclarerateRate;
                        dr["amount"] = Convert.ToDecimal(dr["amount"]) * dcdDeclarerateRate;
                        dr.EndEdit();
                    }
                }
                this.drwCurrentDocHeader.BeginEdit();
                // The header amount is the spinner amount times the factor, rounded to 2 places.
                // For example, 1000 × (6.0 / 6.5) gives 923.08.
                drwCurrentDocHeader["amount"] = decimal.Round(Convert.ToDecimal(
                    this.spnAmount.Value) * dcdDeclarerateRate, 2);

                // declare_rate stores the spinner's new Value, so the next change is measured
                // against it.
                drwCurrentDocHeader["declare_rate"] = dcdDeclarerate;
                drwCurrentDocHeader.EndEdit();
                this.docSku_ColumnChangedEnable = true;
                this.docSkuRemittance_ColumnChangedEnable = true;
                this.docOther_ColumnChangedEnable = true;
                this.soSku_ColumnChangedEnable = true;
                this.headerColumnChangedEnable = true;
                this.blnDeclareRateChangedEnable = true;
            }
            catch
            {
                // On any failure, every flag is restored so the form's handlers keep working. The
                // exception is not reported to the user.
                this.docSku_ColumnChangedEnable = true;
                this.docSkuRemittance_ColumnChangedEnable = true;
                this.docOther_ColumnChangedEnable = true;
                this.soSku_ColumnChangedEnable = true;
                this.headerColumnChangedEnable = true;
                this.blnDeclareRateChangedEnable = true;
            }
        }

        private void lueCurrency_Validated(object sender, EventArgs e)
        {
            // Both the document currency and the shipment currency must be chosen, and the
            // currency must actually have changed, before a new rate is looked up.
            if (this.lueCurrency.Text == "" || this.lueShipCurrency.Text == "") { return; }
            if (this.lueCurrency.OldEditValue == null) { return; }
            if (this.lueCurrency.EditValue.ToString() == this.lueCurrency.OldEditValue.ToString()) { return; }
            try
            {
                decimal dcdRate = 1;
                // Gets the rate from the shipment currency to the document currency. It is stored
                // on the header rounded to 9 decimal places.
                dcdRate = CCltUtil.GetRate(this.lueShipCurrency.Text.ToString(), this.lueCurrency.Text.ToString());
                // The spinner's validation is suppressed and the spinner disabled during the
                // update, so writing the new rate does not start a second conversion through
                // spnDeclareRate_Validated.
                this.spnDeclareRateChangeEnable = false;
                this.spnDeclareRate.Enabled = false;
                this.drwCurrentDocHeader.BeginEdit();
                this.drwCurrentDocHeader["declare_rate"] = Math.Round(dcdRate, 9);
                this.drwCurrentDocHeader.EndEdit();
                // Rescales SKU prices and amounts and the header amount to the new rate.
                this.DeclareRateChanged();
                this.spnDeclareRateChangeEnable = true;
                this.spnDeclareRate.Enabled = true;
                this.EndEdit();
            }
            catch (Exception ex)
            {
                // If the rate lookup fails, the spinner is unlocked again and the message is
                // shown. The header keeps its previous rate.
                this.spnDeclareRateChangeEnable = true;
                this.spnDeclareRate.Enabled = true;
                CMsgUtil.ShowError(ex.Message);
            }
        }
		#endregion

	}
}
