/*
 * Runs the edit form's document actions: create, delete, load, refresh, save, cancel and amount
 * recalculation for a shipping document. Every action works on the shared dataset dsDoc and its
 * current header row drwCurrentDocHeader, and each ends by calling RefreshControlState so editors
 * and buttons match the IsEmpty, IsNew and IsConfirmed state. A save goes through _SaveData: it
 * assigns a document number, stamps the modifier, sends only the changed rows through
 * bizSmOperator and accepts them. It then writes shipment item states through ChangeState and
 * reloads the document from the server through RefreshData and SearchData. CalAmount and
 * CalAmountsku detach the sku table's ColumnChanged handler while they write totals.
 */
using System;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors;
using PrivoVik.Common;
using PrivoVik.Client.Common.Client;
using DevExpress.XtraGrid.Views.Grid;
using PrivoVik.Client.Common;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors.Repository;
using PrivoVik.Client.Controls;
using PrivoVik.BaseData.Common;
using PrivoVik.BaseData.Client;
using PrivoVik.SaleOrder.Common;
using PrivoVik.Quotation.Client;
using PrivoVik.Quotation.Common;
using PrivoVik.Product.Client;
using PrivoVik.Product.Common;
using PrivoVik.SCM.Common;
using PrivoVik.SCM.Client;
using PrivoVik.Shipping.Common;

namespace PrivoVik.SaleOrder.Client {
    public partial class FrmDocumentEdit : PrivoVik.Client.Common.Client.frmBase {

