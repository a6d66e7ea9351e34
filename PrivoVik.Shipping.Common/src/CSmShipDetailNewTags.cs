/*
 * Defines the string names for the sm_ship_detail_new table and its 84 columns, so other code can
 * refer to them through constants instead of literals. Each column has a plain name, which
 * CDsSmShipDetailNew passes to new DataColumn. It also has a BN_ partner holding the same name
 * prefixed with the table name and a dot. The constants carry no behavior; they matter because the
 * schema builder and any code reading rows must use identical strings.
 */
namespace PrivoVik.Shipping.Common
{
    #region CSmShipDetailNewTags

    /// <summary>
    /// Every member is const and is read through the type name, for example
    /// CSmShipDetailNewTags.ShipDetailId, so no instance is needed.
    /// </summary>
    public class CSmShipDetailNewTags
    {

        /// <summary>
        /// Because these are const, each value is copied into the compiled code of every assembly
        /// that reads it. A changed string here takes effect in those assemblies only after they
        /// are rebuilt.
        /// </summary>
        public const string DefaultTableName = "sm_ship_detail_new";
        /// <summary>
        /// ShipDetailId names the column that CDsSmShipDetailNew makes the primary key. Its entries
        /// must be unique and present in every row of the built table.
        /// </summary>
        public const string ShipDetailId = "ship_detail_id";
        /// <summary>
        /// Every BN_ value is the table name, a dot and the plain name: "sm_ship_detail_new" + "."
        /// + "ship_detail_id" gives the value here. The prefix is written out as a literal in each
        /// one, so renaming the table means editing all 84 of them as well as DefaultTableName.
        /// </summary>
        public const string BN_ShipDetailId = "sm_ship_detail_new.ship_detail_id";
        public const string ShipHeaderId = "ship_header_id";
        public const string BN_ShipHeaderId = "sm_ship_detail_new.ship_header_id";
        public const string PriceTerm = "price_term";
        public const string BN_PriceTerm = "sm_ship_detail_new.price_term";
        public const string PriceTermDescrible = "price_term_describle";
        public const string BN_PriceTermDescrible = "sm_ship_detail_new.price_term_describle";
        public const string PayTerm = "pay_term";
        public const string BN_PayTerm = "sm_ship_detail_new.pay_term";
        public const string PayTermDescrible = "pay_term_describle";
        public const string BN_PayTermDescrible = "sm_ship_detail_new.pay_term_describle";
        public const string Amount = "amount";
        public const string BN_Amount = "sm_ship_detail_new.amount";
        public const string Currency = "currency";
        public const string BN_Currency = "sm_ship_detail_new.currency";
        public const string AmountUsd = "amount_usd";
        public const string BN_AmountUsd = "sm_ship_detail_new.amount_usd";
        public const string RateToUsd = "rate_to_usd";
        public const string BN_RateToUsd = "sm_ship_detail_new.rate_to_usd";
        public const string AmountRmb = "amount_rmb";
        public const string BN_AmountRmb = "sm_ship_detail_new.amount_rmb";
        public const string RateToRmb = "rate_to_rmb";
        public const string BN_RateToRmb = "sm_ship_detail_new.rate_to_rmb";
        /// <summary>
        /// The plain value is the DataColumn name, so row["trasport_amount"] and
        /// row[CSmShipDetailNewTags.TrasportAmount] reach the same cell. Changing the string here
        /// changes the name the column is created under.
        /// </summary>
        public const string TrasportAmount = "trasport_amount";
        public const string BN_TrasportAmount = "sm_ship_detail_new.trasport_amount";
        public const string TransportCurrency = "transport_currency";
        public const string BN_TransportCurrency = "sm_ship_detail_new.transport_currency";
        public const string InsuuranceAmount = "insuurance_amount";
        public const string BN_InsuuranceAmount = "sm_ship_detail_new.insuurance_amount";
        public const string InsuranceCurrency = "insurance_currency";
        public const string BN_InsuranceCurrency = "sm_ship_detail_new.insurance_currency";
        public const string BillNo = "bill_no";
        public const string BN_BillNo = "sm_ship_detail_new.bill_no";
        public const string CarrierId = "carrier_id";
        public const string BN_CarrierId = "sm_ship_detail_new.carrier_id";
        public const string CarrierName = "carrier_name";
        public const string BN_CarrierName = "sm_ship_detail_new.carrier_name";
        public const string OtherAmount = "other_amount";
        public const string BN_OtherAmount = "sm_ship_detail_new.other_amount";
        public const string OtherCurrency = "other_currency";
        public const string BN_OtherCurrency = "sm_ship_detail_new.other_currency";
        public const string InvoiceDate = "invoice_date";
        public const string BN_InvoiceDate = "sm_ship_detail_new.invoice_date";
        public const string TradeType = "trade_type";
        public const string BN_TradeType = "sm_ship_detail_new.trade_type";
        public const string BillDate = "bill_date";
        public const string BN_BillDate = "sm_ship_detail_new.bill_date";
        public const string ShipDate = "ship_date";
        public const string BN_ShipDate = "sm_ship_detail_new.ship_date";
        public const string PolDeadline = "pol_deadline";
        public const string BN_PolDeadline = "sm_ship_detail_new.pol_deadline";
        public const string PolDeadlneDescrible = "pol_deadlne_describle";
        public const string BN_PolDeadlneDescrible = "sm_ship_detail_new.pol_deadlne_describle";
        public const string TrafficType = "traffic_type";
        public const string BN_TrafficType = "sm_ship_detail_new.traffic_type";
        public const string PolId = "pol_id";
        public const string BN_PolId = "sm_ship_detail_new.pol_id";
        public const string PolName = "pol_name";
        public const string BN_PolName = "sm_ship_detail_new.pol_name";
        public const string TradeCountryId = "trade_country_id";
        public const string BN_TradeCountryId = "sm_ship_detail_new.trade_country_id";
        public const string TradeCountryName = "trade_country_name";
        public const string BN_TradeCountryName = "sm_ship_detail_new.trade_country_name";
        public const string ConsumeCountryId = "consume_country_id";
        public const string BN_ConsumeCountryId = "sm_ship_detail_new.consume_country_id";
        public const string ConsumeCountryName = "consume_country_name";
        public const string BN_ConsumeCountryName = "sm_ship_detail_new.consume_country_name";
        public const string Remark = "remark";
        public const string BN_Remark = "sm_ship_detail_new.remark";
        public const string CanBranchs = "can_branchs";
        public const string BN_CanBranchs = "sm_ship_detail_new.can_branchs";
        public const string CanTransShipment = "can_trans_shipment";
        public const string BN_CanTransShipment = "sm_ship_detail_new.can_trans_shipment";
        public const string Marks = "marks";
        public const string BN_Marks = "sm_ship_detail_new.marks";
        public const string SideMarks = "side_marks";
        public const string BN_SideMarks = "sm_ship_detail_new.side_marks";
        /// <summary>
        /// //柜号
        /// </summary>
        public const string ContainrNo = "containr_no";
        public const string BN_ContainrNo = "sm_ship_detail_new.containr_no";
        public const string Size = "size";
        public const string BN_Size = "sm_ship_detail_new.size";
        public const string Weight = "weight";
        public const string BN_Weight = "sm_ship_detail_new.weight";
        public const string Materials = "materials";
        public const string BN_Materials = "sm_ship_detail_new.materials";
        public const string ShipAmount = "ship_amount";
        public const string BN_ShipAmount = "sm_ship_detail_new.ship_amount";
        public const string ShipCurrency = "ship_currency";
        public const string BN_ShipCurrency = "sm_ship_detail_new.ship_currency";
        /// <summary>
        /// SizeUom and WeightUom are string columns kept apart from Size and Weight. A reader pairs
        /// each measurement with its unit by column name, since the schema links nothing together.
        /// </summary>
        public const string SizeUom = "size_uom";
        public const string BN_SizeUom = "sm_ship_detail_new.size_uom";
        public const string WeightUom = "weight_uom";
        public const string BN_WeightUom = "sm_ship_detail_new.weight_uom";
        public const string InvoiceAmount = "invoice_amount";
        public const string BN_InvoiceAmount = "sm_ship_detail_new.invoice_amount";
        public const string InvoiceCurrency = "invoice_currency";
        public const string BN_InvoiceCurrency = "sm_ship_detail_new.invoice_currency";
        public const string ContainerInfo = "container_info";
        public const string BN_ContainerInfo = "sm_ship_detail_new.container_info";
        /// <summary>
        /// TotalPkgs and the TotalBlgs after it are created as decimal columns, so the schema
        /// accepts non-integer values for them.
        /// </summary>
        public const string TotalPkgs = "total_pkgs";
        public const string BN_TotalPkgs = "sm_ship_detail_new.total_pkgs";
        public const string TotalBlgs = "total_blgs";
        public const string BN_TotalBlgs = "sm_ship_detail_new.total_blgs";
        public const string SuffocatingDate = "suffocating_date";
        public const string BN_SuffocatingDate = "sm_ship_detail_new.suffocating_date";
        public const string SuffocatingProveSay = "suffocating_prove_say";
        public const string BN_SuffocatingProveSay = "sm_ship_detail_new.suffocating_prove_say";
        public const string SurrenderedSay = "surrendered_say";
        public const string BN_SurrenderedSay = "sm_ship_detail_new.surrendered_say";
        public const string OriginalDocSay = "original_doc_say";
        public const string BN_OriginalDocSay = "sm_ship_detail_new.original_doc_say";
        public const string GrossWeight = "gross_weight";
        public const string BN_GrossWeight = "sm_ship_detail_new.gross_weight";
        public const string ContainerType = "container_type";
        public const string BN_ContainerType = "sm_ship_detail_new.container_type";
        /// <summary>
        /// 返佣
        /// </summary>
        public const string RakeOffAmount = "rake_off_amount";
        public const string BN_RakeOffAmount = "sm_ship_detail_new.rake_off_amount";
        public const string RebateAmount = "rebate_amount";
        public const string BN_RebateAmount = "sm_ship_detail_new.rebate_amount";
        /// <summary>
        /// 折扣
        /// </summary>
        public const string Rebate = "rebate";
        /// <summary>
        /// Rebate and RebateAmount are two separate decimal columns whose values, "rebate" and
        /// "rebate_amount", differ only by the suffix. Picking the wrong constant silently reads
        /// the other column.
        /// </summary>
        public const string BN_Rebate = "sm_ship_detail_new.rebate";
        /// <summary>
        /// 返佣说明
        /// </summary>
        public const string DiscountExplain = "Discount_explain";
        public const string BN_DiscountExplain = "sm_ship_detail_new.Discount_explain";
        /// <summary>
        /// From here on, several values contain capital letters, such as Commission_rate,
        /// load_Inspector_name and Customs_commodity. Columns are created with exactly this casing,
        /// and the BN_ partners repeat it.
        /// </summary>
        public const string CommissionRate = "Commission_rate";
        public const string BN_CommissionRate = "sm_ship_detail_new.Commission_rate";
        public const string ShortLoadingRate = "Short_loading_rate";
        public const string BN_ShortLoadingRate = "sm_ship_detail_new.Short_loading_rate";
        /// <summary>
        /// The constants below are declared in a different order from the one CDsSmShipDetailNew
        /// adds their columns in. Position here says nothing about a column's ordinal; the
        /// builder's Add sequence alone decides it.
        /// </summary>
        public const string TransshipmentPortId = "transshipment_port_id";
        public const string BN_TransshipmentPortId = "sm_ship_detail_new.transshipment_port_id";
        public const string TransshipmentPort = "transshipment_port";
        public const string BN_TransshipmentPort = "sm_ship_detail_new.transshipment_port";
        /// <summary>
        /// The inspector, department manager, deputy general manager and general manager each get a
        /// name constant and an id constant. All eight map to string columns in the schema.
        /// </summary>
        public const string LoadInspectorName = "load_Inspector_name";
        public const string BN_LoadInspectorName = "sm_ship_detail_new.load_Inspector_name";
        public const string LoadInspectorId = "load_Inspector_id";
        public const string BN_LoadInspectorId = "sm_ship_detail_new.load_Inspector_id";
        public const string DepartManagerName = "Depart_manager_name";
        public const string BN_DepartManagerName = "sm_ship_detail_new.Depart_manager_name";
        public const string DepartManagerId = "Depart_manager_id";
        public const string BN_DepartManagerId = "sm_ship_detail_new.Depart_manager_id";
        public const string DeputyGeneralManagerName = "Deputy_general_manager_name";
        public const string BN_DeputyGeneralManagerName = "sm_ship_detail_new.Deputy_general_manager_name";
        public const string DeputyGeneralManagerId = "Deputy_general_manager_id";
        public const string BN_DeputyGeneralManagerId = "sm_ship_detail_new.Deputy_general_manager_id";
        public const string GeneralManagerName = "general_manager_name";
        public const string BN_GeneralManagerName = "sm_ship_detail_new.general_manager_name";
        public const string GeneralManagerId = "general_manager_id";
        public const string BN_GeneralManagerId = "sm_ship_detail_new.general_manager_id";
        /// <summary>
        /// The four remark values map to string columns, and the four date values after them map to
        /// DateTime columns in the schema.
        /// </summary>
        public const string LaodInspectorRemark = "laod_Inspector_remark";
        public const string BN_LaodInspectorRemark = "sm_ship_detail_new.laod_Inspector_remark";
        public const string LoadDepartRemark = "load_depart_remark";
        public const string BN_LoadDepartRemark = "sm_ship_detail_new.load_depart_remark";
        public const string LoadDgmRemark = "load_Dgm_remark";
        public const string BN_LoadDgmRemark = "sm_ship_detail_new.load_Dgm_remark";
        public const string LoadGmRemark = "load_gm_remark";
        public const string BN_LoadGmRemark = "sm_ship_detail_new.load_gm_remark";
        public const string LoadGmAuditDate = "load_gm_audit_date";
        public const string BN_LoadGmAuditDate = "sm_ship_detail_new.load_gm_audit_date";
        public const string LoadDgmAuditDate = "load_dgm_audit_date";
        public const string BN_LoadDgmAuditDate = "sm_ship_detail_new.load_dgm_audit_date";
        public const string LoadDepartAuditDate = "load_depart_audit_date";
        public const string BN_LoadDepartAuditDate = "sm_ship_detail_new.load_depart_audit_date";
        public const string LoadInspectorSubmitDate = "load_Inspector_submit_date";
        public const string BN_LoadInspectorSubmitDate = "sm_ship_detail_new.load_Inspector_submit_date";
        /// <summary>
        /// LoadState maps to a string column, so its states are kept as free text and the schema
        /// enforces no set of allowed values.
        /// </summary>
        public const string LoadState = "load_state";
        public const string BN_LoadState = "sm_ship_detail_new.load_state";
        /// <summary>
        /// CustomsCommodity is the last column the builder adds, at ordinal 83.
        /// </summary>
        public const string CustomsCommodity = "Customs_commodity";
        public const string BN_CustomsCommodity = "sm_ship_detail_new.Customs_commodity";
    }
    #endregion
}
