/*
 * Binds the document editors to the header and extra tables of dsDoc and opens the form in one of
 * its modes. LoadData reads the form arguments and picks customs-declaration or settlement
 * wording. It then may build a new settlement document through docother, load an existing one by
 * id, and refresh control state. docother fills a settlement header in one of two ways: it copies
 * an existing document under fresh ids, or it assembles one from a chosen shipment's header,
 * detail and customer rows through createCustInfo. Column-change handlers are attached last, after
 * the data is in place.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using PrivoVik.BaseData.Client;
using PrivoVik.BaseData.Common;
using PrivoVik.Client.Common.Client;
using PrivoVik.Client.Controls;
using PrivoVik.Common;
using PrivoVik.Product.Client;
using PrivoVik.SaleOrder.Common;
using PrivoVik.Shipping.Common;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
namespace PrivoVik.SaleOrder.Client
{
    public partial class FrmDocumentEdit : frmBase
    {
        #region 绑定控件

        /// <summary>
        /// Binds each editor property to a "table.column" path in dsDoc, using the sm_doc_header
        /// and so_doc_other tables. All editors bound to the same table follow that table's current
        /// row in the form's binding context. WinForms refuses a second binding on a property that
        /// is already bound, so this must run only once for each set of controls.
        /// </summary>
        private void SetDataBinding()
        {
            txtSoNo.DataBindings.Add("Text", dsDoc, "sm_doc_header.doc_no");
            bteSoNO.DataBindings.Add("Text", dsDoc, "sm_doc_header.so_no");
            bteShipNo.DataBindings.Add("Text", dsDoc, "sm_doc_header.ship_header_no");
            txtInvoiceNo.DataBindings.Add("Text", dsDoc, "sm_doc_header.invoice_no");
            dteArrivalDate.DataBindings.Add("Value", dsDoc, "sm_doc_header.arrival_date");
            dteShipment.DataBindings.Add("Value", dsDoc, "sm_doc_header.ship_date");
            mmtMarks.DataBindings.Add("EditValue", dsDoc, "sm_doc_header.marks");
            speSize.DataBindings.Add("EditValue", dsDoc, "sm_doc_header.size");
            lkpVolumnUom.DataBindings.Add("KeyValue", dsDoc, "sm_doc_header.size_uom");
            txtweight.DataBindings.Add("EditValue", dsDoc, "sm_doc_header.weight");
            txtGrossWeight.DataBindings.Add("EditValue", dsDoc, "sm_doc_header.gross_weight");
            lkpweightuom.DataBindings.Add("KeyValue", dsDoc, "sm_doc_header.weight_uom");

            lueTrafficType.DataBindings.Add("KeyValue", dsDoc, "sm_doc_header.traffic_type");

            luePol.DataBindings.Add("KeyValue", dsDoc, "sm_doc_header.pol_id");
            // The lookup binds both KeyValue and TextValue, so the stored id and the stored
            // display name are written back together. The pod, signer, office and forwarder
            // lookups below work the same way.
            luePol.DataBindings.Add("TextValue", dsDoc, "sm_doc_header.pol_name");
            luePriceTerm.DataBindings.Add("KeyValue", dsDoc, "sm_doc_header.price_term");
            mmtPriceTermSay.DataBindings.Add("Text", dsDoc, "sm_doc_header.price_term_describle");
            luePayTerm.DataBindings.Add("KeyValue", dsDoc, "sm_doc_header.pay_term");
            mmtPayTermSay.DataBindings.Add("Text", dsDoc, "sm_doc_header.pay_term_describle");
            lueCurrency.DataBindings.Add("KeyValue", dsDoc, "sm_doc_header.currency");

            spnAmount.DataBindings.Add("EditValue", dsDoc, "sm_doc_header.amount");

            spnRateToUsd.DataBindings.Add("EditValue", dsDoc, "sm_doc_header.rate_to_usd");
            spnRateToRMB.DataBindings.Add("EditValue", dsDoc, "sm_doc_header.rate_to_rmb");

            luePod.DataBindings.Add("KeyValue", dsDoc, "sm_doc_header.pod_id");
            luePod.DataBindings.Add("TextValue", dsDoc, "sm_doc_header.pod_name");

            lueShipCurrency.DataBindings.Add("KeyValue", dsDoc, "sm_doc_header.sm_currency");
            spnShipAmount.DataBindings.Add("EditValue", dsDoc, "sm_doc_header.sm_amount");
            spnDeclareRate.DataBindings.Add("EditValue", dsDoc, "sm_doc_header.declare_rate");

            lueCust.DataBindings.Add("KeyValue", dsDoc, "sm_doc_header.cust_id");
            txtCustTel.DataBindings.Add("Text", dsDoc, "sm_doc_header.cust_tel");
            txtCustFax.DataBindings.Add("Text", dsDoc, "sm_doc_header.cust_fax");
            txtCustEmail.DataBindings.Add("Text", dsDoc, "sm_doc_header.cust_email");
            txtCustZip.DataBindings.Add("Text", dsDoc, "sm_doc_header.cust_zip");
            txtCustAddress.DataBindings.Add("Text", dsDoc, "sm_doc_header.cust_address");

            lkpSignerCompany.DataBindings.Add("KeyValue", dsDoc, "sm_doc_header.signer_company_name");
            // Both KeyValue and Text point at signer_company_name, so the company lookup keeps a
            // name rather than an id.
            lkpSignerCompany.DataBindings.Add("Text", dsDoc, "sm_doc_header.signer_company_name");
            lueSigner.DataBindings.Add("KeyValue", dsDoc, "sm_doc_header.signer_id");
            lueSigner.DataBindings.Add("TextValue", dsDoc, "sm_doc_header.signer_name");
            lueSignerOffice.DataBindings.Add("KeyValue", dsDoc, "sm_doc_header.signer_office_id");
            lueSignerOffice.DataBindings.Add("TextValue", dsDoc, "sm_doc_header.signer_office_code");
            txtSignerEmail.DataBindings.Add("Text", dsDoc, "sm_doc_header.signer_email");
            txtSignerTel.DataBindings.Add("Text", dsDoc, "sm_doc_header.signer_tel");
            txtSignerFax.DataBindings.Add("Text", dsDoc, "sm_doc_header.signer_fax");
            txtSignerZip.DataBindings.Add("Text", dsDoc, "sm_doc_header.signer_zip");
            txtSignerAddr.DataBindings.Add("Text", dsDoc, "sm_doc_header.signer_address");
            lueForward.DataBindings.Add("KeyValue", dsDoc, "so_doc_other.forward_id");
            lueForward.DataBindings.Add("TextValue", dsDoc, "so_doc_other.forward_name");
            lueForwardLinkman.DataBindings.Add("KeyValue", dsDoc, "so_doc_other.forward_linkman_id");
            lueForwardLinkman.DataBindings.Add("TextValue", dsDoc, "so_doc_other.forward_linkman_name");
            txtForwardTel.DataBindings.Add("Text", dsDoc, "so_doc_other.forward_tel");
            txtForwardFax.DataBindings.Add("Text", dsDoc, "so_doc_other.forward_fax");
            txtForwardAddress.DataBindings.Add("Text", dsDoc, "so_doc_other.forward_address");


            txtHblNO.DataBindings.Add("Text", dsDoc, "so_doc_other.hbl_no");
            spnHblNum.DataBindings.Add("EditValue", dsDoc, "so_doc_other.bl_num");
            dteHbl.DataBindings.Add("Value", dsDoc, "so_doc_other.hbl_date");
            mmtContainerInfo.DataBindings.Add("Text", dsDoc, "so_doc_other.container_info");
            txtWriteOffNo.DataBindings.Add("Text", dsDoc, "so_doc_other.write_off_no");
            txtLicenseNo.DataBindings.Add("Text", dsDoc, "so_doc_other.licence_no");
            mmtCargoSource.DataBindings.Add("Text", dsDoc, "so_doc_other.cargo_source");
            lueFreightPayType.DataBindings.Add("KeyValue", dsDoc, "so_doc_other.freight_pay_type");
            mmtTaxPropery.DataBindings.Add("Text", dsDoc, "so_doc_other.taxation_property");
            txtVess.DataBindings.Add("Text", dsDoc, "so_doc_other.vess_name");
            txtVoyNo.DataBindings.Add("Text", dsDoc, "so_doc_other.voyage_no");
            txtChiefProduct.DataBindings.Add("Text", dsDoc, "so_doc_other.chief_products");
            mmtCargoMark.DataBindings.Add("Text", dsDoc, "so_doc_other.cargo_mark");
            txtHandleInfo.DataBindings.Add("Text", dsDoc, "so_doc_other.handling_info");
            txtContainerLoadPlan.DataBindings.Add("Text", dsDoc, "so_doc_other.container_loading_plan_remark");
            txtCustomRemark.DataBindings.Add("Text", dsDoc, "so_doc_other.custom_remark");
            txtInvoiceRemark.DataBindings.Add("Text", dsDoc, "so_doc_other.doc_remark");
            txtCertificateRemaik.DataBindings.Add("Text", dsDoc, "so_doc_other.certificate_remaik");
            txtShipmentAdviceRemark.DataBindings.Add("Text", dsDoc, "so_doc_other.shipment_advice_remark");

            txtInputUser.DataBindings.Add("Text", dsDoc, "sm_doc_header.input_user_code");
            dteInput.DataBindings.Add("Value", dsDoc, "sm_doc_header.input_date");
            txtModifyUser.DataBindings.Add("Text", dsDoc, "sm_doc_header.last_modifier_code");
            dteModify.DataBindings.Add("Value", dsDoc, "sm_doc_header.last_modifier_date");
            chkConfrimed.DataBindings.Add("EditValue", dsDoc, "sm_doc_header.confirmed");
            txtConfirmUser.DataBindings.Add("Text", dsDoc, "sm_doc_header.confirmed_user_code");
            dteConfirm.DataBindings.Add("Value", dsDoc, "sm_doc_header.confirmed_date");

            cmoRemark.DataBindings.Add("EditValue", dsDoc, "sm_doc_header.remark");

            txtorigin.DataBindings.Add("Text", dsDoc, "sm_doc_header.origin");

            txtcustomno.DataBindings.Add("Text", dsDoc, "sm_doc_header.custom_no");
            dtedocdate.DataBindings.Add("Value", dsDoc, "sm_doc_header.doc_date");
            // The two SKU grids take their rows from the views dv and dvList, not from dsDoc
            // directly, so any filter or sort on those views decides which rows appear.
            grdSku.DataSource = dv;
            grdSkuList.DataSource = dvList;
            memskumodel.DataBindings.Add("Text", dsDoc, "sm_doc_header.sku_model");
        }
        #endregion

        #region 公用方法
        public override void LoadData(string args)
        {

            // When CanClose returns false, the method returns at once, and the current data,
            // labels and handlers stay as they are.
            if (!CanClose()) return;
            base.LoadData(args);
            // Both SKU layout panels take the toolbar colour of the current style, so they match
            // the rest of the UI.
            tlpRemittanceSku.BackColor = tlpSku.BackColor = CStyleUtil.CurrentStyle.ToolStripColor;
            // 根据传过来的参数，确定窗口是新建还是编辑
            Hashtable ht = CUtil.ParseFormArgs(args);
            // 从外部统一传入相关信息

            #region 设置新建、修改、查看三种状态
            string str = "edit";
            // The action argument defaults to "edit" when it is absent, which falls through to the
            // doc_type and docid checks below.
            if (ht.Contains("action"))
                str = ht["action"].ToString();
            // The action test is case-insensitive. "new" and "NEW" both open a blank
            // customs-declaration document, and bDocflag stays false to mark that mode.
            if (str.ToUpper() == "NEW")
            {
                // Captions and grid column headings switch to customs-declaration wording before
                // NewData runs, so the new row appears under the right labels.
                bDocflag = false;
                lblDocNum.Text = "报关单证号";
                lblAmount.Text = "报关金额";
                lbdocdate.Text = "报关日期";
                grvSkuList.Columns["price"].Caption = "报关单价";
                grvSkuList.Columns["amount"].Caption = "报关金额";
                label9.Text = "报关币别";
                label38.Text = "报关汇率";
                lblAmount.Text = "报关金额";
                NewData();
            }
            else if (str.ToLower() == "docother")
            {
                // "docother" marks a settlement document (bDocflag true). docother then asks
                // whether to copy an existing declaration or to build from a shipment.
                bDocflag = true;
                lblDocNum.Text = "结汇单证号";
                lblAmount.Text = "结汇金额";
                lbdocdate.Text = "结汇日期";
                grvSkuList.Columns["price"].Caption = "结汇单价";
                grvSkuList.Columns["amount"].Caption = "结汇金额";
                label9.Text = "结汇币别";
                label38.Text = "结汇汇率";
                lblAmount.Text = "结汇金额";
                docother();
            }
            else if (ht.Contains("doc_type") && ht["doc_type"].ToString() == "2")
            {
                // An existing document whose doc_type is "2" only gets the settlement captions
                // here. Its data comes from SearchData below.
                bDocflag = true;
                lblDocNum.Text = "结汇单证号";
                lblAmount.Text = "结汇金额";
                lbdocdate.Text = "结汇日期";
                grvSkuList.Columns["price"].Caption = "结汇单价";
                grvSkuList.Columns["amount"].Caption = "结汇金额";
                label9.Text = "结汇币别";
                label38.Text = "结汇汇率";
                lblAmount.Text = "结汇金额";
            }

            // The docid lookup runs after the mode branches, so a loaded document already has the
            // captions of its mode. For example, arguments carrying doc_type=2 and a docid open
            // with settlement captions and then load that row.
            if (ht.Contains("docid"))
            {
                //Modify or View
                SearchData(ht["docid"].ToString());
            }
            #endregion
            changestile();
            // 根据是否已经显示了模板来确认界面状态
            RefreshControlState();
            // The per-office "qt.moreuom" setting decides the extra unit column. Only "T" shows it
            // and lists it in the column customization form; any other value hides it from both.
            if (CFunctionConfigUtil.CurrentConfig["qt.moreuom", CApp.CurrentSession.OfficeID].ToString() == "T")
            {
                colmoreuom.Visible = true;
                colmoreuom.OptionsColumn.ShowInCustomizationForm = true;
            }
            else
            {
                colmoreuom.Visible = false;
                colmoreuom.OptionsColumn.ShowInCustomizationForm = false;
            }
            // These handlers are detached and attached again on every LoadData call, so a second
            // call on the same form still runs Table_Changed once per change.
            dsDoc.Tables["sm_doc_header"].ColumnChanged -=new DataColumnChangeEventHandler(Table_Changed);
            dsDoc.Tables["sm_doc_sku"].ColumnChanged -=new DataColumnChangeEventHandler(Table_Changed);
            dsDoc.Tables["sm_doc_header"].ColumnChanged +=new DataColumnChangeEventHandler(Table_Changed);
            dsDoc.Tables["sm_doc_sku"].ColumnChanged +=new DataColumnChangeEventHandler(Table_Changed);
            spnDeclareRateChangeEnable = true;
        }
        /// <summary>
        /// Builds a new settlement (doc_type "2") header in dsDoc. Answering Yes copies a chosen
        /// existing document together with its SKU rows. Answering No builds a header from a chosen
        /// shipment. If either selection dialog is cancelled, no row is added.
        /// </summary>
        private void docother()
        {
            if (CMsgUtil.ShowQuestion("是否从报关单生成?", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                if (frmSelectDoc.ShowDialog() == DialogResult.OK)
                {
                    // dsDoc is emptied as soon as a source document is picked, so the copied rows
                    // replace whatever the form held.
                    dsDoc.Clear();
                    DataSet ds = bizSmOperator.GetDocumentById(frmSelectDoc.doc_id);
                    if (ds == null || ds.Tables["sm_doc_header"].Rows.Count < 1)
                    {
                        CMsgUtil.ShowMessage("复制错误！");
                        return;
                    }

                    DataRow dr = ds.Tables["sm_doc_header"].Rows[0];
                    // SetAdded marks the fetched row as a new insert, so Merge and a later save
                    // treat it as a fresh document rather than an edit of the source.
                    // DataRow.SetAdded accepts only a row in the Unchanged state.
                    dr.SetAdded();
                    // One new id becomes the header's doc_id and doc_no, and it is also written
                    // into every copied SKU row's doc_id. That keeps the details linked to the new
                    // header instead of the source document.
                    string strid = CUtil.NewId();
                    dr["doc_id"] = strid;
                    dr["doc_type"] = "2";
                    dr["doc_no"] = strid;
                    // Confirmation and last-modifier fields are reset, and the input fields are
                    // stamped with the current session, so the copy starts unconfirmed and owned
                    // by the current user.
                    dr["confirmed"] = "F";
                    dr["confirmed_user_id"] = DBNull.Value;
                    dr["confirmed_user_code"] = DBNull.Value;
                    dr["confirmed_office_id"] = DBNull.Value;
                    dr["confirmed_office_code"] = DBNull.Value;

                    dr["last_modifier_date"] = DBNull.Value;
                    dr["last_modifier_id"] = DBNull.Value;
                    dr["last_modifier_code"] = DBNull.Value;

                    dr["input_date"] = System.DateTime.Now;
                    dr["input_user_id"] = CApp.CurrentSession.UserId;
                    dr["input_user_code"] = CApp.CurrentSession.UserCode;
                    dr["input_office_code"] = CApp.CurrentSession.OfficeCode;
                    dr["input_office_id"] = CApp.CurrentSession.OfficeID;
                     // Customer fields and amount are refreshed from the shipment linked to the
                     // source document. If that shipment returns no row, the values copied from
                     // the source stay.
                     createCustInfo(dr,dr["ship_header_id"].ToString());
                    dr.EndEdit();
                    // The loop sets to DBNull every header column whose bracketed name appears in
                    // strcolname. With "[doc_no]" as the only entry, the doc_no assigned above
                    // ends up empty in the copy.
                    string strcolname="[doc_no]";
                    foreach (DataColumn dc in ds.Tables["sm_doc_header"].Columns)
                    {
                        if (strcolname.Contains("[" + dc.ColumnName + "]"))
                            dr[dc] = DBNull.Value;
                    }
                    dr.EndEdit();

                    // Each copied SKU row is marked as added and gets its own new doc_sku_id, so
                    // no key from the source document is reused.
                    foreach (DataRow drDetail in ds.Tables["sm_doc_sku"].Rows)
                    {
                        drDetail.SetAdded();
                        drDetail["doc_sku_id"] = CUtil.NewId();
                        drDetail["doc_id"] = strid;
                        drDetail.EndEdit();
                    }
                    // The prepared rows enter dsDoc through Merge, and RefreshControlState then
                    // updates the editors for the new content.
                    dsDoc.Merge(ds);
                    RefreshControlState();
                }
            }
            else
            {
                // The shipment picker receives the current mode flag before it opens.
                frmSelectShipNo.bDocflag = bDocflag;
                if (frmSelectShipNo.ShowDialog() == DialogResult.OK)
                {
                    // The new header row is filled completely before it is added to the table at
                    // the end, so bound editors never see a half-filled row.
                    DataRow dr = dsDoc.InnerTable.NewRow();
                    dr["so_no"] = frmSelectShipNo.so_no;
                    dr["doc_type"] = "2";
                    dr["ship_header_id"] = frmSelectShipNo.ship_header_id;
                    dr["ship_header_no"] = frmSelectShipNo.ship_header_no;
                    dr["invoice_no"] = frmSelectShipNo.invoice_no;
                    dr["pod_id"] = frmSelectShipNo.pod_id;
                    dr["pod_name"] = frmSelectShipNo.pod_name;
                    dr["pol_id"] = frmSelectShipNo.pol_id;
                    dr["pol_name"] = frmSelectShipNo.pol_name;
                    dr["sku_model"] = frmSelectShipNo.skumodel;
                    createCustInfo(dr, frmSelectShipNo.ship_header_id);
                    dr["doc_id"] = CUtil.NewId();
                    dr["confirmed"] = "F";
                    dr["input_date"] = System.DateTime.Now;
                    dr["input_user_id"] = CApp.CurrentSession.UserId;
                    dr["input_user_code"] = CApp.CurrentSession.UserCode;
                    dr["input_office_code"] = CApp.CurrentSession.OfficeCode;
                    dr["input_office_id"] = CApp.CurrentSession.OfficeID;
                    // The signer defaults to the logged-in user and office. The signer's address,
                    // company name, fax and zip come from the company profile.
                    dr["signer_id"] = CApp.CurrentSession.UserId;
                    dr["signer_name"] = CApp.CurrentSession.UserCode;
                    dr["signer_email"] = CApp.CurrentSession.Email;
                    dr["signer_office_id"] = CApp.CurrentSession.OfficeID;
                    dr["signer_office_code"] = CApp.CurrentSession.OfficeCode;
                    // The session phone is used when it is not empty. Otherwise the company phone
                    // stands in.
                    if (CApp.CurrentSession.Tel != "")
                    {
                        dr["signer_tel"] = CApp.CurrentSession.Tel;
                    }
                    else
                    {
                        dr["signer_tel"] = CCompanyInfoUtil.CompanyInfo.Tel;
                    }
                    dr["signer_address"] = CCompanyInfoUtil.CompanyInfo.AddressEn;
                    dr["signer_company_name"] = CCompanyInfoUtil.CompanyInfo.CompanyNameEn;
                    dr["signer_fax"] = CCompanyInfoUtil.CompanyInfo.Fax;
                    dr["signer_zip"] = CCompanyInfoUtil.CompanyInfo.Zip;
                    // The shipment detail query is filtered on the chosen ship_header_id and
                    // returns only the columns listed in strComlum.
                    CXmlCriteria xmlShipDetail = new CXmlCriteria("sm_ship_detail");
                    xmlShipDetail.Filters.Filters.Add(new CXmlFilter("ship_header_id", "?%" + frmSelectShipNo.ship_header_id + "%"));
                    string[] strComlum ={"gross_weight","weight", "weight_uom", "size_uom", "size", "ship_date", "marks",
                    "traffic_type ", "pol_id", "pol_name", "currency", 
                    "rate_to_usd", "rate_to_rmb", "price_term", "price_term_describle",
                    "pay_term", "pay_term_describle", "remark"};
                    int total;
                    // Fetches up to 30 detail rows of the chosen shipment and copies fields only
                    // from the first. If no row comes back, these fields stay empty.
                    DataSet ds = bizDetail.Select(strComlum, xmlShipDetail.GetXml(0, 30), out total);
                    if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                    {
                    // When a detail row exists, its pol_id and pol_name overwrite the port values
                    // taken from the picker above. Weight, size, currency, rates, terms and remark
                    // also come from that first row.
                    dr["gross_weight"] = ds.Tables[0].Rows[0]["gross_weight"];
                    dr["weight"] = ds.Tables[0].Rows[0]["weight"];
                    dr["weight_uom"] = ds.Tables[0].Rows[0]["weight_uom"];
                    dr["size_uom"] = ds.Tables[0].Rows[0]["size_uom"];
                    dr["size"] = ds.Tables[0].Rows[0]["size"];
                    dr["ship_date"] = ds.Tables[0].Rows[0]["ship_date"];
                    dr["marks"] = ds.Tables[0].Rows[0]["marks"];
                    dr["traffic_type"] = ds.Tables[0].Rows[0]["traffic_type"];
                    dr["pol_id"] = ds.Tables[0].Rows[0]["pol_id"];
                    dr["pol_name"] = ds.Tables[0].Rows[0]["pol_name"];
                    dr["currency"] = ds.Tables[0].Rows[0]["currency"];
                    dr["rate_to_usd"] = ds.Tables[0].Rows[0]["rate_to_usd"];
                    dr["rate_to_rmb"] = ds.Tables[0].Rows[0]["rate_to_rmb"];
                    dr["price_term"] = ds.Tables[0].Rows[0]["price_term"];
                    dr["price_term_describle"] = ds.Tables[0].Rows[0]["price_term_describle"];
                    dr["pay_term"] = ds.Tables[0].Rows[0]["pay_term"];
                    dr["remark"] = ds.Tables[0].Rows[0]["remark"];
                    dr["pay_term_describle"] = ds.Tables[0].Rows[0]["pay_term_describle"];
                    }


                    // arrival_date is read from the first matching shipment header row, queried
                    // with the same ship_header_id filter.
                    CXmlCriteria xmlShipHeader = new CXmlCriteria("sm_ship_header");
                    xmlShipHeader.Filters.Filters.Add(new CXmlFilter("ship_header_id", "?%" + frmSelectShipNo.ship_header_id + "%"));
                    string[] strComlum1 ={"arrival_date"};
                    DataSet dsShipHeader = bizHeader.Select(strComlum1, xmlShipHeader.GetXml(0, 30), out total);
                    dr["arrival_date"] = dsShipHeader.Tables[0].Rows[0]["arrival_date"];
                    dr.EndEdit();
                    dsDoc.InnerTable.Rows.Add(dr);
                }
            }
            // The visibility of groupBox1 follows isProject in both branches, even when a dialog
            // was cancelled.
            if (!isProject)
                groupBox1.Visible = false;
            else
                groupBox1.Visible = true;

        }
        /// <summary>
        /// Copies the customer contact fields of the shipment with id shipid into drwHeader, and
        /// copies its invoice_amount into the header amount. Only the first returned row is used.
        /// When no row comes back, drwHeader is left unchanged.
        /// </summary>
        private void createCustInfo(DataRow drwHeader, string shipid)
        {
            // The shipment is looked up by ship_header_id, and only the customer columns and
            // invoice_amount are selected.
            DataSet ds = bizShip.SelectByField( new string[]{"cust_id", "cust_name", "cust_tel",
        "cust_zip", "cust_fax", "cust_address", "cust_email", "invoice_amount"}, "ship_header_id", shipid);
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                drwHeader["cust_id"] = dr["cust_id"];
                drwHeader["cust_name"] = dr["cust_name"];
                drwHeader["cust_tel"] = dr["cust_tel"];
                drwHeader["cust_zip"] = dr["cust_zip"];
                drwHeader["cust_fax"] = dr["cust_fax"];
                drwHeader["cust_address"] = dr["cust_address"];
                drwHeader["cust_email"] = dr["cust_email"];
                drwHeader["amount"] = dr["invoice_amount"];

            }
        }
        #endregion
    }
}
