/*
 * Holds the scm_po_header column names as string constants: one plain name per column, a BN_ twin
 * that prefixes it with the table name and a dot, and DefaultTableName for the table itself. The
 * plain values are the same strings CDsScmPoHeader passes to its DataColumn constructors, and its
 * primary key lookup reads PoId from here, so a name changed in one file and not the other breaks
 * that match. Every member is const, so the class is used through its name and needs no instance.
 */
using PrivoVik.Common;
namespace PrivoVik.SCM.Common
{
	/// <summary>
	/// master table scm_po_header
	/// </summary>
	public sealed class CScmPoHeaderTags
	{
		/// <summary>
		/// Each plain value must equal its column name character for character, odd spellings and
		/// case included, since name lookups on the table use this exact string.
		/// </summary>
		public const string PoId="po_id";
		/// <summary>
		/// BN_ values are joined at compile time, so BN_PoId is the constant scm_po_header.po_id;
		/// the table name inside is a separate literal, not a reference to DefaultTableName.
		/// </summary>
		public const string BN_PoId="scm_po_header."+PoId;
		/// <summary>
		/// C# copies const values into each assembly that reads them when that assembly compiles,
		/// so a changed value here reaches other assemblies only after they are rebuilt.
		/// </summary>
		public const string PoNo="po_no";
		public const string BN_PoNo="scm_po_header."+PoNo;
		public const string PoDate="po_date";
		public const string BN_PoDate="scm_po_header."+PoDate;
		public const string ReceiptDate="receipt_date";
		public const string BN_ReceiptDate="scm_po_header."+ReceiptDate;
		public const string PaymentManner="payment_manner";
		public const string BN_PaymentManner="scm_po_header."+PaymentManner;
		public const string TotalQuantity="total_quantity";
		public const string BN_TotalQuantity="scm_po_header."+TotalQuantity;
		/// <summary>
		/// Amount and the other money, quantity and rate names map to decimal columns in
		/// CDsScmPoHeader; a row read under these names yields a boxed decimal, or DBNull.Value
		/// when unset.
		/// </summary>
		public const string Amount="amount";
		public const string BN_Amount="scm_po_header."+Amount;
		public const string DiscountRate="discount_rate";
		public const string BN_DiscountRate="scm_po_header."+DiscountRate;
		public const string DiscountAmount="discount_amount";
		public const string BN_DiscountAmount="scm_po_header."+DiscountAmount;
		public const string PrePayRate="pre_pay_rate";
		public const string BN_PrePayRate="scm_po_header."+PrePayRate;
		public const string PrePayAmount="pre_pay_amount";
		public const string BN_PrePayAmount="scm_po_header."+PrePayAmount;
		public const string Currency="currency";
		public const string BN_Currency="scm_po_header."+Currency;
		public const string SupplierId="supplier_id";
		public const string BN_SupplierId="scm_po_header."+SupplierId;
		public const string SupplierName="supplier_name";
		public const string BN_SupplierName="scm_po_header."+SupplierName;
		public const string SupplierCorporate="supplier_corporate";
		public const string BN_SupplierCorporate="scm_po_header."+SupplierCorporate;
		public const string SupplierTel="supplier_tel";
		public const string BN_SupplierTel="scm_po_header."+SupplierTel;
		public const string SupplierFax="supplier_fax";
		public const string BN_SupplierFax="scm_po_header."+SupplierFax;
		public const string SupplierEmail="supplier_email";
		public const string BN_SupplierEmail="scm_po_header."+SupplierEmail;
		public const string SupplierZip="supplier_zip";
		public const string BN_SupplierZip="scm_po_header."+SupplierZip;
		public const string SupplierAddress="supplier_address";
		public const string BN_SupplierAddress="scm_po_header."+SupplierAddress;
		public const string SignDate="sign_date";
		public const string BN_SignDate="scm_po_header."+SignDate;
		public const string SignerId="signer_id";
		public const string BN_SignerId="scm_po_header."+SignerId;
		public const string SignerName="signer_name";
		public const string BN_SignerName="scm_po_header."+SignerName;
		public const string SignAddress="sign_address";
		public const string BN_SignAddress="scm_po_header."+SignAddress;
		public const string SignerCompanyName="signer_company_name";
		public const string BN_SignerCompanyName="scm_po_header."+SignerCompanyName;
		public const string SignerCorporate="signer_corporate";
		public const string BN_SignerCorporate="scm_po_header."+SignerCorporate;
		public const string SignerTel="signer_tel";
		public const string BN_SignerTel="scm_po_header."+SignerTel;
		public const string SignerFax="signer_fax";
		public const string BN_SignerFax="scm_po_header."+SignerFax;
		public const string SignerEmail="signer_email";
		public const string BN_SignerEmail="scm_po_header."+SignerEmail;
		public const string SignerZip="signer_zip";
		public const string BN_SignerZip="scm_po_header."+SignerZip;
		public const string SignerAddress="signer_address";
		public const string BN_SignerAddress="scm_po_header."+SignerAddress;
		public const string DeliveryAddress="delivery_address";
		public const string BN_DeliveryAddress="scm_po_header."+DeliveryAddress;
		public const string TrafficType="traffic_type";
		public const string BN_TrafficType="scm_po_header."+TrafficType;
		public const string QualityRequirements="quality_requirements";
		public const string BN_QualityRequirements="scm_po_header."+QualityRequirements;
		public const string PackagingRequirements="packaging_requirements";
		public const string BN_PackagingRequirements="scm_po_header."+PackagingRequirements;
		public const string AcceptanceMeans="acceptance_means";
		public const string BN_AcceptanceMeans="scm_po_header."+AcceptanceMeans;
		public const string ClearingWay="clearing_way";
		public const string BN_ClearingWay="scm_po_header."+ClearingWay;
		public const string OrderTerm="order_term";
		public const string BN_OrderTerm="scm_po_header."+OrderTerm;
		public const string Remark="remark";
		public const string BN_Remark="scm_po_header."+Remark;
		public const string InputDate="input_date";
		public const string BN_InputDate="scm_po_header."+InputDate;
		public const string InputUserId="input_user_id";
		public const string BN_InputUserId="scm_po_header."+InputUserId;
		public const string InputUserCode="input_user_code";
		public const string BN_InputUserCode="scm_po_header."+InputUserCode;
		public const string InputOfficeId="input_office_id";
		public const string BN_InputOfficeId="scm_po_header."+InputOfficeId;
		public const string InputOfficeCode="input_office_code";
		public const string BN_InputOfficeCode="scm_po_header."+InputOfficeCode;
		/// <summary>
		/// Confirmed and the other flag names (IsProject, IsReturn, IncludeTax, InvoiceFinishFlag,
		/// PayFinishFlag) name string columns, so their values are text, not bool.
		/// </summary>
		public const string Confirmed="confirmed";
		public const string BN_Confirmed="scm_po_header."+Confirmed;
		public const string ConfirmedUserId="confirmed_user_id";
		public const string BN_ConfirmedUserId="scm_po_header."+ConfirmedUserId;
		public const string ConfirmedUserCode="confirmed_user_code";
		public const string BN_ConfirmedUserCode="scm_po_header."+ConfirmedUserCode;
		public const string ConfirmedOfficeId="confirmed_office_id";
		public const string BN_ConfirmedOfficeId="scm_po_header."+ConfirmedOfficeId;
		public const string ConfirmedOfficeCode="confirmed_office_code";
		public const string BN_ConfirmedOfficeCode="scm_po_header."+ConfirmedOfficeCode;
		public const string ConfirmedDate="confirmed_date";
		public const string BN_ConfirmedDate="scm_po_header."+ConfirmedDate;
		public const string SignerOfficeId="signer_office_id";
		public const string BN_SignerOfficeId="scm_po_header."+SignerOfficeId;
		public const string SignerOfficeCode="signer_office_code";
		public const string BN_SignerOfficeCode="scm_po_header."+SignerOfficeCode;
		public const string RateToUsd="rate_to_usd";
		public const string BN_RateToUsd="scm_po_header."+RateToUsd;
		public const string RateToRmb="rate_to_rmb";
		public const string BN_RateToRmb="scm_po_header."+RateToRmb;
		public const string Marks="marks";
		public const string BN_Marks="scm_po_header."+Marks;
		public const string SideMarks="side_marks";
		public const string BN_SideMarks="scm_po_header."+SideMarks;
		public const string PodId="pod_id";
		public const string BN_PodId="scm_po_header."+PodId;
		public const string PodName="pod_name";
		public const string BN_PodName="scm_po_header."+PodName;
		public const string ModifyUserId="modify_user_id";
		public const string BN_ModifyUserId="scm_po_header."+ModifyUserId;
		public const string ModifyUserCode="modify_user_code";
		public const string BN_ModifyUserCode="scm_po_header."+ModifyUserCode;
		public const string ModifyDate="modify_date";
		public const string BN_ModifyDate="scm_po_header."+ModifyDate;
		public const string AmountUsd="amount_usd";
		public const string BN_AmountUsd="scm_po_header."+AmountUsd;
		public const string AmountRmb="amount_rmb";
		public const string BN_AmountRmb="scm_po_header."+AmountRmb;
		public const string SoId="so_id";
		public const string BN_SoId="scm_po_header."+SoId;
		public const string SoNo="so_no";
		public const string BN_SoNo="scm_po_header."+SoNo;
		public const string IsProject="is_project";
		public const string BN_IsProject="scm_po_header."+IsProject;
		/// <summary>
		/// The only plain column name with a capital letter; it matches the Country column as
		/// CDsScmPoHeader declares it, so a case change must be made in both files.
		/// </summary>
		public const string Country="Country";
		public const string BN_Country="scm_po_header."+Country;
		public const string DefClause="def_clause";
		public const string BN_DefClause="scm_po_header."+DefClause;
		public const string Quality="quality";
		public const string BN_Quality="scm_po_header."+Quality;
		public const string IsReturn="is_return";
		public const string BN_IsReturn="scm_po_header."+IsReturn;
		/// <summary>
		/// UserForId is declared before UserFor while the table adds user_for first; the order of
		/// these constants has no effect on column order.
		/// </summary>
		public const string UserForId="user_for_id";
		public const string BN_UserForId="scm_po_header."+UserForId;
		public const string UserFor="user_for";
		public const string BN_UserFor="scm_po_header."+UserFor;
		/// <summary>
		/// The value keeps the spelling special_requair exactly as the column has it; correcting it
		/// here alone would stop the name from matching the column.
		/// </summary>
		public const string SpecialRequair="special_requair";
		public const string BN_SpecialRequair="scm_po_header."+SpecialRequair;
		public const string BuildRelateUserId="build_relate_user_id";
		public const string BN_BuildRelateUserId="scm_po_header."+BuildRelateUserId;
		public const string BuildRelateUserCode="build_relate_user_code";
		public const string BN_BuildRelateUserCode="scm_po_header."+BuildRelateUserCode;
		public const string BuildRelateUserTel="build_relate_user_tel";
		public const string BN_BuildRelateUserTel="scm_po_header."+BuildRelateUserTel;
		public const string CustGrade="cust_grade";
		public const string BN_CustGrade="scm_po_header."+CustGrade;
		/// <summary>
		/// Remarks (remarks) and Remark (remark) name two different columns that differ only by the
		/// final s.
		/// </summary>
		public const string Remarks="remarks";
		public const string BN_Remarks="scm_po_header."+Remarks;
		public const string OutDock="out_dock";
		public const string BN_OutDock="scm_po_header."+OutDock;

