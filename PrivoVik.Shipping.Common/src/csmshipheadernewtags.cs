/*
 * Supplies string constants that name the columns of the sm_ship_header_new table, whose rows hold
 * ship header records. Each column is given twice: once as the bare column name and once as a BN_
 * name that carries the table prefix. Nothing here runs or keeps state, and no member depends on
 * another, so there is no call order to respect. The members are const, so the C# compiler copies
 * their values into every assembly that uses them. A change to any value here therefore reaches
 * callers only after those callers are rebuilt.
 */
namespace PrivoVik.Shipping.Common
{
    /// <summary>
    /// 出货单的常用标签属性
    /// </summary>	
    public class CSmShipHeaderNewTags
    {

        /// <summary>
        /// 属性组关联表名
        /// </summary>

        public const string DefaultTableName = "sm_ship_header_new";
        /// <summary>
        /// 出货单Id（关键字）
        /// </summary>

        public const string ShipHeaderId = "ship_header_id";
        /// <summary>
        /// BN_ constants qualify the column with sm_ship_header_new for SQL that joins tables; the
        /// plain constants name the DataTable columns.
        /// </summary>
        public const string BN_ShipHeaderId = "sm_ship_header_new.ship_header_id";
        /// <summary>
        /// 出货单号
        /// </summary>

        public const string ShipHeaderNo = "ship_header_no";
        /// <summary>
        /// Worked length: the prefix sm_ship_header_new has 18 characters, and the dot adds one
        /// more. BN_ShipHeaderNo is therefore 18 + 1 + 14 = 33 characters long, and each BN_ value
        /// here is its bare name's length plus 19.
        /// </summary>
        public const string BN_ShipHeaderNo = "sm_ship_header_new.ship_header_no";
        /// <summary>
        /// 出货日期
        /// </summary>

        public const string ShipDate = "ship_date";
        /// <summary>
        /// ShipDate is one of several separate date columns, alongside ArrivalDate, ShipmentDate,
        /// EstimatedArrivalDate, BillDate and ActualDeliveryDate. Each constant points at its own
        /// column, so pick the one whose string matches the column you mean rather than the one
        /// whose name reads closest.
        /// </summary>
        public const string BN_ShipDate = "sm_ship_header_new.ship_date";
        /// <summary>
        /// 经办人ID
        /// </summary>

        public const string ShipOperatorId = "ship_operator_id";
        /// <summary>
        /// The operator is stored as two columns of the same row, an ID and a name text. Writing
        /// one of them leaves the other as it was, so code that changes the operator has to set
        /// both.
        /// </summary>
        public const string BN_ShipOperatorId = "sm_ship_header_new.ship_operator_id";
        /// <summary>
        /// 经办人名称
        /// </summary>

        public const string ShipOperatorName = "ship_operator_name";
        /// <summary>
        /// Every BN_ string is written out in full rather than built from DefaultTableName.
        /// Changing DefaultTableName alone therefore leaves all the BN_ values still naming
        /// sm_ship_header_new, and a table rename means editing each of them as well.
        /// </summary>
        public const string BN_ShipOperatorName = "sm_ship_header_new.ship_operator_name";
        /// <summary>
        /// 发票号
        /// </summary>

        public const string InvoiceNo = "invoice_no";
        /// <summary>
        /// InvoiceNo goes with InvoiceAmount and InvoiceCurrency further down. All three are
        /// independent columns of the same row, and nothing in this class links them to one
        /// another.
        /// </summary>
        public const string BN_InvoiceNo = "sm_ship_header_new.invoice_no";
        /// <summary>
        /// 订舱号
        /// </summary>

        public const string SoNo = "so_no";
        /// <summary>
        /// Because the members are const, an expression such as row[CSmShipHeaderNewTags.SoNo]
        /// compiles to the literal "so_no". The calling assembly keeps that literal until it is
        /// rebuilt against a changed value.
        /// </summary>
        public const string BN_SoNo = "sm_ship_header_new.so_no";

        /// <summary>
        /// Has no summary, unlike the neighbouring members.
        /// </summary>
        public const string ShipState = "ship_state";
        /// <summary>
        /// This class fixes only the column name ship_state. It does not say which values the
        /// column may hold, and it offers no constants for those values.
        /// </summary>
        public const string BN_ShipState = "sm_ship_header_new.ship_state";
        /// <summary>
        /// 客户ID
        /// </summary>

        public const string CustId = "cust_id";
        /// <summary>
        /// The Cust group, running from CustId through CustAddress, keeps the customer's contact
        /// details directly on the header row next to the customer ID.
        /// </summary>
        public const string BN_CustId = "sm_ship_header_new.cust_id";
        /// <summary>
        /// 客户名称
        /// </summary>

        public const string CustName = "cust_name";
        /// <summary>
        /// CustName, ConsigneeName and NoticeName carry the same summary text but name three
        /// distinct columns: cust_name, consignee_name and notice_name. They cannot be swapped for
        /// one another.
        /// </summary>
        public const string BN_CustName = "sm_ship_header_new.cust_name";
        /// <summary>
        /// 客户电话
        /// </summary>

        public const string CustTel = "cust_tel";
        /// <summary>
        /// CustTel and NoticeTel also share a summary, but their strings differ, cust_tel and
        /// notice_tel, so each reads a different column.
        /// </summary>
        public const string BN_CustTel = "sm_ship_header_new.cust_tel";
        /// <summary>
        /// 客户传真
        /// </summary>

        public const string CustFax = "cust_fax";
        /// <summary>
        /// CustFax and NoticeFax likewise share summary text while naming different columns.
        /// </summary>
        public const string BN_CustFax = "sm_ship_header_new.cust_fax";
        /// <summary>
        /// cust_email
        /// </summary>

        public const string CustEmail = "cust_email";
        /// <summary>
        /// Among the contact groups, only the customer and signer groups declare an email column.
        /// The consignee, notice, forwarder, fumigation and courier groups have none.
        /// </summary>
        public const string BN_CustEmail = "sm_ship_header_new.cust_email";
        /// <summary>
        /// 邮政编码
        /// </summary>

        public const string CustZip = "cust_zip";
        /// <summary>
        /// CustZip and SignerZip have identical summaries. Each still names its own column,
        /// cust_zip and signer_zip.
        /// </summary>
        public const string BN_CustZip = "sm_ship_header_new.cust_zip";
        /// <summary>
        /// 客户地址
        /// </summary>

        public const string CustAddress = "cust_address";
        /// <summary>
        /// The address columns are not spelled alike. The customer and signer groups end in
        /// _address, while the consignee, notice, forwarder, haul, fumigation and courier groups
        /// end in _addr. Building a column name from a group prefix plus one fixed suffix will
        /// therefore miss some of them.
        /// </summary>
        public const string BN_CustAddress = "sm_ship_header_new.cust_address";
        /// <summary>
        /// 公司名称
        /// </summary>

        public const string SignerCompanyName = "signer_company_name";
        /// <summary>
        /// The Signer group runs from SignerCompanyName to SignerAddress. SignerOfficeId and
        /// SignerOfficeName use the same signer_ prefix but are declared separately further down.
        /// </summary>
        public const string BN_SignerCompanyName = "sm_ship_header_new.signer_company_name";
        /// <summary>
        /// 船东ID
        /// </summary>

