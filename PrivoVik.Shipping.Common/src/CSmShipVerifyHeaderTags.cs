/*
 * Holds the column names of sm_ship_verify_header as string constants, in two forms for each
 * column: a bare name, and a BN_ form prefixed with the table name and a dot. There is one pair
 * for each of the 67 columns that CDsSmShipVerifyHeader defines, spelled exactly as there. The
 * bare names therefore index that DataTable's columns, and the BN_ names give the table-qualified
 * form. Every value is a literal, so none is derived from DefaultTableName. Because C# copies
 * const values into the calling code at compile time, changing one means recompiling the code that
 * uses it.
 */
namespace PrivoVik.Shipping.Common
{
    /// <summary>
    /// 船务核对单头表
    /// </summary>
    public class CSmShipVerifyHeaderTags
    {

		/// <summary>
		/// Equals the name given to the DataTable built by CDsSmShipVerifyHeader.GetStandardTable.
		/// The BN_ prefixes repeat this text rather than referring to this constant, so each would
		/// need changing on its own.
		/// </summary>
		public const string DefaultTableName = "sm_ship_verify_header";
        /// <summary>
        /// 唯一编码
        /// </summary>
	    public const string ShipmentId = "shipment_id";
		/// <summary>
		/// shipment_id is the primary key of the standard table, so within one such table it must
		/// be non-null and unique.
		/// </summary>
		public const string BN_ShipmentId = "sm_ship_verify_header.shipment_id";
        /// <summary>
        /// 核对单号
        /// </summary>
	    public const string ShipmentNo = "shipment_no";
		public const string BN_ShipmentNo = "sm_ship_verify_header.shipment_no";
        /// <summary>
        /// 关联动态码
        /// </summary>
	    public const string SoNo = "so_no";
		public const string BN_SoNo = "sm_ship_verify_header.so_no";
        /// <summary>
        /// 单据日期
        /// </summary>
	    public const string SignDate = "sign_date";
		/// <summary>
		/// sign_date is typed DateTime in the standard table, as are input_date,
		/// last_modified_date, audit_date and lock_date below.
		/// </summary>
		public const string BN_SignDate = "sm_ship_verify_header.sign_date";
        /// <summary>
        /// 唛头
        /// </summary>
	    public const string Marks = "marks";
		public const string BN_Marks = "sm_ship_verify_header.marks";
        /// <summary>
        /// 侧唛
        /// </summary>
	    public const string SideMarks = "side_marks";
		public const string BN_SideMarks = "sm_ship_verify_header.side_marks";
        /// <summary>
        /// 关联采购单号
        /// </summary>
	    public const string RelatePoNo = "relate_po_no";
		/// <summary>
		/// relate_po_no is a plain string column; the schema sets no length or format rule for it,
		/// nor for the other ids and numbers here.
		/// </summary>
		public const string BN_RelatePoNo = "sm_ship_verify_header.relate_po_no";
        /// <summary>
        /// 制单人員ＩＤ
        /// </summary>
	    public const string InputUserId = "input_user_id";
		public const string BN_InputUserId = "sm_ship_verify_header.input_user_id";
        /// <summary>
        /// 制单人員名称
        /// </summary>
	    public const string InputUserName = "input_user_name";
		public const string BN_InputUserName = "sm_ship_verify_header.input_user_name";
        /// <summary>
        /// 制单时间
        /// </summary>
	    public const string InputDate = "input_date";
		/// <summary>
		/// input_date is a DateTime column, while input_user_id and input_user_name are both
		/// strings.
		/// </summary>
		public const string BN_InputDate = "sm_ship_verify_header.input_date";
        /// <summary>
        /// 修改人ＩＤ
        /// </summary>
	    public const string LastModifierId = "last_modifier_id";
		public const string BN_LastModifierId = "sm_ship_verify_header.last_modifier_id";
        /// <summary>
        /// 修改人姓名
        /// </summary>
	    public const string LastModifierName = "last_modifier_name";
		public const string BN_LastModifierName = "sm_ship_verify_header.last_modifier_name";
        /// <summary>
        /// 修改时间
        /// </summary>
	    public const string LastModifiedDate = "last_modified_date";
		public const string BN_LastModifiedDate = "sm_ship_verify_header.last_modified_date";
        /// <summary>
        /// 审核状态
        /// </summary>
	    public const string AuditState = "audit_state";
		/// <summary>
		/// audit_state is a string column, and so are lock_state and complete_state. The schema
		/// places no limit on which state values they may hold.
		/// </summary>
		public const string BN_AuditState = "sm_ship_verify_header.audit_state";
        /// <summary>
        /// 審核人ＩＤ
        /// </summary>
	    public const string AuditerId = "auditer_id";
		public const string BN_AuditerId = "sm_ship_verify_header.auditer_id";
        /// <summary>
        /// 審核人姓名
        /// </summary>
	    public const string AuditerName = "auditer_name";
		public const string BN_AuditerName = "sm_ship_verify_header.auditer_name";
        /// <summary>
        /// 審核时间
        /// </summary>
	    public const string AuditDate = "audit_date";
		public const string BN_AuditDate = "sm_ship_verify_header.audit_date";
        /// <summary>
        /// 锁定时间
        /// </summary>
	    public const string LockDate = "lock_date";
		/// <summary>
		/// lock_date is DateTime and the three other lock fields are strings, so the schema does
		/// not require them to be filled together.
		/// </summary>
		public const string BN_LockDate = "sm_ship_verify_header.lock_date";
        /// <summary>
        /// 锁定人ＩＤ
        /// </summary>
	    public const string LockUserId = "lock_user_id";
		public const string BN_LockUserId = "sm_ship_verify_header.lock_user_id";
        /// <summary>
        /// 锁定人姓名
        /// </summary>
	    public const string LockUserName = "lock_user_name";
		public const string BN_LockUserName = "sm_ship_verify_header.lock_user_name";
        /// <summary>
        /// 锁定状态
        /// </summary>
	    public const string LockState = "lock_state";
		public const string BN_LockState = "sm_ship_verify_header.lock_state";
        /// <summary>
        /// 总金额
        /// </summary>
	    public const string Amount = "amount";
		/// <summary>
		/// amount is typed decimal in the standard table. Currency is a separate string column, so
		/// the schema itself does not tie an amount to its currency.
		/// </summary>
		public const string BN_Amount = "sm_ship_verify_header.amount";
        /// <summary>
        /// 货币代码
        /// </summary>
	    public const string Currency = "currency";
		public const string BN_Currency = "sm_ship_verify_header.currency";
        /// <summary>
        /// 完结状况
        /// </summary>
	    public const string CompleteState = "complete_state";
		public const string BN_CompleteState = "sm_ship_verify_header.complete_state";
        /// <summary>
        /// 货号
        /// </summary>
	    public const string SkuModel = "sku_model";
		public const string BN_SkuModel = "sm_ship_verify_header.sku_model";
        /// <summary>
        /// 材质
        /// </summary>
	    public const string Materials = "materials";
		public const string BN_Materials = "sm_ship_verify_header.materials";
        /// <summary>
        /// 数量
        /// </summary>
	    public const string Quantity = "quantity";
		/// <summary>
		/// quantity is decimal like amount, so fractional quantities are kept exactly.
		/// </summary>
		public const string BN_Quantity = "sm_ship_verify_header.quantity";
        /// <summary>
        /// 跟单人ＩＤ
        /// </summary>
	    public const string DocMen = "doc_men";
		/// <summary>
		/// doc_men holds the ID and doc_men_name the name. Both are strings with no link between
		/// them enforced by the schema.
		/// </summary>
		public const string BN_DocMen = "sm_ship_verify_header.doc_men";
        /// <summary>
        /// 跟单人姓名
        /// </summary>
	    public const string DocMenName = "doc_men_name";
		public const string BN_DocMenName = "sm_ship_verify_header.doc_men_name";
        /// <summary>
        /// 所属组别
        /// </summary>
	    public const string GroupName = "group_name";
		public const string BN_GroupName = "sm_ship_verify_header.group_name";
        /// <summary>
        /// 更新时间(可否交期)
        /// </summary>
	    public const string UpdateTime = "update_time";
		/// <summary>
		/// update_time is a DateTime column in the standard table, as is cust_update_time further
		/// down.
		/// </summary>
		public const string BN_UpdateTime = "sm_ship_verify_header.update_time";
        /// <summary>
        /// 长期(不填)
        /// </summary>
	    public const string LongTime = "long_time";
		/// <summary>
		/// long_time is typed DateTime in the standard table, so any value set on it must convert
		/// to a date.
		/// </summary>
		public const string BN_LongTime = "sm_ship_verify_header.long_time";
        /// <summary>
        /// 采购人ＩＤ(跟单)
        /// </summary>
	    public const string PurchaseSignerId = "purchase_signer_id";
		/// <summary>
		/// purchase_signer_id and purchase_signer_name are strings. In the standard table they
		/// follow purchase_date directly.
		/// </summary>
		public const string BN_PurchaseSignerId = "sm_ship_verify_header.purchase_signer_id";
        /// <summary>
        /// 采购人姓名（跟单)
        /// </summary>
	    public const string PurchaseSignerName = "purchase_signer_name";
		public const string BN_PurchaseSignerName = "sm_ship_verify_header.purchase_signer_name";
        /// <summary>
        /// 供应商ＩＤ
        /// </summary>
	    public const string SupplierId = "supplier_id";
		public const string BN_SupplierId = "sm_ship_verify_header.supplier_id";
        /// <summary>
        /// 供应商姓名
        /// </summary>
	    public const string SupplierName = "supplier_name";
		/// <summary>
		/// supplier_id and supplier_name are strings. supplier_tel and supplier_fax come at the end
		/// of both this class and the table.
		/// </summary>
		public const string BN_SupplierName = "sm_ship_verify_header.supplier_name";
        /// <summary>
        /// 更新时间(客户交期)
        /// </summary>
	    public const string CustUpdateTime = "cust_update_time";
		public const string BN_CustUpdateTime = "sm_ship_verify_header.cust_update_time";
        /// <summary>
        /// 商务人ＩＤ
        /// </summary>
	    public const string BusinessID = "business_id";
		/// <summary>
		/// The constant name ends in ID with a capital D, but its value uses the lowercase
		/// business_id of the column; VerifySignerID below works the same way.
		/// </summary>
		public const string BN_BusinessID = "sm_ship_verify_header.business_id";
        /// <summary>
        /// 商务人姓名
        /// </summary>
	    public const string BusinessName = "business_name";
		public const string BN_BusinessName = "sm_ship_verify_header.business_name";
        /// <summary>
        /// 采购日期
        /// </summary>
	    public const string PurchaseDate = "purchase_date";
		/// <summary>
		/// PurchaseDate is listed after the business fields here, but in the standard table
		/// purchase_date sits right after long_time. The order of constants has no effect on column
		/// order.
		/// </summary>
		public const string BN_PurchaseDate = "sm_ship_verify_header.purchase_date";
        /// <summary>
        /// 完成日期
        /// </summary>
	    public const string ReadyShipDate = "ready_ship_date";
		/// <summary>
		/// ready_ship_date, ship_date and receipt_date appear here in reverse of their table order.
		/// All three are DateTime columns.
		/// </summary>
		public const string BN_ReadyShipDate = "sm_ship_verify_header.ready_ship_date";
        /// <summary>
        /// 出货日期
        /// </summary>
	    public const string ShipDate = "ship_date";
		public const string BN_ShipDate = "sm_ship_verify_header.ship_date";
        /// <summary>
        /// 收供应商日期
        /// </summary>
	    public const string ReceiptDate = "receipt_date";
		public const string BN_ReceiptDate = "sm_ship_verify_header.receipt_date";
        /// <summary>
        /// 船务確認人ＩＤ
        /// </summary>
	    public const string VerifySignerID = "verify_signer_id";
		public const string BN_VerifySignerID = "sm_ship_verify_header.verify_signer_id";
        /// <summary>
        /// 船务確認人姓名
        /// </summary>
	    public const string VerifySignerName = "verify_signer_name";
		/// <summary>
		/// verify_signer_id and verify_signer_name are strings, paired in the same way as the other
		/// ID and name fields.
		/// </summary>
		public const string BN_VerifySignerName = "sm_ship_verify_header.verify_signer_name";
        /// <summary>
        /// 联系人ＩＤ
        /// </summary>
	    public const string BuildRelateUserCode = "build_relate_user_code";
		public const string BN_BuildRelateUserCode = "sm_ship_verify_header.build_relate_user_code";
        /// <summary>
        /// 联系人电话
        /// </summary>
	    public const string BuildRelateUserTel = "build_relate_user_tel";
		/// <summary>
		/// build_relate_user_code and build_relate_user_tel are both strings, so phone numbers keep
		/// leading zeros and symbols.
		/// </summary>
		public const string BN_BuildRelateUserTel = "sm_ship_verify_header.build_relate_user_tel";
        /// <summary>
        /// 客户等级
        /// </summary>
	    public const string CustGrade = "cust_grade";
		/// <summary>
		/// cust_grade is a string column, so grades compare as text, not as numbers.
		/// </summary>
		public const string BN_CustGrade = "sm_ship_verify_header.cust_grade";
        /// <summary>
        /// 入库日期
        /// </summary>
	    public const string UpdateTime2 = "update_time2";
		/// <summary>
		/// UpdateTime2 through UpdateTime5 map to update_time2 through update_time5, all DateTime
		/// in the standard table. The comments name the date each one records.
		/// </summary>
		public const string BN_UpdateTime2 = "sm_ship_verify_header.update_time2";
        /// <summary>
        /// 预配日期
        /// </summary>
	    public const string UpdateTime3 = "update_time3";
		public const string BN_UpdateTime3 = "sm_ship_verify_header.update_time3";
        /// <summary>
        /// 运抵日期
        /// </summary>
	    public const string UpdateTime4 = "update_time4";
		public const string BN_UpdateTime4 = "sm_ship_verify_header.update_time4";
        /// <summary>
        /// 移柜日期
        /// </summary>
	    public const string UpdateTime5 = "update_time5";
		public const string BN_UpdateTime5 = "sm_ship_verify_header.update_time5";
        /// <summary>
        /// 负责人
        /// </summary>
	    public const string ResponMen = "responmen";
		/// <summary>
		/// responmen and responmen_tel are strings and are spelled exactly as the table's column
		/// names.
		/// </summary>
		public const string BN_ResponMen = "sm_ship_verify_header.responmen";
        /// <summary>
        /// 负责人电话
        /// </summary>
	    public const string ResponMenTel = "responmen_tel";
		public const string BN_ResponMenTel = "sm_ship_verify_header.responmen_tel";
        /// <summary>
        /// 完成时间(yymmdd)
        /// </summary>
	    public const string FinishTime = "finish_time";
		/// <summary>
		/// finish_time is a DateTime column in the standard table, so a row holds a DateTime value
		/// for it, not text.
		/// </summary>
		public const string BN_FinishTime = "sm_ship_verify_header.finish_time";
        /// <summary>
        /// 进度差异原因
        /// </summary>
	    public const string Diff = "diff";
		/// <summary>
		/// diff is a string column and is separate from Diff_date, which is DateTime; the two names
		/// differ only in case and suffix.
		/// </summary>
		public const string BN_Diff = "sm_ship_verify_header.diff";
        /// <summary>
        /// 状态时间
        /// </summary>
	    public const string StateDate = "State_date";
		/// <summary>
		/// The value keeps the capital S of State_date exactly as the standard table spells it, and
		/// BN_StateDate does the same.
		/// </summary>
		public const string BN_StateDate = "sm_ship_verify_header.State_date";
        /// <summary>
        /// 备注
        /// </summary>
	    public const string Remarks = "remarks";
		public const string BN_Remarks = "sm_ship_verify_header.remarks";
        /// <summary>
        /// 差异analys
        /// </summary>
	    public const string DiffDate = "Diff_date";
		/// <summary>
		/// Diff_date likewise keeps its capital D in both the bare and the BN_ form.
		/// </summary>
		public const string BN_DiffDate = "sm_ship_verify_header.Diff_date";
        /// <summary>
        /// 产品制作备注
        /// </summary>
	    public const string ProductContent = "product_content";
		public const string BN_ProductContent = "sm_ship_verify_header.product_content";
        /// <summary>
        /// 出货品确认及品质要求
        /// </summary>
	    public const string ProductResult = "product_result";
		public const string BN_ProductResult = "sm_ship_verify_header.product_result";
        /// <summary>
        /// 进度状态
        /// </summary>
	    public const string PurchaseStatus = "purchase_status";
		/// <summary>
		/// purchase_status is a string column, separate from audit_state, lock_state and
		/// complete_state.
		/// </summary>
		public const string BN_PurchaseStatus = "sm_ship_verify_header.purchase_status";
        /// <summary>
        /// 操作记录
        /// </summary>
	    public const string OperateLog = "operate_log";
		/// <summary>
		/// operate_log is a single string column, so any record of operations is held as text in
		/// one field.
		/// </summary>
		public const string BN_OperateLog = "sm_ship_verify_header.operate_log";
        /// <summary>
        /// 单据类型
        /// </summary>
	    public const string DocumentType = "document_type";
		public const string BN_DocumentType = "sm_ship_verify_header.document_type";
        /// <summary>
        /// 供应商电话
        /// </summary>
	    public const string SupplierTel = "supplier_tel";
		/// <summary>
		/// SupplierTel is listed before SupplierFax here, while the standard table adds
		/// supplier_fax first; the lookups go by name, so the order does not matter.
		/// </summary>
		public const string BN_SupplierTel = "sm_ship_verify_header.supplier_tel";
        /// <summary>
        /// 供应商传真
        /// </summary>
	    public const string SupplierFax = "supplier_fax";
		public const string BN_SupplierFax = "sm_ship_verify_header.supplier_fax";
        /// <summary>
        /// 是否项目
        /// </summary>
	    public const string IsProject = "is_project";
		/// <summary>
		/// is_project is a string column in the standard table, not a bool, so a flag is stored as
		/// text.
		/// </summary>
		public const string BN_IsProject = "sm_ship_verify_header.is_project";
    }
}
