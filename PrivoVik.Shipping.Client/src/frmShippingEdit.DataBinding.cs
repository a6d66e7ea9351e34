/*
 * Connects the shipping edit form's controls to the ship dataset and prepares the form for a new,
 * edited or copied shipment. SetDataBinding ties each editor property to a column of
 * sm_ship_header or sm_ship_detail, so editing a control writes to the current row of that table
 * and changing that row refreshes the control. InitGrid gives the three grids their data views and
 * runs two styling passes on each. LoadData reads an action and an id from the form argument
 * string and runs NewData, SearchData or CopyData. It then attaches Table_Changed to four tables
 * and shows or hides unit-of-measure grid columns, based on a configuration switch and on the
 * loaded row's document_type.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

using PrivoVik.Client.Common.Client;
using PrivoVik.Common;

namespace  PrivoVik.Shipping.Client
{
    public partial class frmShippingEdit : frmBase
    {
        #region --加载单一数据--

        /// <summary>
        /// Every binding here uses a "table.column" navigation path. WinForms resolves the table
        /// part to a CurrencyManager in the form's BindingContext, so each control shows the
        /// current row of its own table. Controls on sm_ship_header and on sm_ship_detail therefore
        /// keep separate positions. Each path must name a table and a column in the dataset schema.
        /// A control property takes only one binding, and adding the same property again raises
        /// ArgumentException, so this method can run only once per form instance.
        /// </summary>
        private void SetDataBinding()
        {

            // Header identity fields. The column value flows to the control when the row loads and
            // back to the column when the control's edit is validated.
            this.txtShipNo.DataBindings.Add("Text", this.DsSmShipHeader, "sm_ship_header.ship_header_no");
            this.dteShipDate.DataBindings.Add("Value", this.DsSmShipHeader, "sm_ship_header.ship_date");
            // The lookup binds two properties to two columns, so the operator id follows KeyValue
            // and the operator name follows TextValue of the same control.
            this.lkpOperator.DataBindings.Add("KeyValue", this.DsSmShipHeader, "sm_ship_header.ship_operator_id");
            this.lkpOperator.DataBindings.Add("TextValue", this.DsSmShipHeader, "sm_ship_header.ship_operator_name");           
            this.memskumodel.DataBindings.Add("Text", this.DsSmShipHeader, "sm_ship_header.sku_model");
            this.dteactualdeliverydate.DataBindings.Add("Value", this.DsSmShipHeader, "sm_ship_header.actual_delivery_date");
            // document_type is the column that LoadData later reads from drwCurrentShip, where "A"
            // chooses the first set of dimension unit columns and any other value chooses the
            // second.
            this.lueDocumentType.DataBindings.Add("KeyValue", this.dsSmShipHeader, "sm_ship_header.document_type");
            this.txtInvoiceNo.DataBindings.Add("Text", this.DsSmShipHeader, "sm_ship_header.invoice_no");

            // The button editors bind EditValue, so the so_no and allocation_no values appear
            // directly as the editor's value.
            this.btnSoNo.DataBindings.Add("EditValue", this.DsSmShipHeader, "sm_ship_header.so_no");
            this.btnallocationno.DataBindings.Add("EditValue", this.DsSmShipHeader, "sm_ship_header.allocation_no");

            // Customer contact block: plain Text bindings on the current header row.
            this.txtCust.DataBindings.Add("Text", this.DsSmShipHeader, "sm_ship_header.cust_name");
            this.txtCustFax.DataBindings.Add("Text", this.DsSmShipHeader, "sm_ship_header.cust_fax");
            this.txtCustTel.DataBindings.Add("Text", this.DsSmShipHeader, "sm_ship_header.cust_tel");
            this.txtCustEmail.DataBindings.Add("Text", this.DsSmShipHeader, "sm_ship_header.cust_email");
            this.txtCustZip.DataBindings.Add("Text", this.DsSmShipHeader, "sm_ship_header.cust_zip");
            this.txtAddress.DataBindings.Add("Text", this.DsSmShipHeader, "sm_ship_header.cust_address");
            // Numeric editors bind EditValue, so the column receives the editor's value object.
            // Controls bound on Text pass a string that the binding must convert to the column
            // type.
            this.speInoviceAmount.DataBindings.Add("EditValue", this.DsSmShipHeader, "sm_ship_header.invoice_amount");
            this.lkpInvocieCurrency.DataBindings.Add("KeyValue", this.DsSmShipHeader, "sm_ship_header.invoice_currency");
            // Both the key and the shown text of lkpCompany read and write the same column,
            // signer_company_name.
            this.lkpCompany.DataBindings.Add("KeyValue", this.DsSmShipHeader, "sm_ship_header.signer_company_name");
            this.lkpCompany.DataBindings.Add("Text", this.DsSmShipHeader, "sm_ship_header.signer_company_name");
            this.txtTel.DataBindings.Add("Text", this.DsSmShipHeader, "sm_ship_header.signer_tel");
            this.txtFax.DataBindings.Add("Text", this.DsSmShipHeader, "sm_ship_header.signer_fax");
            // Signer and signer office each pair an id column with a name column through KeyValue
            // and TextValue, as the operator lookup does.
            this.lkpSinger.DataBindings.Add("KeyValue", this.DsSmShipHeader, "sm_ship_header.signer_id");
            this.lkpSinger.DataBindings.Add("TextValue", this.DsSmShipHeader, "sm_ship_header.signer_name");
            this.lkpSingerOffice.DataBindings.Add("KeyValue", this.DsSmShipHeader, "sm_ship_header.signer_office_id");
            this.lkpSingerOffice.DataBindings.Add("TextValue", this.DsSmShipHeader, "sm_ship_header.signer_office_name");
            this.txtCompanyEmail.DataBindings.Add("Text", this.DsSmShipHeader, "sm_ship_header.signer_email");
            this.txtCompanyZip.DataBindings.Add("Text", this.DsSmShipHeader, "sm_ship_header.signer_zip");
            this.txtCompanyAddress.DataBindings.Add("Text", this.DsSmShipHeader, "sm_ship_header.signer_address");

            // From here the paths begin with sm_ship_detail, so these controls follow the current
            // sm_ship_detail row. Moving to another header row does not move this position by
            // itself.
            this.spnRebate.DataBindings.Add("EditValue", this.DsSmShipHeader, "sm_ship_detail.rebate");
            this.spnRebateAmount.DataBindings.Add("EditValue", this.DsSmShipHeader, "sm_ship_detail.rebate_amount");

            this.txtrakeoffamount.DataBindings.Add("EditValue", this.DsSmShipHeader, "sm_ship_detail.rake_off_amount");
            
           
            // Each term is a lookup key with its free-text description held in a separate memo
            // column.
            this.lkpPriceTerm.DataBindings.Add("KeyValue", this.DsSmShipHeader, "sm_ship_detail.price_term");
            this.mmtPriceTermSay.DataBindings.Add("Text", this.DsSmShipHeader, "sm_ship_detail.price_term_describle");
            this.lkpPayTerm.DataBindings.Add("KeyValue", this.DsSmShipHeader, "sm_ship_detail.pay_term");
            this.mmtPayTermSay.DataBindings.Add("Text", this.DsSmShipHeader, "sm_ship_detail.pay_term_describle");
            // These lines only link controls to the amount and rate columns. Nothing in this
            // method derives amount_usd or amount_rmb from amount and the rates.
            this.spnAmount.DataBindings.Add("EditValue", this.DsSmShipHeader, "sm_ship_detail.amount");
            this.lueCurrency.DataBindings.Add("KeyValue", this.DsSmShipHeader, "sm_ship_detail.currency");
            this.spnAmountUsd.DataBindings.Add("EditValue", this.DsSmShipHeader, "sm_ship_detail.amount_usd");
            this.spnRateToUsd.DataBindings.Add("EditValue", this.DsSmShipHeader, "sm_ship_detail.rate_to_usd");
            this.spnAmountRmb.DataBindings.Add("EditValue", this.DsSmShipHeader, "sm_ship_detail.amount_rmb");
            this.spnRateToRmb.DataBindings.Add("EditValue", this.DsSmShipHeader, "sm_ship_detail.rate_to_rmb");
            // Freight, insurance and other costs each pair an amount column with its own currency
            // column.
            this.spnTransFreight.DataBindings.Add("EditValue", this.DsSmShipHeader, "sm_ship_detail.trasport_amount");
            this.lkpTransCurrency.DataBindings.Add("KeyValue", this.DsSmShipHeader, "sm_ship_detail.transport_currency");
            this.speInsuFreight.DataBindings.Add("EditValue", this.DsSmShipHeader, "sm_ship_detail.insuurance_amount");
            this.lkpIssCurrency.DataBindings.Add("KeyValue", this.DsSmShipHeader, "sm_ship_detail.insurance_currency");
            this.speOtherFreight.DataBindings.Add("EditValue", this.DsSmShipHeader, "sm_ship_detail.other_amount");
            this.lkpOtherCurrency.DataBindings.Add("KeyValue", this.DsSmShipHeader, "sm_ship_detail.other_currency");

            // The binding switches back to the header row for ship_amount, ship_currency and
            // arrival_date, while bill_no and carrier_name stay on the detail row.
            this.speShippingAmount.DataBindings.Add("EditValue", this.DsSmShipHeader, "sm_ship_header.ship_amount");
            this.lkpShippingCurrency.DataBindings.Add("KeyValue", this.dsSmShipHeader, "sm_ship_header.ship_currency");
            this.txtBillNo.DataBindings.Add("Text", this.DsSmShipHeader, "sm_ship_detail.bill_no");
            this.txtCarrier.DataBindings.Add("Text", this.DsSmShipHeader, "sm_ship_detail.carrier_name");
            this.dteArrivalDate.DataBindings.Add("Value", this.dsSmShipHeader, "sm_ship_header.arrival_date");
         

            // The package counts bind Text, so a typed value is converted to the column type when
            // it is written back.
            this.txtTotalPkgs.DataBindings.Add("Text", this.DsSmShipHeader, "sm_ship_detail.total_pkgs");            
            this.txtTotalBlgs.DataBindings.Add("Text", this.DsSmShipHeader, "sm_ship_detail.total_blgs");
            this.txtContainerType.DataBindings.Add("Text", this.DsSmShipHeader, "sm_ship_detail.container_type");
            this.dteSuffocating.DataBindings.Add("Value", this.DsSmShipHeader, "sm_ship_detail.suffocating_date");
            // The check editors bind EditValue, so the column's stored value decides the check
            // state, through the editor's own checked and unchecked values.
            this.chkSuffocatingProve.DataBindings.Add("EditValue", this.DsSmShipHeader, "sm_ship_detail.suffocating_prove_say");
            this.chkSurrendered.DataBindings.Add("EditValue", this.DsSmShipHeader, "sm_ship_detail.surrendered_say");
            this.chkOriginalDoc.DataBindings.Add("EditValue", this.DsSmShipHeader, "sm_ship_detail.original_doc_say");
            this.dteInvoice.DataBindings.Add("Value", this.DsSmShipHeader, "sm_ship_detail.invoice_date");
            this.lueTrafficType.DataBindings.Add("KeyValue", this.DsSmShipHeader, "sm_ship_detail.traffic_type");
            this.lueTradeType.DataBindings.Add("KeyValue", this.DsSmShipHeader, "sm_ship_detail.trade_type");
            this.dteShipment.DataBindings.Add("Value", this.DsSmShipHeader, "sm_ship_detail.ship_date");
            this.lueTradeCountry.DataBindings.Add("KeyValue", this.DsSmShipHeader, "sm_ship_detail.trade_country_id");
            this.luePol.DataBindings.Add("KeyValue", this.DsSmShipHeader, "sm_ship_detail.pol_id");
            this.luePol.DataBindings.Add("TextValue", this.DsSmShipHeader, "sm_ship_detail.pol_name");

            // The port of discharge is on the header row, while the port of loading just above it
            // is on the detail row.
            this.luePod.DataBindings.Add("KeyValue", this.DsSmShipHeader, "sm_ship_header.pod_id");
            this.luePod.DataBindings.Add("TextValue", this.DsSmShipHeader, "sm_ship_header.pod_name");
            // This marks column belongs to sm_ship_detail. MEditmarks further down binds a
            // different column with the same name on sm_ship_header.
            this.mmtMarks.DataBindings.Add("EditValue", this.DsSmShipHeader, "sm_ship_detail.marks");
            this.mmtSideMarks.DataBindings.Add("EditValue", this.dsSmShipHeader, "sm_ship_detail.side_marks");
            
            this.txtContainerNo.DataBindings.Add("Text", this.DsSmShipHeader, "sm_ship_detail.containr_no");
            this.txtMaterails.DataBindings.Add("Text", this.DsSmShipHeader, "sm_ship_detail.materials");
            this.speSize.DataBindings.Add("EditValue", this.DsSmShipHeader, "sm_ship_detail.size");
            this.lkpVolumnUom.DataBindings.Add("KeyValue", this.DsSmShipHeader, "sm_ship_detail.size_uom");
            this.txtweight.DataBindings.Add("EditValue", this.DsSmShipHeader, "sm_ship_detail.weight");
            this.txtGrossWeight.DataBindings.Add("EditValue", this.DsSmShipHeader, "sm_ship_detail.gross_weight");
            this.lkpweightuom.DataBindings.Add("KeyValue", this.DsSmShipHeader, "sm_ship_detail.weight_uom");

            this.txtRemark.DataBindings.Add("Text", this.DsSmShipHeader, "sm_ship_detail.remark");
            this.chkCanBatches.DataBindings.Add("EditValue", this.DsSmShipHeader, "sm_ship_detail.can_branchs");            
            this.chkCanTransShipment.DataBindings.Add("EditValue", this.DsSmShipHeader, "sm_ship_detail.can_trans_shipment");
            this.txtContainerInfo.DataBindings.Add("Text", this.DsSmShipHeader, "sm_ship_detail.container_info");

            // Input, last-modification and audit fields all sit on the header row. chkConfrimed
            // shows audit_state through EditValue.
            this.txtInputUser.DataBindings.Add("Text", this.DsSmShipHeader, "sm_ship_header.input_user_code");
            this.dteInput.DataBindings.Add("Value", this.DsSmShipHeader, "sm_ship_header.input_date");
            this.txtModifyUser.DataBindings.Add("Text", this.DsSmShipHeader, "sm_ship_header.last_modifier_name");
            this.dteModify.DataBindings.Add("Value", this.DsSmShipHeader, "sm_ship_header.last_modifier_date");
            this.chkConfrimed.DataBindings.Add("EditValue", this.DsSmShipHeader, "sm_ship_header.audit_state");
            this.txtConfirmUser.DataBindings.Add("Text", this.DsSmShipHeader, "sm_ship_header.audit_user_code");
            this.dteConfirm.DataBindings.Add("Value", this.DsSmShipHeader, "sm_ship_header.audit_date");

            // Haul, bill, vessel and voyage details, plus the text columns that describe batching
            // and transshipment.
            this.dteHaulDate.DataBindings.Add("Value", this.DsSmShipHeader, "sm_ship_header.haul_date");
            this.dteHbl.DataBindings.Add("Value", this.DsSmShipHeader, "sm_ship_header.bill_date");
            this.txtChiefProduct.DataBindings.Add("Text", this.DsSmShipHeader, "sm_ship_header.chief_products");
            this.txtVess.DataBindings.Add("Text", this.DsSmShipHeader, "sm_ship_header.vess_name");
            this.txtVoyNo.DataBindings.Add("Text", this.DsSmShipHeader, "sm_ship_header.voyage_no");
            this.txtCanBatchesSay.DataBindings.Add("Text", this.DsSmShipHeader, "sm_ship_header.can_banches_say");
            this.txtCanTransShipmentSay.DataBindings.Add("Text", this.DsSmShipHeader, "sm_ship_header.can_trans_shipment_say");
            this.lueFreightPayType.DataBindings.Add("KeyValue", this.DsSmShipHeader, "sm_ship_header.freight_pay_type");
            //新加字段
            this.txtConsignee.DataBindings.Add("Text", this.DsSmShipHeader, "sm_ship_header.consignee_name");
            // Consignee and notify-party contact columns, all plain Text bindings on the header
            // row.
            this.txtConsigneeAddr.DataBindings.Add("Text", this.DsSmShipHeader, "sm_ship_header.consignee_addr");
            this.txtConsigneeTel.DataBindings.Add("Text", this.DsSmShipHeader, "sm_ship_header.consignee_tel");
            this.txtNotice.DataBindings.Add("Text", this.DsSmShipHeader, "sm_ship_header.notice_name");
            this.txtNoticeAddress.DataBindings.Add("Text", this.DsSmShipHeader, "sm_ship_header.notice_addr");
            this.txtNoticeTel.DataBindings.Add("Text", this.DsSmShipHeader, "sm_ship_header.notice_tel");           
            
            // Each forwarder lookup binds the company name through Text and the linkman through
            // the KeyValue/TextValue pair of id and name columns.
            this.lueOperateForwarderName.DataBindings.Add("Text", this.DsSmShipHeader, "sm_ship_header.operate_forwarder_name");
            this.lueOperateForwarderLinkman.DataBindings.Add("KeyValue", this.DsSmShipHeader, "sm_ship_header.operate_forwarder_linkman_id");
            this.lueOperateForwarderLinkman.DataBindings.Add("TextValue", this.DsSmShipHeader, "sm_ship_header.operate_forwarder_linkman");
            this.txtOperateForwarderAddr.DataBindings.Add("Text", this.DsSmShipHeader, "sm_ship_header.operate_forwarder_addr");
            this.txtOperateForwarderFax.DataBindings.Add("Text", this.DsSmShipHeader, "sm_ship_header.operate_forwarder_fax");             
            this.txtOperateForwarderTel.DataBindings.Add("Text", this.DsSmShipHeader, "sm_ship_header.operate_forwarder_tel"            );                
            this.lueAppointForwarderName.DataBindings.Add("Text", this.DsSmShipHeader, "sm_ship_header.appoint_forwarder_name");                
            this.lueAppointForwarderLinkman.DataBindings.Add("KeyValue", this.DsSmShipHeader, "sm_ship_header.appoint_forwarder_linkman_id");
            this.lueAppointForwarderLinkman.DataBindings.Add("TextValue", this.DsSmShipHeader, "sm_ship_header.appoint_forwarder_linkman");
            this.txtAppointForwarderAddr.DataBindings.Add("Text", this.DsSmShipHeader, "sm_ship_header.appoint_forwarder_addr");
            this.txtAppointForwarderFax.DataBindings.Add("Text", this.DsSmShipHeader, "sm_ship_header.appoint_forwarder_fax");
            this.txtAppointForwarderTel.DataBindings.Add("Text", this.DsSmShipHeader, "sm_ship_header.appoint_forwarder_tel");
            this.txtHandleInfo.DataBindings.Add("Text", this.DsSmShipHeader, "sm_ship_header.handling_info");
            this.txtHaulAddr.DataBindings.Add("Text", this.DsSmShipHeader, "sm_ship_header.haul_addr");
            this.txtHaulLinkman.DataBindings.Add("Text", this.DsSmShipHeader, "sm_ship_header.haul_linkman");
            this.txtHaulRemark.DataBindings.Add("Text", this.DsSmShipHeader, "sm_ship_header.haul_remark");
            this.txtHaulTel.DataBindings.Add("Text", this.DsSmShipHeader, "sm_ship_header.haul_tel");
            this.txtShipmentAdviceRemark.DataBindings.Add("Text", this.DsSmShipHeader, "sm_ship_header.shipment_advice_remark");            
            this.txtConsigneeLinkman.DataBindings.Add("Text", this.DsSmShipHeader, "sm_ship_header.consignee_linkman");      
            this.txtConsigneeFax.DataBindings.Add("Text", this.DsSmShipHeader, "sm_ship_header.consignee_fax");
            this.txtNoticeLinkman.DataBindings.Add("Text", this.DsSmShipHeader, "sm_ship_header.notice_linkman");
            this.txtNoticeFax.DataBindings.Add("Text", this.DsSmShipHeader, "sm_ship_header.notice_fax");
            this.dteEstimateCostin.DataBindings.Add("Value", this.DsSmShipHeader, "sm_ship_header.estimate_costin_date");
            // txtStuffingDate is bound through Value, like the date editors around it.
            this.txtStuffingDate.DataBindings.Add("Value", this.DsSmShipHeader, "sm_ship_header.stuffing_date");

            // Header-level marks. This is separate from the sm_ship_detail marks bound to
            // mmtMarks.
            this.MEditmarks.DataBindings.Add("Text", this.dsSmShipHeader, "sm_ship_header.marks");

            // Fumigation and courier blocks repeat the forwarder pattern: Text for the name, an
            // id/name pair for the linkman, then plain Text for address, fax and tel.
            this.lueAppointFumigationName.DataBindings.Add("Text", this.DsSmShipHeader, "sm_ship_header.appoint_fumigation_name");
            this.lueAppointFumigationLinkMan.DataBindings.Add("KeyValue", this.DsSmShipHeader, "sm_ship_header.appoint_fumigation_linkman_id");
            this.lueAppointFumigationLinkMan.DataBindings.Add("TextValue", this.DsSmShipHeader, "sm_ship_header.appoint_fumigation_linkman");
            this.txtAppointFumigationAddr.DataBindings.Add("Text", this.DsSmShipHeader, "sm_ship_header.appoint_fumigation_addr");
            this.txtAppointFumigationFax.DataBindings.Add("Text", this.DsSmShipHeader, "sm_ship_header.appoint_fumigation_fax");
            this.txtAppointFumigationTel.DataBindings.Add("Text", this.DsSmShipHeader, "sm_ship_header.appoint_fumigation_tel");
            this.lueAppointCourierName.DataBindings.Add("Text", this.DsSmShipHeader, "sm_ship_header.appoint_courier_name");
            this.lueAppointCourierLinkMan.DataBindings.Add("KeyValue", this.DsSmShipHeader, "sm_ship_header.appoint_courier_linkman_id");    
            this.lueAppointCourierLinkMan.DataBindings.Add("TextValue", this.DsSmShipHeader, "sm_ship_header.appoint_courier_linkman");
            this.txtAppointCourierAddr.DataBindings.Add("Text", this.DsSmShipHeader, "sm_ship_header.appoint_courier_addr");
            this.txtAppointCourierFax.DataBindings.Add("Text", this.DsSmShipHeader, "sm_ship_header.appoint_courier_fax");
            this.txtAppointCourierTel.DataBindings.Add("Text", this.DsSmShipHeader, "sm_ship_header.appoint_courier_tel");
            this.txtFactoryInstalled.DataBindings.Add("Text", this.DsSmShipHeader, "sm_ship_header.factory_installed");
            
            //添加费用字段绑定
            this.speBookingCosts.DataBindings.Add("EditValue", this.DsSmShipHeader, "sm_ship_header.Booking_costs");
            // Cost columns on the header row, bound through EditValue.
            this.speBorderQuarantineCosts.DataBindings.Add("EditValue", this.DsSmShipHeader, "sm_ship_header.border_quarantine_costs");
            this.speThcCosts.DataBindings.Add("EditValue", this.DsSmShipHeader, "sm_ship_header.thc_costs");
            this.speSealCosts.DataBindings.Add("EditValue", this.DsSmShipHeader, "sm_ship_header.seal_costs");
            this.speVoyage.DataBindings.Add("EditValue", this.DsSmShipHeader, "sm_ship_header.voyage");
            this.speDocumentCosts.DataBindings.Add("EditValue", this.DsSmShipHeader, "sm_ship_header.document_costs");
            this.speOperatingCosts.DataBindings.Add("EditValue", this.DsSmShipHeader, "sm_ship_header.operating_costs");
            this.speHaulCosts.DataBindings.Add("EditValue", this.DsSmShipHeader, "sm_ship_header.haul_costs");
            this.dteArrangeShipmentDate.DataBindings.Add("Value", this.DsSmShipHeader, "sm_ship_header.arrange_shipment_date");
            // txtFactoryInstalled is already bound on Text above. This second binding is on
            // EditValue, so two properties of one control follow the same factory_installed
            // column.
            this.txtFactoryInstalled.DataBindings.Add("EditValue", this.DsSmShipHeader, "sm_ship_header.factory_installed");
            this.txt_ShippmentCode.DataBindings.Add("EditValue", this.DsSmShipHeader, "sm_ship_header.shippmentcode");
            this.speChestPackageCosts.DataBindings.Add("EditValue", this.DsSmShipHeader, "sm_ship_header.chest_package_costs");
            this.speDemurrageCosts.DataBindings.Add("EditValue", this.DsSmShipHeader, "sm_ship_header.demurrage_costs");
            this.spePayCosts.DataBindings.Add("EditValue", this.DsSmShipHeader, "sm_ship_header.pay_costs");
            this.spedocamount.DataBindings.Add("EditValue", this.DsSmShipHeader, "sm_ship_header.doc_amount");
            // These amount columns bind Text, so their values go through string conversion, unlike
            // the EditValue cost editors above.
            this.txtoverweightamount.DataBindings.Add("Text", this.DsSmShipHeader, "sm_ship_header.overweight_amount");
            this.txthandoveramount.DataBindings.Add("Text", this.DsSmShipHeader, "sm_ship_header.handover_amount");
            this.txtdisinfectionamount.DataBindings.Add("Text", this.DsSmShipHeader, "sm_ship_header.disinfection_amount");
            this.txtsprayamount.DataBindings.Add("Text", this.DsSmShipHeader, "sm_ship_header.spray_amount");
            this.txtinspectionamount.DataBindings.Add("Text", this.DsSmShipHeader, "sm_ship_header.inspection_amount");
            this.txtsiteamount.DataBindings.Add("Text", this.DsSmShipHeader, "sm_ship_header.site_amount");
            this.txtundamount.DataBindings.Add("Text", this.DsSmShipHeader, "sm_ship_header.und_amount");
            this.txtelectricityamount.DataBindings.Add("Text", this.DsSmShipHeader, "sm_ship_header.electricity_amount");
            this.txtbackamount.DataBindings.Add("Text", this.DsSmShipHeader, "sm_ship_header.back_amount");
            this.txtpackamount.DataBindings.Add("Text", this.DsSmShipHeader, "sm_ship_header.pack_amount");
        }
        #endregion

        /// <summary>
        /// Assigns each grid its data view before the styling calls, so the grid columns come from
        /// the bound view when the styling runs.
        /// </summary>
        private void InitGrid()
        {
            this.grdBill.DataSource = DvList;
            grdProject.DataSource = DvProject;
            grdposku.DataSource = DvPoList;
            // The form's own SetGridStyle runs on all three grids first, and the shared
            // CGridLayoutManager pass runs afterwards on each one.
            SetGridStyle(grdProject, true);
            SetGridStyle(grdBill, true);

            SetGridStyle(grdposku, true);

            PrivoVik.Client.Common.Client.CGridLayoutManager.SetGridStyle(grdProject);
            PrivoVik.Client.Common.Client.CGridLayoutManager.SetGridStyle(grdBill);
            PrivoVik.Client.Common.Client.CGridLayoutManager.SetGridStyle(grdposku);
             
        }
        /// <summary>
        /// 为窗体传递正确的参数(新建，编辑，复制)
        /// </summary>
        /// <param name="args">操作参数</param>
        public override void LoadData(string args)
        {

            // When CanClose returns false, nothing is loaded, nothing is rebound and no handlers
            // are attached, so the form keeps its current data.
            if (!CanClose())
            {
                return;
            }
            base.LoadData(args);

            // The parsed table holds the keys "action" and "ship_header_id". A missing key leaves
            // its local as an empty string.
            Hashtable ht = PrivoVik.Common.CUtil.ParseFormArgs(args);

            string action = string.Empty;

            if (ht.Contains("action"))
            {
                action = ht["action"].ToString();
            }

            string shipment_notice_id = "";
            if (ht.Contains("ship_header_id"))
            {
                shipment_notice_id = ht["ship_header_id"].ToString();
            }

            // ToUpper makes the action case-insensitive, so "edit" and "Edit" both reach the EDIT
            // branch. An empty or unknown action falls to default and behaves exactly like NEW.
            switch (action.ToUpper())
            {
                case "NEW":
                    IsNew = true;
                    NewData();
                    break;
                case "EDIT":
                    // EDIT turns editing on and searches by the id. A missing ship_header_id sends
                    // an empty string to SearchData.
                    CanEdit = true;
                    IsNew = false;
                    SearchData(shipment_notice_id);
                    break;
                case "COPY":
                    // COPY sets neither IsNew nor CanEdit here, so those flags keep whatever
                    // values they had before or that CopyData gives them.
                    CopyData(shipment_notice_id);
                    break;
                default:
                    IsNew = true;
                    NewData();
                    break;
            }

            // Table_Changed is attached only after the branch above has loaded the data, so on the
            // first call the changes made by NewData, SearchData or CopyData do not reach it.
            changestile();
            dsSmShipHeader.Tables["sm_ship_header"].ColumnChanged += new DataColumnChangeEventHandler(Table_Changed);
            dsSmShipHeader.Tables["sm_ship_detail"].ColumnChanged += new DataColumnChangeEventHandler(Table_Changed);
            dsSmShipHeader.Tables["sm_ship_sku"].ColumnChanged += new DataColumnChangeEventHandler(Table_Changed);
            dsSmShipHeader.Tables["sm_po_sku"].ColumnChanged += new DataColumnChangeEventHandler(Table_Changed);

            // The qt.moreuom setting is looked up for the current session's office. Only the exact
            // string "T" shows colmoreuom and lets the user add it from the customization form;
            // any other value hides it there.
            if (PrivoVik.Common.CFunctionConfigUtil.CurrentConfig["qt.moreuom", CApp.CurrentSession.OfficeID].ToString() == "T")
            {
                this.colmoreuom.Visible = true;
                this.colmoreuom.OptionsColumn.ShowInCustomizationForm = true;
            }
            else
            {
                this.colmoreuom.Visible = false;
                this.colmoreuom.OptionsColumn.ShowInCustomizationForm = false;
            }

            // With no current ship row, none of the dimension unit columns are touched and they
            // keep their designer state.
            if (this.drwCurrentShip != null)
            {
                // document_type is compared as a string. DBNull converts to an empty string, so a
                // missing type, like any value other than "A", takes the else branch.
                if (drwCurrentShip["document_type"].ToString() == "A")//如果是空运
                {
                    // This branch works on collengths, colwidths and colheights, a different set
                    // of columns from colLenght, colWidth and colHeight used in the else branch.
                    this.collengthwidthuom.Visible = true;
                    this.collengthwidthuom.OptionsColumn.ShowInCustomizationForm = true;
                    this.colheightuom.Visible = true;
                    this.colheightuom.OptionsColumn.ShowInCustomizationForm = true;

                    this.colLengthUom.Visible = false;
                    this.colLengthUom.OptionsColumn.ShowInCustomizationForm = false;

                    // longer becomes the largest VisibleIndex of the three columns. Example:
                    // indexes 3, 4 and 5 give 5, so the two unit columns go to 6 and 7, right
                    // after the rightmost dimension column.
                    int longer = (this.collengths.VisibleIndex > this.colwidths.VisibleIndex) ? this.collengths.VisibleIndex : this.colwidths.VisibleIndex;
                    longer = longer > this.colheights.VisibleIndex ? longer : this.colheights.VisibleIndex;

                    // If all three columns are hidden, longer stays -1 and the unit columns are
                    // placed at 0 and 1. They are set in this order, so colheightuom ends up to
                    // the right of collengthwidthuom.
                    this.collengthwidthuom.VisibleIndex = longer + 1;
                    this.colheightuom.VisibleIndex = longer + 2;
                }
                else//海运
                {
                    // Here the two unit columns used for "A" are hidden, and the single
                    // colLengthUom column is shown next to the other dimension set.
                    this.collengthwidthuom.Visible = false;
                    this.collengthwidthuom.OptionsColumn.ShowInCustomizationForm = false;
                    this.colheightuom.Visible = false;
                    this.colheightuom.OptionsColumn.ShowInCustomizationForm = false;

                    this.colLengthUom.Visible = true;
                    this.colLengthUom.OptionsColumn.ShowInCustomizationForm = true;

                    // Takes the smallest VisibleIndex of the three sea dimension columns, so
                    // colLengthUom is asked for the slot to the left of the leftmost one. A hidden
                    // column has index -1 and is skipped; shorter is -1 only when all are hidden.
                    int shorter = (this.colWidth.VisibleIndex < 0 || (this.colLenght.VisibleIndex >= 0 && this.colLenght.VisibleIndex < this.colWidth.VisibleIndex)) ? this.colLenght.VisibleIndex : this.colWidth.VisibleIndex;
                    shorter = (this.colHeight.VisibleIndex < 0 || (shorter >= 0 && shorter < this.colHeight.VisibleIndex)) ? shorter : this.colHeight.VisibleIndex;

                    // Example: colLenght at 3, colWidth at 4 and colHeight at 5 give shorter = 3,
                    // so a colLengthUom left of them gets 2 and one right of them, as after "A", 3.
                    // The index is never asked below 0, so colLengthUom stays visible.
                    this.colLengthUom.VisibleIndex = this.colLengthUom.VisibleIndex < shorter ? shorter - 1 : Math.Max(shorter, 0);
                }
            }


        }
    }
}