        public const string SignerId = "signer_id";
        /// <summary>
        /// The signer is stored both as an ID and, in the next pair, as a name text, much like the
        /// operator columns.
        /// </summary>
        public const string BN_SignerId = "sm_ship_header_new.signer_id";
        /// <summary>
        /// 签发人
        /// </summary>

        public const string SignerName = "signer_name";
        public const string BN_SignerName = "sm_ship_header_new.signer_name";
        /// <summary>
        /// 电  话
        /// </summary>

        public const string SignerTel = "signer_tel";
        public const string BN_SignerTel = "sm_ship_header_new.signer_tel";
        /// <summary>
        /// 传  真
        /// </summary>

        public const string SignerFax = "signer_fax";
        public const string BN_SignerFax = "sm_ship_header_new.signer_fax";
        /// <summary>
        /// 邮政编码
        /// </summary>

        public const string SignerZip = "signer_zip";
        public const string BN_SignerZip = "sm_ship_header_new.signer_zip";
        /// <summary>
        /// 电子邮件
        /// </summary>

        public const string SignerEmail = "signer_email";
        /// <summary>
        /// SignerEmail is one of only two email columns in the class; the other is CustEmail.
        /// </summary>
        public const string BN_SignerEmail = "sm_ship_header_new.signer_email";
        /// <summary>
        /// 地  址
        /// </summary>

        public const string SignerAddress = "signer_address";
        /// <summary>
        /// SignerAddress closes the first signer block. The audit columns come next.
        /// </summary>
        public const string BN_SignerAddress = "sm_ship_header_new.signer_address";
        /// <summary>
        /// 审核状态
        /// </summary>

        public const string AuditState = "audit_state";
        /// <summary>
        /// AuditState, ShipState, LockState and DocState are the four _state columns. None of them
        /// has its allowed values listed here.
        /// </summary>
        public const string BN_AuditState = "sm_ship_header_new.audit_state";
        /// <summary>
        /// 审核日期
        /// </summary>

        public const string AuditDate = "audit_date";
        /// <summary>
        /// AuditDate is set apart from InputDate and LastModifierDate; each of these dates has its
        /// own column.
        /// </summary>
        public const string BN_AuditDate = "sm_ship_header_new.audit_date";
        /// <summary>
        /// 审核人ID
        /// </summary>

        public const string AuditUserId = "audit_user_id";
        public const string BN_AuditUserId = "sm_ship_header_new.audit_user_id";
        /// <summary>
        /// 审核人工号
        /// </summary>

        public const string AuditUserCode = "audit_user_code";
        /// <summary>
        /// The audit group records a user both by ID and by code, as AuditUserId and AuditUserCode.
        /// The office pair below follows the same pattern.
        /// </summary>
        public const string BN_AuditUserCode = "sm_ship_header_new.audit_user_code";
        /// <summary>
        /// 审核机构ID
        /// </summary>

        public const string AuditOfficeId = "audit_office_id";
        public const string BN_AuditOfficeId = "sm_ship_header_new.audit_office_id";
        /// <summary>
        /// 审核机构工号
        /// </summary>

        public const string AuditOfficeCode = "audit_office_code";
        /// <summary>
        /// AuditOfficeCode ends the audit group: state, date, user ID, user code, office ID and
        /// office code.
        /// </summary>
        public const string BN_AuditOfficeCode = "sm_ship_header_new.audit_office_code";
        /// <summary>
        /// 录入日期
        /// </summary>

        public const string InputDate = "input_date";
        /// <summary>
        /// The Input group mirrors the audit group field for field, minus the state column: date,
        /// user ID, user code, office ID and office code. Code that fills one can be copied for the
        /// other by swapping the prefix.
        /// </summary>
        public const string BN_InputDate = "sm_ship_header_new.input_date";
        /// <summary>
        /// 录入人ID
        /// </summary>

        public const string InputUserId = "input_user_id";
        public const string BN_InputUserId = "sm_ship_header_new.input_user_id";
        /// <summary>
        /// 录入人工号
        /// </summary>

        public const string InputUserCode = "input_user_code";
        /// <summary>
        /// InputUserCode pairs with InputUserId in the same way that AuditUserCode pairs with
        /// AuditUserId.
        /// </summary>
        public const string BN_InputUserCode = "sm_ship_header_new.input_user_code";
        /// <summary>
        /// 录入机构ID
        /// </summary>

        public const string InputOfficeId = "input_office_id";
        public const string BN_InputOfficeId = "sm_ship_header_new.input_office_id";
        /// <summary>
        /// 录入机构工号
        /// </summary>

        public const string InputOfficeCode = "input_office_code";
        /// <summary>
        /// InputOfficeCode ends the input group.
        /// </summary>
        public const string BN_InputOfficeCode = "sm_ship_header_new.input_office_code";
        /// <summary>
        /// 到达日期
        /// </summary>

        public const string ArrivalDate = "arrival_date";
        /// <summary>
        /// ArrivalDate and EstimatedArrivalDate are separate columns. The second one's string
        /// begins with a capital E, Estimated_arrival_date.
        /// </summary>
        public const string BN_ArrivalDate = "sm_ship_header_new.arrival_date";
        /// <summary>
        /// 目的港ID
        /// </summary>

        public const string PodId = "pod_id";
        /// <summary>
        /// The port is stored both as PodId and as the PodName text, so a query can read the name
        /// without another lookup.
        /// </summary>
        public const string BN_PodId = "sm_ship_header_new.pod_id";
        /// <summary>
        /// 目的港
        /// </summary>

        public const string PodName = "pod_name";
        public const string BN_PodName = "sm_ship_header_new.pod_name";
        /// <summary>
        /// 金额
        /// </summary>

        public const string ShipAmount = "ship_amount";
        /// <summary>
        /// ShipAmount and ShipCurrency are separate columns, and only their names tie an amount to
        /// its currency. InvoiceAmount and InvoiceCurrency form a second pair of the same kind.
        /// </summary>
        public const string BN_ShipAmount = "sm_ship_header_new.ship_amount";
        /// <summary>
        /// 币种
        /// </summary>

        public const string ShipCurrency = "ship_currency";
        public const string BN_ShipCurrency = "sm_ship_header_new.ship_currency";
        /// <summary>
        /// 船东的代理机构ID
        /// </summary>

        public const string SignerOfficeId = "signer_office_id";
        /// <summary>
        /// SignerOfficeId and SignerOfficeName belong with the signer_ columns even though they are
        /// declared here, after the currency pair.
        /// </summary>
        public const string BN_SignerOfficeId = "sm_ship_header_new.signer_office_id";
        /// <summary>
        /// 船东的代理
        /// </summary>

        public const string SignerOfficeName = "signer_office_name";
        public const string BN_SignerOfficeName = "sm_ship_header_new.signer_office_name";
        /// <summary>
        /// 锁定时间
        /// </summary>

        public const string LockDate = "lock_date";
        /// <summary>
        /// The lock group is LockDate, LockUserId, LockUserName and LockState. This class holds
        /// only their names and neither sets nor checks a lock.
        /// </summary>
        public const string BN_LockDate = "sm_ship_header_new.lock_date";
        /// <summary>
        /// 锁定人ID
        /// </summary>

        public const string LockUserId = "lock_user_id";
        public const string BN_LockUserId = "sm_ship_header_new.lock_user_id";
        /// <summary>
        /// 锁定人名称
        /// </summary>

