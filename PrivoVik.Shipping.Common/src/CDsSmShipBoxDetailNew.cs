/*
 * Defines the in-memory table layouts for two shipping tables and the string constants that name
 * the columns of two tables. Each CDs class builds a new DataTable with typed columns and a
 * one-column primary key in its GetStandardTable override. Each also has a static StandardTable
 * property that builds that table once, on first read, and hands the same object to every later
 * caller. The Tags classes pair each bare column name with a BN_ form qualified by the table name.
 * Every constant in CSmShipInvoiceSkuNewTags matches, in the same order, a column that
 * CDsSmShipInvoiceSkuNew creates.
 */
using System.Data;
using PrivoVik.Common;
namespace PrivoVik.Shipping.Common{
    /// <summary>
    ///CDsSmShipBoxDetailNew
    /// </summary>
    public class CDsSmShipBoxDetailNew : CDataSetBase{
        /// <summary>
        /// Cache for the table built by GetStandardTable. It is null until StandardTable is first
        /// read. Static fields belong to their declaring class, so this cache and the one in
        /// CDsSmShipInvoiceSkuNew are separate.
        /// </summary>
        private static DataTable m_StandardTable;

				/// <summary>
				/// Builds a new, empty sm_ship_box_detail_new table with 26 typed columns on every
				/// call, keyed on ship_box_detail_id. Unlike StandardTable, nothing is shared
				/// between calls, so each call's result can be changed without affecting any other
				/// caller.
				/// </summary>
				protected override DataTable GetStandardTable()
				{
					DataTable table = new DataTable("sm_ship_box_detail_new");
					// BeginInit defers part of the table's setup until the matching EndInit below,
					// so all column and key changes are kept between the two calls.
					table.BeginInit();
					// One variable is reused for every column. Once Add has run, the column
					// belongs to the table, so pointing the variable at the next new column leaves
					// the added one in place.
					DataColumn column;

					// The key column is string-typed, so ids are compared as text: "10" and "010"
					// are two different keys.
					column = new DataColumn("ship_box_detail_id", typeof(string));
					table.Columns.Add(column);

					column = new DataColumn("ship_box_id", typeof(string));
					table.Columns.Add(column);

					column = new DataColumn("ship_header_id", typeof(string));
					table.Columns.Add(column);

					column = new DataColumn("sm_ship_sku_id", typeof(string));
					table.Columns.Add(column);

					// sku_index is int here but short in sm_ship_invoice_sku_new, so any value
					// copied into that table has to fit in -32768 to 32767.
					column = new DataColumn("sku_index", typeof(int));
					table.Columns.Add(column);

					// Length, width and height are stored as text, not numbers. Arithmetic on them
					// needs parsing first, and the table accepts any string, numeric or not.
					column = new DataColumn("length", typeof(string));
					table.Columns.Add(column);

					column = new DataColumn("width", typeof(string));
					table.Columns.Add(column);

					column = new DataColumn("height", typeof(string));
					table.Columns.Add(column);

					// Quantity and area are decimals with no default value set, so a new row holds
					// DBNull in them until they are assigned.
					column = new DataColumn("quantity", typeof(decimal));
					table.Columns.Add(column);

					column = new DataColumn("area", typeof(decimal));
					table.Columns.Add(column);

					column = new DataColumn("materials", typeof(string));
					table.Columns.Add(column);

					column = new DataColumn("cai", typeof(decimal));
					table.Columns.Add(column);

					// Length_total and Volume start with capitals, unlike the other columns. The
					// column indexer tries an exact match and then a case-insensitive one, but the
					// exact spelling avoids relying on that fallback.
					column = new DataColumn("Length_total", typeof(decimal));
					table.Columns.Add(column);

					column = new DataColumn("Volume", typeof(decimal));
					table.Columns.Add(column);

					column = new DataColumn("materials_en", typeof(string));
					table.Columns.Add(column);

					column = new DataColumn("sku_name_cn", typeof(string));
					table.Columns.Add(column);

					column = new DataColumn("sku_name_en", typeof(string));
					table.Columns.Add(column);

					// The unit column is free text. Nothing in the schema checks its value or
					// links it to a particular numeric column.
					column = new DataColumn("length_uom", typeof(string));
					table.Columns.Add(column);

					// Net and gross weight are independent decimal columns. The table does not
					// derive or compare them.
					column = new DataColumn("net_weight", typeof(decimal));
					table.Columns.Add(column);

					column = new DataColumn("gross_weight", typeof(decimal));
					table.Columns.Add(column);

					// The plural lengths, widths and heights columns are separate string columns.
					// The schema gives them no link to the singular length, width and height
					// above.
					column = new DataColumn("lengths", typeof(string));
					table.Columns.Add(column);

					column = new DataColumn("widths", typeof(string));
					table.Columns.Add(column);

					column = new DataColumn("heights", typeof(string));
					table.Columns.Add(column);

					// Two more free-text unit columns, one for length and width and one for
					// height, kept apart from length_uom.
					column = new DataColumn("length_width_uom", typeof(string));
					table.Columns.Add(column);

					column = new DataColumn("height_uom", typeof(string));
					table.Columns.Add(column);

					// quantity_uom is the last column added. Adding columns after the key is set,
					// but before EndInit, would still be inside the init block.
					column = new DataColumn("quantity_uom", typeof(string));
					table.Columns.Add(column);
					// A one-element array means ship_box_detail_id alone identifies a row.
					DataColumn[] PrimaryKeyColumns = new DataColumn[1];
					// The column is looked up by name after all the columns have been added. If
					// the string did not match an added column, the indexer returns null instead
					// of a column.
					PrimaryKeyColumns[0] = table.Columns["ship_box_detail_id"];

					// Setting PrimaryKey makes the column unique and disallows null. Adding a row
					// with a repeated or missing id throws, and Rows.Find(id) can look rows up by
					// key.
					table.PrimaryKey = PrimaryKeyColumns;
					// EndInit completes the deferred setup, so the table is returned only after it
					// has run.
					table.EndInit();
					return table;
				}
        /// <summary>
        /// Builds the schema lazily and shares it: the first read builds and stores the table, and
        /// every later read returns that same object. For example, a row one caller adds shows up
        /// for every other caller. Clone() gives an empty table with the same columns and key that
        /// belongs to a single caller.
        /// </summary>
        public static DataTable StandardTable{
					get{
						// The null check is the only guard. The field is not reset in this class,
						// so the table is normally built once per process.
						if(m_StandardTable == null){
							// An instance is created only to reach the protected instance
							// override, and it is dropped right after the table is taken from it.
							m_StandardTable = (new CDsSmShipBoxDetailNew()).GetStandardTable();
						}
						return m_StandardTable;
					}
        }
    } // End of CDsSmShipBoxDetailNew

