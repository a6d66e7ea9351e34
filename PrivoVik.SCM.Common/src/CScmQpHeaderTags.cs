/*
 * Names the columns of the scm_qp_header table as string constants. Each column comes as a bare
 * name plus a BN_ form qualified with the table name, such as scm_qp_header.qp_id.
 * DefaultTableName holds that table name. The class fixes names only, not column types, keys or
 * order. As const fields, the values are compiled into every assembly that uses them, so a changed
 * value takes effect elsewhere only after those assemblies are rebuilt.
 */
namespace PrivoVik.SCM.Common
{
	/// <summary>
	/// Has no instance members; it only groups the names under one type.
	/// </summary>
	public sealed class CScmQpHeaderTags
	{
		public const string QpId = "qp_id" ;
		/// <summary>
		/// Every BN_ value here is written out with the scm_qp_header. prefix rather than built
		/// from DefaultTableName, so renaming the table or a column means editing each affected
		/// string by hand.
		/// </summary>
		public const string BN_QpId = "scm_qp_header.qp_id";
		public const string QpNo = "qp_no" ;
		public const string BN_QpNo = "scm_qp_header.qp_no";
		/// <summary>
		/// Names ending in _date, such as qp_date, active_date and deadline_date, are still plain
		/// strings; nothing here states what type the column holds.
		/// </summary>
		public const string QpDate = "qp_date" ;
		public const string BN_QpDate = "scm_qp_header.qp_date";
		public const string SupplierId = "supplier_id" ;
		public const string BN_SupplierId = "scm_qp_header.supplier_id";
		public const string SupplierName = "supplier_name" ;
		public const string BN_SupplierName = "scm_qp_header.supplier_name";
		public const string SupplierTel = "supplier_tel" ;
		public const string BN_SupplierTel = "scm_qp_header.supplier_tel";
		public const string SupplierEmail = "supplier_email" ;
		public const string BN_SupplierEmail = "scm_qp_header.supplier_email";
		public const string SupplierFax = "supplier_fax" ;
		public const string BN_SupplierFax = "scm_qp_header.supplier_fax";
		public const string SupplierZip = "supplier_zip" ;
		public const string BN_SupplierZip = "scm_qp_header.supplier_zip";
		public const string SupplierAddress = "supplier_address" ;
		public const string BN_SupplierAddress = "scm_qp_header.supplier_address";
		/// <summary>
		/// The querier, input, locked and modify groups each follow one prefix across their fields,
		/// for example locked_user_id, locked_user_name and locked_office_id, and keeping that
		/// prefix matters when adding a field to a group.
		/// </summary>
		public const string QuerierId = "querier_id" ;
		public const string BN_QuerierId = "scm_qp_header.querier_id";
		public const string QuerierName = "querier_name" ;
		public const string BN_QuerierName = "scm_qp_header.querier_name";
		public const string QuerierOfficeId = "querier_office_id" ;
		public const string BN_QuerierOfficeId = "scm_qp_header.querier_office_id";
		public const string QuerierOfficeName = "querier_office_name" ;
		public const string BN_QuerierOfficeName = "scm_qp_header.querier_office_name";
		public const string QueryType = "query_type" ;
		public const string BN_QueryType = "scm_qp_header.query_type";
		public const string ActiveDate = "active_date" ;
		public const string BN_ActiveDate = "scm_qp_header.active_date";
		public const string DeadlineDate = "deadline_date" ;
		public const string BN_DeadlineDate = "scm_qp_header.deadline_date";
		public const string Remark = "remark" ;
		public const string BN_Remark = "scm_qp_header.remark";
		public const string InputUserId = "input_user_id" ;
		public const string BN_InputUserId = "scm_qp_header.input_user_id";
		public const string InputDate = "input_date" ;
		public const string BN_InputDate = "scm_qp_header.input_date";
		public const string InputUserName = "input_user_name" ;
		public const string BN_InputUserName = "scm_qp_header.input_user_name";
		public const string InputOfficeId = "input_office_id" ;
		public const string BN_InputOfficeId = "scm_qp_header.input_office_id";
		public const string InputOfficeCode = "input_office_code" ;
		public const string BN_InputOfficeCode = "scm_qp_header.input_office_code";
		public const string Locked = "locked" ;
		public const string BN_Locked = "scm_qp_header.locked";
		public const string LockedUserId = "locked_user_id" ;
		public const string BN_LockedUserId = "scm_qp_header.locked_user_id";
		public const string LockedUserName = "locked_user_name" ;
		public const string BN_LockedUserName = "scm_qp_header.locked_user_name";
		public const string LockedOfficeId = "locked_office_id" ;
		public const string BN_LockedOfficeId = "scm_qp_header.locked_office_id";
		public const string LockedOfficeName = "locked_office_name" ;
		public const string BN_LockedOfficeName = "scm_qp_header.locked_office_name";
		public const string LockedDate = "locked_date" ;
		public const string BN_LockedDate = "scm_qp_header.locked_date";
		public const string ModifyUserId = "modify_user_id" ;
		public const string BN_ModifyUserId = "scm_qp_header.modify_user_id";
		public const string ModifyUserCode = "modify_user_code" ;
		public const string BN_ModifyUserCode = "scm_qp_header.modify_user_code";
		public const string ModifyDate = "modify_date" ;
		public const string BN_ModifyDate = "scm_qp_header.modify_date";
		public const string Delivery = "delivery" ;
		public const string BN_Delivery = "scm_qp_header.delivery";
		public const string Quality = "quality" ;
		public const string BN_Quality = "scm_qp_header.quality";
		public const string Currency = "currency" ;
		public const string BN_Currency = "scm_qp_header.currency";
		public const string FactoryQuoteDate = "factory_quote_date" ;
		public const string BN_FactoryQuoteDate = "scm_qp_header.factory_quote_date";
		public const string QtNo = "qt_no" ;
		public const string BN_QtNo = "scm_qp_header.qt_no";
		public const string ForeignFobCurrency = "foreign_fob_currency" ;
		public const string BN_ForeignFobCurrency = "scm_qp_header.foreign_fob_currency";
		/// <summary>
		/// foreign_rate sits beside foreign_fob_currency, but only the names are defined here; how
		/// the rate is stored or applied is not fixed by this class.
		/// </summary>
		public const string ForeignRate = "foreign_rate" ;
		public const string BN_ForeignRate = "scm_qp_header.foreign_rate";
		public const string IsProject = "is_project" ;
		public const string BN_IsProject = "scm_qp_header.is_project";
		public const string UsefulnessDate = "usefulness_date" ;
		public const string BN_UsefulnessDate = "scm_qp_header.usefulness_date";
		public const string PayType = "pay_type" ;
		public const string BN_PayType = "scm_qp_header.pay_type";
		public const string IsRestore = "is_restore" ;
		public const string BN_IsRestore = "scm_qp_header.is_restore";
		public const string QualityRequirements = "quality_requirements" ;
		public const string BN_QualityRequirements = "scm_qp_header.quality_requirements";
		public const string PackagingRequirements = "packaging_requirements" ;
		public const string BN_PackagingRequirements = "scm_qp_header.packaging_requirements";
		public const string SupplierCorporate = "supplier_corporate" ;
		public const string BN_SupplierCorporate = "scm_qp_header.supplier_corporate";
		public const string FacOrPrc = "fac_or_prc" ;
		public const string BN_FacOrPrc = "scm_qp_header.fac_or_prc";
		public const string CustMarks = "cust_marks" ;
		public const string BN_CustMarks = "scm_qp_header.cust_marks";
		/// <summary>
		/// DefaultTableName equals the prefix used in every BN_ string above, so the two must
		/// change together.
		/// </summary>
		public const string DefaultTableName = "scm_qp_header" ;

	}

}