        public const string LockUserName = "lock_user_name";
        /// <summary>
        /// The lock user is stored as an ID plus a name text, not as an ID plus a code as in the
        /// audit and input groups.
        /// </summary>
        public const string BN_LockUserName = "sm_ship_header_new.lock_user_name";
        /// <summary>
        /// 锁定状态
        /// </summary>

        public const string LockState = "lock_state";
        /// <summary>
        /// The qualifier here, sm_ship_header_new, matches the other BN_ constants in this class.
        /// </summary>
        public const string BN_LockState = "sm_ship_header_new.lock_state";
        /// <summary>
        /// 上次修改人Id
        /// </summary>

        public const string LastModifierId = "last_modifier_id";
        /// <summary>
        /// The last-modifier group holds an ID, a name and a date. The date's column is
        /// last_modifier_date, so use the constant rather than retyping it.
        /// </summary>
        public const string BN_LastModifierId = "sm_ship_header_new.last_modifier_id";
        /// <summary>
        /// 上次修改人
        /// </summary>

        public const string LastModifierName = "last_modifier_name";
        public const string BN_LastModifierName = "sm_ship_header_new.last_modifier_name";
        /// <summary>
        /// 上次修改日期
        /// </summary>

        public const string LastModifierDate = "last_modifier_date";
        /// <summary>
        /// LastModifierDate is separate from AuditDate and InputDate, so reading it says nothing
        /// about the audit or input steps.
        /// </summary>
        public const string BN_LastModifierDate = "sm_ship_header_new.last_modifier_date";
        /// <summary>
        /// 发票金额
        /// </summary>

        public const string InvoiceAmount = "invoice_amount";
        /// <summary>
        /// InvoiceAmount, ShipAmount, CashAmount and DocAmount are four separate columns. Reading
        /// one of them never gives any of the others.
        /// </summary>
        public const string BN_InvoiceAmount = "sm_ship_header_new.invoice_amount";
        /// <summary>
        /// 发票币种
        /// </summary>

        public const string InvoiceCurrency = "invoice_currency";
        public const string BN_InvoiceCurrency = "sm_ship_header_new.invoice_currency";
        /// <summary>
        /// 现金金额
        /// </summary>

        public const string CashAmount = "cash_amount";
        /// <summary>
        /// CashAmount is a column of its own. No currency column is declared next to it.
        /// </summary>
        public const string BN_CashAmount = "sm_ship_header_new.cash_amount";
        /// <summary>
        /// 客户名称
        /// </summary>

        public const string ConsigneeName = "consignee_name";
        /// <summary>
        /// ConsigneeName opens a group of five consignee_ columns: name, tel, addr, linkman and
        /// fax.
        /// </summary>
        public const string BN_ConsigneeName = "sm_ship_header_new.consignee_name";
        /// <summary>
        /// 货主电话
        /// </summary>

        public const string ConsigneeTel = "consignee_tel";
        public const string BN_ConsigneeTel = "sm_ship_header_new.consignee_tel";
        /// <summary>
        /// 货主地址
        /// </summary>

        public const string ConsigneeAddr = "consignee_addr";
        public const string BN_ConsigneeAddr = "sm_ship_header_new.consignee_addr";
        /// <summary>
        /// 货主联系人
        /// </summary>

        public const string ConsigneeLinkman = "consignee_linkman";
        /// <summary>
        /// The consignee linkman is stored as text only; no consignee linkman ID column exists. The
        /// forwarder, fumigation and courier groups, by contrast, each carry a _linkman_id column.
        /// </summary>
        public const string BN_ConsigneeLinkman = "sm_ship_header_new.consignee_linkman";
        /// <summary>
        /// 货主传真
        /// </summary>

        public const string ConsigneeFax = "consignee_fax";
        public const string BN_ConsigneeFax = "sm_ship_header_new.consignee_fax";
        /// <summary>
        /// 客户名称
        /// </summary>

        public const string NoticeName = "notice_name";
        /// <summary>
        /// The notice_ group has the same five fields, in the same order, as the consignee_ group
        /// above, so the two can be handled with parallel code.
        /// </summary>
        public const string BN_NoticeName = "sm_ship_header_new.notice_name";
        /// <summary>
        /// 客户电话
        /// </summary>

        public const string NoticeTel = "notice_tel";
        public const string BN_NoticeTel = "sm_ship_header_new.notice_tel";
        /// <summary>
        /// 客户地址
        /// </summary>

        public const string NoticeAddr = "notice_addr";
        public const string BN_NoticeAddr = "sm_ship_header_new.notice_addr";
        /// <summary>
        /// 客户联系人
        /// </summary>

        public const string NoticeLinkman = "notice_linkman";
        /// <summary>
        /// Like the consignee linkman, the notice linkman has no ID column.
        /// </summary>
        public const string BN_NoticeLinkman = "sm_ship_header_new.notice_linkman";
        /// <summary>
        /// 客户传真
        /// </summary>

        public const string NoticeFax = "notice_fax";
        public const string BN_NoticeFax = "sm_ship_header_new.notice_fax";
        /// <summary>
        /// 船名
        /// </summary>

        public const string VessName = "vess_name";
        /// <summary>
        /// VessName is stored as a column on its own. No vessel ID column is declared alongside it.
        /// </summary>
        public const string BN_VessName = "sm_ship_header_new.vess_name";
        /// <summary>
        /// 航次
        /// </summary>

        public const string VoyageNo = "voyage_no";
        /// <summary>
        /// VoyageNo names the voyage_no column. Voyage, further down, names a separate voyage
        /// column with the same summary, and the two are not interchangeable.
        /// </summary>
        public const string BN_VoyageNo = "sm_ship_header_new.voyage_no";
        /// <summary>
        /// 货物名称
        /// </summary>

        public const string ChiefProducts = "chief_products";
        public const string BN_ChiefProducts = "sm_ship_header_new.chief_products";
        /// <summary>
        /// 可否转船
        /// </summary>

        public const string CanTransShipmentSay = "can_trans_shipment_say";
        /// <summary>
        /// CanTransShipmentSay and CanBanchesSay are read and written under these exact strings.
        /// The class does not define which values they take.
        /// </summary>
        public const string BN_CanTransShipmentSay = "sm_ship_header_new.can_trans_shipment_say";
        /// <summary>
        /// 可否分批
        /// </summary>

        public const string CanBanchesSay = "can_banches_say";
        public const string BN_CanBanchesSay = "sm_ship_header_new.can_banches_say";
        /// <summary>
        /// 货代ID
        /// </summary>

        public const string AppointForwarderID = "appoint_forwarder_id";
        /// <summary>
        /// The Appoint and Operate forwarder groups have the same seven fields: id, name, linkman
        /// id, linkman, tel, fax and addr. Code that fills one can be mirrored for the other by
        /// swapping the prefix.
        /// </summary>
        public const string BN_AppointForwarderID = "sm_ship_header_new.appoint_forwarder_id";
        /// <summary>
        /// 货代名称
        /// </summary>

        public const string AppointForwarderName = "appoint_forwarder_name";
        public const string BN_AppointForwarderName = "sm_ship_header_new.appoint_forwarder_name";
        /// <summary>
        /// 货代联系人Id
        /// </summary>

