/*
 * Binds the sale-order editor's header controls to the so_header table of dsSaleOrder and loads an
 * order into that dataset from the form's argument string. LoadData parses the arguments and
 * detaches the Table_Changed column handlers. It then edits, copies or leaves the dataset as it
 * is, reattaches the handlers, and shows or hides grid columns from a per-office setting and the
 * order's document_type. SearchData fetches one order by id and merges it into dsSaleOrder while
 * the project grid's focus handler is detached. It then sets the row filter of dvSku, the view
 * behind grdSku, so the SKU grid shows standalone lines or the lines of the focused project. Last,
 * it syncs the project panel and the control state.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using PrivoVik.Client.Controls;
using PrivoVik.Client.Common.Client;
using PrivoVik.SCM.Common;
using PrivoVik.Common;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using PrivoVik.SCM.Client;
using PrivoVik.SaleOrder.Common;
using PrivoVik.Quotation.Client;
using PrivoVik.BaseData.Client;
using PrivoVik.BaseData.Common;
using PrivoVik.Shipping.Common;
using PrivoVik.Quotation.Common;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using PrivoVik.Product.Common;
namespace PrivoVik.SaleOrder.Client
{
    /// <summary>
    /// FrmSaleOrderEdit 的摘要说明。
    /// </summary>
    public partial class FrmSaleOrderEdit : frmBase
    {
        #region "初始化代码"

        /// <summary>
        /// Every binding uses the "so_header.column" path on the same dsSaleOrder, so all these
        /// controls share one currency manager for so_header and show the row at its current
        /// position. A WinForms control rejects a second binding to the same property, so this
        /// method can run only once per form.
        /// </summary>
        private void SetDataBinding()
        {
            txtSoNo.DataBindings.Add("Text", dsSaleOrder, "so_header.so_no");
            chkIsProject.DataBindings.Add("EditValue", dsSaleOrder, "so_header.is_project");
            bteQtNO.DataBindings.Add("EditValue", dsSaleOrder, "so_header.qt_no");
            lueCountry.DataBindings.Add("KeyValue", dsSaleOrder, "so_header.Country");
            // The lookup binds KeyValue to the id column and TextValue to the name column, so both
            // columns of the contact are tied to this one control; the other lookups bound in
            // pairs below follow the same pattern.
            lueLinkman.DataBindings.Add("KeyValue", dsSaleOrder, "so_header.cust_linkman_id");
            lueLinkman.DataBindings.Add("TextValue", dsSaleOrder, "so_header.cust_linkman_name");
            dteSigneDate.DataBindings.Add("Value", dsSaleOrder, "so_header.sign_date");
            lueTradeType.DataBindings.Add("KeyValue", dsSaleOrder, "so_header.trade_type");
            dteDeadLine.DataBindings.Add("Value", dsSaleOrder, "so_header.shipment_deadline");
            lueTrafficType.DataBindings.Add("KeyValue", dsSaleOrder, "so_header.traffic_type");
            luePol.DataBindings.Add("KeyValue", dsSaleOrder, "so_header.pol_id");
            luePol.DataBindings.Add("TextValue", dsSaleOrder, "so_header.pol_name");
            // luePolCn and luePol share the pol_id column, as luePodCn and luePod share pod_id, so
            // the two editors of each pair show the same port and an edit in either one writes the
            // same column.
            luePolCn.DataBindings.Add("KeyValue", dsSaleOrder, "so_header.pol_id");
            luePod.DataBindings.Add("KeyValue", dsSaleOrder, "so_header.pod_id");
            luePod.DataBindings.Add("TextValue", dsSaleOrder, "so_header.pod_name");
            luePodCn.DataBindings.Add("KeyValue", dsSaleOrder, "so_header.pod_id");
            lueCurrency.DataBindings.Add("KeyValue", dsSaleOrder, "so_header.currency");
            spnRateToUsd.DataBindings.Add("EditValue", dsSaleOrder, "so_header.rate_to_usd");
            spnRateToRMB.DataBindings.Add("EditValue", dsSaleOrder, "so_header.rate_to_rmb");
            // spnAmount and spn_amount further down are both bound to so_header.amount, so the two
            // editors always show the same value.
            spnAmount.DataBindings.Add("EditValue", dsSaleOrder, "so_header.amount");
            spnAmountUsd.DataBindings.Add("EditValue", dsSaleOrder, "so_header.amount_usd");
            spnRebate.DataBindings.Add("EditValue", dsSaleOrder, "so_header.rebate");
            spnRebateAmount.DataBindings.Add("EditValue", dsSaleOrder, "so_header.rebate_amount");
            spnAmountRmb.DataBindings.Add("EditValue", dsSaleOrder, "so_header.amount_rmb");
            luePriceTerm.DataBindings.Add("KeyValue", dsSaleOrder, "so_header.price_term");
            mmtPriceTermSay.DataBindings.Add("Text", dsSaleOrder, "so_header.price_term_say");
            luePayTerm.DataBindings.Add("KeyValue", dsSaleOrder, "so_header.pay_term");
            mmtPayTermSay.DataBindings.Add("Text", dsSaleOrder, "so_header.pay_term_say");
            mmtShipmentDeadlineSay.DataBindings.Add("Text", dsSaleOrder, "so_header.shipment_deadline_say");
            spnAllowMoreLess.DataBindings.Add("EditValue", dsSaleOrder, "so_header.allow_more_less");
            mmtPackingSay.DataBindings.Add("Text", dsSaleOrder, "so_header.packing");
            mmtQualityRequirements.DataBindings.Add("Text", dsSaleOrder, "so_header.quality_requirements");
            mmtContainerInfo.DataBindings.Add("Text", dsSaleOrder, "so_header.container_info");
            mmtMarks.DataBindings.Add("Text", dsSaleOrder, "so_header.marks");
            mmtSideMarks.DataBindings.Add("Text", dsSaleOrder, "so_header.side_marks");
            mmtInsureSay.DataBindings.Add("Text", dsSaleOrder, "so_header.insure_say");
            mmtShippingCase.DataBindings.Add("Text", dsSaleOrder, "so_header.shipping_case");
            mmtTotalBlgs.DataBindings.Add("Text", dsSaleOrder, "so_header.total_blgs");
            mmtNotShippingCase.DataBindings.Add("Text", dsSaleOrder, "so_header.not_shipping_case");
            lueCust.DataBindings.Add("KeyValue", dsSaleOrder, "so_header.cust_id");
            lueCust.DataBindings.Add("TextValue", dsSaleOrder, "so_header.cust_name");
            txtCustTel.DataBindings.Add("Text", dsSaleOrder, "so_header.cust_tel");
            txt_payment_type.DataBindings.Add("Text", dsSaleOrder, "so_header.cust_payment_type");
            txtCustFax.DataBindings.Add("Text", dsSaleOrder, "so_header.cust_fax");
            txtCustEmail.DataBindings.Add("Text", dsSaleOrder, "so_header.cust_email");
            txtCustZip.DataBindings.Add("Text", dsSaleOrder, "so_header.cust_zip");
            txtCustAddress.DataBindings.Add("Text", dsSaleOrder, "so_header.cust_address");
            chkbigCust.DataBindings.Add("EditValue", dsSaleOrder, "so_header.big_cust");
            lueGrand.DataBindings.Add("KeyValue", dsSaleOrder, "so_header.cust_grade");
            // KeyValue and Text are both bound to signer_company_name, so the key of the company
            // lookup and its text come from one column.
            lueSignerCompany.DataBindings.Add("KeyValue", dsSaleOrder, "so_header.signer_company_name");
            lueSignerCompany.DataBindings.Add("Text", dsSaleOrder, "so_header.signer_company_name");
            lueSigner.DataBindings.Add("KeyValue", dsSaleOrder, "so_header.signer_id");
            lueSigner.DataBindings.Add("TextValue", dsSaleOrder, "so_header.signer_name");
            lueUserFor.DataBindings.Add("KeyValue", dsSaleOrder, "so_header.user_for_id");
            lueUserFor.DataBindings.Add("TextValue", dsSaleOrder, "so_header.user_for");
            lueSignerOffice.DataBindings.Add("KeyValue", dsSaleOrder, "so_header.signer_office_id");
            lueSignerOffice.DataBindings.Add("TextValue", dsSaleOrder, "so_header.signer_office_code");
            txtSignerEmail.DataBindings.Add("Text", dsSaleOrder, "so_header.signer_email");
            txtSignerTel.DataBindings.Add("Text", dsSaleOrder, "so_header.signer_tel");
            txtSignerFax.DataBindings.Add("Text", dsSaleOrder, "so_header.signer_fax");
            txtSignerZip.DataBindings.Add("Text", dsSaleOrder, "so_header.signer_zip");
            txtSignerAddr.DataBindings.Add("Text", dsSaleOrder, "so_header.signer_address");
            luePurcaser.DataBindings.Add("KeyValue", dsSaleOrder, "so_header.purchaser_id");
            luePurcaser.DataBindings.Add("TextValue", dsSaleOrder, "so_header.purchaser_code");
            luePurchaserOffice.DataBindings.Add("KeyValue", dsSaleOrder, "so_header.purchaser_office_id");
            luePurchaserOffice.DataBindings.Add("TextValue", dsSaleOrder, "so_header.purchaser_office_code");
            txtRemark.DataBindings.Add("Text", dsSaleOrder, "so_header.remark");
            memskumodel.DataBindings.Add("Text", dsSaleOrder, "so_header.sku_model");

            // The grids are bound to DataViews, not to the dataset, so the RowFilter that
            // SearchData sets on dvSku decides which SKU rows grdSku shows.
            grdProject.DataSource = dvProject;
            grdSku.DataSource = dvSku;

            // The input and modify user and date fields are bound like the editable fields and
            // keep the values stored in the loaded header row.
            txtInputUser.DataBindings.Add("Text", dsSaleOrder, "so_header.input_user_code");
            dteInput.DataBindings.Add("Value", dsSaleOrder, "so_header.input_date");

            txtModifyUser.DataBindings.Add("Text", dsSaleOrder, "so_header.modify_user_code");
            dteModify.DataBindings.Add("Value", dsSaleOrder, "so_header.modify_date");

            txtPreCollecteRate.DataBindings.Add("EditValue", dsSaleOrder, "so_header.precollecte_rate");
            txtPreCollecteAmount.DataBindings.Add("EditValue", dsSaleOrder, "so_header.precollecte_amount");
            txtCustSoNo.DataBindings.Add("Text", dsSaleOrder, "so_header.cust_so_no");

            txtrakeoffamount.DataBindings.Add("EditValue", dsSaleOrder, "so_header.rake_off_amount");

            chkCanTransShipment.DataBindings.Add("EditValue", dsSaleOrder, "so_header.can_trans_shipment");
            txtCanTransShipmentSay.DataBindings.Add("Text", dsSaleOrder, "so_header.can_trans_shipment_say");
            chkCanBatches.DataBindings.Add("EditValue", dsSaleOrder, "so_header.can_branchs");
            txtCanBatchesSay.DataBindings.Add("Text", dsSaleOrder, "so_header.can_banches_say");
            lueDesignatedReviewer.DataBindings.Add("KeyValue", dsSaleOrder, "so_header.designated_reviewers_id");
            lueDocumentType.DataBindings.Add("KeyValue", dsSaleOrder, "so_header.document_type");
            cspnSeaFreight.DataBindings.Add("EditValue", dsSaleOrder, "so_header.sea_freight");
            cspnFumigateFreight.DataBindings.Add("EditValue", dsSaleOrder, "so_header.fumigate_freight");
            txtOriginalArea.DataBindings.Add("Text", dsSaleOrder, "so_header.original_area");
            dteSoShipDate.DataBindings.Add("Value", dsSaleOrder, "so_header.so_ship_date");
            dteSoReceiveDate.DataBindings.Add("Value", dsSaleOrder, "so_header.so_receive_date");

            // Each confirmation step from here on uses the same group of columns, namely a flag, a
            // user code, a date and, for most steps, a content text, each bound to its own
            // control.
            chkApplyConfirm.DataBindings.Add("EditValue", dsSaleOrder, "so_header.apply_confirm");
            txtApplyConfirmUser.DataBindings.Add("EditValue", dsSaleOrder, "so_header.apply_confirm_user_code");
            dteApplyConfirm.DataBindings.Add("Value", dsSaleOrder, "so_header.apply_confirm_date");
            txtProduceSay.DataBindings.Add("EditValue", dsSaleOrder, "so_header.product_says");
            spnTotalArea.DataBindings.Add("EditValue", dsSaleOrder, "so_header.total_area");
            spnTotalWeight.DataBindings.Add("EditValue", dsSaleOrder, "so_header.total_weight");
            txtApplyConfirmContent.DataBindings.Add("EditValue", dsSaleOrder, "so_header.apply_confirm_content");

            chkPurchaserConfirm.DataBindings.Add("EditValue", dsSaleOrder, "so_header.purchaser_confirm");
            txtPurchaserConfirmUser.DataBindings.Add("EditValue", dsSaleOrder, "so_header.purchaser_confirm_user_code");
            dtePurchaseConfirm.DataBindings.Add("Value", dsSaleOrder, "so_header.purchaser_confirm_date");
            spnProduceDays.DataBindings.Add("EditValue", dsSaleOrder, "so_header.produce_days");
            spnCanSendDays.DataBindings.Add("EditValue", dsSaleOrder, "so_header.can_send_days");
            txtPurchaserConfirmContent.DataBindings.Add("EditValue", dsSaleOrder, "so_header.purchaser_confirm_content");

            chkPurchaserMgrConfirm.DataBindings.Add("EditValue", dsSaleOrder, "so_header.purchaser_mgr_confirm");
            txtPurchaserMgrConfirmUser.DataBindings.Add("EditValue", dsSaleOrder, "so_header.purchaser_mgr_confirm_user_code");
            dtePurchaserMgrConfirm.DataBindings.Add("Value", dsSaleOrder, "so_header.purchaser_mgr_confirm_date");
            txtPurchaserMgrConfirmContent.DataBindings.Add("EditValue", dsSaleOrder, "so_header.purchaser_mgr_confirm_content");

            chkViceManagerConfirm.DataBindings.Add("EditValue", dsSaleOrder, "so_header.vice_manager_confirm");
            txtViceManagerConfirmUser.DataBindings.Add("EditValue", dsSaleOrder, "so_header.vice_manager_confirm_user_code");
            dteViceManagerConfirm.DataBindings.Add("Value", dsSaleOrder, "so_header.vice_manager_confirm_date");
            txtViceManagerConfirmContent.DataBindings.Add("EditValue", dsSaleOrder, "so_header.vice_manager_confirm_content");

            spnFreight.DataBindings.Add("EditValue", dsSaleOrder, "so_header.ocean_freight");
            lueOceanFreightCurrency.DataBindings.Add("KeyValue", dsSaleOrder, "so_header.ocean_freight_currency");
            txtBoatName.DataBindings.Add("EditValue", dsSaleOrder, "so_header.boat_name");
            dteVoyageTime.DataBindings.Add("Value", dsSaleOrder, "so_header.voyage_time");
            txtVoyageWeek.DataBindings.Add("EditValue", dsSaleOrder, "so_header.voyage_week");

            chkManagerConfirm.DataBindings.Add("EditValue", dsSaleOrder, "so_header.manager_confirm");
            txtManagerConfirmUser.DataBindings.Add("EditValue", dsSaleOrder, "so_header.manager_confirm_user_code");
            dteManagerConfirm.DataBindings.Add("Value", dsSaleOrder, "so_header.manager_confirm_date");
            txtManagerConfirmContent.DataBindings.Add("EditValue", dsSaleOrder, "so_header.manager_confirm_content");

            chkSentToCust.DataBindings.Add("EditValue", dsSaleOrder, "so_header.sent_to_cust");
            txtSentToCustOp.DataBindings.Add("EditValue", dsSaleOrder, "so_header.sent_to_cust_op_code");
            dteSentToCust.DataBindings.Add("Value", dsSaleOrder, "so_header.sent_to_cust_date");

            chkCustConfirm.DataBindings.Add("EditValue", dsSaleOrder, "so_header.cust_confirm");
            txtCustConfirmOp.DataBindings.Add("EditValue", dsSaleOrder, "so_header.cust_confirm_op_code");
            dteCustConfirm.DataBindings.Add("Value", dsSaleOrder, "so_header.cust_confirm_date");

            chkCustIssue.DataBindings.Add("EditValue", dsSaleOrder, "so_header.cust_issue");
            txtCustIssueOp.DataBindings.Add("EditValue", dsSaleOrder, "so_header.cust_issue_op_code");
            dteCustIssue.DataBindings.Add("Value", dsSaleOrder, "so_header.cust_issue_date");
            txtCustIssueContent.DataBindings.Add("EditValue", dsSaleOrder, "so_header.cust_issue_content");

            chkDealCustIssue.DataBindings.Add("EditValue", dsSaleOrder, "so_header.deal_cust_issue");
            txtDealCustIssueUser.DataBindings.Add("EditValue", dsSaleOrder, "so_header.deal_cust_issue_op_code");
            dteDealCustIssue.DataBindings.Add("Value", dsSaleOrder, "so_header.deal_cust_issue_date");
            txtDealCustIssueContent.DataBindings.Add("EditValue", dsSaleOrder, "so_header.deal_cust_issue_content");
            // The order confirmation group also has the amount, prepayment and remaining-amount
            // fields bound next to it; the confirming user and date are bound after them.
            chk_order_confirmed.DataBindings.Add("EditValue", dsSaleOrder, "so_header.order_is_confirmed");
            txtfreight_forward_info.DataBindings.Add("EditValue", dsSaleOrder, "so_header.freight_forward_info");
            txtspecial_requair.DataBindings.Add("EditValue", dsSaleOrder, "so_header.special_requair");
            txtneed_document_and_description.DataBindings.Add("EditValue", dsSaleOrder, "so_header.need_document_and_description");
            spn_amount.DataBindings.Add("EditValue", dsSaleOrder, "so_header.amount");
            spnpre_pay_amount.DataBindings.Add("EditValue", dsSaleOrder, "so_header.pre_pay_amount");
            spnremain_amount.DataBindings.Add("EditValue", dsSaleOrder, "so_header.remain_amount");
            txtorder_is_confirmed_user.DataBindings.Add("EditValue", dsSaleOrder, "so_header.order_is_confirmed_user_code");
            dteorder_is_confirmed_date.DataBindings.Add("Value", dsSaleOrder, "so_header.order_is_confirmed_date");
            // check
            chkis_check.DataBindings.Add("EditValue", dsSaleOrder, "so_header.is_check");
            txtis_check_user.DataBindings.Add("EditValue", dsSaleOrder, "so_header.is_check_user_code");
            dteis_check_date.DataBindings.Add("Value", dsSaleOrder, "so_header.is_check_date");
            txtis_check_content.DataBindings.Add("EditValue", dsSaleOrder, "so_header.is_check_content");

            //can purchase
            chkcan_purchase.DataBindings.Add("EditValue", dsSaleOrder, "so_header.can_purchase");
            txtcan_purchase_user.DataBindings.Add("EditValue", dsSaleOrder, "so_header.can_purchase_user_code");
            dtecan_purchase_date.DataBindings.Add("Value", dsSaleOrder, "so_header.can_purchase_date");
            txtcan_purchase_content.DataBindings.Add("EditValue", dsSaleOrder, "so_header.can_purchase_content");

            // The special purchaser lookup keeps both the id and the code in so_header, the same
            // way as the purchaser lookup above.
            lueSpecialPurchaser.DataBindings.Add("KeyValue", dsSaleOrder, "so_header.special_purchaser_id");
            lueSpecialPurchaser.DataBindings.Add("TextValue", dsSaleOrder, "so_header.special_purchaser_code");

            txtPortOfEntry.DataBindings.Add("EditValue", dsSaleOrder, "so_header.port_of_entry");
            cmeTermsContent.DataBindings.Add("Text", dsSaleOrder, "so_header.def_clause");

        }

        #endregion

        #region "重写实现"

        /// <summary>
        /// Reloads the form from an argument string. The arguments hold an optional action (edit,
        /// add or copy, defaulting to edit) and an optional soid. After the data is loaded, the
        /// method rearranges the SKU grid's columns.
        /// </summary>
        public override void LoadData(string args)
        {
            // If CanClose returns false, nothing runs: the base load, the config, the permissions
            // and the data all stay as they were.
            if (!CanClose())
            {
                return;
            }
            // The base load, the order config and the toolbar permission check run before any data
            // is loaded. The permission check uses this.Tag as its key, so Tag must be set before
            // LoadData is called.
            base.LoadData(args);
            SetConfigOrder();
            CPermissionUtil.CheckToolStripPermission(this.Tag.ToString(), tlpSaleOrder);

            // A missing action means "edit", and a missing soid gives an empty string, which
            // SearchData and the copy path receive as they stand; SearchData returns at once on an
            // empty id.
            Hashtable htArgs = CUtil.ParseFormArgs(args);
            string strAction = "edit";
            if (htArgs.Contains("action"))
            {
                strAction = htArgs["action"].ToString();
            }
            string soid = "";
            if (htArgs.Contains("soid"))
            {
                soid = htArgs["soid"].ToString();
            }

            // Table_Changed is removed from both tables while data is loaded, so the column
            // changes made by loading or copying do not reach it. Removing a delegate that is not
            // attached does nothing, so the -= and += pair leaves exactly one subscription even
            // when LoadData runs again.
            dsSaleOrder.Tables["so_header"].ColumnChanged -= new DataColumnChangeEventHandler(Table_Changed);
            dsSaleOrder.Tables["so_sku"].ColumnChanged -= new DataColumnChangeEventHandler(Table_Changed);

            // ToUpper makes the action case-insensitive. "ADD" and any unknown action leave
            // dsSaleOrder untouched, so the form keeps whatever rows it already holds.
            switch (strAction.ToUpper())
            {
                case "EDIT":
                    SearchData(soid);
                    break;
                case "ADD":
                    break;
                case "COPY":
                    CopySaleOrder(soid);
                    break;
                default:
                    break;
            }

            // The handlers are reattached only after the load, so from here on edits made in the
            // form raise Table_Changed again.
            dsSaleOrder.Tables["so_header"].ColumnChanged += new DataColumnChangeEventHandler(Table_Changed);
            dsSaleOrder.Tables["so_sku"].ColumnChanged += new DataColumnChangeEventHandler(Table_Changed);
            
            // The extra unit-of-measure column is shown, and offered in the column chooser, only
            // when the current office's "qt.moreuom" setting is "T"; any other value hides it.
            if (CFunctionConfigUtil.CurrentConfig["qt.moreuom", CApp.CurrentSession.OfficeID].ToString() == "T")
            {
                this.colmoreuom.Visible = true;
                this.colmoreuom.OptionsColumn.ShowInCustomizationForm = true;
            }
            else
            {
                this.colmoreuom.Visible = false;
                this.colmoreuom.OptionsColumn.ShowInCustomizationForm = false;
            }
            #region "中文版增加"
            // With no current sale order row, the dimension and unit columns keep their present
            // layout.
            if (drwCurrentSaleOrder != null)
            {
                // Document type "A" shows three separate unit columns (length unit, height unit
                // and added height edge) and hides the single shared unit column; any other type
                // does the reverse.
                if (drwCurrentSaleOrder["document_type"].ToString() == "A")
                {
                    this.collengthunit.Visible = true;
                    this.collengthunit.OptionsColumn.ShowInCustomizationForm = true;

                    this.colheightunit.Visible = true;
                    this.colheightunit.OptionsColumn.ShowInCustomizationForm = true;

                    this.coladdheightedge.Visible = true;
                    this.coladdheightedge.OptionsColumn.ShowInCustomizationForm = true;

                    this.colLengthUom.Visible = false;
                    this.colLengthUom.OptionsColumn.ShowInCustomizationForm = false;

                    int iIndex;

                    // Takes the largest visible index of the lengths, widths and heights columns,
                    // so the three unit columns land right after the last of them. For example,
                    // with indexes 7, 8 and 9, iIndex is 9 and the units go to 10, 11 and 12. A
                    // hidden column has VisibleIndex -1, so it never wins the max.
                    iIndex = (this.collengths.VisibleIndex > this.colwidths.VisibleIndex ? this.collengths.VisibleIndex : this.colwidths.VisibleIndex);
                    iIndex = (iIndex > this.colheights.VisibleIndex ? iIndex : this.colheights.VisibleIndex);

                    this.collengthunit.VisibleIndex = iIndex + 1;
                    this.colheightunit.VisibleIndex = iIndex + 2;
                    this.coladdheightedge.VisibleIndex = iIndex + 3;
                }
                else
                {
                    this.collengthunit.Visible = false;
                    this.collengthunit.OptionsColumn.ShowInCustomizationForm = false;

                    this.colheightunit.Visible = false;
                    this.colheightunit.OptionsColumn.ShowInCustomizationForm = false;

                    this.coladdheightedge.Visible = false;
                    this.coladdheightedge.OptionsColumn.ShowInCustomizationForm = false;

                    this.colLengthUom.Visible = true;
                    this.colLengthUom.OptionsColumn.ShowInCustomizationForm = true;

                    int iIndex;

                    // Finds the leftmost of the three dimension columns, so the shared unit column
                    // sits just before them. For example, with length, width and height at 4, 5
                    // and 6, colLengthUom goes to 4 and they move one place to the right; a unit
                    // column already left of them goes to 3, as it leaves its own place first.
                    iIndex = (this.colLength.VisibleIndex < this.colWidth.VisibleIndex ? this.colLength.VisibleIndex : this.colWidth.VisibleIndex);
                    iIndex = (iIndex < this.colHeight.VisibleIndex ? iIndex : this.colHeight.VisibleIndex);

                    // The ternary allows for the column's own place being removed first when it
                    // moves right, as the comment above shows.
                    this.colLengthUom.VisibleIndex = this.colLengthUom.VisibleIndex < iIndex ? iIndex - 1 : iIndex;
                }
            }
            #endregion
        }

        /// <summary>
        /// 按ID查询销售订单
        /// </summary>
        /// <param name="soid">销售订单的ID</param>
        private void SearchData(string soid)
        {
            // A null or empty id returns before the try block, so the dataset, the SKU filter, the
            // project panel visibility and the control state all stay unchanged.
            if ((soid == null) || (soid == "")) { return; }
            try
            {
                // The order is fetched first and dsSaleOrder is cleared only afterwards. If the
                // fetch throws, the catch below runs and the previously shown order stays in the
                // dataset.
                DataSet dstSaleOrderData = bizSoOperator.GetOrderById(soid);
                dsSaleOrder.Clear();
                // An order counts as found only when the returned set has at least one so_header
                // row. In any other case the cleared dataset stays empty and the message is shown.
                if ((dstSaleOrderData != null) && (dstSaleOrderData.Tables["so_header"].Rows.Count > 0))
                {
                    // The focus handler of the project grid is detached during Merge, so the focus
                    // changes that merging causes in grvProject do not run it. The SKU filter is
                    // set once below instead.
                    grvProject.FocusedRowChanged -= new FocusedRowChangedEventHandler(grvProject_FocusedRowChanged);
                    dsSaleOrder.Merge(dstSaleOrderData);
                    grvProject.FocusedRowChanged += new FocusedRowChangedEventHandler(grvProject_FocusedRowChanged);
                    // Rows[0] exists here because of the row count checked above. The customer's
                    // phone and fax are kept as loaded, separate from the bound text boxes.
                    custTel = dsSaleOrder.Tables["so_header"].Rows[0]["cust_tel"].ToString();
                    custFax = dsSaleOrder.Tables["so_header"].Rows[0]["cust_fax"].ToString();
                    this.SearchHistory();
                }
                else
                {
                    CMsgUtil.ShowMessage("未能加载数据，可能数据已被删除或您没有查看权限！");
                }
                // The filter is set even when nothing was found. Without projects, only SKU lines
                // whose project_type is 'S' are shown.
                if (!IsProject)
                {
                    dvSku.RowFilter = "project_type='S'";
                }
                else
                {
                    if (grvProject.FocusedRowHandle < 0)
                    {
                        // "1<>1" is never true, so when no project row is focused the SKU grid
                        // shows nothing, rather than the lines of every project.
                        dvSku.RowFilter = "1<>1";
                    }
                    else
                    {
                        // The lines are matched to the focused project through its so_sku_id. For
                        // example, a focused project row with so_sku_id 42 gives the filter
                        // "project_type='S' and project_id='42'".
                        dvSku.RowFilter = "project_type='S' and project_id='" + grvProject.GetDataRow(grvProject.FocusedRowHandle)["so_sku_id"].ToString() + "'";
                    }
                }
            }
            catch (Exception)
            {
                // Any exception from the fetch, the merge or the filter is reported with the same
                // message as a missing order, and the rest of the method still runs.
                CMsgUtil.ShowMessage("未能加载数据，可能数据已被删除或您没有查权限！");
            }

            // This runs after the try block in every case, so the project panel's visibility
            // follows IsProject and the controls are refreshed even when loading failed.
            this.gpbSkuProject.Visible = IsProject;
            this.RefreshControlState();
        }


        #endregion
    }
}