		// constance for SmShipInvoiceSkuNew
		public class CSmShipInvoiceSkuNewTags{

			/// <summary>
			/// Column-name constants for sm_ship_invoice_sku_new. Each bare name matches a column
			/// that CDsSmShipInvoiceSkuNew creates, and each BN_ form adds the table name and a
			/// dot. For example, Quantity is "quantity" and BN_Quantity is
			/// "sm_ship_invoice_sku_new.quantity". Being const, the values are compiled into the
			/// code that uses them, so changing one means rebuilding those callers.
			/// </summary>
			public const string DefaultTableName = "sm_ship_invoice_sku_new";

			/// <summary>
			/// Name of the key column, ship_invoice_sku_id.
			/// </summary>
			public const string ShipInvoiceSkuId = "ship_invoice_sku_id";
			public const string BN_ShipInvoiceSkuId = "sm_ship_invoice_sku_new.ship_invoice_sku_id";

			/// <summary>
			/// The header id and number columns hold values that correspond to sm_ship_header
			/// columns with the same names in CSmShipHeaderTags.
			/// </summary>
			public const string ShipHeaderId = "ship_header_id";
			public const string BN_ShipHeaderId = "sm_ship_invoice_sku_new.ship_header_id";

			public const string ShipHeaderNo = "ship_header_no";
			public const string BN_ShipHeaderNo = "sm_ship_invoice_sku_new.ship_header_no";

			/// <summary>
			/// SkuIndex names a column typed short in this table's schema.
			/// </summary>
			public const string SkuIndex = "sku_index";
			public const string BN_SkuIndex = "sm_ship_invoice_sku_new.sku_index";

			public const string Materials = "materials";
			public const string BN_Materials = "sm_ship_invoice_sku_new.materials";

			public const string MaterialsEn = "materials_en";
			public const string BN_MaterialsEn = "sm_ship_invoice_sku_new.materials_en";

			public const string SkuNameCn = "sku_name_cn";
			public const string BN_SkuNameCn = "sm_ship_invoice_sku_new.sku_name_cn";

			public const string SkuNameEn = "sku_name_en";
			public const string BN_SkuNameEn = "sm_ship_invoice_sku_new.sku_name_en";

			public const string PaintingNo = "painting_no";
			public const string BN_PaintingNo = "sm_ship_invoice_sku_new.painting_no";

			/// <summary>
			/// Item and PaintingNo name string columns.
			/// </summary>
			public const string Item = "item";
			public const string BN_Item = "sm_ship_invoice_sku_new.item";

			public const string QuantityUom = "quantity_uom";
			public const string BN_QuantityUom = "sm_ship_invoice_sku_new.quantity_uom";

			public const string MoreUom = "more_uom";
			public const string BN_MoreUom = "sm_ship_invoice_sku_new.more_uom";