        public const string AppointForwarderLinkmanId = "appoint_forwarder_linkman_id";
        /// <summary>
        /// The member names use capital ID for the forwarder IDs, as in AppointForwarderID, but Id
        /// for the linkman IDs. The column strings are all lower case.
        /// </summary>
        public const string BN_AppointForwarderLinkmanId = "sm_ship_header_new.appoint_forwarder_linkman_id";
        /// <summary>
        /// 货代联系人
        /// </summary>

        public const string AppointForwarderLinkman = "appoint_forwarder_linkman";
        /// <summary>
        /// The forwarder linkman is stored both as an ID and as a name text, so setting both keeps
        /// the pair in step.
        /// </summary>
        public const string BN_AppointForwarderLinkman = "sm_ship_header_new.appoint_forwarder_linkman";
        /// <summary>
        /// 货代电话
        /// </summary>

        public const string AppointForwarderTel = "appoint_forwarder_tel";
        public const string BN_AppointForwarderTel = "sm_ship_header_new.appoint_forwarder_tel";
        /// <summary>
        /// 货代传真
        /// </summary>

        public const string AppointForwarderFax = "appoint_forwarder_fax";
        public const string BN_AppointForwarderFax = "sm_ship_header_new.appoint_forwarder_fax";
        /// <summary>
        /// 货代地址
        /// </summary>

        public const string AppointForwarderAddr = "appoint_forwarder_addr";
        /// <summary>
        /// AppointForwarderAddr ends the appoint forwarder group.
        /// </summary>
        public const string BN_AppointForwarderAddr = "sm_ship_header_new.appoint_forwarder_addr";
        /// <summary>
        /// 经营人ID
        /// </summary>

        public const string OperateForwarderID = "operate_forwarder_id";
        /// <summary>
        /// The same seven-field layout as the appoint forwarder group above, this time under the
        /// operate_forwarder_ prefix.
        /// </summary>
        public const string BN_OperateForwarderID = "sm_ship_header_new.operate_forwarder_id";
        /// <summary>
        /// 经营人名称
        /// </summary>

        public const string OperateForwarderName = "operate_forwarder_name";
        public const string BN_OperateForwarderName = "sm_ship_header_new.operate_forwarder_name";
        /// <summary>
        /// 经营人联系人Id
        /// </summary>

        public const string OperateForwarderLinkmanId = "operate_forwarder_linkman_id";
        public const string BN_OperateForwarderLinkmanId = "sm_ship_header_new.operate_forwarder_linkman_id";
        /// <summary>
        /// 经营人联系人
        /// </summary>

        public const string OperateForwarderLinkman = "operate_forwarder_linkman";
        /// <summary>
        /// OperateForwarderLinkman pairs with OperateForwarderLinkmanId just as the appoint linkman
        /// pairs with its ID.
        /// </summary>
        public const string BN_OperateForwarderLinkman = "sm_ship_header_new.operate_forwarder_linkman";
        /// <summary>
        /// 经营人电话
        /// </summary>

        public const string OperateForwarderTel = "operate_forwarder_tel";
        public const string BN_OperateForwarderTel = "sm_ship_header_new.operate_forwarder_tel";
        /// <summary>
        /// 经营人传真
        /// </summary>

        public const string OperateForwarderFax = "operate_forwarder_fax";
        public const string BN_OperateForwarderFax = "sm_ship_header_new.operate_forwarder_fax";
        /// <summary>
        /// 经营人地址
        /// </summary>

        public const string OperateForwarderAddr = "operate_forwarder_addr";
        /// <summary>
        /// OperateForwarderAddr ends the operate forwarder group.
        /// </summary>
        public const string BN_OperateForwarderAddr = "sm_ship_header_new.operate_forwarder_addr";
        /// <summary>
        /// 提柜日期
        /// </summary>

        public const string HaulDate = "haul_date";
        /// <summary>
        /// The haul group declared here covers date, addr, linkman, tel and remark. HaulCosts and
        /// HaulFax share the haul_ prefix but are declared further down, apart from the group.
        /// </summary>
        public const string BN_HaulDate = "sm_ship_header_new.haul_date";
        /// <summary>
        /// 提柜地点
        /// </summary>

        public const string HaulAddr = "haul_addr";
        public const string BN_HaulAddr = "sm_ship_header_new.haul_addr";
        /// <summary>
        /// 提柜联系人
        /// </summary>

        public const string HaulLinkman = "haul_linkman";
        /// <summary>
        /// The haul linkman is text only, with no ID column, unlike the forwarder linkmen.
        /// </summary>
        public const string BN_HaulLinkman = "sm_ship_header_new.haul_linkman";
        /// <summary>
        /// 提柜电话
        /// </summary>

        public const string HaulTel = "haul_tel";
        public const string BN_HaulTel = "sm_ship_header_new.haul_tel";
        /// <summary>
        /// 提柜备注
        /// </summary>

        public const string HaulRemark = "haul_remark";
        /// <summary>
        /// HaulRemark, ShipmentAdviceRemark and TrailerRemark are three separate remark columns, so
        /// text written to one does not show up in the others.
        /// </summary>
        public const string BN_HaulRemark = "sm_ship_header_new.haul_remark";
        /// <summary>
        /// 出货通知备注
        /// </summary>

        public const string ShipmentAdviceRemark = "shipment_advice_remark";
        public const string BN_ShipmentAdviceRemark = "sm_ship_header_new.shipment_advice_remark";
        /// <summary>
        /// 搬运信息
        /// </summary>

        public const string HandlingInfo = "handling_info";
        /// <summary>
        /// HandlingInfo is an information column of its own and is not part of any group.
        /// </summary>
        public const string BN_HandlingInfo = "sm_ship_header_new.handling_info";
        /// <summary>
        /// 提单日期
        /// </summary>

        public const string BillDate = "bill_date";
        /// <summary>
        /// BillDate is one more independent date column, separate from ShipDate and EntrustDate.
        /// </summary>
        public const string BN_BillDate = "sm_ship_header_new.bill_date";
        /// <summary>
        /// 运费付款方式
        /// </summary>

        public const string FreightPayType = "freight_pay_type";
        /// <summary>
        /// FreightPayType holds a payment type whose values are not listed in this class.
        /// </summary>
        public const string BN_FreightPayType = "sm_ship_header_new.freight_pay_type";
        /// <summary>
        /// 操作费
        /// </summary>

        public const string OperatingCosts = "operating_costs";
        /// <summary>
        /// The cost columns from OperatingCosts through PayCosts end in _costs. The fee columns
        /// from PackAmount through OverweightAmount end in _amount instead, so the suffix alone
        /// does not say which group a column belongs to.
        /// </summary>
        public const string BN_OperatingCosts = "sm_ship_header_new.operating_costs";
        /// <summary>
        /// 口岸检疫费
        /// </summary>

        public const string BorderQuarantineCosts = "border_quarantine_costs";
        public const string BN_BorderQuarantineCosts = "sm_ship_header_new.border_quarantine_costs";
        /// <summary>
        /// Thc费用
        /// </summary>

        public const string ThcCosts = "thc_costs";
        /// <summary>
        /// The string thc_costs is lower case even though the member name is ThcCosts.
        /// </summary>
        public const string BN_ThcCosts = "sm_ship_header_new.thc_costs";
        /// <summary>
        /// 铅封/认识费
        /// </summary>

        public const string SealCosts = "seal_costs";
        public const string BN_SealCosts = "sm_ship_header_new.seal_costs";
        /// <summary>
        /// 航次
        /// </summary>