        #region 数据操作
        /// <summary>
        /// Creates a new document in one of two ways. When bDocflag is false, the header is filled
        /// from a shipment chosen in frmSelectShipNo. Otherwise creation is handed to docother.
        /// </summary>
        private void NewData() {
            // Stops without change when CanClose returns false, so the current document is not
            // replaced.
            if (!CanClose()) {
                return;
            }
            //从船期建立单据
            if (!bDocflag) {
                // Discards the loaded document before the dialog opens, so a cancelled dialog
                // leaves the dataset empty.
                dsDoc.Clear();
                frmSelectShipNo.bDocflag = bDocflag;
                if (frmSelectShipNo.ShowDialog() == DialogResult.OK) {
                    DataRow drwNew = dsDoc.InnerTable.NewRow();
                    drwNew["so_no"] = frmSelectShipNo.so_no;
                    drwNew["doc_type"] = "1";
                    drwNew["ship_header_id"] = frmSelectShipNo.ship_header_id;
                    drwNew["ship_header_no"] = frmSelectShipNo.ship_header_no;
                    drwNew["invoice_no"] = frmSelectShipNo.invoice_no;
                    drwNew["cust_id"] = frmSelectShipNo.cust_id;
                    // A failed customer lookup is swallowed. The name and address then stay unset,
                    // but every later field is still filled and the row is still added.
                    try {
                        DataSet dsTemp = bizCust.SelectById(frmSelectShipNo.cust_id);
                        if (dsTemp != null && dsTemp.Tables.Contains("vw_crm_cust")) {
                            if (dsTemp.Tables["vw_crm_cust"].Rows.Count > 0) {
                                DataRow drwTemp = dsTemp.Tables["vw_crm_cust"].Rows[0];
                                // Uses the customer's English name and declaration address, not
                                // the values held by the dialog.
                                drwNew["cust_name"] = drwTemp["cust_name_en"];
                                drwNew["cust_address"] = drwTemp["declare_addr"];
                            }
                        }
                    } catch { }
                    drwNew["cust_tel"] = frmSelectShipNo.cust_tel;
                    drwNew["cust_zip"] = frmSelectShipNo.cust_zip;
                    drwNew["cust_fax"] = frmSelectShipNo.cust_fax;
                    drwNew["cust_email"] = frmSelectShipNo.cust_email;
                    drwNew["pod_id"] = frmSelectShipNo.pod_id;
                    drwNew["pod_name"] = frmSelectShipNo.pod_name;
                    drwNew["pol_id"] = frmSelectShipNo.pol_id;
                    drwNew["pol_name"] = frmSelectShipNo.pol_name;
                    drwNew["sku_model"] = frmSelectShipNo.skumodel;
                    // Arrival date is set only when the dialog's value prints as non-empty text.
                    // Otherwise the column keeps its default.
                    if (frmSelectShipNo.arrival_date.ToString() != "") {
                        drwNew["arrival_date"] = Convert.ToDateTime(frmSelectShipNo.arrival_date);
                    }
                    // Header identity and creator stamps come from the session. The modifier
                    // stamps in _SaveData are written only for rows that are no longer new.
                    drwNew["doc_id"] = CUtil.NewId();
                    drwNew["confirmed"] = "F";
                    drwNew["input_date"] = DateTime.Now;
                    drwNew["input_user_id"] = CApp.CurrentSession.UserId;
                    drwNew["input_user_code"] = CApp.CurrentSession.UserCode;
                    drwNew["input_office_code"] = CApp.CurrentSession.OfficeCode;
                    drwNew["input_office_id"] = CApp.CurrentSession.OfficeID;
                    drwNew["signer_id"] = CApp.CurrentSession.UserId;
                    drwNew["signer_name"] = CApp.CurrentSession.UserCode;
                    drwNew["signer_email"] = CApp.CurrentSession.Email;
                    drwNew["signer_office_id"] = CApp.CurrentSession.OfficeID;
                    drwNew["signer_office_code"] = CApp.CurrentSession.OfficeCode;
                    // Falls back to the company telephone when the session user has no telephone
                    // number.
                    if (CApp.CurrentSession.Tel != "") {
                        drwNew["signer_tel"] = CApp.CurrentSession.Tel;
                    }
                    else {
                        drwNew["signer_tel"] = PrivoVik.BaseData.Common.CCompanyInfoUtil.CompanyInfo.Tel;
                    }
                    drwNew["signer_address"] = PrivoVik.BaseData.Common.CCompanyInfoUtil.CompanyInfo.AddressEn;
                    drwNew["signer_company_name"] = PrivoVik.BaseData.Common.CCompanyInfoUtil.CompanyInfo.CompanyNameEn;
                    drwNew["signer_fax"] = PrivoVik.BaseData.Common.CCompanyInfoUtil.CompanyInfo.Fax;
                    drwNew["signer_zip"] = PrivoVik.BaseData.Common.CCompanyInfoUtil.CompanyInfo.Zip;
                    CXmlCriteria xmlCriteria = new CXmlCriteria("sm_ship_detail");
                    xmlCriteria.Filters.Filters.Add(new CXmlFilter("ship_header_id", "?%" + frmSelectShipNo.ship_header_id + "%"));
                    int total = 0;
                    // Only the first returned detail row is used, so a shipment with several
                    // detail rows contributes the values of whichever row comes first.
                    DataSet ds = bizDetail.Select(new string[] { "gross_weight", "weight", "weight_uom", "size_uom", "size",
                                                                                      "ship_date", "marks","traffic_type ","pol_id","pol_name",
                                                                                      "currency","rate_to_usd","rate_to_rmb","price_term","price_term_describle",
                                                                                      "pay_term","pay_term_describle","remark"}, xmlCriteria.GetXml(0, 30), out total);
                    // Declaration rate defaults to 1 whether or not detail data is found.
                    drwNew["declare_rate"] = 1;
                    if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0) {
                    drwNew["gross_weight"] = ds.Tables[0].Rows[0]["gross_weight"];
                    drwNew["weight"] = ds.Tables[0].Rows[0]["weight"];
                    drwNew["weight_uom"] = ds.Tables[0].Rows[0]["weight_uom"];
                    drwNew["size_uom"] = ds.Tables[0].Rows[0]["size_uom"];
                    drwNew["size"] = ds.Tables[0].Rows[0]["size"];
                    drwNew["ship_date"] = ds.Tables[0].Rows[0]["ship_date"];
                    drwNew["marks"] = ds.Tables[0].Rows[0]["marks"];
                    drwNew["traffic_type"] = ds.Tables[0].Rows[0]["traffic_type"];
                    // Overwrites the loading port copied from the dialog above whenever a detail
                    // row exists.
                    drwNew["pol_id"] = ds.Tables[0].Rows[0]["pol_id"];
                    drwNew["pol_name"] = ds.Tables[0].Rows[0]["pol_name"];
                    drwNew["currency"] = ds.Tables[0].Rows[0]["currency"];
                    // The shipment currency is copied into both currency and sm_currency, so both
                    // start out equal.
                    drwNew["sm_currency"] = ds.Tables[0].Rows[0]["currency"];
                    drwNew["rate_to_usd"] = ds.Tables[0].Rows[0]["rate_to_usd"];
                    drwNew["rate_to_rmb"] = ds.Tables[0].Rows[0]["rate_to_rmb"];
                    drwNew["price_term"] = ds.Tables[0].Rows[0]["price_term"];
                    drwNew["price_term_describle"] = ds.Tables[0].Rows[0]["price_term_describle"];
                    drwNew["pay_term"] = ds.Tables[0].Rows[0]["pay_term"];
                    drwNew["remark"] = ds.Tables[0].Rows[0]["remark"];
                    drwNew["pay_term_describle"] = ds.Tables[0].Rows[0]["pay_term_describle"];
                    }
                    // The row is added only after all of its fields are set, so it enters the
                    // table in the Added state with the full values. _SaveData relies on that
                    // Added state to generate a number.
                    drwNew.EndEdit();
                    dsDoc.InnerTable.Rows.Add(drwNew);
                    GetCustDeclareInfo();
                }
                if (!isProject) {
                    groupBox1.Visible = false;
                    collapsibleSplitter2.Enabled = false;
                }
                else {
                    groupBox1.Visible = true;
                    collapsibleSplitter2.Enabled = true;
                }
                RefreshControlState();
                return;
            }
            //手工建立单据
            docother();
            if (!isProject) {
                groupBox1.Visible = false;
                collapsibleSplitter2.Enabled = false;
            }
            else {
                groupBox1.Visible = true;
                collapsibleSplitter2.Enabled = true;
            }
            RefreshControlState();
        }
        /// <summary>
        /// Deletes the current document. A confirmed document cannot be deleted. The deletion is
        /// sent as part of the whole dataset, not as a separate call.
        /// </summary>
        private void DeleteData() {
            if (IsEmpty) {
                return;
            }
            if (IsConfirmed) {
                CMsgUtil.ShowMessage("单证已经被审核，不能删除");
                return;
            }
            if (CMsgUtil.ShowQuestion("您是否确认要删除吗？", MessageBoxButtons.YesNo) == DialogResult.Yes) {
                // Called before the row is marked deleted, while the header values can still be
                // read from the row.
                UpdateShipState();
                // Delete only marks the row. The server removal happens in SaveDocument, which
                // receives dsDoc with the pending deletion.
                drwCurrentDocHeader.Delete();
                int iId = CExceptionUtil.BeginException();
                try {
                    bizSmOperator.SaveDocument(dsDoc);
                    // On success the local dataset is emptied and accepted, which leaves the form
                    // in its empty state. On failure the row stays marked as deleted and the error
                    // is shown.
                    dsDoc.Clear();
                    dsDoc.AcceptChanges();
                    CExceptionUtil.EndException(iId);
                    CMsgUtil.ShowMessage("删除成功");
                } catch (Exception ex) {
                    CExceptionUtil.ShowError(iId, ex);
                }
            }
            RefreshControlState();
        }