			/// <summary>
			/// Amount, Quantity and Price name separate decimal columns. The schema sets no
			/// expression, so amount is not computed from quantity and price here.
			/// </summary>
			public const string Amount = "amount";
			public const string BN_Amount = "sm_ship_invoice_sku_new.amount";

			public const string SkuSideModelCn = "sku_side_model_cn";
			public const string BN_SkuSideModelCn = "sm_ship_invoice_sku_new.sku_side_model_cn";

			public const string SkuSideModelEn = "sku_side_model_en";
			public const string BN_SkuSideModelEn = "sm_ship_invoice_sku_new.sku_side_model_en";

			public const string Quantity = "quantity";
			public const string BN_Quantity = "sm_ship_invoice_sku_new.quantity";

			public const string Price = "price";
			public const string BN_Price = "sm_ship_invoice_sku_new.price";

			public const string PackageNo = "package_no";
			public const string BN_PackageNo = "sm_ship_invoice_sku_new.package_no";

			public const string Remark = "remark";
			public const string BN_Remark = "sm_ship_invoice_sku_new.remark";

			/// <summary>
			/// Packages names a decimal column, while PackageNo names a string column.
			/// </summary>
			public const string Packages = "packages";
			public const string BN_Packages = "sm_ship_invoice_sku_new.packages";

			/// <summary>
			/// The bare name "marks" is also used in CSmShipHeaderTags.Marks. Only the BN_ form
			/// shows which table is meant.
			/// </summary>
			public const string Marks = "marks";
			public const string BN_Marks = "sm_ship_invoice_sku_new.marks";

			public const string NetWeight = "net_weight";
			public const string BN_NetWeight = "sm_ship_invoice_sku_new.net_weight";

			public const string GrossWeight = "gross_weight";
			public const string BN_GrossWeight = "sm_ship_invoice_sku_new.gross_weight";

			public const string WeightUom = "weight_uom";
			public const string BN_WeightUom = "sm_ship_invoice_sku_new.weight_uom";

			/// <summary>
			/// These names have no underscore between net and weight, unlike net_weight, and the
			/// constants spell them exactly as the schema does.
			/// </summary>
			public const string NetWeightPrice = "netweight_price";
			public const string BN_NetWeightPrice = "sm_ship_invoice_sku_new.netweight_price";

			public const string NetWeightAmount = "netweight_amount";
			public const string BN_NetWeightAmount = "sm_ship_invoice_sku_new.netweight_amount";

			public const string Volume = "volume";
			public const string BN_Volume = "sm_ship_invoice_sku_new.volume";

			/// <summary>
			/// MaterialType is the last constant and matches the last column the invoice sku schema
			/// adds.
			/// </summary>
			public const string MaterialType = "material_type";
			public const string BN_MaterialType = "sm_ship_invoice_sku_new.material_type";
		}

    /// <summary>
    ///CDsSmShipInvoiceSkuNew
    /// </summary>
    public class CDsSmShipInvoiceSkuNew : CDataSetBase{
        /// <summary>
        /// Separate cache for this class's table, null until StandardTable is first read.
        /// </summary>
        private static DataTable m_StandardTable;