        public const string Voyage = "voyage";
        /// <summary>
        /// Voyage names the voyage column, and VoyageNo names voyage_no. Both carry the same
        /// summary, so choose between them by the column string.
        /// </summary>
        public const string BN_Voyage = "sm_ship_header_new.voyage";
        /// <summary>
        /// 单证费
        /// </summary>

        public const string DocumentCosts = "document_costs";
        /// <summary>
        /// DocumentCosts is a cost column. It is separate from DocAmount and from DocumentType
        /// further down.
        /// </summary>
        public const string BN_DocumentCosts = "sm_ship_header_new.document_costs";
        /// <summary>
        /// 订舱费
        /// </summary>

        public const string BookingCosts = "Booking_costs";
        /// <summary>
        /// Column names keep the capitals shown, such as "Booking_costs" and "Inspector_...".
        /// Queries and bindings should use these constants rather than retyped strings.
        /// </summary>
        public const string BN_BookingCosts = "sm_ship_header_new.Booking_costs";
        /// <summary>
        /// 拖柜费
        /// </summary>

        public const string HaulCosts = "haul_costs";
        /// <summary>
        /// HaulCosts uses the haul_ prefix but sits among the cost columns rather than with the
        /// haul group.
        /// </summary>
        public const string BN_HaulCosts = "sm_ship_header_new.haul_costs";
        /// <summary>
        /// 预装日期
        /// </summary>

        public const string ArrangeShipmentDate = "arrange_shipment_date";
        /// <summary>
        /// ArrangeShipmentDate is one of several shipment-related dates, along with StuffingDate,
        /// ShipmentDate and ShipDate. Each is a column of its own.
        /// </summary>
        public const string BN_ArrangeShipmentDate = "sm_ship_header_new.arrange_shipment_date";
        /// <summary>
        /// 工厂装柜
        /// </summary>

        public const string FactoryInstalled = "factory_installed";
        /// <summary>
        /// FactoryInstalled has neither a date nor an ID suffix, and the class does not say what
        /// type of value its column stores.
        /// </summary>
        public const string BN_FactoryInstalled = "sm_ship_header_new.factory_installed";
        /// <summary>
        /// 预报备日期
        /// </summary>

        public const string EstimateCostinDate = "estimate_costin_date";
        public const string BN_EstimateCostinDate = "sm_ship_header_new.estimate_costin_date";
        /// <summary>
        /// 装柜日期
        /// </summary>

        public const string StuffingDate = "stuffing_date";
        /// <summary>
        /// StuffingDate stands apart from ArrangeShipmentDate; the two columns are set
        /// independently.
        /// </summary>
        public const string BN_StuffingDate = "sm_ship_header_new.stuffing_date";
        /// <summary>
        /// 理货费
        /// </summary>

        public const string ChestPackageCosts = "chest_package_costs";
        public const string BN_ChestPackageCosts = "sm_ship_header_new.chest_package_costs";
        /// <summary>
        /// 滞压费
        /// </summary>

        public const string DemurrageCosts = "demurrage_costs";
        /// <summary>
        /// DemurrageCosts is one of the _costs columns, and its string is all lower case.
        /// </summary>
        public const string BN_DemurrageCosts = "sm_ship_header_new.demurrage_costs";
        /// <summary>
        /// 垫付费
        /// </summary>

        public const string PayCosts = "pay_costs";
        /// <summary>
        /// PayCosts is the last of the _costs columns.
        /// </summary>
        public const string BN_PayCosts = "sm_ship_header_new.pay_costs";
        /// <summary>
        /// 标记
        /// </summary>

        public const string Marks = "marks";
        public const string BN_Marks = "sm_ship_header_new.marks";
        /// <summary>
        /// 单证寄现/领present 金额
        /// </summary>

        public const string DocAmount = "doc_amount";
        /// <summary>
        /// DocAmount is the first _amount column after the cost block, but it is not part of the
        /// fee run that starts at PackAmount.
        /// </summary>
        public const string BN_DocAmount = "sm_ship_header_new.doc_amount";
        /// <summary>
        /// 调拨单号
        /// </summary>

        public const string AllocationNo = "allocation_no";
        /// <summary>
        /// AllocationNo and AllocationID pair a _no column with an _id column, as ShipHeaderNo and
        /// ShipHeaderId do for the header itself.
        /// </summary>
        public const string BN_AllocationNo = "sm_ship_header_new.allocation_no";
        /// <summary>
        /// 调拨id
        /// </summary>

        public const string AllocationID = "allocation_id";
        public const string BN_AllocationID = "sm_ship_header_new.allocation_id";
        /// <summary>
        /// 退税金额
        /// </summary>

        public const string BackAmount = "back_amount";
        /// <summary>
        /// BackAmount is an amount column of its own and does not belong to the run of fees that
        /// follows.
        /// </summary>
        public const string BN_BackAmount = "sm_ship_header_new.back_amount";
        /// <summary>
        /// 装柜总费用
        /// </summary>

        public const string PackAmount = "pack_amount";
        /// <summary>
        /// PackAmount is stored as its own column. Nothing in this class computes it from the fee
        /// columns after it, so each of those values stands on its own.
        /// </summary>
        public const string BN_PackAmount = "sm_ship_header_new.pack_amount";
        /// <summary>
        /// 水电费
        /// </summary>

        public const string ElectricityAmount = "electricity_amount";
        public const string BN_ElectricityAmount = "sm_ship_header_new.electricity_amount";
        /// <summary>
        /// 打底费
        /// </summary>

        public const string UndAmount = "und_amount";
        public const string BN_UndAmount = "sm_ship_header_new.und_amount";
        /// <summary>
        /// 场站费
        /// </summary>

        public const string SiteAmount = "site_amount";
        public const string BN_SiteAmount = "sm_ship_header_new.site_amount";
        /// <summary>
        /// 验货费
        /// </summary>

        public const string InspectionAmount = "inspection_amount";
        public const string BN_InspectionAmount = "sm_ship_header_new.inspection_amount";
        /// <summary>
        /// 喷漆费
        /// </summary>

        public const string SprayAmount = "spray_amount";
        public const string BN_SprayAmount = "sm_ship_header_new.spray_amount";
        /// <summary>
        /// 消毒费
        /// </summary>

        public const string DisinfectionAmount = "disinfection_amount";
        public const string BN_DisinfectionAmount = "sm_ship_header_new.disinfection_amount";
        /// <summary>
        /// 交货费
        /// </summary>

        public const string HandoverAmount = "handover_amount";
        public const string BN_HandoverAmount = "sm_ship_header_new.handover_amount";
        /// <summary>
        /// 超重费
        /// </summary>

        public const string OverweightAmount = "overweight_amount";
        /// <summary>
        /// OverweightAmount is the last of the _amount fee columns.
        /// </summary>
        public const string BN_OverweightAmount = "sm_ship_header_new.overweight_amount";
        /// <summary>
        /// 型号
        /// </summary>

        public const string SkuModel = "sku_model";
        public const string BN_SkuModel = "sm_ship_header_new.sku_model";
        /// <summary>
        /// 实际交货日期
        /// </summary>