        /// <summary>
        /// Reapplies editor and button state after any action. With no document, the header and
        /// tabs are disabled along with every action button. Otherwise most editors become
        /// read-only exactly when the document is confirmed.
        /// </summary>
        private void RefreshControlState() {
            if (IsEmpty) {
                gpbNO.Enabled = tbcDocument.Enabled = false;
                btnDelete.Enabled = btnSave.Enabled = btnCancle.Enabled = btnRefresh.Enabled = btnConfirm.Enabled =
                    btnUnconfirm.Enabled = btnPrint.Enabled = btnSchedule.Enabled = false;
            }
            else {
                #region 控件属性的控制
                gpbNO.Enabled = tbcDocument.Enabled = true;

                // Each chained assignment evaluates IsConfirmed once and copies that value right
                // to left into every listed property.
                lueTrafficType.ReadOnly = luePol.ReadOnly = luePod.ReadOnly = IsConfirmed;
                luePriceTerm.ReadOnly = mmtPriceTermSay.Properties.ReadOnly = luePayTerm.ReadOnly = mmtPayTermSay.Properties.ReadOnly =
                lueCurrency.ReadOnly = spnRateToUsd.Properties.ReadOnly = spnRateToRMB.Properties.ReadOnly = IsConfirmed;

                lueCust.ReadOnly = txtCustTel.Properties.ReadOnly = txtCustFax.Properties.ReadOnly =
                 txtCustEmail.Properties.ReadOnly = txtCustZip.Properties.ReadOnly = txtCustAddress.Properties.ReadOnly = IsConfirmed;
                lkpSignerCompany.Properties.ReadOnly = lueSigner.ReadOnly = txtSignerEmail.Properties.ReadOnly = txtSignerTel.Properties.ReadOnly =
                    txtSignerFax.Properties.ReadOnly = txtSignerZip.Properties.ReadOnly = txtSignerAddr.Properties.ReadOnly = IsConfirmed;
                lueNotice.ReadOnly = txtNoticeTel.Properties.ReadOnly = txtNoticeAddress.Properties.ReadOnly = IsConfirmed;

                txtSoNo.Properties.ReadOnly = lueForward.ReadOnly = lueForwardLinkman.ReadOnly = txtForwardTel.Properties.ReadOnly = txtForwardFax.Properties.ReadOnly =
                txtForwardAddress.Properties.ReadOnly = txtHblNO.Properties.ReadOnly = spnHblNum.Properties.ReadOnly = dteHbl.ReadOnly = mmtContainerInfo.Properties.ReadOnly =
                txtWriteOffNo.Properties.ReadOnly = txtLicenseNo.Properties.ReadOnly = mmtCargoSource.Properties.ReadOnly = lueFreightPayType.ReadOnly = mmtTaxPropery.Properties.ReadOnly =
                txtVess.Properties.ReadOnly = txtVoyNo.Properties.ReadOnly = txtChiefProduct.Properties.ReadOnly = mmtCargoMark.Properties.ReadOnly = IsConfirmed;

                txtcustomno.Enabled = !IsConfirmed;

                txtorigin.Properties.ReadOnly = cmoRemark.Properties.ReadOnly = spnAmount.Properties.ReadOnly = txtweight.Properties.ReadOnly = txtGrossWeight.Properties.ReadOnly = speSize.Properties.ReadOnly =
                dteShipment.ReadOnly = dtedocdate.ReadOnly = dteArrivalDate.ReadOnly = mmtMarks.Properties.ReadOnly =
                lkpVolumnUom.Properties.ReadOnly = spnDeclareRate.Properties.ReadOnly = lkpweightuom.Properties.ReadOnly = IsConfirmed;

                bteShipNo.Enabled = !IsConfirmed;

                txtHandleInfo.Properties.ReadOnly = txtContainerLoadPlan.Properties.ReadOnly =
                   txtCustomRemark.Properties.ReadOnly = txtInvoiceRemark.Properties.ReadOnly = txtCertificateRemaik.Properties.ReadOnly =
                   txtShipmentAdviceRemark.Properties.ReadOnly = IsConfirmed;

                memskumodel.Properties.ReadOnly = IsConfirmed;

                btnAddSkuFromSo.Enabled = btnDeleteSku.Enabled = btnAddSku.Enabled = !IsConfirmed;
                // Depends on the office-specific setting bs.ConfimPrint. When it is "T", printing
                // is allowed only after confirmation. Any other value always enables printing.
                if (CFunctionConfigUtil.CurrentConfig["bs.ConfimPrint", CApp.CurrentSession.OfficeID].ToString() == "T") {
                    btnPrint.Enabled = IsConfirmed;
                }
                else {
                    btnPrint.Enabled = true;
                }

                // These four customer contact fields are forced read-only after the IsConfirmed
                // assignment above. This order makes them read-only even on unconfirmed documents.
                txtCustFax.Properties.ReadOnly = true;
                txtCustTel.Properties.ReadOnly = true;
                txtCustZip.Properties.ReadOnly = true;
                txtCustAddress.Properties.ReadOnly = true;

                // Both sku grids follow the confirmed state: grvSku here and grvSkuList below.
                CCltUtil.SetGridViewReadOnly(grvSku, IsConfirmed);

                btnAddSkuList.Enabled = btnAddSkuFromSoList.Enabled = btnDeleteSkuList.Enabled = !IsConfirmed;
                CCltUtil.SetGridViewReadOnly(grvSkuList, IsConfirmed);

                #endregion

                #region 按钮状态

                btnDelete.Enabled = btnSave.Enabled = btnCancle.Enabled = !IsConfirmed;
                // Confirmation needs a document that is already saved (not new) and not yet
                // confirmed. Unconfirm is offered only for confirmed documents.
                btnConfirm.Enabled = !IsNew && !IsConfirmed;
                btnUnconfirm.Enabled = IsConfirmed;
                // Refresh and schedule need a saved document because they work from the stored id.
                btnRefresh.Enabled = btnSchedule.Enabled = !IsNew;

                #endregion
            }
            if (!isProject) {
                groupBox1.Visible = false;
                collapsibleSplitter2.Enabled = false;
            }
            else {
                groupBox1.Visible = true;
                collapsibleSplitter2.Enabled = true;
            }
            // Status and attachment panels are reloaded for the current id on every call,
            // including when the form is empty.
            ctlStatusList1.GetBizStatus(CurrentDocId, drwCurrentDocHeader); ctlAttachment1.GetAttachmentInfo(CurrentDocId, drwCurrentDocHeader, false);
        }