				/// <summary>
				/// Builds a new, empty sm_ship_invoice_sku_new table with 28 typed columns on every
				/// call, keyed on ship_invoice_sku_id. The steps and the BeginInit/EndInit bracket
				/// are the same as in the box detail table.
				/// </summary>
				protected override DataTable GetStandardTable()
				{
					DataTable table = new DataTable("sm_ship_invoice_sku_new");
					table.BeginInit();
					DataColumn column;

					column = new DataColumn("ship_invoice_sku_id", typeof(string));
					table.Columns.Add(column);

					column = new DataColumn("ship_header_id", typeof(string));
					table.Columns.Add(column);

					column = new DataColumn("ship_header_no", typeof(string));
					table.Columns.Add(column);

					// sku_index is short here, so values above 32767 cannot be stored in this
					// column.
					column = new DataColumn("sku_index", typeof(short));
					table.Columns.Add(column);

					column = new DataColumn("materials", typeof(string));
					table.Columns.Add(column);

					column = new DataColumn("materials_en", typeof(string));
					table.Columns.Add(column);

					column = new DataColumn("sku_name_cn", typeof(string));
					table.Columns.Add(column);

					column = new DataColumn("sku_name_en", typeof(string));
					table.Columns.Add(column);

					column = new DataColumn("painting_no", typeof(string));
					table.Columns.Add(column);

					column = new DataColumn("item", typeof(string));
					table.Columns.Add(column);

					column = new DataColumn("quantity_uom", typeof(string));
					table.Columns.Add(column);

					column = new DataColumn("more_uom", typeof(string));
					table.Columns.Add(column);

					// Amount is a decimal stored on its own. Nothing in the table keeps it in step
					// with quantity or price.
					column = new DataColumn("amount", typeof(decimal));
					table.Columns.Add(column);

					column = new DataColumn("sku_side_model_cn", typeof(string));
					table.Columns.Add(column);

					column = new DataColumn("sku_side_model_en", typeof(string));
					table.Columns.Add(column);

					column = new DataColumn("quantity", typeof(decimal));
					table.Columns.Add(column);

					column = new DataColumn("price", typeof(decimal));
					table.Columns.Add(column);

					column = new DataColumn("package_no", typeof(string));
					table.Columns.Add(column);

					column = new DataColumn("remark", typeof(string));
					table.Columns.Add(column);

					// packages is decimal, so fractional counts are not rejected by the schema.
					column = new DataColumn("packages", typeof(decimal));
					table.Columns.Add(column);

					column = new DataColumn("marks", typeof(string));
					table.Columns.Add(column);

					column = new DataColumn("net_weight", typeof(decimal));
					table.Columns.Add(column);

					column = new DataColumn("gross_weight", typeof(decimal));
					table.Columns.Add(column);

					column = new DataColumn("weight_uom", typeof(string));
					table.Columns.Add(column);

					// Per-net-weight price and amount are plain decimal columns with no computed
					// link to net_weight.
					column = new DataColumn("netweight_price", typeof(decimal));
					table.Columns.Add(column);

					column = new DataColumn("netweight_amount", typeof(decimal));
					table.Columns.Add(column);

					column = new DataColumn("volume", typeof(decimal));
					table.Columns.Add(column);

					column = new DataColumn("material_type", typeof(string));
					table.Columns.Add(column);
					// The key is ship_invoice_sku_id alone, so two rows with the same id cannot
					// both be added.
					DataColumn[] PrimaryKeyColumns = new DataColumn[1];
					PrimaryKeyColumns[0] = table.Columns["ship_invoice_sku_id"];

					// Making the column the primary key sets it unique and not-null, and lets rows
					// be found by id with Rows.Find.
					table.PrimaryKey = PrimaryKeyColumns;
					table.EndInit();
					return table;
				}
        /// <summary>
        /// Same lazy, shared pattern as the box detail table: the first read builds the table and
        /// later reads return that same instance.
        /// </summary>
        public static DataTable StandardTable{
					get{
						if(m_StandardTable == null){
							// A throwaway instance is made only to call the protected override,
							// and its table is kept in the static field.
							m_StandardTable = (new CDsSmShipInvoiceSkuNew()).GetStandardTable();
						}
						return m_StandardTable;
					}
        }
    } // End of CDsSmShipInvoiceSkuNew

		// constance for SmShipHeader
		public class CSmShipHeaderTags{

			/// <summary>
			/// Column-name constants for sm_ship_header, each paired with a BN_ form that prefixes
			/// the table name and a dot. They are plain strings, and no table layout is built from
			/// them in this class.
			/// </summary>
			public const string DefaultTableName = "sm_ship_header";

			/// <summary>
			/// Header id and header number; the invoice sku table carries columns with these same
			/// bare names.
			/// </summary>
			public const string ShipHeaderId = "ship_header_id";
			public const string BN_ShipHeaderId = "sm_ship_header.ship_header_id";

			public const string ShipHeaderNo = "ship_header_no";
			public const string BN_ShipHeaderNo = "sm_ship_header.ship_header_no";

			public const string ShipDate = "ship_date";
			public const string BN_ShipDate = "sm_ship_header.ship_date";

			public const string ShipOperatorId = "ship_operator_id";
			public const string BN_ShipOperatorId = "sm_ship_header.ship_operator_id";

			public const string ShipOperatorName = "ship_operator_name";
			public const string BN_ShipOperatorName = "sm_ship_header.ship_operator_name";

			public const string InvoiceNo = "invoice_no";
			public const string BN_InvoiceNo = "sm_ship_header.invoice_no";

			public const string SoNo = "so_no";
			public const string BN_SoNo = "sm_ship_header.so_no";

			public const string ShipState = "ship_state";
			public const string BN_ShipState = "sm_ship_header.ship_state";

			/// <summary>
			/// Customer contact fields. CustTel through CustZip follow the same bare/BN_ pairing as
			/// the rest.
			/// </summary>
			public const string CustId = "cust_id";
			public const string BN_CustId = "sm_ship_header.cust_id";

			public const string CustName = "cust_name";
			public const string BN_CustName = "sm_ship_header.cust_name";

      public const string CustTel = "cust_tel";
			public const string BN_CustTel = "sm_ship_header.cust_tel";
      

      public const string CustFax = "cust_fax";
      public const string BN_CustFax = "sm_ship_header.cust_fax";
      

      public const string CustEmail = "cust_email";
      public const string BN_CustEmail = "sm_ship_header.cust_email";
      

      public const string CustZip = "cust_zip";
      public const string BN_CustZip = "sm_ship_header.cust_zip";
      

			public const string CustAddress = "cust_address";
			public const string BN_CustAddress = "sm_ship_header.cust_address";