        public const string ActualDeliveryDate = "actual_delivery_date";
        /// <summary>
        /// ActualDeliveryDate is separate from ArrivalDate and EstimatedArrivalDate.
        /// </summary>
        public const string BN_ActualDeliveryDate = "sm_ship_header_new.actual_delivery_date";
        /// <summary>
        /// 装运编号
        /// </summary>

        public const string Shippmentcode = "shippmentcode";
        /// <summary>
        /// The member and column spelling "shippmentcode" must be used as it stands, because it is
        /// the column name.
        /// </summary>
        public const string BN_shippmentcode = "sm_ship_header_new.shippmentcode";
        /// <summary>
        /// 信用证编号
        /// </summary>

        public const string CreditNumber = "credit_number";
        /// <summary>
        /// CreditNumber and ContractNumber use the _number suffix, while earlier reference columns
        /// such as ShipHeaderNo, InvoiceNo and AllocationNo use _no.
        /// </summary>
        public const string BN_CreditNumber = "sm_ship_header_new.credit_number";
        /// <summary>
        /// 合同编号
        /// </summary>

        public const string ContractNumber = "contract_number";
        public const string BN_ContractNumber = "sm_ship_header_new.contract_number";
        /// <summary>
        /// 买家ID
        /// </summary>

        public const string BuyerId = "buyer_id";
        /// <summary>
        /// The buyer group declares ID and name, then office name and office ID. For the office,
        /// the name comes before the ID.
        /// </summary>
        public const string BN_BuyerId = "sm_ship_header_new.buyer_id";
        /// <summary>
        /// 买家名称
        /// </summary>

        public const string BuyerName = "buyer_name";
        public const string BN_BuyerName = "sm_ship_header_new.buyer_name";
        /// <summary>
        /// 买方代理机构名称
        /// </summary>

        public const string BuyerOfficeName = "buyer_office_name";
        public const string BN_BuyerOfficeName = "sm_ship_header_new.buyer_office_name";
        /// <summary>
        /// 买方代理机构ID
        /// </summary>

        public const string BuyerOfficeId = "buyer_office_id";
        /// <summary>
        /// BuyerOfficeId ends the buyer group.
        /// </summary>
        public const string BN_BuyerOfficeId = "sm_ship_header_new.buyer_office_id";
        /// <summary>
        /// 验货的机构
        /// </summary>

        public const string InspectorOfficeName = "Inspector_office_name";
        /// <summary>
        /// The inspector and documenter groups both use the layout office name, office ID, person
        /// name, person ID. Code that handles one group can be mirrored for the other by swapping
        /// the prefix.
        /// </summary>
        public const string BN_InspectorOfficeName = "sm_ship_header_new.Inspector_office_name";
        /// <summary>
        /// 验货机构
        /// </summary>

        public const string InspectorOfficeId = "Inspector_office_id";
        public const string BN_InspectorOfficeId = "sm_ship_header_new.Inspector_office_id";
        /// <summary>
        /// 验货人
        /// </summary>

        public const string InspectorName = "Inspector_name";
        public const string BN_InspectorName = "sm_ship_header_new.Inspector_name";
        /// <summary>
        /// 验货员
        /// </summary>

        public const string InspectorId = "Inspector_id";
        /// <summary>
        /// InspectorId ends the inspector group.
        /// </summary>
        public const string BN_InspectorId = "sm_ship_header_new.Inspector_id";
        /// <summary>
        /// 单证机构名称
        /// </summary>

        public const string DocumenterOfficeName = "documenter_office_name";
        public const string BN_DocumenterOfficeName = "sm_ship_header_new.documenter_office_name";
        /// <summary>
        /// 单证机构ID
        /// </summary>

        public const string DocumenterOfficeId = "documenter_office_id";
        /// <summary>
        /// The documenter office is stored as a name text plus an ID, in the same order as the
        /// inspector office.
        /// </summary>
        public const string BN_DocumenterOfficeId = "sm_ship_header_new.documenter_office_id";
        /// <summary>
        /// 单证员
        /// </summary>

        public const string DocumenterName = "documenter_name";
        public const string BN_DocumenterName = "sm_ship_header_new.documenter_name";
        /// <summary>
        /// 单证员ID
        /// </summary>

        public const string DocumenterId = "documenter_id";
        /// <summary>
        /// DocumenterId ends the documenter group.
        /// </summary>
        public const string BN_DocumenterId = "sm_ship_header_new.documenter_id";
        /// <summary>
        /// 托运单号
        /// </summary>

        public const string TorstenOrder = "Torsten_order";
        public const string BN_TorstenOrder = "sm_ship_header_new.Torsten_order";
        /// <summary>
        /// 托单日期
        /// </summary>

        public const string EntrustDate = "entrust_date";
        /// <summary>
        /// EntrustDate and EffectiveDate are two more independent date columns.
        /// </summary>
        public const string BN_EntrustDate = "sm_ship_header_new.entrust_date";
        /// <summary>
        /// 有效期 
        /// </summary>

        public const string EffectiveDate = "effective_date";
        public const string BN_EffectiveDate = "sm_ship_header_new.effective_date";
        /// <summary>
        /// 拖车公司
        /// </summary>

        public const string TrailerCompany = "Trailer_company";
        /// <summary>
        /// TrailerCompany is stored as text, and no trailer company ID column is declared.
        /// </summary>
        public const string BN_TrailerCompany = "sm_ship_header_new.Trailer_company";
        /// <summary>
        /// 拖车公司备注
        /// </summary>

        public const string TrailerRemark = "Trailer_remark";
        public const string BN_TrailerRemark = "sm_ship_header_new.Trailer_remark";
        /// <summary>
        /// 提柜传真
        /// </summary>

        public const string HaulFax = "haul_fax";
        /// <summary>
        /// HaulFax belongs with the haul_ columns even though it is declared here, after the
        /// trailer columns.
        /// </summary>
        public const string BN_HaulFax = "sm_ship_header_new.haul_fax";
        /// <summary>
        /// 预计到港日期
        /// </summary>

        public const string EstimatedArrivalDate = "Estimated_arrival_date";
        public const string BN_EstimatedArrivalDate = "sm_ship_header_new.Estimated_arrival_date";
        /// <summary>
        /// 预计开船日期
        /// </summary>

        public const string ShipmentDate = "Shipment_date";
        /// <summary>
        /// ShipmentDate names the Shipment_date column. It is distinct from the ship_date column
        /// behind ShipDate, even though the two member names differ only by "ment".
        /// </summary>
        public const string BN_ShipmentDate = "sm_ship_header_new.Shipment_date";
        /// <summary>
        /// 行驶线路
        /// </summary>

        public const string TransportRoutes = "Transport_routes";
        public const string BN_TransportRoutes = "sm_ship_header_new.Transport_routes";
        /// <summary>
        /// 订舱说明
        /// </summary>

        public const string BookingExplain = "Booking_explain";
        /// <summary>
        /// BookingExplain and BookingCosts share the column prefix Booking_, including its capital
        /// B.
        /// </summary>
        public const string BN_BookingExplain = "sm_ship_header_new.Booking_explain";
        /// <summary>
        /// 寄单时限
        /// </summary>

        public const string MailingTime = "Mailing_time";
        public const string BN_MailingTime = "sm_ship_header_new.Mailing_time";
        /// <summary>
        /// 进仓
        /// </summary>

