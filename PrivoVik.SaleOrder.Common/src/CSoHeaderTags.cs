/*
 * Holds the string keys for a sales-order header record. None of it runs any logic. There are two
 * parallel sets of public string constants. The first gives each bare name, such as "so_id". The
 * second gives the same name prefixed with the DefaultTableName value and a dot, such as
 * "so_header.so_id". Callers read them through the class name. Because they are const, their
 * values are copied into each calling assembly when it is compiled, so any caller needs
 * recompiling after a value changes.
 */
namespace PrivoVik.SaleOrder.Common
{
    /// <summary>
    /// A container of const strings with no instance state and a public parameterless constructor
    /// that does nothing. An instance exposes nothing that the type name does not already give.
    /// When adding a key, add it to both blocks. The bare value goes in the first block and the
    /// DefaultTableName-prefixed value, starting with the BN_ prefix, goes in the second. Keeping
    /// the two in step is what lets code switch between the short and the table-qualified form of
    /// the same key.
    /// </summary>
    public class CSoHeaderTags
    {
        // Fields
        public const string AllowMoreLess = "allow_more_less";
        /// <summary>
        /// The bare block lists every key without a table prefix. Its order is not grouped by topic
        /// and has no meaning. Entries that belong together, like the apply_confirm set, are split
        /// across the block. Look a key up by name, not by position.
        /// </summary>
        public const string AmountUsd = "amount_usd";
        /// <summary>
        /// Starts the apply_confirm keys, which are spread through this block. The flag, the office
        /// code and the content sit here. The office id comes further down. The user id, user code
        /// and date sit near the modify_* keys. All seven have BN_ twins that sit together in the
        /// second block.
        /// </summary>
        public const string ApplyConfirm = "apply_confirm";
        public const string ApplyConfirmOfficeCode = "apply_confirm_office_code";
        public const string ApplyConfirmContent = "apply_confirm_content";
        public const string AttentionInfo = "attention_info";
        public const string ContainerInfo = "container_info";
        /// <summary>
        /// Two exchange-rate keys exist, rate_to_rmb here and rate_to_usd further down. Each one
        /// has its own amount key: amount_rmb and amount_usd, next to the plain amount. These are
        /// only names. Nothing in this class ties a rate to an amount or performs a conversion.
        /// </summary>
        public const string RateToRmb = "rate_to_rmb";
        public const string AmountRmb = "amount_rmb";
        /// <summary>
        /// The letter_of_credit_* keys are split across the block. The date is here, while the
        /// bank, number, amount, deadline and currency are grouped further down next to pay_bank.
        /// </summary>
        public const string LetterOfCreditDate = "letter_of_credit_date";
        public const string OrderTerm = "order_term";
        /// <summary>
        /// The cust_* contact keys are id, linkman id and name, tel, payment type, fax, email, zip
        /// and address. They share the cust_ prefix with the approval-style cust_confirm_* and
        /// cust_issue_* keys. The shared prefix alone does not tell a contact key from an approval
        /// key, so match the full string.
        /// </summary>
        public const string CustId = "cust_id";
        public const string CustLinkmanId = "cust_linkman_id";
        public const string CustLinkmanName = "cust_linkman_name";
        public const string CustTel = "cust_tel";
        /// <summary>
        /// This constant's name is identical to its value, "cust_payment_type". Callers refer to it
        /// by that spelling, and its twin is BN_cust_payment_type, so renaming it means changing
        /// both blocks and every caller.
        /// </summary>
        public const string cust_payment_type = "cust_payment_type";
        public const string CustFax = "cust_fax";
        public const string CustEmail = "cust_email";
        public const string CustZip = "cust_zip";
        public const string CustAddress = "cust_address";
        /// <summary>
        /// The signer_* keys mirror the cust_* contact set, with tel, fax, zip, email and address.
        /// They add signer_company_name and signer_id in place of the linkman pair. The signer
        /// office id and code sit further down with the input_* keys.
        /// </summary>
        public const string SignerCompanyName = "signer_company_name";
        public const string SignerId = "signer_id";
        public const string SignerName = "signer_name";
        public const string SignerTel = "signer_tel";
        public const string SignerFax = "signer_fax";
        public const string SignerZip = "signer_zip";
        public const string SignerEmail = "signer_email";
        public const string SignerAddress = "signer_address";
        /// <summary>
        /// The input_* keys record who created the record and where: a date, a user id and code,
        /// and an office id and code. The modify_* keys further down use only a user id, user code
        /// and date, with no office pair.
        /// </summary>
        public const string InputDate = "input_date";
        public const string InputUserId = "input_user_id";
        public const string InputUserCode = "input_user_code";
        public const string InputOfficeId = "input_office_id";
        public const string InputOfficeCode = "input_office_code";
        public const string SignerOfficeId = "signer_office_id";
        public const string SignerOfficeCode = "signer_office_code";
        public const string ApplyConfirmOfficeId = "apply_confirm_office_id";
        /// <summary>
        /// Most approval-style groups follow one pattern. There is a flag key, then *_user_id and
        /// *_user_code, then *_office_id and *_office_code, then *_date, and often *_content. For
        /// example, this group is purchaser_confirm, its office code, its content and its office
        /// id. Its user id, user code and date sit further down.
        /// </summary>
        public const string PurchaserConfirm = "purchaser_confirm";
        public const string PurchaserConfirmOfficeCode = "purchaser_confirm_office_code";
        public const string PurchaserConfirmContent  = "purchaser_confirm_content";
        public const string PurchaserConfirmOfficeId = "purchaser_confirm_office_id";
        /// <summary>
        /// The purchaser_mgr_confirm group is listed whole and in the usual order: flag, user id,
        /// user code, office id, office code, date, content. Its seven BN_ twins follow the same
        /// order in the second block.
        /// </summary>
        public const string PurchaserMgrConfirm = "purchaser_mgr_confirm";
        public const string PurchaserMgrConfirmUserId  = "purchaser_mgr_confirm_user_id";
        public const string PurchaserMgrConfirmUserCode  = "purchaser_mgr_confirm_user_code";
        public const string PurchaserMgrConfirmOfficeId  = "purchaser_mgr_confirm_office_id";
        public const string PurchaserMgrConfirmOfficeCode  = "purchaser_mgr_confirm_office_code";
        public const string PurchaserMgrConfirmDate = "purchaser_mgr_confirm_date";
        public const string PurchaserMgrConfirmContent  = "purchaser_mgr_confirm_content";
        /// <summary>
        /// The sent_to_cust group uses *_op_id and *_op_code in place of *_user_id and *_user_code,
        /// and has no *_content key. A helper that builds approval keys from one prefix and a fixed
        /// list of suffixes would not produce these names.
        /// </summary>
        public const string SentToCust = "sent_to_cust";
        public const string SentToCustOpId = "sent_to_cust_op_id";
        public const string SentToCustOpCode = "sent_to_cust_op_code";
        public const string SentToCustOpOfficeId = "sent_to_cust_op_office_id";
        public const string SentToCustOpOfficeCode  = "sent_to_cust_op_office_code";
        public const string SentToCustDate = "sent_to_cust_date";
        /// <summary>
        /// The cust_confirm group has the same shape as sent_to_cust: flag, op id, op code, op
        /// office id, op office code and date, with no content key.
        /// </summary>
        public const string CustConfirm = "cust_confirm";
        public const string CustConfirmOpId = "cust_confirm_op_id";
        public const string CustConfirmOpCode = "cust_confirm_op_code";
        public const string CustConfirmOpOfficeId = "cust_confirm_op_office_id";
        public const string CustConfirmOpOfficeCode  = "cust_confirm_op_office_code";
        public const string CustConfirmDate  = "cust_confirm_date";
        /// <summary>
        /// The cust_issue group follows the op_* shape and adds cust_issue_content. The matching
        /// deal_cust_issue group further down has exactly the same seven suffixes.
        /// </summary>
        public const string CustIssue = "cust_issue";
        public const string CustIssueOpId = "cust_issue_op_id";
        public const string CustIssueOpCode  = "cust_issue_op_code";
        public const string CustIssueOpOfficeId = "cust_issue_op_office_id";
        public const string CustIssueOpOfficeCode  = "cust_issue_op_office_code";
        public const string CustIssueDate  = "cust_issue_date";
        public const string CustIssueContent  = "cust_issue_content";
        /// <summary>
        /// The table name and the prefix of every BN_ value. For example, BN_SoNo is "so_header" +
        /// "." + "so_no" = "so_header.so_no". Changing this value alone does not update the second
        /// block, because those literals spell the prefix out. Every BN_ value would need editing
        /// to match. DefaultTableName itself has no BN_ twin.
        /// </summary>
        public const string DefaultTableName = "so_header";
        /// <summary>
        /// so_id and so_no start a run of header keys whose order matches the opening run of the
        /// BN_ block, from sign_date through pay_term_say. That run helps when comparing the two
        /// blocks by eye.
        /// </summary>
        public const string SoId = "so_id";
        public const string SoNo = "so_no";
        public const string SignDate = "sign_date";
        public const string TrafficType = "traffic_type";
        public const string ShipmentDeadline = "shipment_deadline";
        public const string PolId = "pol_id";
        public const string PolName = "pol_name";
        public const string PodId = "pod_id";
        public const string PodName = "pod_name";
        /// <summary>
        /// The currency key has no suffix. The other currency keys are letter_of_credit_currency
        /// and ocean_freight_currency, each under its own prefix, so none of them can be mistaken
        /// for this one.
        /// </summary>
        public const string Currency = "currency";
        public const string RateToUsd = "rate_to_usd";
        /// <summary>
        /// Several keys come in a coded-value and *_say pair, such as price_term and
        /// price_term_say, or pay_term and pay_term_say. Other pairs like this are
        /// can_trans_shipment_say, ship_deadline_say and shipment_deadline_say.
        /// </summary>
        public const string PriceTerm = "price_term";
        public const string PriceTermSay = "price_term_say";
        public const string PayTerm = "pay_term";
        public const string PayTermSay = "pay_term_say";
        public const string TradeType = "trade_type";
        /// <summary>
        /// The plain amount key is separate from amount_usd and amount_rmb. Using "amount" where a
        /// currency-specific amount is meant gives a different key.
        /// </summary>
        public const string Amount = "amount";
        public const string LetterOfCreditBank = "letter_of_credit_bank";
        public const string PayBank = "pay_bank";
        public const string LetterOfCreditNo = "letter_of_credit_no";
        public const string LetterOfCreditAmount = "letter_of_credit_amount";
        public const string LetterOfCreditDeadline = "letter_of_credit_deadline";
        public const string LetterOfCreditCurrency = "letter_of_credit_currency";
        public const string CustName = "cust_name";
        public const string InsureSay = "insure_say";
        public const string PackingSay = "packing_say";
        public const string Remark = "remark";
        /// <summary>
        /// The confirmed group has user id and code, office id and code, and date. It has no
        /// content key. Its BN_ twins sit between BN_Remark and the BN_Input* keys.
        /// </summary>
        public const string Confirmed = "confirmed";
        public const string ConfirmedDate = "confirmed_date";
        public const string ConfirmedUserId = "confirmed_user_id";
        public const string ConfirmedUserCode = "confirmed_user_code";
        public const string ConfirmedOfficeId = "confirmed_office_id";
        public const string ConfirmedOfficeCode = "confirmed_office_code";
        /// <summary>
        /// qt_id and qt_no form an id and number pair, in the same way that so_id and so_no do.
        /// Both are plain keys with BN_ twins.
        /// </summary>
        public const string QtId = "qt_id";
        public const string QtNo = "qt_no";
        public const string Packing = "packing";
        /// <summary>
        /// The value of this key is "over_lack_packing_percent". It is separate from the
        /// allow_more_less key at the top of the block.
        /// </summary>
        public const string OverLackPackingPercent  = "over_lack_packing_percent";
        public const string Marks = "marks";
        public const string SideMarks = "side_marks";
        /// <summary>
        /// ship_deadline_say and shipment_deadline_say are two different strings, and each has its
        /// own constant and BN_ twin. Lookups must use the one that is meant, because they do not
        /// alias each other.
        /// </summary>
        public const string ShipDeadlineSay = "ship_deadline_say";
        /// <summary>
        /// The modify_* keys have no office pair, unlike input_*. A caller that fills in office
        /// fields for every audit group will find no modify_office_* key here.
        /// </summary>
        public const string ModifyUserId = "modify_user_id";
        public const string ModifyUserCode = "modify_user_code";
        public const string ModifyDate = "modify_date";
        /// <summary>
        /// These three complete the apply_confirm group begun at the top of the block:
        /// apply_confirm_user_id, apply_confirm_user_code and apply_confirm_date.
        /// </summary>
        public const string ApplyConfirmUserId = "apply_confirm_user_id";
        public const string ApplyConfirmUserCode  = "apply_confirm_user_code";
        public const string ApplyConfirmDate  = "apply_confirm_date";
        /// <summary>
        /// These three complete the purchaser_confirm group from further up:
        /// purchaser_confirm_user_id, purchaser_confirm_user_code and purchaser_confirm_date.
        /// </summary>
        public const string PurchaserConfirmUserId  = "purchaser_confirm_user_id";
        public const string PurchaserConfirmUserCode  = "purchaser_confirm_user_code";
        public const string PurchaserConfirmDate  = "purchaser_confirm_date";
        /// <summary>
        /// The vice_manager_confirm group is listed whole, with seven keys from flag to content. In
        /// this block it sits right before the manager_confirm group, which has the same seven
        /// suffixes.
        /// </summary>
        public const string ViceManagerConfirm  = "vice_manager_confirm";
        public const string ViceManagerConfirmUserId  = "vice_manager_confirm_user_id";
        public const string ViceManagerConfirmUserCode  = "vice_manager_confirm_user_code";
        public const string ViceManagerConfirmOfficeId  = "vice_manager_confirm_office_id";
        public const string ViceManagerConfirmOfficeCode  = "vice_manager_confirm_office_code";
        public const string ViceManagerConfirmDate  = "vice_manager_confirm_date";
        public const string ViceManagerConfirmContent  = "vice_manager_confirm_content";
        /// <summary>
        /// The manager_confirm group uses the user_* and office_* suffixes plus date and content,
        /// the same shape as vice_manager_confirm and purchaser_mgr_confirm.
        /// </summary>
        public const string ManagerConfirm  = "manager_confirm";
        public const string ManagerConfirmUserId  = "manager_confirm_user_id";
        public const string ManagerConfirmUserCode  = "manager_confirm_user_code";
        public const string ManagerConfirmOfficeId  = "manager_confirm_office_id";
        public const string ManagerConfirmOfficeCode  = "manager_confirm_office_code";
        public const string ManagerConfirmDate  = "manager_confirm_date";
        public const string ManagerConfirmContent  = "manager_confirm_content";
        /// <summary>
        /// The deal_cust_issue group matches cust_issue suffix for suffix, op id and code, op
        /// office id and code, date and content. Only the deal_ prefix tells them apart.
        /// </summary>
        public const string DealCustIssue = "deal_cust_issue";
        public const string DealCustIssueOpId  = "deal_cust_issue_op_id";
        public const string DealCustIssueOpCode  = "deal_cust_issue_op_code";
        public const string DealCustIssueOpOfficeId  = "deal_cust_issue_op_office_id";
        public const string DealCustIssueOpOfficeCode  = "deal_cust_issue_op_office_code";
        public const string DealCustIssueDate  = "deal_cust_issue_date";
        public const string DealCustIssueContent  = "deal_cust_issue_content";
        /// <summary>
        /// The purchaser_* keys without a confirm infix are id, code, office id and office code.
        /// They are separate from the purchaser_confirm_* and purchaser_mgr_confirm_* approval
        /// keys.
        /// </summary>
        public const string IsProject  = "is_project";
        public const string PurchaserId  = "purchaser_id";
        public const string PurchaserCode  = "purchaser_code";
        public const string PurchaserOfficeId  = "purchaser_office_id";
        public const string PurchaserOfficeCode  = "purchaser_office_code";
        public const string ProductSays  = "product_says";
        public const string TotalArea  = "total_area";
        public const string TotalWeight  = "total_weight";
        public const string ProduceDays  = "produce_days";
        public const string CanSendDays  = "can_send_days";
        /// <summary>
        /// The can_purchase group follows the user_* and office_* shape with date and content. Its
        /// BN_ twins sit in the same order right after BN_CanSendDays.
        /// </summary>
        public const string CanPurchase  = "can_purchase";
        public const string CanPurchaseUserId  = "can_purchase_user_id";
        public const string CanPurchaseUserCode  = "can_purchase_user_code";
        public const string CanPurchaseOfficeId  = "can_purchase_office_id";
        public const string CanPurchaseOfficeCode  = "can_purchase_office_code";
        public const string CanPurchaseDate  = "can_purchase_date";
        public const string CanPurchaseContent  = "can_purchase_content";
        /// <summary>
        /// ocean_freight and ocean_freight_currency are separate keys from sea_freight and
        /// fumigate_freight further down. Each of the four has its own BN_ twin.
        /// </summary>
        public const string OceanFreight  = "ocean_freight";
        public const string OceanFreightCurrency  = "ocean_freight_currency";
        public const string FreightForwardInfo  = "freight_forward_info";
        /// <summary>
        /// The value is "special_requair", spelled the same way as the constant name. Callers must
        /// use this exact string.
        /// </summary>
        public const string SpecialRequair  = "special_requair";
        public const string NeedDocumentAndDescription  = "need_document_and_description";
        /// <summary>
        /// pre_pay_amount and remain_amount sit next to each other. Nothing in this class derives
        /// one from the other or from amount.
        /// </summary>
        public const string PrePayAmount  = "pre_pay_amount";
        public const string RemainAmount  = "remain_amount";
        /// <summary>
        /// The order_is_confirmed group has user id and code, office id and code, and date, but no
        /// content key, like confirmed and sent_to_cust.
        /// </summary>
        public const string OrderIsConfirmed  = "order_is_confirmed";
        public const string OrderIsConfirmedUserId  = "order_is_confirmed_user_id";
        public const string OrderIsConfirmedUserCode  = "order_is_confirmed_user_code";
        public const string OrderIsConfirmedOfficeId  = "order_is_confirmed_office_id";
        public const string OrderIsConfirmedOfficeCode  = "order_is_confirmed_office_code";
        public const string OrderIsConfirmedDate  = "order_is_confirmed_date";
        /// <summary>
        /// The is_check group is complete with seven keys, flag through content. checker_id further
        /// down is a separate key outside the is_check_ prefix.
        /// </summary>
        public const string IsCheck  = "is_check";
        public const string IsCheckUserId  = "is_check_user_id";
        public const string IsCheckUserCode  = "is_check_user_code";
        public const string IsCheckOfficeId  = "is_check_office_id";
        public const string IsCheckOfficeCode  = "is_check_office_code";
        public const string IsCheckDate  = "is_check_date";
        public const string IsCheckContent  = "is_check_content";
        /// <summary>
        /// special_purchaser_id and special_purchaser_code form an id and code pair with no office
        /// keys.
        /// </summary>
        public const string SpecialPurchaserId  = "special_purchaser_id";
        public const string SpecialPurchaserCode  = "special_purchaser_code";
        public const string PortOfEntry  = "port_of_entry";
        public const string BoatName  = "boat_name";
        public const string VoyageTime  = "voyage_time";
        public const string VoyageWeek  = "voyage_week";
        /// <summary>
        /// This is the only value in either block that starts with a capital letter: "Country", and
        /// "so_header.Country" for its twin. Any case-sensitive lookup must match that exactly.
        /// </summary>
        public const string Country  = "Country";
        /// <summary>
        /// The lock group has a flag, user id, user code and date, with no office pair or content,
        /// so it is shorter than the approval groups.
        /// </summary>
        public const string Lock  = "lock";
        public const string LockUserId  = "lock_user_id";
        public const string LockUserCode  = "lock_user_code";
        public const string LockDate  = "lock_date";
        public const string DefClause  = "def_clause";
        public const string QualityRequirements  = "quality_requirements";
        /// <summary>
        /// so_status, checker_id, user_for_id and user_for are plain keys. Each has a BN_ twin in
        /// the same relative order near the end of the second block.
        /// </summary>
        public const string SoStatus  = "so_status";
        public const string CheckerId  = "checker_id";
        public const string UserForId  = "user_for_id";
        public const string UserFor  = "user_for";
        /// <summary>
        /// rebate and rebate_amount sit next to each other as a rate-style key and an amount key.
        /// rake_off_amount further down is a separate key.
        /// </summary>
        public const string Rebate  = "rebate";
        public const string RebateAmount  = "rebate_amount";
        /// <summary>
        /// The values are "precollecte_rate" and "precollecte_amount". The pair a few keys down is
        /// "precollected_rate" and "precollected_amount". These are four distinct strings, and
        /// neither pair stands in for the other.
        /// </summary>
        public const string PreCollecteRate  = "precollecte_rate";
        public const string PreCollecteAmount  = "precollecte_amount";
        public const string CustSoNo  = "cust_so_no";
        /// <summary>
        /// These are the "precollected_*" pair, with a trailing d in both the constant names and
        /// the values. They are separate from the "precollecte_*" pair above, and each has its own
        /// BN_ twin.
        /// </summary>
        public const string PreCollectedRate  = "precollected_rate";
        public const string PreCollectedAmount  = "precollected_amount";
        /// <summary>
        /// cust_grade and big_cust are plain keys under the cust_ prefix. They are not part of the
        /// contact or approval groups.
        /// </summary>
        public const string CustGrade  = "cust_grade";
        public const string BigCust  = "big_cust";
        public const string RakeOffAmount  = "rake_off_amount";
        /// <summary>
        /// can_trans_shipment pairs with can_trans_shipment_say in the coded-value and *_say
        /// pattern.
        /// </summary>
        public const string CanTransShipment  = "can_trans_shipment";
        public const string CanTransShipmentSay  = "can_trans_shipment_say";
        /// <summary>
        /// The value "can_branchs" and its partner "can_banches_say" differ by more than the _say
        /// suffix. The *_say key cannot be built by appending to this value. Use both constants as
        /// written.
        /// </summary>
        public const string CanBranchs  = "can_branchs";
        public const string CanBanchesSay  = "can_banches_say";
        public const string SkuModel  = "sku_model";
        public const string ShipmentDeadlineSay  = "shipment_deadline_say";
        /// <summary>
        /// shipping_case and not_shipping_case are two keys, so a caller reads each one on its own.
        /// Neither is stored as the opposite of the other within this class.
        /// </summary>
        public const string ShippingCase  = "shipping_case";
        public const string NotShippingCase  = "not_shipping_case";
        public const string TotalBlgs  = "total_blgs";
        /// <summary>
        /// designated_reviewers_id and assessment_reminded are plain keys with BN_ twins in the
        /// same order.
        /// </summary>
        public const string DesignatedReviewersId  = "designated_reviewers_id";
        public const string AssessmentReminded  = "assessment_reminded";
        public const string DocumentType  = "document_type";
        /// <summary>
        /// sea_freight and fumigate_freight are separate from ocean_freight above. All three appear
        /// in both blocks.
        /// </summary>
        public const string SeaFreight  = "sea_freight";
        public const string FumigateFreight  = "fumigate_freight";
        public const string OriginalArea  = "original_area";
        /// <summary>
        /// These are amount-tracking keys: ship_amount, receive_amount, unrec_amount and
        /// receive_finish_flag. Nothing here relates them numerically.
        /// </summary>
        public const string ShipAmount  = "ship_amount";
        public const string ReceiveAmount  = "receive_amount";
        public const string UnrecAmount  = "unrec_amount";
        public const string ReceiveFinishFlag  = "receive_finish_flag";
        public const string ForceFinishNote  = "force_finish_note";
        public const string RelativeCost  = "relative_cost";
        /// <summary>
        /// receive_amount_rmb, po_payed_amount_rmb and so_profit_rmb end in _rmb in their values.
        /// Their constant names end in capital RMB, unlike AmountRmb and RateToRmb, which use Rmb.
        /// Match the constant name exactly when referring to one.
        /// </summary>
        public const string ReceiveAmountRMB  = "receive_amount_rmb";
        public const string DrawbackAmount  = "drawback_amount";
        public const string PoPayedAmountRMB  = "po_payed_amount_rmb";
        public const string SoProfitRMB  = "so_profit_rmb";
        /// <summary>
        /// so_ship_date and so_receive_date close the bare block. Their BN_ twins close the second
        /// block in the same order.
        /// </summary>
        public const string SoShipDate  = "so_ship_date";
        public const string SoReceiveDate  = "so_receive_date";

