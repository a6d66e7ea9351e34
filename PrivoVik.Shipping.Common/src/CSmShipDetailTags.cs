/*
 * Holds the names for the ship detail table as compile-time string constants: the table name, then
 * for each column a bare name and a BN_ form that prefixes it with the table name and a dot.
 * CDsSmShipDetail uses every bare column name and DefaultTableName to build its table, in the
 * order they appear here, while the BN_ forms name the same columns qualified by table. Because
 * these are const, their values are copied into each assembly that uses them at compile time, so
 * changing one needs those assemblies rebuilt.
 */
namespace PrivoVik.Shipping.Common
{
    /// <summary>
    /// Has only constants and declares no constructor, so C# gives it a default public one, though
    /// nothing shown creates an instance.
    /// </summary>
    public class CSmShipDetailTags
    {
        /// <summary>
        /// Used as the DataTable name; each BN_ constant repeats this text as a literal, so
        /// changing it here does not change them.
        /// </summary>
        public const string DefaultTableName = @"sm_ship_detail";

        /// <summary>
        /// The key column of the detail table; CDsSmShipDetail sets its primary key by this name.
        /// </summary>
        public const string ShipDetailId = @"ship_detail_id";
        /// <summary>
        /// Each BN_ value equals DefaultTableName, a dot, and the bare name above it, for example
        /// sm_ship_detail plus ship_detail_id gives sm_ship_detail.ship_detail_id.
        /// </summary>
        public const string BN_ShipDetailId = @"sm_ship_detail.ship_detail_id";

        /// <summary>
        /// Same text as the header table's key column name, which is how the two tables can be
        /// matched by name.
        /// </summary>
        public const string ShipHeaderId = @"ship_header_id";
        public const string BN_ShipHeaderId = @"sm_ship_detail.ship_header_id";

        public const string PriceTerm = @"price_term";
        public const string BN_PriceTerm = @"sm_ship_detail.price_term";

        /// <summary>
        /// Values keep their spelling exactly; the table and any text using these names must match
        /// it character for character.
        /// </summary>
        public const string PriceTermDescrible = @"price_term_describle";
        public const string BN_PriceTermDescrible = @"sm_ship_detail.price_term_describle";

        public const string PayTerm = @"pay_term";
        public const string BN_PayTerm = @"sm_ship_detail.pay_term";

        public const string PayTermDescrible = @"pay_term_describle";
        public const string BN_PayTermDescrible = @"sm_ship_detail.pay_term_describle";

        /// <summary>
        /// Amount columns pair with the currency constants that follow them; the pairing is by name
        /// only.
        /// </summary>
        public const string Amount = @"amount";
        public const string BN_Amount = @"sm_ship_detail.amount";

        public const string Currency = @"currency";
        public const string BN_Currency = @"sm_ship_detail.currency";

        /// <summary>
        /// The USD and RMB amount and rate names only name columns; nothing here ties an amount to
        /// its rate.
        /// </summary>
        public const string AmountUsd = @"amount_usd";
        public const string BN_AmountUsd = @"sm_ship_detail.amount_usd";

        public const string RateToUsd = @"rate_to_usd";
        public const string BN_RateToUsd = @"sm_ship_detail.rate_to_usd";

        public const string AmountRmb = @"amount_rmb";
        public const string BN_AmountRmb = @"sm_ship_detail.amount_rmb";

        public const string RateToRmb = @"rate_to_rmb";
        public const string BN_RateToRmb = @"sm_ship_detail.rate_to_rmb";

        /// <summary>
        /// Constant names and their values share the same spelling, so searching either finds both.
        /// </summary>
        public const string TrasportAmount = @"trasport_amount";
        public const string BN_TrasportAmount = @"sm_ship_detail.trasport_amount";

        public const string TransportCurrency = @"transport_currency";
        public const string BN_TransportCurrency = @"sm_ship_detail.transport_currency";

        public const string InsuuranceAmount = @"insuurance_amount";
        public const string BN_InsuuranceAmount = @"sm_ship_detail.insuurance_amount";

        public const string InsuranceCurrency = @"insurance_currency";
        public const string BN_InsuranceCurrency = @"sm_ship_detail.insurance_currency";

        public const string BillNo = @"bill_no";
        public const string BN_BillNo = @"sm_ship_detail.bill_no";

        public const string CarrierId = @"carrier_id";
        public const string BN_CarrierId = @"sm_ship_detail.carrier_id";

        public const string CarrierName = @"carrier_name";
        public const string BN_CarrierName = @"sm_ship_detail.carrier_name";

        public const string OtherAmount = @"other_amount";
        public const string BN_OtherAmount = @"sm_ship_detail.other_amount";

        public const string OtherCurrency = @"other_currency";
        public const string BN_OtherCurrency = @"sm_ship_detail.other_currency";

        public const string InvoiceDate = @"invoice_date";
        public const string BN_InvoiceDate = @"sm_ship_detail.invoice_date";

        public const string TradeType = @"trade_type";
        public const string BN_TradeType = @"sm_ship_detail.trade_type";

        /// <summary>
        /// bill_date and ship_date also exist as header columns with the same bare text, so only
        /// the BN_ form says they come from the detail table.
        /// </summary>
        public const string BillDate = @"bill_date";
        public const string BN_BillDate = @"sm_ship_detail.bill_date";

        public const string ShipDate = @"ship_date";
        public const string BN_ShipDate = @"sm_ship_detail.ship_date";