        public const string Stacking = "stacking";
        /// <summary>
        /// Stacking names the stacking column and StackingID names stacking_id, so the row holds
        /// both a text and an ID.
        /// </summary>
        public const string BN_Stacking = "sm_ship_header_new.stacking";
        /// <summary>
        /// 报关行
        /// </summary>

        public const string CustomsBroker = "Customs_broker";
        public const string BN_CustomsBroker = "sm_ship_header_new.Customs_broker";
        /// <summary>
        /// 进仓ID
        /// </summary>

        public const string StackingID = "stacking_id";
        public const string BN_StackingID = "sm_ship_header_new.stacking_id";
        /// <summary>
        /// Customs_broker_id
        /// </summary>

        public const string CustomsBrokerID = "Customs_broker_id";
        /// <summary>
        /// The customs broker, like stacking, is stored as a text column plus an ID column, with
        /// the ID constant declared after the text one.
        /// </summary>
        public const string BN_CustomsBrokerID = "sm_ship_header_new.Customs_broker_id";
        /// <summary>
        /// 费用总和
        /// </summary>

        public const string CostAmout = "cost_amout";
        /// <summary>
        /// The column is spelled "cost_amout". Lookups must use this exact name.
        /// </summary>
        public const string BN_CostAmout = "sm_ship_header_new.cost_amout";
        /// <summary>
        /// 单证状态:
        /// </summary>

        public const string DocState = "doc_state";
        /// <summary>
        /// DocState is the last of the four _state columns. This class does not list its values.
        /// </summary>
        public const string BN_DocState = "sm_ship_header_new.doc_state";
        /// <summary>
        /// 确认备货-确认日
        /// </summary>

        public const string ConfirmLoadDate = "confirm_load_date";
        /// <summary>
        /// From here on, each workflow step is stored as a date, a user ID and a user code. The
        /// load confirmation step also carries a second set of three columns for its audit.
        /// </summary>
        public const string BN_ConfirmLoadDate = "sm_ship_header_new.confirm_load_date";
        /// <summary>
        /// 确认备货-确认人ID
        /// </summary>

        public const string ConfirmLoadUserId = "confirm_load_user_id";
        public const string BN_ConfirmLoadUserId = "sm_ship_header_new.confirm_load_user_id";
        /// <summary>
        /// 确认备货-确认人工号
        /// </summary>

        public const string ConfirmLoadUserCode = "confirm_load_user_code";
        /// <summary>
        /// ConfirmLoadUserCode ends the load confirmation columns; the audit columns for the same
        /// step come next.
        /// </summary>
        public const string BN_ConfirmLoadUserCode = "sm_ship_header_new.confirm_load_user_code";
        /// <summary>
        /// 确认备货-审核日期
        /// </summary>

        public const string ConfirmLoadAuditDate = "Confirm_load_audit_date";
        /// <summary>
        /// Audit columns for the load confirmation step begin with a capital "C", unlike the step's
        /// other columns.
        /// </summary>
        public const string BN_ConfirmLoadAuditDate = "sm_ship_header_new.Confirm_load_audit_date";
        /// <summary>
        /// 确认备货-审核人ID
        /// </summary>

        public const string ConfirmLoadAuditUserId = "Confirm_load_audit_user_id";
        public const string BN_ConfirmLoadAuditUserId = "sm_ship_header_new.Confirm_load_audit_user_id";
        /// <summary>
        /// 确认备货-审核人工号
        /// </summary>

        public const string ConfirmLoadAuditUserCode = "Confirm_load_audit_user_code";
        /// <summary>
        /// ConfirmLoadAuditUserCode ends the load audit columns.
        /// </summary>
        public const string BN_ConfirmLoadAuditUserCode = "sm_ship_header_new.Confirm_load_audit_user_code";
        /// <summary>
        /// 出货追踪-确认日期
        /// </summary>

        public const string ShipmentTrackingDate = "Shipment_tracking_date";
        /// <summary>
        /// The shipment tracking column strings begin with a capital S. The confirmation steps that
        /// follow are all lower case.
        /// </summary>
        public const string BN_ShipmentTrackingDate = "sm_ship_header_new.Shipment_tracking_date";
        /// <summary>
        /// 出货追踪-确认ID
        /// </summary>

        public const string ShipmentTrackingUserId = "Shipment_tracking_user_id";
        public const string BN_ShipmentTrackingUserId = "sm_ship_header_new.Shipment_tracking_user_id";
        /// <summary>
        /// 出货追踪-确认工号
        /// </summary>

        public const string ShipmentTrackingUserCode = "Shipment_tracking_user_code";
        /// <summary>
        /// ShipmentTrackingUserCode ends the shipment tracking step.
        /// </summary>
        public const string BN_ShipmentTrackingUserCode = "sm_ship_header_new.Shipment_tracking_user_code";
        /// <summary>
        /// 报关确认-确认日
        /// </summary>

        public const string ConfirmCustomsDate = "confirm_customs_date";
        /// <summary>
        /// The customs, documents, insurance, arrival tracking and settlement steps follow the same
        /// layout: date, user ID, user code. Code for one step can be repeated with that step's
        /// three constants.
        /// </summary>
        public const string BN_ConfirmCustomsDate = "sm_ship_header_new.confirm_customs_date";
        /// <summary>
        /// 报关确认-确认人ID
        /// </summary>

        public const string ConfirmCustomsUserId = "confirm_customs_user_id";
        public const string BN_ConfirmCustomsUserId = "sm_ship_header_new.confirm_customs_user_id";
        /// <summary>
        /// 报关确认-确认人工号
        /// </summary>

        public const string ConfirmCustomsUserCode = "confirm_customs_user_code";
        /// <summary>
        /// ConfirmCustomsUserCode ends the customs confirmation step.
        /// </summary>
        public const string BN_ConfirmCustomsUserCode = "sm_ship_header_new.confirm_customs_user_code";
        /// <summary>
        /// 确认单证-确认日
        /// </summary>

        public const string ConfirmingDocumentsDate = "confirming_documents_date";
        /// <summary>
        /// This step's prefix is confirming_documents_, not confirm_, so names built from the
        /// confirm_ pattern will not match it.
        /// </summary>
        public const string BN_ConfirmingDocumentsDate = "sm_ship_header_new.confirming_documents_date";
        /// <summary>
        /// 确认单证-确认人ID
        /// </summary>

        public const string ConfirmingDocumentsUserId = "confirming_documents_user_id";
        public const string BN_ConfirmingDocumentsUserId = "sm_ship_header_new.confirming_documents_user_id";
        /// <summary>
        /// 确认单证-确认人工号
        /// </summary>

        public const string ConfirmingDocumentsUserCode = "confirming_documents_user_code";
        /// <summary>
        /// ConfirmingDocumentsUserCode ends the documents confirmation step.
        /// </summary>
        public const string BN_ConfirmingDocumentsUserCode = "sm_ship_header_new.confirming_documents_user_code";
        /// <summary>
        /// 保险确认-确认日
        /// </summary>

        public const string ConfirmInsuredDate = "confirm_insured_date";
        /// <summary>
        /// The insurance confirmation step uses the confirm_insured_ prefix.
        /// </summary>
        public const string BN_ConfirmInsuredDate = "sm_ship_header_new.confirm_insured_date";
        /// <summary>
        /// 保险确认-确认人ID
        /// </summary>

        public const string ConfirmInsuredUserId = "confirm_insured_user_id";
        public const string BN_ConfirmInsuredUserId = "sm_ship_header_new.confirm_insured_user_id";
        /// <summary>
        /// 保险确认-确认人工号
        /// </summary>

