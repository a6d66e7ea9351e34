/*
 * Names the columns of the sm_lc_info table and builds an empty typed DataTable with the same
 * layout, keyed on lc_id. CSmLcInfoTags gives each column as a bare name and as a table-qualified
 * BN_ name. CDsSmLcInfo.GetStandardTable turns the bare names into string, DateTime or decimal
 * columns in the order the tags are declared. StandardTable caches the first table it builds in a
 * static field and hands it to every later caller.
 */
using System;
using System.Data;
using PrivoVik.Common;

namespace PrivoVik.Shipping.Common
{
	
	/// <summary>
	/// Holds constants only. Each BN_ value repeats DefaultTableName and a dot before the bare
	/// name, so renaming the table means editing every one of them.
	/// </summary>
	public class CSmLcInfoTags	{

		/* class constant */
		public const string DefaultTableName = "sm_lc_info";

		/// <summary>
		/// Primary key of the built table: a row cannot be added unless its lc_id is non-null and
		/// unique.
		/// </summary>
		public const string LcId = "lc_id";
		public const string BN_LcId = "sm_lc_info.lc_id";
		public const string LcNo = "lc_no";
		public const string BN_LcNo = "sm_lc_info.lc_no";
		/// <summary>
		/// cust_id and cust_name use the same bare strings as the customer columns in
		/// CSmClaimHeaderTags. Only the BN_ forms, sm_lc_info.cust_id versus
		/// sm_claim_header.cust_id, tell them apart.
		/// </summary>
		public const string CustId = "cust_id";
		public const string BN_CustId = "sm_lc_info.cust_id";
		public const string CustName = "cust_name";
		public const string BN_CustName = "sm_lc_info.cust_name";
		public const string LcType = "lc_type";
		public const string BN_LcType = "sm_lc_info.lc_type";
		public const string IssueDate = "issue_date";
		public const string BN_IssueDate = "sm_lc_info.issue_date";
		public const string LoadDate = "load_date";
		public const string BN_LoadDate = "sm_lc_info.load_date";
		public const string ValidDate = "valid_date";
		public const string BN_ValidDate = "sm_lc_info.valid_date";
		public const string IssuingBank = "issuing_bank";
		public const string BN_IssuingBank = "sm_lc_info.issuing_bank";
		public const string NotifyingBank = "notifying_bank";
		public const string BN_NotifyingBank = "sm_lc_info.notifying_bank";
		public const string NegotiatingBank = "negotiating_bank";
		public const string BN_NegotiatingBank = "sm_lc_info.negotiating_bank";
		/// <summary>
		/// The is_ flag columns (this one, is_transshipment and is_usance_lc) are built as string
		/// columns, not bool, so they hold text values.
		/// </summary>
		public const string IsPartialShipment = "is_partial_shipment";
		public const string BN_IsPartialShipment = "sm_lc_info.is_partial_shipment";
		public const string IsTransshipment = "is_transshipment";
		public const string BN_IsTransshipment = "sm_lc_info.is_transshipment";
		public const string Incoterm = "incoterm";
		public const string BN_Incoterm = "sm_lc_info.incoterm";
		public const string DescGood = "desc_good";
		public const string BN_DescGood = "sm_lc_info.desc_good";
		public const string Amount = "amount";
		public const string BN_Amount = "sm_lc_info.amount";
		public const string Currency = "currency";
		public const string BN_Currency = "sm_lc_info.currency";
		public const string LoadPortId = "load_port_id";
		public const string BN_LoadPortId = "sm_lc_info.load_port_id";
		public const string ShipFrom = "ship_from";
		public const string BN_ShipFrom = "sm_lc_info.ship_from";
		public const string LoadDeadline = "load_deadline";
		public const string BN_LoadDeadline = "sm_lc_info.load_deadline";
		public const string DestPortId = "dest_port_id";
		public const string BN_DestPortId = "sm_lc_info.dest_port_id";
		public const string ShipTo = "ship_to";
		public const string BN_ShipTo = "sm_lc_info.ship_to";
		public const string SoftCond = "soft_cond";
		public const string BN_SoftCond = "sm_lc_info.soft_cond";
		public const string Remark = "remark";
		public const string BN_Remark = "sm_lc_info.remark";
		public const string CheckUserId = "check_user_id";
		public const string BN_CheckUserId = "sm_lc_info.check_user_id";
		public const string CheckName = "check_name";
		public const string BN_CheckName = "sm_lc_info.check_name";
		public const string CheckDate = "check_date";
		public const string BN_CheckDate = "sm_lc_info.check_date";
		public const string CheckStatus = "check_status";
		public const string BN_CheckStatus = "sm_lc_info.check_status";
		public const string FloatingAmount = "floating_amount";
		public const string BN_FloatingAmount = "sm_lc_info.floating_amount";
		/// <summary>
		/// Unlike load_deadline, which is a DateTime column, bill_deadline is built as a decimal
		/// column, so values read from it must be cast to decimal.
		/// </summary>
		public const string BillDeadline = "bill_deadline";
		public const string BN_BillDeadline = "sm_lc_info.bill_deadline";
		public const string DocumentRemark = "document_remark";
		public const string BN_DocumentRemark = "sm_lc_info.document_remark";
		public const string OpUserId = "op_user_id";
		public const string BN_OpUserId = "sm_lc_info.op_user_id";
		public const string OpUserName = "op_user_name";
		public const string BN_OpUserName = "sm_lc_info.op_user_name";
		public const string OpOfficeId = "op_office_id";
		public const string BN_OpOfficeId = "sm_lc_info.op_office_id";
		public const string OpOfficeName = "op_office_name";
		public const string BN_OpOfficeName = "sm_lc_info.op_office_name";
		public const string CreateUserId = "create_user_id";
		public const string BN_CreateUserId = "sm_lc_info.create_user_id";
		public const string CreateUserName = "create_user_name";
		public const string BN_CreateUserName = "sm_lc_info.create_user_name";
		public const string CreateDate = "create_date";
		public const string BN_CreateDate = "sm_lc_info.create_date";
		public const string CreateOfficeId = "create_office_id";
		public const string BN_CreateOfficeId = "sm_lc_info.create_office_id";
		public const string CreateOfficeName = "create_office_name";
		public const string BN_CreateOfficeName = "sm_lc_info.create_office_name";
		public const string AlterUserId = "alter_user_id";
		public const string BN_AlterUserId = "sm_lc_info.alter_user_id";
		public const string AlterUserName = "alter_user_name";
		public const string BN_AlterUserName = "sm_lc_info.alter_user_name";
		public const string AlterDate = "alter_date";
		public const string BN_AlterDate = "sm_lc_info.alter_date";
		public const string IsUsanceLc = "is_usance_lc";
		public const string BN_IsUsanceLc = "sm_lc_info.is_usance_lc";
	}	// end of CSmLcInfoTags