        // Fields
        public const string BN_SoId = "so_header.so_id";
        /// <summary>
        /// The second block holds every key from the first block except DefaultTableName, each as
        /// "so_header." followed by the bare value. For example, BN_SoNo is "so_header.so_no". The
        /// dotted table.column form is how SQL names a column of a specific table when names could
        /// clash. Its order differs from the bare block, so compare by name.
        /// </summary>
        public const string BN_SoNo = "so_header.so_no";
        public const string BN_SignDate = "so_header.sign_date";
        public const string BN_TrafficType = "so_header.traffic_type";
        public const string BN_ShipmentDeadline = "so_header.shipment_deadline";
        public const string BN_PolId = "so_header.pol_id";
        public const string BN_PolName = "so_header.pol_name";
        public const string BN_PodId = "so_header.pod_id";
        public const string BN_PodName = "so_header.pod_name";
        public const string BN_Currency = "so_header.currency";
        public const string BN_RateToUsd = "so_header.rate_to_usd";
        /// <summary>
        /// BN_RateToRmb is placed here next to BN_RateToUsd, although in the bare block RateToRmb
        /// sits near the top. The order of the blocks carries no meaning.
        /// </summary>
        public const string BN_RateToRmb = "so_header.rate_to_rmb";
        public const string BN_PriceTerm = "so_header.price_term";
        public const string BN_PriceTermSay = "so_header.price_term_say";
        public const string BN_PayTerm = "so_header.pay_term";
        public const string BN_PayTermSay = "so_header.pay_term_say";
        public const string BN_TradeType = "so_header.trade_type";
        public const string BN_Amount = "so_header.amount";
        /// <summary>
        /// BN_AmountUsd and BN_AmountRmb follow BN_Amount here, so the three amount keys stand
        /// together in this block, unlike in the bare block.
        /// </summary>
        public const string BN_AmountUsd = "so_header.amount_usd";
        public const string BN_AmountRmb = "so_header.amount_rmb";
        public const string BN_LetterOfCreditBank = "so_header.letter_of_credit_bank";
        public const string BN_PayBank = "so_header.pay_bank";
        public const string BN_LetterOfCreditNo = "so_header.letter_of_credit_no";
        public const string BN_LetterOfCreditDate = "so_header.letter_of_credit_date";
        public const string BN_LetterOfCreditAmount = "so_header.letter_of_credit_amount";
        public const string BN_LetterOfCreditDeadline = "so_header.letter_of_credit_deadline";
        public const string BN_LetterOfCreditCurrency = "so_header.letter_of_credit_currency";
        public const string BN_OrderTerm = "so_header.order_term";
        /// <summary>
        /// The BN_Cust* contact keys, from BN_CustId through BN_CustAddress, include BN_CustName in
        /// this run. In the bare block, CustName is far from the other cust_ contact keys.
        /// </summary>
        public const string BN_CustId = "so_header.cust_id";
        public const string BN_CustName = "so_header.cust_name";
        public const string BN_CustLinkmanId = "so_header.cust_linkman_id";
        public const string BN_CustLinkmanName = "so_header.cust_linkman_name";
        public const string BN_CustTel = "so_header.cust_tel";
        /// <summary>
        /// The twin of the cust_payment_type constant keeps the same snake_case stem after the BN_
        /// prefix, so its value is "so_header.cust_payment_type".
        /// </summary>
        public const string BN_cust_payment_type = "so_header.cust_payment_type";
        public const string BN_CustFax = "so_header.cust_fax";
        public const string BN_CustEmail = "so_header.cust_email";
        public const string BN_CustZip = "so_header.cust_zip";
        public const string BN_CustAddress = "so_header.cust_address";
        public const string BN_SignerCompanyName = "so_header.signer_company_name";
        public const string BN_SignerId = "so_header.signer_id";
        public const string BN_SignerName = "so_header.signer_name";
        public const string BN_SignerTel = "so_header.signer_tel";
        public const string BN_SignerFax = "so_header.signer_fax";
        public const string BN_SignerZip = "so_header.signer_zip";
        public const string BN_SignerEmail = "so_header.signer_email";
        public const string BN_SignerAddress = "so_header.signer_address";
        public const string BN_InsureSay = "so_header.insure_say";
        public const string BN_PackingSay = "so_header.packing_say";
        public const string BN_Remark = "so_header.remark";
        /// <summary>
        /// BN_Confirmed through BN_ConfirmedOfficeCode come before BN_InputDate here. In the bare
        /// block, the input_* keys come much earlier than confirmed.
        /// </summary>
        public const string BN_Confirmed = "so_header.confirmed";
        public const string BN_ConfirmedDate = "so_header.confirmed_date";
        public const string BN_ConfirmedUserId = "so_header.confirmed_user_id";
        public const string BN_ConfirmedUserCode = "so_header.confirmed_user_code";
        public const string BN_ConfirmedOfficeId = "so_header.confirmed_office_id";
        public const string BN_ConfirmedOfficeCode = "so_header.confirmed_office_code";
        public const string BN_InputDate = "so_header.input_date";
        public const string BN_InputUserId = "so_header.input_user_id";
        public const string BN_InputUserCode = "so_header.input_user_code";
        public const string BN_InputOfficeId = "so_header.input_office_id";
        public const string BN_InputOfficeCode = "so_header.input_office_code";
        public const string BN_QtId = "so_header.qt_id";
        public const string BN_QtNo = "so_header.qt_no";
        public const string BN_SignerOfficeId = "so_header.signer_office_id";
        public const string BN_SignerOfficeCode = "so_header.signer_office_code";
        public const string BN_Packing = "so_header.packing";
        public const string BN_OverLackPackingPercent = "so_header.over_lack_packing_percent";
        public const string BN_Marks = "so_header.marks";
        public const string BN_SideMarks = "so_header.side_marks";
        public const string BN_ShipDeadlineSay = "so_header.ship_deadline_say";
        public const string BN_ModifyUserId = "so_header.modify_user_id";
        public const string BN_ModifyUserCode = "so_header.modify_user_code";
        public const string BN_ModifyDate = "so_header.modify_date";
        /// <summary>
        /// BN_AllowMoreLess, BN_ContainerInfo and BN_AttentionInfo sit here mid-block, though their
        /// bare forms open the first block.
        /// </summary>
        public const string BN_AllowMoreLess = "so_header.allow_more_less";
        public const string BN_ContainerInfo = "so_header.container_info";
        public const string BN_AttentionInfo = "so_header.attention_info";
        /// <summary>
        /// The BN_ApplyConfirm group is listed whole and in pattern order, from flag to content.
        /// Use this run as the reference when checking that the scattered bare apply_confirm keys
        /// are all present.
        /// </summary>
        public const string BN_ApplyConfirm = "so_header.apply_confirm";
        public const string BN_ApplyConfirmUserId = "so_header.apply_confirm_user_id";
        public const string BN_ApplyConfirmUserCode = "so_header.apply_confirm_user_code";
        public const string BN_ApplyConfirmOfficeId = "so_header.apply_confirm_office_id";
        public const string BN_ApplyConfirmOfficeCode = "so_header.apply_confirm_office_code";
        public const string BN_ApplyConfirmDate = "so_header.apply_confirm_date";
        public const string BN_ApplyConfirmContent = "so_header.apply_confirm_content";
        /// <summary>
        /// The BN_PurchaserConfirm group is likewise listed whole here, from flag, user id and
        /// code, office id and code, to date and content, though its bare keys are split in two
        /// places.
        /// </summary>
        public const string BN_PurchaserConfirm = "so_header.purchaser_confirm";
        public const string BN_PurchaserConfirmUserId = "so_header.purchaser_confirm_user_id";
        public const string BN_PurchaserConfirmUserCode = "so_header.purchaser_confirm_user_code";
        public const string BN_PurchaserConfirmOfficeId = "so_header.purchaser_confirm_office_id";
        public const string BN_PurchaserConfirmOfficeCode = "so_header.purchaser_confirm_office_code";
        public const string BN_PurchaserConfirmDate = "so_header.purchaser_confirm_date";
        public const string BN_PurchaserConfirmContent = "so_header.purchaser_confirm_content";
        public const string BN_PurchaserMgrConfirm = "so_header.purchaser_mgr_confirm";
        public const string BN_PurchaserMgrConfirmUserId = "so_header.purchaser_mgr_confirm_user_id";
        public const string BN_PurchaserMgrConfirmUserCode = "so_header.purchaser_mgr_confirm_user_code";
        public const string BN_PurchaserMgrConfirmOfficeId = "so_header.purchaser_mgr_confirm_office_id";
        public const string BN_PurchaserMgrConfirmOfficeCode = "so_header.purchaser_mgr_confirm_office_code";
        public const string BN_PurchaserMgrConfirmDate = "so_header.purchaser_mgr_confirm_date";
        public const string BN_PurchaserMgrConfirmContent = "so_header.purchaser_mgr_confirm_content";
        /// <summary>
        /// In this block, BN_ViceManagerConfirm and BN_ManagerConfirm come before the BN_SentToCust
        /// group. In the bare block, the sent, customer-confirm and customer-issue keys come first.
        /// </summary>
        public const string BN_ViceManagerConfirm = "so_header.vice_manager_confirm";
        public const string BN_ViceManagerConfirmUserId = "so_header.vice_manager_confirm_user_id";
        public const string BN_ViceManagerConfirmUserCode = "so_header.vice_manager_confirm_user_code";
        public const string BN_ViceManagerConfirmOfficeId = "so_header.vice_manager_confirm_office_id";
        public const string BN_ViceManagerConfirmOfficeCode = "so_header.vice_manager_confirm_office_code";
        public const string BN_ViceManagerConfirmDate = "so_header.vice_manager_confirm_date";
        public const string BN_ViceManagerConfirmContent = "so_header.vice_manager_confirm_content";
        public const string BN_ManagerConfirm = "so_header.manager_confirm";
        public const string BN_ManagerConfirmUserId = "so_header.manager_confirm_user_id";
        public const string BN_ManagerConfirmUserCode = "so_header.manager_confirm_user_code";
        public const string BN_ManagerConfirmOfficeId = "so_header.manager_confirm_office_id";
        public const string BN_ManagerConfirmOfficeCode = "so_header.manager_confirm_office_code";
        public const string BN_ManagerConfirmDate = "so_header.manager_confirm_date";
        public const string BN_ManagerConfirmContent = "so_header.manager_confirm_content";
        /// <summary>
        /// BN_SentToCust, BN_CustConfirm and BN_CustIssue keep the op_* suffixes of their bare
        /// forms, for example "so_header.sent_to_cust_op_id".
        /// </summary>
        public const string BN_SentToCust = "so_header.sent_to_cust";
        public const string BN_SentToCustOpId = "so_header.sent_to_cust_op_id";
        public const string BN_SentToCustOpCode = "so_header.sent_to_cust_op_code";
        public const string BN_SentToCustOpOfficeId = "so_header.sent_to_cust_op_office_id";
        public const string BN_SentToCustOpOfficeCode = "so_header.sent_to_cust_op_office_code";
        public const string BN_SentToCustDate = "so_header.sent_to_cust_date";
        public const string BN_CustConfirm = "so_header.cust_confirm";
        public const string BN_CustConfirmOpId = "so_header.cust_confirm_op_id";
        public const string BN_CustConfirmOpCode = "so_header.cust_confirm_op_code";
        public const string BN_CustConfirmOpOfficeId = "so_header.cust_confirm_op_office_id";
        public const string BN_CustConfirmOpOfficeCode = "so_header.cust_confirm_op_office_code";
        public const string BN_CustConfirmDate = "so_header.cust_confirm_date";
        public const string BN_CustIssue = "so_header.cust_issue";
        public const string BN_CustIssueOpId = "so_header.cust_issue_op_id";
        public const string BN_CustIssueOpCode = "so_header.cust_issue_op_code";
        public const string BN_CustIssueOpOfficeId = "so_header.cust_issue_op_office_id";
        public const string BN_CustIssueOpOfficeCode = "so_header.cust_issue_op_office_code";
        public const string BN_CustIssueDate = "so_header.cust_issue_date";
        public const string BN_CustIssueContent = "so_header.cust_issue_content";
        /// <summary>
        /// BN_DealCustIssue follows BN_CustIssueContent directly here, which puts the two seven-key
        /// issue groups next to each other.
        /// </summary>
        public const string BN_DealCustIssue = "so_header.deal_cust_issue";
        public const string BN_DealCustIssueOpId = "so_header.deal_cust_issue_op_id";
        public const string BN_DealCustIssueOpCode = "so_header.deal_cust_issue_op_code";
        public const string BN_DealCustIssueOpOfficeId = "so_header.deal_cust_issue_op_office_id";
        public const string BN_DealCustIssueOpOfficeCode = "so_header.deal_cust_issue_op_office_code";
        public const string BN_DealCustIssueDate = "so_header.deal_cust_issue_date";
        public const string BN_DealCustIssueContent = "so_header.deal_cust_issue_content";
        public const string BN_IsProject = "so_header.is_project";
        public const string BN_PurchaserId = "so_header.purchaser_id";
        public const string BN_PurchaserCode = "so_header.purchaser_code";
        public const string BN_PurchaserOfficeId = "so_header.purchaser_office_id";
        public const string BN_PurchaserOfficeCode = "so_header.purchaser_office_code";
        public const string BN_ProductSays = "so_header.product_says";
        public const string BN_TotalArea = "so_header.total_area";
        public const string BN_TotalWeight = "so_header.total_weight";
        public const string BN_ProduceDays = "so_header.produce_days";
        public const string BN_CanSendDays = "so_header.can_send_days";
        /// <summary>
        /// The BN_CanPurchase group keeps the seven-key shape of its bare form, each value prefixed
        /// with "so_header.".
        /// </summary>
        public const string BN_CanPurchase = "so_header.can_purchase";
        public const string BN_CanPurchaseUserId = "so_header.can_purchase_user_id";
        public const string BN_CanPurchaseUserCode = "so_header.can_purchase_user_code";
        public const string BN_CanPurchaseOfficeId = "so_header.can_purchase_office_id";
        public const string BN_CanPurchaseOfficeCode = "so_header.can_purchase_office_code";
        public const string BN_CanPurchaseDate = "so_header.can_purchase_date";
        public const string BN_CanPurchaseContent = "so_header.can_purchase_content";
        public const string BN_OceanFreight = "so_header.ocean_freight";
        public const string BN_OceanFreightCurrency = "so_header.ocean_freight_currency";
        public const string BN_FreightForwardInfo = "so_header.freight_forward_info";
        public const string BN_SpecialRequair = "so_header.special_requair";
        public const string BN_NeedDocumentAndDescription = "so_header.need_document_and_description";
        public const string BN_PrePayAmount = "so_header.pre_pay_amount";
        public const string BN_RemainAmount = "so_header.remain_amount";
        /// <summary>
        /// BN_OrderIsConfirmed has six keys, with no content twin, in line with its bare group.
        /// </summary>
        public const string BN_OrderIsConfirmed = "so_header.order_is_confirmed";
        public const string BN_OrderIsConfirmedUserId = "so_header.order_is_confirmed_user_id";
        public const string BN_OrderIsConfirmedUserCode = "so_header.order_is_confirmed_user_code";
        public const string BN_OrderIsConfirmedOfficeId = "so_header.order_is_confirmed_office_id";
        public const string BN_OrderIsConfirmedOfficeCode = "so_header.order_is_confirmed_office_code";
        public const string BN_OrderIsConfirmedDate = "so_header.order_is_confirmed_date";
        /// <summary>
        /// The BN_IsCheck group has all seven keys, flag through content, in the same order as the
        /// bare is_check group.
        /// </summary>
        public const string BN_IsCheck = "so_header.is_check";
        public const string BN_IsCheckUserId = "so_header.is_check_user_id";
        public const string BN_IsCheckUserCode = "so_header.is_check_user_code";
        public const string BN_IsCheckOfficeId = "so_header.is_check_office_id";
        public const string BN_IsCheckOfficeCode = "so_header.is_check_office_code";
        public const string BN_IsCheckDate = "so_header.is_check_date";
        public const string BN_IsCheckContent = "so_header.is_check_content";
        public const string BN_SpecialPurchaserId = "so_header.special_purchaser_id";
        public const string BN_SpecialPurchaserCode = "so_header.special_purchaser_code";
        public const string BN_PortOfEntry = "so_header.port_of_entry";
        public const string BN_BoatName = "so_header.boat_name";
        public const string BN_VoyageTime = "so_header.voyage_time";
        public const string BN_VoyageWeek = "so_header.voyage_week";
        /// <summary>
        /// The value is "so_header.Country", which keeps the capital C of the bare value while the
        /// table prefix stays lower-case.
        /// </summary>
        public const string BN_Country = "so_header.Country";
        /// <summary>
        /// The BN_Lock group has four keys: flag, user id, user code and date, matching the bare
        /// lock group.
        /// </summary>
        public const string BN_Lock = "so_header.lock";
        public const string BN_LockUserId = "so_header.lock_user_id";
        public const string BN_LockUserCode = "so_header.lock_user_code";
        public const string BN_LockDate = "so_header.lock_date";
        public const string BN_DefClause = "so_header.def_clause";
        public const string BN_QualityRequirements = "so_header.quality_requirements";
        public const string BN_SoStatus = "so_header.so_status";
        public const string BN_CheckerId = "so_header.checker_id";
        public const string BN_UserForId = "so_header.user_for_id";
        public const string BN_UserFor = "so_header.user_for";
        public const string BN_Rebate = "so_header.rebate";
        public const string BN_RebateAmount = "so_header.rebate_amount";
        /// <summary>
        /// BN_PreCollecteRate and BN_PreCollecteAmount are "so_header.precollecte_rate" and
        /// "so_header.precollecte_amount". BN_CustSoNo sits between them and the BN_PreCollected
        /// pair, the same layout as in the bare block.
        /// </summary>
        public const string BN_PreCollecteRate = "so_header.precollecte_rate";
        public const string BN_PreCollecteAmount = "so_header.precollecte_amount";
        public const string BN_CustSoNo = "so_header.cust_so_no";
        /// <summary>
        /// BN_PreCollectedRate and BN_PreCollectedAmount are "so_header.precollected_rate" and
        /// "so_header.precollected_amount", distinct from the BN_PreCollecte pair.
        /// </summary>
        public const string BN_PreCollectedRate = "so_header.precollected_rate";
        public const string BN_PreCollectedAmount = "so_header.precollected_amount";
        public const string BN_CustGrade = "so_header.cust_grade";
        public const string BN_BigCust = "so_header.big_cust";
        public const string BN_RakeOffAmount = "so_header.rake_off_amount";
        public const string BN_CanTransShipment = "so_header.can_trans_shipment";
        public const string BN_CanTransShipmentSay = "so_header.can_trans_shipment_say";
        /// <summary>
        /// BN_CanBranchs and BN_CanBanchesSay keep the differing stems of their bare values,
        /// "so_header.can_branchs" and "so_header.can_banches_say".
        /// </summary>
        public const string BN_CanBranchs = "so_header.can_branchs";
        public const string BN_CanBanchesSay = "so_header.can_banches_say";
        public const string BN_SkuModel = "so_header.sku_model";
        public const string BN_ShipmentDeadlineSay = "so_header.shipment_deadline_say";
        public const string BN_ShippingCase = "so_header.shipping_case";
        public const string BN_NotShippingCase = "so_header.not_shipping_case";
        public const string BN_TotalBlgs = "so_header.total_blgs";
        public const string BN_DesignatedReviewersId = "so_header.designated_reviewers_id";
        public const string BN_AssessmentReminded = "so_header.assessment_reminded";
        public const string BN_DocumentType = "so_header.document_type";
        /// <summary>
        /// BN_SeaFreight and BN_FumigateFreight are separate from BN_OceanFreight, which sits
        /// earlier in this block.
        /// </summary>
        public const string BN_SeaFreight = "so_header.sea_freight";
        public const string BN_FumigateFreight = "so_header.fumigate_freight";
        public const string BN_OriginalArea = "so_header.original_area";
        /// <summary>
        /// The amount-tracking twins, from ship amount through the RMB profit key, keep the same
        /// order and capital-RMB constant names as in the bare block.
        /// </summary>
        public const string BN_ShipAmount = "so_header.ship_amount";
        public const string BN_ReceiveAmount = "so_header.receive_amount";
        public const string BN_UnrecAmount = "so_header.unrec_amount";
        public const string BN_ReceiveFinishFlag = "so_header.receive_finish_flag";
        public const string BN_ForceFinishNote = "so_header.force_finish_note";
        public const string BN_RelativeCost = "so_header.relative_cost";
        public const string BN_ReceiveAmountRMB = "so_header.receive_amount_rmb";
        public const string BN_DrawbackAmount = "so_header.drawback_amount";
        public const string BN_PoPayedAmountRMB = "so_header.po_payed_amount_rmb";
        public const string BN_SoProfitRMB = "so_header.so_profit_rmb";
        public const string BN_SoShipDate = "so_header.so_ship_date";
        /// <summary>
        /// This is the last BN_ key, the twin of so_receive_date. A key added to the bare block
        /// needs a matching "so_header."-prefixed line in this block too.
        /// </summary>
        public const string BN_SoReceiveDate = "so_header.so_receive_date";

        // Methods
        public CSoHeaderTags()
        {
        }
    }
}