        public const string ConfirmInsuredUserCode = "confirm_insured_user_code";
        /// <summary>
        /// ConfirmInsuredUserCode ends the insurance confirmation step.
        /// </summary>
        public const string BN_ConfirmInsuredUserCode = "sm_ship_header_new.confirm_insured_user_code";
        /// <summary>
        /// 到货追踪-落实日
        /// </summary>

        public const string ArrivalTrackingDate = "arrival_tracking_date";
        /// <summary>
        /// The arrival tracking step uses the same date, user ID and user code layout, under the
        /// arrival_tracking_ prefix.
        /// </summary>
        public const string BN_ArrivalTrackingDate = "sm_ship_header_new.arrival_tracking_date";
        /// <summary>
        /// 到货追踪-落实人ID
        /// </summary>

        public const string ArrivalTrackingUserId = "arrival_tracking_user_id";
        public const string BN_ArrivalTrackingUserId = "sm_ship_header_new.arrival_tracking_user_id";
        /// <summary>
        /// 到货追踪-落实人工号
        /// </summary>

        public const string ArrivalTrackingUserCode = "arrival_tracking_user_code";
        /// <summary>
        /// ArrivalTrackingUserCode ends the arrival tracking step.
        /// </summary>
        public const string BN_ArrivalTrackingUserCode = "sm_ship_header_new.arrival_tracking_user_code";
        /// <summary>
        /// 结算确认-确认日
        /// </summary>

        public const string ConfirmSettlementDate = "confirm_settlement_date";
        /// <summary>
        /// The settlement confirmation step uses the confirm_settlement_ prefix.
        /// </summary>
        public const string BN_ConfirmSettlementDate = "sm_ship_header_new.confirm_settlement_date";
        /// <summary>
        /// 结算确认-确认人ID
        /// </summary>

        public const string ConfirmSettlementUserId = "confirm_settlement_user_id";
        public const string BN_ConfirmSettlementUserId = "sm_ship_header_new.confirm_settlement_user_id";
        /// <summary>
        /// 结算确认-确认人工号
        /// </summary>

        public const string ConfirmSettlementUserCode = "confirm_settlement_user_code";
        /// <summary>
        /// ConfirmSettlementUserCode ends the last workflow step.
        /// </summary>
        public const string BN_ConfirmSettlementUserCode = "sm_ship_header_new.confirm_settlement_user_code";
        /// <summary>
        /// 指定熏蒸公司Id
        /// </summary>

        public const string AppointFumigationId = "appoint_fumigation_id";
        /// <summary>
        /// The fumigation and courier groups repeat the forwarder layout: id, name, linkman id,
        /// linkman, tel, fax and addr, each under an appoint_ prefix.
        /// </summary>
        public const string BN_AppointFumigationId = "sm_ship_header_new.appoint_fumigation_id";
        /// <summary>
        /// 指定熏蒸公司
        /// </summary>

        public const string AppointFumigationName = "appoint_fumigation_name";
        public const string BN_AppointFumigationName = "sm_ship_header_new.appoint_fumigation_name";
        /// <summary>
        /// 指定熏蒸公司联系人Id
        /// </summary>

        public const string AppointFumigationLinkmanId = "appoint_fumigation_linkman_id";
        /// <summary>
        /// The fumigation linkman is stored both as an ID and as a text, like the forwarder
        /// linkmen.
        /// </summary>
        public const string BN_AppointFumigationLinkmanId = "sm_ship_header_new.appoint_fumigation_linkman_id";
        /// <summary>
        /// 指定熏蒸公司联系人
        /// </summary>

        public const string AppointFumigationLinkman = "appoint_fumigation_linkman";
        public const string BN_AppointFumigationLinkman = "sm_ship_header_new.appoint_fumigation_linkman";
        /// <summary>
        /// 指定熏蒸公司电话
        /// </summary>

        public const string AppointFumigationTel = "appoint_fumigation_tel";
        public const string BN_AppointFumigationTel = "sm_ship_header_new.appoint_fumigation_tel";
        /// <summary>
        /// 指定熏蒸公司传真
        /// </summary>

        public const string AppointFumigationFax = "appoint_fumigation_fax";
        public const string BN_AppointFumigationFax = "sm_ship_header_new.appoint_fumigation_fax";
        /// <summary>
        /// appoint_fumigation_addr
        /// </summary>

        public const string AppointFumigationAddr = "appoint_fumigation_addr";
        /// <summary>
        /// AppointFumigationAddr ends the fumigation group; the courier group below starts again
        /// with an ID.
        /// </summary>
        public const string BN_AppointFumigationAddr = "sm_ship_header_new.appoint_fumigation_addr";
        /// <summary>
        /// 指定收货公司Id
        /// </summary>

        public const string AppointCourierId = "appoint_courier_id";
        /// <summary>
        /// The fumigation and courier member names end in Id, while the forwarder ones end in ID.
        /// Searching for members by one spelling will not find the others.
        /// </summary>
        public const string BN_AppointCourierId = "sm_ship_header_new.appoint_courier_id";
        /// <summary>
        /// 指定收货公司
        /// </summary>

        public const string AppointCourierName = "appoint_courier_name";
        public const string BN_AppointCourierName = "sm_ship_header_new.appoint_courier_name";
        /// <summary>
        /// 指定收货公司联系人Id
        /// </summary>

        public const string AppointCourierLinkmanId = "appoint_courier_linkman_id";
        public const string BN_AppointCourierLinkmanId = "sm_ship_header_new.appoint_courier_linkman_id";
        /// <summary>
        /// 指定收货公司联系人
        /// </summary>

        public const string AppointCourierLinkman = "appoint_courier_linkman";
        /// <summary>
        /// The courier linkman is stored as an ID plus a text, the same as the fumigation linkman.
        /// </summary>
        public const string BN_AppointCourierLinkman = "sm_ship_header_new.appoint_courier_linkman";
        /// <summary>
        /// 指定收货公司电话
        /// </summary>

        public const string AppointCourierTel = "appoint_courier_tel";
        public const string BN_AppointCourierTel = "sm_ship_header_new.appoint_courier_tel";
        /// <summary>
        /// 指定收货公司传真
        /// </summary>

        public const string AppointCourierFax = "appoint_courier_fax";
        public const string BN_AppointCourierFax = "sm_ship_header_new.appoint_courier_fax";
        /// <summary>
        /// appoint_courier_addr
        /// </summary>

        public const string AppointCourierAddr = "appoint_courier_addr";
        /// <summary>
        /// AppointCourierAddr ends the courier group.
        /// </summary>
        public const string BN_AppointCourierAddr = "sm_ship_header_new.appoint_courier_addr";
        /// <summary>
        /// 单证类型
        /// </summary>

        public const string DocumentType = "document_type";
        /// <summary>
        /// DocumentType is a separate column from DocState. Like the state columns, its allowed
        /// values are not defined in this class.
        /// </summary>
        public const string BN_DocumentType = "sm_ship_header_new.document_type";
        /// <summary>
        /// 是否项目
        /// </summary>

        public const string IsProject = "is_project";
        /// <summary>
        /// Last column of the ship header tags.
        /// </summary>
        public const string BN_IsProject = "sm_ship_header_new.is_project";
    }
}