			/// <summary>
			/// Signer fields; SignerOfficeId and SignerOfficeName further down belong with this
			/// group.
			/// </summary>
			public const string SignerCompanyName = "signer_company_name";
			public const string BN_SignerCompanyName = "sm_ship_header.signer_company_name";

			public const string SignerId = "signer_id";
			public const string BN_SignerId = "sm_ship_header.signer_id";

			public const string SignerName = "signer_name";
			public const string BN_SignerName = "sm_ship_header.signer_name";

			public const string SignerTel = "signer_tel";
			public const string BN_SignerTel = "sm_ship_header.signer_tel";

			public const string SignerFax = "signer_fax";
			public const string BN_SignerFax = "sm_ship_header.signer_fax";

			public const string SignerZip = "signer_zip";
			public const string BN_SignerZip = "sm_ship_header.signer_zip";

			public const string SignerEmail = "signer_email";
			public const string BN_SignerEmail = "sm_ship_header.signer_email";

			public const string SignerAddress = "signer_address";
			public const string BN_SignerAddress = "sm_ship_header.signer_address";

			/// <summary>
			/// Audit fields: state, date, and the auditing user's and office's id and code.
			/// </summary>
			public const string AuditState = "audit_state";
			public const string BN_AuditState = "sm_ship_header.audit_state";

			public const string AuditDate = "audit_date";
			public const string BN_AuditDate = "sm_ship_header.audit_date";

			public const string AuditUserId = "audit_user_id";
			public const string BN_AuditUserId = "sm_ship_header.audit_user_id";

			public const string AuditUserCode = "audit_user_code";
			public const string BN_AuditUserCode = "sm_ship_header.audit_user_code";

			public const string AuditOfficeId = "audit_office_id";
			public const string BN_AuditOfficeId = "sm_ship_header.audit_office_id";

			public const string AuditOfficeCode = "audit_office_code";
			public const string BN_AuditOfficeCode = "sm_ship_header.audit_office_code";

			/// <summary>
			/// Input fields, mirroring the audit group with date, user id and code, and office id
			/// and code.
			/// </summary>
			public const string InputDate = "input_date";
			public const string BN_InputDate = "sm_ship_header.input_date";

			public const string InputUserId = "input_user_id";
			public const string BN_InputUserId = "sm_ship_header.input_user_id";

			public const string InputUserCode = "input_user_code";
			public const string BN_InputUserCode = "sm_ship_header.input_user_code";

			public const string InputOfficeId = "input_office_id";
			public const string BN_InputOfficeId = "sm_ship_header.input_office_id";

			public const string InputOfficeCode = "input_office_code";
			public const string BN_InputOfficeCode = "sm_ship_header.input_office_code";

			public const string ArrivalDate = "arrival_date";
			public const string BN_ArrivalDate = "sm_ship_header.arrival_date";

			public const string PodId = "pod_id";
			public const string BN_PodId = "sm_ship_header.pod_id";

			public const string PodName = "pod_name";
			public const string BN_PodName = "sm_ship_header.pod_name";

			/// <summary>
			/// Ship amount and its currency are separate names. Invoice amount and currency follow
			/// the same pairing further down.
			/// </summary>
			public const string ShipAmount = "ship_amount";
			public const string BN_ShipAmount = "sm_ship_header.ship_amount";

			public const string ShipCurrency = "ship_currency";
			public const string BN_ShipCurrency = "sm_ship_header.ship_currency";

			public const string SignerOfficeId = "signer_office_id";
			public const string BN_SignerOfficeId = "sm_ship_header.signer_office_id";

			public const string SignerOfficeName = "signer_office_name";
			public const string BN_SignerOfficeName = "sm_ship_header.signer_office_name";

			/// <summary>
			/// Lock fields: date, user id, user name and state.
			/// </summary>
			public const string LockDate = "lock_date";
			public const string BN_LockDate = "sm_ship_header.lock_date";

			public const string LockUserId = "lock_user_id";
			public const string BN_LockUserId = "sm_ship_header.lock_user_id";

			public const string LockUserName = "lock_user_name";
			public const string BN_LockUserName = "sm_ship_header.lock_user_name";

			public const string LockState = "lock_state";
			/// <summary>
			/// The BN_ value for LockState is qualified with sm_ship_header, like every other
			/// constant in this class.
			/// </summary>
			public const string BN_LockState = "sm_ship_header.lock_state";

			/// <summary>
			/// Last-modifier id, name and date.
			/// </summary>
			public const string LastModifierId = "last_modifier_id";
			public const string BN_LastModifierId = "sm_ship_header.last_modifier_id";

			public const string LastModifierName = "last_modifier_name";
			public const string BN_LastModifierName = "sm_ship_header.last_modifier_name";

			public const string LastModifierDate = "last_modifier_date";
			public const string BN_LastModifierDate = "sm_ship_header.last_modifier_date";