	/// <summary>
	/// Provides the sm_lc_info schema on top of CDataSetBase, following the same pattern as the
	/// claim header schema class: a builder method plus a lazily cached static copy.
	/// </summary>
	public class CDsSmLcInfo : CDataSetBase
	{
		// standard table for add new row use..
		private static DataTable m_StandardTable = null;

		/// <summary>
		/// Creates a new, unshared table on every call, with every CSmLcInfoTags column added in
		/// declaration order, so column ordinals match the order of the tags.
		/// </summary>
		protected override DataTable GetStandardTable()
		{
			DataTable workTable = new DataTable(CSmLcInfoTags.DefaultTableName);
			// Every column and the primary key are set up between this call and EndInit.
			workTable.BeginInit();
			DataColumn workColumn = new DataColumn(CSmLcInfoTags.LcId, typeof(string));
			workTable.Columns.Add(workColumn);
			workColumn = new DataColumn(CSmLcInfoTags.LcNo, typeof(string));
			workTable.Columns.Add(workColumn);
			workColumn = new DataColumn(CSmLcInfoTags.CustId, typeof(string));
			workTable.Columns.Add(workColumn);
			workColumn = new DataColumn(CSmLcInfoTags.CustName, typeof(string));
			workTable.Columns.Add(workColumn);
			workColumn = new DataColumn(CSmLcInfoTags.LcType, typeof(string));
			workTable.Columns.Add(workColumn);
			// The DateTime columns are issue_date, load_date, valid_date, load_deadline,
			// check_date, create_date and alter_date. amount, floating_amount and bill_deadline
			// are decimal, and every other column is a string.
			workColumn = new DataColumn(CSmLcInfoTags.IssueDate, typeof(DateTime));
			workTable.Columns.Add(workColumn);
			workColumn = new DataColumn(CSmLcInfoTags.LoadDate, typeof(DateTime));
			workTable.Columns.Add(workColumn);
			workColumn = new DataColumn(CSmLcInfoTags.ValidDate, typeof(DateTime));
			workTable.Columns.Add(workColumn);
			workColumn = new DataColumn(CSmLcInfoTags.IssuingBank, typeof(string));
			workTable.Columns.Add(workColumn);
			workColumn = new DataColumn(CSmLcInfoTags.NotifyingBank, typeof(string));
			workTable.Columns.Add(workColumn);
			workColumn = new DataColumn(CSmLcInfoTags.NegotiatingBank, typeof(string));
			workTable.Columns.Add(workColumn);
			workColumn = new DataColumn(CSmLcInfoTags.IsPartialShipment, typeof(string));
			workTable.Columns.Add(workColumn);
			workColumn = new DataColumn(CSmLcInfoTags.IsTransshipment, typeof(string));
			workTable.Columns.Add(workColumn);
			workColumn = new DataColumn(CSmLcInfoTags.Incoterm, typeof(string));
			workTable.Columns.Add(workColumn);
			workColumn = new DataColumn(CSmLcInfoTags.DescGood, typeof(string));
			workTable.Columns.Add(workColumn);
			workColumn = new DataColumn(CSmLcInfoTags.Amount, typeof(decimal));
			workTable.Columns.Add(workColumn);
			workColumn = new DataColumn(CSmLcInfoTags.Currency, typeof(string));
			workTable.Columns.Add(workColumn);
			workColumn = new DataColumn(CSmLcInfoTags.LoadPortId, typeof(string));
			workTable.Columns.Add(workColumn);
			workColumn = new DataColumn(CSmLcInfoTags.ShipFrom, typeof(string));
			workTable.Columns.Add(workColumn);
			workColumn = new DataColumn(CSmLcInfoTags.LoadDeadline, typeof(DateTime));
			workTable.Columns.Add(workColumn);
			workColumn = new DataColumn(CSmLcInfoTags.DestPortId, typeof(string));
			workTable.Columns.Add(workColumn);
			workColumn = new DataColumn(CSmLcInfoTags.ShipTo, typeof(string));
			workTable.Columns.Add(workColumn);
			workColumn = new DataColumn(CSmLcInfoTags.SoftCond, typeof(string));
			workTable.Columns.Add(workColumn);
			workColumn = new DataColumn(CSmLcInfoTags.Remark, typeof(string));
			workTable.Columns.Add(workColumn);
			workColumn = new DataColumn(CSmLcInfoTags.CheckUserId, typeof(string));
			workTable.Columns.Add(workColumn);
			workColumn = new DataColumn(CSmLcInfoTags.CheckName, typeof(string));
			workTable.Columns.Add(workColumn);
			workColumn = new DataColumn(CSmLcInfoTags.CheckDate, typeof(DateTime));
			workTable.Columns.Add(workColumn);
			workColumn = new DataColumn(CSmLcInfoTags.CheckStatus, typeof(string));
			workTable.Columns.Add(workColumn);
			workColumn = new DataColumn(CSmLcInfoTags.FloatingAmount, typeof(decimal));
			workTable.Columns.Add(workColumn);
			workColumn = new DataColumn(CSmLcInfoTags.BillDeadline, typeof(decimal));
			workTable.Columns.Add(workColumn);
			workColumn = new DataColumn(CSmLcInfoTags.DocumentRemark, typeof(string));
			workTable.Columns.Add(workColumn);
			workColumn = new DataColumn(CSmLcInfoTags.OpUserId, typeof(string));
			workTable.Columns.Add(workColumn);
			workColumn = new DataColumn(CSmLcInfoTags.OpUserName, typeof(string));
			workTable.Columns.Add(workColumn);
			workColumn = new DataColumn(CSmLcInfoTags.OpOfficeId, typeof(string));
			workTable.Columns.Add(workColumn);
			workColumn = new DataColumn(CSmLcInfoTags.OpOfficeName, typeof(string));
			workTable.Columns.Add(workColumn);
			workColumn = new DataColumn(CSmLcInfoTags.CreateUserId, typeof(string));
			workTable.Columns.Add(workColumn);
			workColumn = new DataColumn(CSmLcInfoTags.CreateUserName, typeof(string));
			workTable.Columns.Add(workColumn);
			workColumn = new DataColumn(CSmLcInfoTags.CreateDate, typeof(DateTime));
			workTable.Columns.Add(workColumn);
			workColumn = new DataColumn(CSmLcInfoTags.CreateOfficeId, typeof(string));
			workTable.Columns.Add(workColumn);
			workColumn = new DataColumn(CSmLcInfoTags.CreateOfficeName, typeof(string));
			workTable.Columns.Add(workColumn);
			workColumn = new DataColumn(CSmLcInfoTags.AlterUserId, typeof(string));
			workTable.Columns.Add(workColumn);
			workColumn = new DataColumn(CSmLcInfoTags.AlterUserName, typeof(string));
			workTable.Columns.Add(workColumn);
			workColumn = new DataColumn(CSmLcInfoTags.AlterDate, typeof(DateTime));
			workTable.Columns.Add(workColumn);
			workColumn = new DataColumn(CSmLcInfoTags.IsUsanceLc, typeof(string));
			workTable.Columns.Add(workColumn);
			// The key is set only after all columns exist, because the name lookup returns null
			// for a column not yet added. From then on, rows with a duplicate or null lc_id are
			// refused with a data exception when they are added.
			workTable.PrimaryKey = new DataColumn[1] {workTable.Columns[CSmLcInfoTags.LcId]};

			workTable.EndInit ();
			return workTable;

		}

		/// <summary>
		/// The first access builds and stores the table. Later accesses skip construction and
		/// return the stored object, so the columns are defined once for the type rather than once
		/// per call.
		/// </summary>
		public static DataTable StandardTable
		{
			get	
            {
				// Without this check every access would build a new table and return a different
				// object each time.
				if (m_StandardTable == null)
				    m_StandardTable = new CDsSmLcInfo().GetStandardTable();
				return m_StandardTable;
            }
		}

	}	// end of CDsSmLcInfo

} // end of namespace PrivoVik.Shipping.Common