        /// <summary>
        /// Loads a document by id into dsDoc. A null or empty id returns silently and leaves the
        /// form unchanged.
        /// </summary>
        private void SearchData(string docid) {
            try {
                if (docid == null || docid == "") {
                    return;
                }
                DataSet ds = bizSmOperator.GetDocumentById(docid);
                // The dataset is cleared before the merge, so the loaded data replaces any pending
                // local edits rather than mixing with them.
                dsDoc.Clear();
                // A result with no header row is reported and the form closes. A missing
                // sm_doc_header table throws here and ends in the catch below, which shows the
                // same message but keeps the form open.
                if (ds != null && ds.Tables["sm_doc_header"].Rows.Count > 0) {
                    dsDoc.Merge(ds);
                }
                else {
                    CMsgUtil.ShowMessage("未能加载数据，可能数据已被删除或您没有查看权限！");
                    this.Close();
                }
                RefreshControlState();
            }
            catch {
                CMsgUtil.ShowMessage("未能加载数据，可能数据已被删除或您没有查看权限！");
            }
        }

        /// <summary>
        /// Reloads the current document from the server by its doc_id. It stops when CanClose
        /// returns false or when nothing is loaded.
        /// </summary>
        private void RefreshData() {
            if (!CanClose()) {
                return;
            }
            if (IsEmpty) {
                return;
            }
            SearchData(drwCurrentDocHeader["doc_id"].ToString());
        }
        private void SaveData() {
            if (_SaveData()) {
                CMsgUtil.ShowMessage("保存成功");
            }
        }
        /// <summary>
        /// Saves pending changes and returns whether the caller may continue. An empty form, a
        /// confirmed document and an unchanged dataset all count as success, so callers proceed
        /// without a prompt.
        /// </summary>
        private bool _SaveData() {
            if (IsEmpty || IsConfirmed) {
                return true;
            }
            // Commits pending editor values to the rows first. Without this, HasChanges could miss
            // the last typed edit.
            EndEdit();
            if (!dsDoc.HasChanges()) {
                return true;
            }
            //检查单号
            if (txtSoNo.Text.ToString() == "") {
                // Only a new row gets a generated number. An existing row with an empty number is
                // rejected below.
                if (drwCurrentDocHeader.RowState == DataRowState.Added) {
                    if (drwCurrentDocHeader["doc_type"].ToString() == "1") {
                        // The sequence key is "doc_no" when doc_type is "1" and "other_no"
                        // otherwise. GetNo supplies a value taken from the customer or header
                        // column named in that sequence's definition.
                        drwCurrentDocHeader["doc_no"] = PrivoVik.BaseData.Common.CBillSequenceUtil.GetBillSequence("doc_no", PrivoVik.Common.CApp.CurrentSession.OfficeID,
                         GetNo("doc_no"));
                    }
                    else {
                        drwCurrentDocHeader["doc_no"] = PrivoVik.BaseData.Common.CBillSequenceUtil.GetBillSequence("other_no", PrivoVik.Common.CApp.CurrentSession.OfficeID,
                     GetNo("other_no"));
                    }
                    // Checked again after generation, so an empty generated number still stops the
                    // save with the label's caption in the message.
                    if (txtSoNo.Text.ToString() == "") {
                        CMsgUtil.ShowError(lblDocNum.Text.ToString() + "不能为空");
                        return false;
                    }

                }
                else {
                    CMsgUtil.ShowError(lblDocNum.Text.ToString() + "不能为空");
                    return false;
                }
            }
            int iId = CExceptionUtil.BeginException();
            try {

                // New rows are excluded, so their creation stamps from NewData are not joined by
                // modifier stamps.
                if (drwCurrentDocHeader.RowState == DataRowState.Modified || drwCurrentDocHeader.RowState == DataRowState.Unchanged) {
                    drwCurrentDocHeader["last_modifier_date"] = DateTime.Now;
                    drwCurrentDocHeader["last_modifier_id"] = CApp.CurrentSession.UserId;
                    drwCurrentDocHeader["last_modifier_code"] = CApp.CurrentSession.UserCode;
                    drwCurrentDocHeader.EndEdit();
                }
                // Only changed rows are sent. They are accepted locally only after the call
                // succeeds, so a failure leaves all changes pending for another try.
                bizSmOperator.SaveDocument(dsDoc.GetChanges());
                dsDoc.AcceptChanges();
                // Shipment item states are written only when the document has sku rows. The state
                // passed is "3" or "5", chosen by bDocflag.
                if (dsDoc.Tables["sm_doc_sku"].Rows.Count > 0) {
                    if (!bDocflag) {
                        ChangeState("3");
                    } else {
                        ChangeState("5");
                    }
                }
                // Reloads the saved document from the server. Because changes were just accepted,
                // any CanClose check inside RefreshData sees no pending edits.
                RefreshData();

                CExceptionUtil.EndException(iId);

            } catch (Exception ex) {
                // A server message that starts with the doc_no and doc_type key pair is shown with
                // that text replaced by the document-number label. Every other error goes through
                // the standard handler.
                if (ex.Message.StartsWith("sm_doc_header.doc_no + sm_doc_header.doc_type")) {
                    string msg = ex.Message.Replace("sm_doc_header.doc_no + sm_doc_header.doc_type", "单号");
                    CMsgUtil.ShowError(msg);
                }
                else {
                    CExceptionUtil.ShowError(iId, ex);
                }
                return false;
            }
            RefreshControlState();
            return true;
        }
        /// <summary>
        /// Reads the sequence definition for the given key and office. If the definition contains
        /// "[table.column]" after its first character, it returns that column's value; otherwise it
        /// returns an empty string. For example, "AB[crm_cust_info.cust_code]" gives table
        /// crm_cust_info and column cust_code.
        /// </summary>
        private string GetNo(string systemno) {
            string billseq = CBillSequenceUtil.GetBillSequenceid(systemno, CApp.CurrentSession.OfficeID);
            string returnvalue = "";
            // IndexOf greater than 0 means a bracket at the very first position is not treated as
            // a placeholder.
            if (billseq.IndexOf('[') > 0) {
                string col = billseq.Substring(billseq.IndexOf('[') + 1, billseq.IndexOf(']') - billseq.IndexOf('[') - 1);
                String[] tablename = col.Split('.');
                // For the customer table, the column is read from the first row of the customer
                // chosen in lueCust. If no such column exists, the result stays empty.
                if (tablename[0].ToString() == "crm_cust_info") {
                    DataSet dstemp = bizCust.SelectById(lueCust.KeyValue);
                    for (int i = 0; i < dstemp.Tables[0].Columns.Count; i++) {
                        if (dstemp.Tables[0].Columns[i].ColumnName.ToString() == tablename[1].ToString()) {
                            returnvalue = dstemp.Tables[0].Rows[0][tablename[1].ToString()].ToString();
                            break;
                        }
                    }
                }
                else {
                    // For any other table name, only the column name is used, and it is read from
                    // the current header row.
                    returnvalue = drwCurrentDocHeader[tablename[1].ToString()].ToString();
                }
            }
            return returnvalue;
        }
        /// <summary>
        /// Recomputes line and header totals. Each grvSku row takes its prices from the sku rows
        /// that share its project_id and have project_type 'S'. When grvSku is empty, the totals
        /// already on grvSkuList are summed instead. When both are empty, both header totals become
        /// 0.
        /// </summary>
        private void CalAmount() {
            // Detaching the handler keeps the writes below from firing
            // FrmDocumentEdit_ColumnChanged again, which could otherwise recurse back into this
            // recalculation. The handler is reattached at the end.
            dsDoc.Tables["sm_doc_sku"].ColumnChanged -= new DataColumnChangeEventHandler(FrmDocumentEdit_ColumnChanged);
            decimal deamount = 0;   //客户合同币种
            decimal detotal = 0;     //客户合同币种项目金额
            decimal decustsmamount = 0;    //船公司报关币种
            decimal decustsmtotal = 0;    //船公司报关币种项目金额
            decimal decustsmsubjoin_amount = 0; //附加
            if (grvSku.RowCount > 0) {
                for (int i = 0; i < grvSku.RowCount; i++) {
                    DataRow drw = grvSku.GetDataRow(i);
                    // DataTable.Select with only a filter returns current rows, so rows marked
                    // deleted are left out of the sums.
                    DataRow[] drwsum = dsDoc.Tables["sm_doc_sku"].Select("project_id='" + drw["project_id"].ToString() + "' and project_type='S'");
                    foreach (DataRow drwc in drwsum) {
                        detotal = detotal + Convert.ToDecimal(drwc["amount"] == DBNull.Value ? "0" : drwc["amount"]);
                        decustsmtotal = decustsmtotal + Convert.ToDecimal(drwc["sm_amount"] == DBNull.Value ? "0" : drwc["sm_amount"]);
                        decustsmsubjoin_amount = decustsmsubjoin_amount + Convert.ToDecimal(drwc["subjoin_amount"] == DBNull.Value ? "0" : drwc["subjoin_amount"]);
                    }
                    // Example: two matching 'S' rows with amount 10 and 5 and a quantity of 3 give
                    // price 15 and amount 45. sm_price and sm_amount are built the same way from
                    // sm_amount, and an empty quantity counts as 0.
                    grvSku.GetDataRow(i)["sm_price"] = decustsmtotal;
                    grvSku.GetDataRow(i)["sm_amount"] = Convert.ToDecimal(grvSku.GetDataRow(i)["sm_price"]) *
                                                                                        Convert.ToDecimal(grvSku.GetDataRow(i)["quantity"].ToString() == "" ? "0" : grvSku.GetDataRow(i)["quantity"].ToString());
                    grvSku.GetDataRow(i)["price"] = detotal;
                    grvSku.GetDataRow(i)["amount"] = Convert.ToDecimal(grvSku.GetDataRow(i)["price"]) *
                                                                                        Convert.ToDecimal(grvSku.GetDataRow(i)["quantity"].ToString() == "" ? "0" : grvSku.GetDataRow(i)["quantity"].ToString());
                    grvSku.GetDataRow(i)["subjoin_amount"] = decustsmsubjoin_amount;
                    decimal decustsmamounttemp = Convert.ToDecimal(grvSku.GetDataRow(i)["sm_amount"]);   //船公司铭文
                    decimal deamounttemp = Convert.ToDecimal(grvSku.GetDataRow(i)["amount"]); //客户合同
                    decustsmamount = decustsmamount + decustsmamounttemp;
                    deamount = deamount + deamounttemp;
                    // The accumulators are reset for each grid row. Without this, every row's
                    // price would also include the sums of the rows before it.
                    decustsmtotal = 0;
                    detotal = 0;
                    decustsmsubjoin_amount = 0;
                }
            }
            else if (grvSkuList.RowCount > 0) {
                for (int i = 0; i < grvSkuList.RowCount; i++) {
                    // Empty amounts are skipped, and DBNull sm_amount counts as 0, so blank lines
                    // do not break the sum.
                    if (grvSkuList.GetDataRow(i)["amount"].ToString() != "") {
                        decimal deamounttemp = Convert.ToDecimal(grvSkuList.GetDataRow(i)["amount"]);
                        deamount = deamount + deamounttemp;
                    }
                    decimal decustsmamounttemp = Convert.ToDecimal(grvSkuList.GetDataRow(i)["sm_amount"] == DBNull.Value ? "0" : grvSkuList.GetDataRow(i)["sm_amount"]);   //船公司铭文
                    decustsmamount = decustsmamount + decustsmamounttemp;

                }
            }
            // Written after the branch, so the header totals are overwritten even when both grids
            // are empty.
            drwCurrentDocHeader["amount"] = deamount;
            drwCurrentDocHeader["sm_amount"] = decustsmamount;

            drwCurrentDocHeader.EndEdit();
            dsDoc.Tables["sm_doc_sku"].ColumnChanged += new DataColumnChangeEventHandler(FrmDocumentEdit_ColumnChanged);
        }
        /// <summary>
        /// Recomputes only the focused sku line's amount as quantity times price, with DBNull
        /// counted as 0. For example, quantity 4 and price 2.5 give 10. It then sets the header
        /// amount to the sum over all grvSku rows and leaves sm_amount unchanged.
        /// </summary>
        private void CalAmountsku() {
            // Returns before detaching the handler, so an absent focused row leaves the event
            // wiring unchanged.
            if (grvSku.GetDataRow(grvSku.FocusedRowHandle) == null) {
                return;
            }
            dsDoc.Tables["sm_doc_sku"].ColumnChanged -= new DataColumnChangeEventHandler(FrmDocumentEdit_ColumnChanged);
            decimal deamount = 0;
            grvSku.GetDataRow(grvSku.FocusedRowHandle)["amount"] = Convert.ToDecimal(grvSku.GetDataRow(grvSku.FocusedRowHandle)["quantity"] == DBNull.Value ? "0" : grvSku.GetDataRow(grvSku.FocusedRowHandle)["quantity"]) *
                                                                                        Convert.ToDecimal(grvSku.GetDataRow(grvSku.FocusedRowHandle)["price"] == DBNull.Value ? "0" : grvSku.GetDataRow(grvSku.FocusedRowHandle)["price"]);
            if (grvSku.RowCount > 0) {
                for (int i = 0; i < grvSku.RowCount; i++) {
                    DataRow drw = grvSku.GetDataRow(i);
                    decimal deamounttemp = Convert.ToDecimal(drw["amount"] == DBNull.Value ? "0" : drw["amount"]);
                    deamount = deamount + deamounttemp;
                }
            }
            drwCurrentDocHeader["amount"] = deamount;
            drwCurrentDocHeader.EndEdit();
            dsDoc.Tables["sm_doc_sku"].ColumnChanged += new DataColumnChangeEventHandler(FrmDocumentEdit_ColumnChanged);
        }
        /// <summary>
        /// Loads the shipment's items by the header's ship_header_id and sets ship_state to the
        /// given value on each item whose sku_id matches a non-deleted document sku row. Items with
        /// no match keep their state.
        /// </summary>
        private void ChangeState(string state) {
            if (dsSku != null) {
                // Clears the previous result before it is replaced, so stale rows are not carried
                // over.
                dsSku.Clear();
            }
            dsSku = bizSku.SelectByField("ship_header_id", drwCurrentDocHeader["ship_header_id"]);
            if (dsSku != null && dsSku.Tables.Count > 0) {
                foreach (DataRow drw in dsDoc.Tables["sm_doc_sku"].Rows) {
                    if (drw.RowState != DataRowState.Deleted) {
                        for (int i = 0; i < dsSku.Tables[0].Rows.Count; i++) {
                            if (drw["sku_id"].ToString() == dsSku.Tables[0].Rows[i]["sku_id"].ToString()) {
                                dsSku.Tables[0].Rows[i]["ship_state"] = state;
                            }
                        }
                    }
                }
                // Shipment item states are stored right away, separately from the document save
                // that precedes this in _SaveData.
                bizSku.Update(dsSku);
                // Accepting after the update marks the items as stored, so a later call does not
                // resend these edits.
                dsSku.AcceptChanges();
            }
        }
        /// <summary>
        /// Reverts unsaved edits after the user confirms. The EndEdit call first ensures that the
        /// last typed value counts as a change.
        /// </summary>
        private void CancelData() {
            EndEdit();
            if (IsEmpty || !dsDoc.HasChanges()) {
                return;
            }
            
            if (CMsgUtil.ShowQuestion("数据已修改，真的要撤销吗?", MessageBoxButtons.OKCancel) == DialogResult.OK) {
                // RejectChanges restores every table to its last accepted state. Rows added since
                // the last load or save are removed entirely.
                dsDoc.RejectChanges();
            }
            RefreshControlState();
        }
        #endregion
    }
}