			public const string InvoiceAmount = "invoice_amount";
			public const string BN_InvoiceAmount = "sm_ship_header.invoice_amount";

			public const string InvoiceCurrency = "invoice_currency";
			public const string BN_InvoiceCurrency = "sm_ship_header.invoice_currency";

			public const string CashAmount = "cash_amount";
			public const string BN_CashAmount = "sm_ship_header.cash_amount";

			/// <summary>
			/// Consignee contact fields; the notice group below uses the same name, tel, addr,
			/// linkman and fax set.
			/// </summary>
			public const string ConsigneeName = "consignee_name";
			public const string BN_ConsigneeName = "sm_ship_header.consignee_name";
			

			public const string ConsigneeTel = "consignee_tel";
			public const string BN_ConsigneeTel = "sm_ship_header.consignee_tel";

			public const string ConsigneeAddr = "consignee_addr";
			public const string BN_ConsigneeAddr = "sm_ship_header.consignee_addr";

			public const string ConsigneeLinkman = "consignee_linkman";
			public const string BN_ConsigneeLinkman = "sm_ship_header.consignee_linkman";

			public const string ConsigneeFax = "consignee_fax";
			public const string BN_ConsigneeFax = "sm_ship_header.consignee_fax";

      public const string NoticeName = "notice_name";
      public const string BN_NoticeName = "sm_ship_header.notice_name";

			public const string NoticeTel = "notice_tel";
			public const string BN_NoticeTel = "sm_ship_header.notice_tel";

			public const string NoticeAddr = "notice_addr";
			public const string BN_NoticeAddr = "sm_ship_header.notice_addr";

			public const string NoticeLinkman = "notice_linkman";
			public const string BN_NoticeLinkman = "sm_ship_header.notice_linkman";

			public const string NoticeFax = "notice_fax";
			public const string BN_NoticeFax = "sm_ship_header.notice_fax";

			/// <summary>
			/// Vessel name and voyage number. The separate Voyage constant further down names a
			/// different column, "voyage".
			/// </summary>
			public const string VessName = "vess_name";
			public const string BN_VessName = "sm_ship_header.vess_name";

			public const string VoyageNo = "voyage_no";
			public const string BN_VoyageNo = "sm_ship_header.voyage_no";

			public const string ChiefProducts = "chief_products";
			public const string BN_ChiefProducts = "sm_ship_header.chief_products";
			

			/// <summary>
			/// Shipment-option text columns, named with a _say suffix.
			/// </summary>
			public const string CanTransShipmentSay = "can_trans_shipment_say";
			public const string BN_CanTransShipmentSay = "sm_ship_header.can_trans_shipment_say";

			public const string CanBanchesSay = "can_banches_say";
			public const string BN_CanBanchesSay = "sm_ship_header.can_banches_say";

			/// <summary>
			/// Appointed forwarder: id, name, linkman id, linkman, tel, fax and addr. The
			/// identifiers spell ID in capitals, unlike the Fumigation and Courier groups, which
			/// use Id.
			/// </summary>
			public const string AppointForwarderID = "appoint_forwarder_id";
			public const string BN_AppointForwarderID = "sm_ship_header.appoint_forwarder_id";

			public const string AppointForwarderName = "appoint_forwarder_name";
			public const string BN_AppointForwarderName = "sm_ship_header.appoint_forwarder_name";

			public const string AppointForwarderLinkmanId = "appoint_forwarder_linkman_id";
			public const string BN_AppointForwarderLinkmanId = "sm_ship_header.appoint_forwarder_linkman_id";

			public const string AppointForwarderLinkman = "appoint_forwarder_linkman";
			public const string BN_AppointForwarderLinkman = "sm_ship_header.appoint_forwarder_linkman";

			public const string AppointForwarderTel = "appoint_forwarder_tel";
			public const string BN_AppointForwarderTel = "sm_ship_header.appoint_forwarder_tel";

			public const string AppointForwarderFax = "appoint_forwarder_fax";
			public const string BN_AppointForwarderFax = "sm_ship_header.appoint_forwarder_fax";

			public const string AppointForwarderAddr = "appoint_forwarder_addr";
			public const string BN_AppointForwarderAddr = "sm_ship_header.appoint_forwarder_addr";

			/// <summary>
			/// Operating forwarder, with the same seven-field shape as the appointed forwarder
			/// group.
			/// </summary>
			public const string OperateForwarderID = "operate_forwarder_id";
			public const string BN_OperateForwarderID = "sm_ship_header.operate_forwarder_id";

			public const string OperateForwarderName = "operate_forwarder_name";
			public const string BN_OperateForwarderName = "sm_ship_header.operate_forwarder_name";

			public const string OperateForwarderLinkmanId = "operate_forwarder_linkman_id";
			public const string BN_OperateForwarderLinkmanId = "sm_ship_header.operate_forwarder_linkman_id";