		/// <summary>
		/// Equals the DataTable name in CDsScmPoHeader and the prefix written out in every BN_
		/// constant; each repeats the same literal, so renaming the table means editing all of
		/// them.
		/// </summary>
		public const string DefaultTableName="scm_po_header";	
		public const string DesignatedReviewersId="designated_reviewers_id";
		public const string BN_DesignatedReviewersId="scm_po_header."+DesignatedReviewersId;
		public const string DocumentType="document_type";
		public const string BN_DocumentType="scm_po_header."+DocumentType;
		public const string Yard="yard";
		public const string BN_Yard="scm_po_header."+Yard;
		public const string VerifyAmount="verify_amount";
		public const string BN_VerifyAmount="scm_po_header."+VerifyAmount;
		public const string PayedAmount="payed_amount";
		public const string BN_PayedAmount="scm_po_header."+PayedAmount;
		/// <summary>
		/// The value is unpay_amount with no underscore after un, while UnInvoiceAmount below is
		/// un_invoice_amount; the constant names do not predict the column spelling.
		/// </summary>
		public const string UnPayAmount="unpay_amount";
		public const string BN_UnPayAmount="scm_po_header."+UnPayAmount;
		public const string PoApplyAmount="po_apply_amount";
		public const string BN_PoApplyAmount="scm_po_header."+PoApplyAmount;
		public const string ToInvoiceAmount="to_invoice_amount";
		public const string BN_ToInvoiceAmount="scm_po_header."+ToInvoiceAmount;
		public const string HasInvoiceAmount="has_invoice_amount";
		public const string BN_HasInvoiceAmount="scm_po_header."+HasInvoiceAmount;
		public const string UnInvoiceAmount="un_invoice_amount";
		public const string BN_UnInvoiceAmount="scm_po_header."+UnInvoiceAmount;
		public const string IncludeTax="include_tax";
		public const string BN_IncludeTax="scm_po_header."+IncludeTax;
		public const string InvoiceFinishFlag="invoice_finish_flag";
		public const string BN_InvoiceFinishFlag="scm_po_header."+InvoiceFinishFlag;
		public const string PayFinishFlag="pay_finish_flag";
		public const string BN_PayFinishFlag="scm_po_header."+PayFinishFlag;
		public const string ForceFinishNote="force_finish_note";
		public const string BN_ForceFinishNote="scm_po_header."+ForceFinishNote;
		/// <summary>
		/// Names the last column CDsScmPoHeader adds; a column appended there needs a matching pair
		/// here, a plain name and its BN_ form.
		/// </summary>
		public const string PoShipDate="po_ship_date";
		public const string BN_PoShipDate="scm_po_header."+PoShipDate;
		/// <summary>
		/// The public constructor has an empty body; since every member is const and reached
		/// through the class name, an instance carries nothing.
		/// </summary>
		public CScmPoHeaderTags()
		{
		}
	}
}