        public const string PolDeadline = @"pol_deadline";
        public const string BN_PolDeadline = @"sm_ship_detail.pol_deadline";

        /// <summary>
        /// The constant name and its value keep the same spelling, which differs from
        /// PolDeadline's.
        /// </summary>
        public const string PolDeadlneDescrible = @"pol_deadlne_describle";
        public const string BN_PolDeadlneDescrible = @"sm_ship_detail.pol_deadlne_describle";

        public const string TrafficType = @"traffic_type";
        public const string BN_TrafficType = @"sm_ship_detail.traffic_type";

        public const string PolId = @"pol_id";
        public const string BN_PolId = @"sm_ship_detail.pol_id";

        public const string PolName = @"pol_name";
        public const string BN_PolName = @"sm_ship_detail.pol_name";

        public const string TradeCountryId = @"trade_country_id";
        public const string BN_TradeCountryId = @"sm_ship_detail.trade_country_id";

        public const string TradeCountryName = @"trade_country_name";
        public const string BN_TradeCountryName = @"sm_ship_detail.trade_country_name";

        public const string ConsumeCountryId = @"consume_country_id";
        public const string BN_ConsumeCountryId = @"sm_ship_detail.consume_country_id";

        public const string ConsumeCountryName = @"consume_country_name";
        public const string BN_ConsumeCountryName = @"sm_ship_detail.consume_country_name";

        public const string Remark = @"remark";
        public const string BN_Remark = @"sm_ship_detail.remark";

        public const string CanBranchs = @"can_branchs";
        public const string BN_CanBranchs = @"sm_ship_detail.can_branchs";

        public const string CanTransShipment = @"can_trans_shipment";
        public const string BN_CanTransShipment = @"sm_ship_detail.can_trans_shipment";

        public const string Marks = @"marks";
        public const string BN_Marks = @"sm_ship_detail.marks";

        public const string SideMarks = @"side_marks";
        public const string BN_SideMarks = @"sm_ship_detail.side_marks";

        /// <summary>
        /// ContainrNo is the container number name; the separate ContainerInfo and ContainerType
        /// constants name other columns.
        /// </summary>
        public const string ContainrNo = @"containr_no";
        public const string BN_ContainrNo = @"sm_ship_detail.containr_no";

        public const string Size = @"size";
        public const string BN_Size = @"sm_ship_detail.size";

        public const string Weight = @"weight";
        public const string BN_Weight = @"sm_ship_detail.weight";

        public const string Materials = @"materials";
        public const string BN_Materials = @"sm_ship_detail.materials";

        /// <summary>
        /// ship_amount, ship_currency, invoice_amount and invoice_currency repeat header column
        /// names, so their BN_ forms are the ones that say which table they come from.
        /// </summary>
        public const string ShipAmount = @"ship_amount";
        public const string BN_ShipAmount = @"sm_ship_detail.ship_amount";

        public const string ShipCurrency = @"ship_currency";
        public const string BN_ShipCurrency = @"sm_ship_detail.ship_currency";

        public const string SizeUom = @"size_uom";
        public const string BN_SizeUom = @"sm_ship_detail.size_uom";

        public const string WeightUom = @"weight_uom";
        public const string BN_WeightUom = @"sm_ship_detail.weight_uom";

        public const string InvoiceAmount = @"invoice_amount";
        public const string BN_InvoiceAmount = @"sm_ship_detail.invoice_amount";

        public const string InvoiceCurrency = @"invoice_currency";
        public const string BN_InvoiceCurrency = @"sm_ship_detail.invoice_currency";

        public const string ContainerInfo = @"container_info";
        public const string BN_ContainerInfo = @"sm_ship_detail.container_info";

        /// <summary>
        /// TotalPkgs and TotalBlgs name string-typed columns in the detail table.
        /// </summary>
        public const string TotalPkgs = @"total_pkgs";
        public const string BN_TotalPkgs = @"sm_ship_detail.total_pkgs";

        public const string TotalBlgs = @"total_blgs";
        public const string BN_TotalBlgs = @"sm_ship_detail.total_blgs";

        public const string SuffocatingDate = @"suffocating_date";
        public const string BN_SuffocatingDate = @"sm_ship_detail.suffocating_date";

        public const string SuffocatingProveSay = @"suffocating_prove_say";
        public const string BN_SuffocatingProveSay = @"sm_ship_detail.suffocating_prove_say";

        public const string SurrenderedSay = @"surrendered_say";
        public const string BN_SurrenderedSay = @"sm_ship_detail.surrendered_say";

        public const string OriginalDocSay = @"original_doc_say";
        public const string BN_OriginalDocSay = @"sm_ship_detail.original_doc_say";

        public const string GrossWeight = @"gross_weight";
        public const string BN_GrossWeight = @"sm_ship_detail.gross_weight";

        public const string ContainerType = @"container_type";
        public const string BN_ContainerType = @"sm_ship_detail.container_type";

        public const string RakeOffAmount = @"rake_off_amount";
        public const string BN_RakeOffAmount = @"sm_ship_detail.rake_off_amount";

        public const string RebateAmount = @"rebate_amount";
        public const string BN_RebateAmount = @"sm_ship_detail.rebate_amount";

        /// <summary>
        /// Rebate and RebateAmount name two separate decimal columns; nothing here derives one from
        /// the other.
        /// </summary>
        public const string Rebate = @"rebate";
        public const string BN_Rebate = @"sm_ship_detail.rebate";
    }
}