			public const string OperateForwarderLinkman = "operate_forwarder_linkman";
			public const string BN_OperateForwarderLinkman = "sm_ship_header.operate_forwarder_linkman";

			public const string OperateForwarderTel = "operate_forwarder_tel";
			public const string BN_OperateForwarderTel = "sm_ship_header.operate_forwarder_tel";

			public const string OperateForwarderFax = "operate_forwarder_fax";
			public const string BN_OperateForwarderFax = "sm_ship_header.operate_forwarder_fax";

			public const string OperateForwarderAddr = "operate_forwarder_addr";
			public const string BN_OperateForwarderAddr = "sm_ship_header.operate_forwarder_addr";

			/// <summary>
			/// Haul date, address, linkman, tel and remark.
			/// </summary>
			public const string HaulDate = "haul_date";
			public const string BN_HaulDate = "sm_ship_header.haul_date";

			public const string HaulAddr = "haul_addr";
			public const string BN_HaulAddr = "sm_ship_header.haul_addr";

			public const string HaulLinkman = "haul_linkman";
			public const string BN_HaulLinkman = "sm_ship_header.haul_linkman";

			public const string HaulTel = "haul_tel";
			public const string BN_HaulTel = "sm_ship_header.haul_tel";

			public const string HaulRemark = "haul_remark";
			public const string BN_HaulRemark = "sm_ship_header.haul_remark";

			public const string ShipmentAdviceRemark = "shipment_advice_remark";
			public const string BN_ShipmentAdviceRemark = "sm_ship_header.shipment_advice_remark";

			public const string HandlingInfo = "handling_info";
			public const string BN_HandlingInfo = "sm_ship_header.handling_info";

			public const string BillDate = "bill_date";
			public const string BN_BillDate = "sm_ship_header.bill_date";

			public const string FreightPayType = "freight_pay_type";
			public const string BN_FreightPayType = "sm_ship_header.freight_pay_type";

			/// <summary>
			/// Cost columns. Each one is only a name, and the table's totals are not derived from
			/// these constants.
			/// </summary>
			public const string OperatingCosts = "operating_costs";
			public const string BN_OperatingCosts = "sm_ship_header.operating_costs";

			public const string BorderQuarantineCosts = "border_quarantine_costs";
			public const string BN_BorderQuarantineCosts = "sm_ship_header.border_quarantine_costs";

			public const string ThcCosts = "thc_costs";
			public const string BN_ThcCosts = "sm_ship_header.thc_costs";

			public const string SealCosts = "seal_costs";
			public const string BN_SealCosts = "sm_ship_header.seal_costs";

			public const string Voyage = "voyage";
			public const string BN_Voyage = "sm_ship_header.voyage";

			public const string DocumentCosts = "document_costs";
			public const string BN_DocumentCosts = "sm_ship_header.document_costs";

			/// <summary>
			/// This column name is spelled Booking_costs with a capital B, unlike the other
			/// lower-case names, and BN_BookingCosts keeps that spelling.
			/// </summary>
			public const string BookingCosts = "Booking_costs";
			public const string BN_BookingCosts = "sm_ship_header.Booking_costs";

			public const string HaulCosts = "haul_costs";
			public const string BN_HaulCosts = "sm_ship_header.haul_costs";

			public const string ArrangeShipmentDate = "arrange_shipment_date";
			public const string BN_ArrangeShipmentDate = "sm_ship_header.arrange_shipment_date";

			public const string FactoryInstalled = "factory_installed";
			public const string BN_FactoryInstalled = "sm_ship_header.factory_installed";

			public const string EstimateCostinDate = "estimate_costin_date";
			public const string BN_EstimateCostinDate = "sm_ship_header.estimate_costin_date";

			public const string StuffingDate = "stuffing_date";
			public const string BN_StuffingDate = "sm_ship_header.stuffing_date";

			public const string ChestPackageCosts = "chest_package_costs";
			public const string BN_ChestPackageCosts = "sm_ship_header.chest_package_costs";

			public const string DemurrageCosts = "demurrage_costs";
			public const string BN_DemurrageCosts = "sm_ship_header.demurrage_costs";

			public const string PayCosts = "pay_costs";
			public const string BN_PayCosts = "sm_ship_header.pay_costs";

			/// <summary>
			/// "marks" is also the bare name of a column in sm_ship_invoice_sku_new. Use BN_Marks
			/// when both tables are in one query.
			/// </summary>
			public const string Marks = "marks";
			public const string BN_Marks = "sm_ship_header.marks";

			public const string DocAmount = "doc_amount";
			public const string BN_DocAmount = "sm_ship_header.doc_amount";

			/// <summary>
			/// AllocationID spells ID in capitals in the identifier, while the column names are
			/// lower case.
			/// </summary>
			public const string AllocationNo = "allocation_no";
			public const string BN_AllocationNo = "sm_ship_header.allocation_no";

			public const string AllocationID = "allocation_id";
			public const string BN_AllocationID = "sm_ship_header.allocation_id";

			/// <summary>
			/// Further amount columns, each a separate name with no relationship stated here.
			/// </summary>
			public const string BackAmount = "back_amount";
			public const string BN_BackAmount = "sm_ship_header.back_amount";

			public const string PackAmount = "pack_amount";
			public const string BN_PackAmount = "sm_ship_header.pack_amount";

			public const string ElectricityAmount = "electricity_amount";
			public const string BN_ElectricityAmount = "sm_ship_header.electricity_amount";

			public const string UndAmount = "und_amount";
			public const string BN_UndAmount = "sm_ship_header.und_amount";

			public const string SiteAmount = "site_amount";
			public const string BN_SiteAmount = "sm_ship_header.site_amount";

			public const string InspectionAmount = "inspection_amount";
			public const string BN_InspectionAmount = "sm_ship_header.inspection_amount";

			public const string SprayAmount = "spray_amount";
			public const string BN_SprayAmount = "sm_ship_header.spray_amount";

			public const string DisinfectionAmount = "disinfection_amount";
			public const string BN_DisinfectionAmount = "sm_ship_header.disinfection_amount";

			public const string HandoverAmount = "handover_amount";
			public const string BN_HandoverAmount = "sm_ship_header.handover_amount";

			public const string OverweightAmount = "overweight_amount";
			public const string BN_OverweightAmount = "sm_ship_header.overweight_amount";

			public const string SkuModel = "sku_model";
			public const string BN_SkuModel = "sm_ship_header.sku_model";

			public const string ActualDeliveryDate = "actual_delivery_date";
			public const string BN_ActualDeliveryDate = "sm_ship_header.actual_delivery_date";

			/// <summary>
			/// The BN_ identifier is spelled BN_shippmentcode in lower case, unlike the other BN_
			/// names, so code must use that exact spelling.
			/// </summary>
			public const string Shippmentcode = "shippmentcode";
			public const string BN_shippmentcode = "sm_ship_header.shippmentcode";


			/// <summary>
			/// Appointed fumigation party, with the same seven-field shape as the forwarder groups.
			/// </summary>
			public const string AppointFumigationId = "appoint_fumigation_id";
			public const string BN_AppointFumigationId = "sm_ship_header.appoint_fumigation_id";

			public const string AppointFumigationName = "appoint_fumigation_name";
			public const string BN_AppointFumigationName = "sm_ship_header.appoint_fumigation_name";

			public const string AppointFumigationLinkmanId = "appoint_fumigation_linkman_id";
			public const string BN_AppointFumigationLinkmanId = "sm_ship_header.appoint_fumigation_linkman_id";

			public const string AppointFumigationLinkman = "appoint_fumigation_linkman";
			public const string BN_AppointFumigationLinkman = "sm_ship_header.appoint_fumigation_linkman";

			public const string AppointFumigationTel = "appoint_fumigation_tel";
			public const string BN_AppointFumigationTel = "sm_ship_header.appoint_fumigation_tel";

			public const string AppointFumigationFax = "appoint_fumigation_fax";
			public const string BN_AppointFumigationFax = "sm_ship_header.appoint_fumigation_fax";

			public const string AppointFumigationAddr = "appoint_fumigation_addr";
			public const string BN_AppointFumigationAddr = "sm_ship_header.appoint_fumigation_addr";


			/// <summary>
			/// Appointed courier, again with id, name, linkman id, linkman, tel, fax and addr.
			/// </summary>
			public const string AppointCourierId = "appoint_courier_id";
			public const string BN_AppointCourierId = "sm_ship_header.appoint_courier_id";

			public const string AppointCourierName = "appoint_courier_name";
			public const string BN_AppointCourierName = "sm_ship_header.appoint_courier_name";

			public const string AppointCourierLinkmanId = "appoint_courier_linkman_id";
			public const string BN_AppointCourierLinkmanId = "sm_ship_header.appoint_courier_linkman_id";

			public const string AppointCourierLinkman = "appoint_courier_linkman";
			public const string BN_AppointCourierLinkman = "sm_ship_header.appoint_courier_linkman";

			public const string AppointCourierTel = "appoint_courier_tel";
			public const string BN_AppointCourierTel = "sm_ship_header.appoint_courier_tel";

			public const string AppointCourierFax = "appoint_courier_fax";
			public const string BN_AppointCourierFax = "sm_ship_header.appoint_courier_fax";

			public const string AppointCourierAddr = "appoint_courier_addr";
			public const string BN_AppointCourierAddr = "sm_ship_header.appoint_courier_addr";

			/// <summary>
			/// DocumentType is the last constant in the header set.
			/// </summary>
			public const string DocumentType = "document_type";
			public const string BN_DocumentType = "sm_ship_header.document_type";
		}
}
