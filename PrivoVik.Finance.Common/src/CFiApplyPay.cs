/*
 * Describes the fi_apply_pay table in two parts. CFiApplyPayTags holds its table name and one
 * constant per column, and CDsFiApplyPay uses those constants to build an empty DataTable of forty
 * typed columns keyed on apply_pay_id. StandardTable builds that layout on the first read that
 * finds its cache empty and returns the same cached object afterwards. The builder names no column
 * by a literal string, so the tags class is where each name is set. Each column tag also has a BN_
 * twin that puts the table name and a dot in front of it.
 */
using System;
using System.Windows.Forms;
using System.Data;
namespace PrivoVik.Finance.Common
{
	public class CDsFiApplyPay:PrivoVik.Common.CDataSetBase
	{
		/// <summary>
		/// Each data-set class here declares its own static field, so CDsFiApplyPay never shares a
		/// cached table with the other CDataSetBase subclasses.
		/// </summary>
		private static DataTable	m_StandardTable;

		protected override DataTable GetStandardTable()
		{
			DataTable table = new DataTable(CFiApplyPayTags.DefaultTableName);
			// BeginInit defers parts of setup, including the primary key assignment below, until
			// EndInit runs.
			table.BeginInit();
			DataColumn column;
	
			// Ordinals follow this add order: apply_pay_id is 0, apply_amount 5, approve_amount 25
			// and pay_finish_flag 39.
			column = new DataColumn(CFiApplyPayTags.ApplyPayId, typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn(CFiApplyPayTags.ApplyPayNo, typeof(System.String));
			table.Columns.Add(column);
			// apply_date, apply_pay_date, approve_pay_date, input_date, last_modify_date and
			// confirmed_date are the six DateTime columns; they take DateTime values or DBNull.
			column = new DataColumn(CFiApplyPayTags.ApplyDate, typeof(System.DateTime));
			table.Columns.Add(column);
			column = new DataColumn(CFiApplyPayTags.ApplyPayDate, typeof(System.DateTime));
			table.Columns.Add(column);
			column = new DataColumn(CFiApplyPayTags.PayState, typeof(System.String));
			table.Columns.Add(column);
			// apply_amount and approve_amount are the only Decimal columns, holding exact base-10
			// values; no Expression or constraint ties the two together.
			column = new DataColumn(CFiApplyPayTags.ApplyAmount, typeof(System.Decimal));
			table.Columns.Add(column);
			column = new DataColumn(CFiApplyPayTags.ApplyUserId, typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn(CFiApplyPayTags.ApplyUserName, typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn(CFiApplyPayTags.ApplyOfficeId, typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn(CFiApplyPayTags.ApplyOfficeName, typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn(CFiApplyPayTags.Currency, typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn(CFiApplyPayTags.ApplyDescription, typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn(CFiApplyPayTags.SupplierId, typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn(CFiApplyPayTags.SupplierName, typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn(CFiApplyPayTags.LinkmanId, typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn(CFiApplyPayTags.LinkmanName, typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn(CFiApplyPayTags.Tel, typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn(CFiApplyPayTags.Fax, typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn(CFiApplyPayTags.Email, typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn(CFiApplyPayTags.Zip, typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn(CFiApplyPayTags.Address, typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn(CFiApplyPayTags.Account, typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn(CFiApplyPayTags.AccountBank, typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn(CFiApplyPayTags.TaxRegistration, typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn(CFiApplyPayTags.ApprovePayDate, typeof(System.DateTime));
			table.Columns.Add(column);
			column = new DataColumn(CFiApplyPayTags.ApproveAmount, typeof(System.Decimal));
			table.Columns.Add(column);
			column = new DataColumn(CFiApplyPayTags.PayTerm, typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn(CFiApplyPayTags.ApproveDescription, typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn(CFiApplyPayTags.InputUserId, typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn(CFiApplyPayTags.InputUserName, typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn(CFiApplyPayTags.InputDate, typeof(System.DateTime));
			table.Columns.Add(column);
			column = new DataColumn(CFiApplyPayTags.LastModifierId, typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn(CFiApplyPayTags.LastModifierName, typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn(CFiApplyPayTags.LastModifyDate, typeof(System.DateTime));
			table.Columns.Add(column);
			// confirmed and pay_finish_flag are plain String columns, so the table itself puts no
			// limit on the text they hold.
			column = new DataColumn(CFiApplyPayTags.Confirmed, typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn(CFiApplyPayTags.ConfirmedUserId, typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn(CFiApplyPayTags.ConfirmedUserName, typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn(CFiApplyPayTags.ConfirmedDate, typeof(System.DateTime));
			table.Columns.Add(column);
			column = new DataColumn(CFiApplyPayTags.Remark, typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn(CFiApplyPayTags.PayFinishFlag, typeof(System.String));
			table.Columns.Add(column);
	
			// Only apply_pay_id becomes unique and non-null; a second row with the same id, or a
			// row with no id, throws when added, while apply_pay_no has no uniqueness rule.
			table.PrimaryKey = new DataColumn[] {table.Columns[CFiApplyPayTags.ApplyPayId]};
			// EndInit applies the deferred key, so it has to run before the table is returned.
			table.EndInit();
	
			return table;
		}

		public static DataTable StandardTable
		{
			get
			{
				if (m_StandardTable == null)
				{
					// Runs only while the field is null; later reads skip it and receive this same
					// object.
					m_StandardTable = new CDsFiApplyPay().GetStandardTable();
				}
				return m_StandardTable;
			}
		}
	}
	/// <summary>
	/// Holds only constants: DefaultTableName plus a plain and a BN_ name for each column. Because
	/// they are const, each value is compiled into the code that reads it, so any code that reads
	/// one must be recompiled after a value changes.
	/// </summary>
	public class CFiApplyPayTags
	{
		public const string DefaultTableName = "fi_apply_pay";
		public const string ApplyPayId = "apply_pay_id";
		/// <summary>
		/// Each BN_ value is joined at compile time from a literal prefix and the column constant,
		/// e.g. "fi_apply_pay." + "apply_pay_id" gives "fi_apply_pay.apply_pay_id"; the prefix is
		/// not read from DefaultTableName, so renaming the table means editing every BN_ line as
		/// well.
		/// </summary>
		public const string BN_ApplyPayId = "fi_apply_pay." + ApplyPayId;
		public const string ApplyPayNo = "apply_pay_no";
		public const string BN_ApplyPayNo = "fi_apply_pay." + ApplyPayNo;
		public const string ApplyDate = "apply_date";
		public const string BN_ApplyDate = "fi_apply_pay." + ApplyDate;
		public const string ApplyPayDate = "apply_pay_date";
		public const string BN_ApplyPayDate = "fi_apply_pay." + ApplyPayDate;
		public const string PayState = "pay_state";
		public const string BN_PayState = "fi_apply_pay." + PayState;
		public const string ApplyAmount = "apply_amount";
		public const string BN_ApplyAmount = "fi_apply_pay." + ApplyAmount;
		public const string ApplyUserId = "apply_user_id";
		public const string BN_ApplyUserId = "fi_apply_pay." + ApplyUserId;
		public const string ApplyUserName = "apply_user_name";
		public const string BN_ApplyUserName = "fi_apply_pay." + ApplyUserName;
		public const string ApplyOfficeId = "apply_office_id";
		public const string BN_ApplyOfficeId = "fi_apply_pay." + ApplyOfficeId;
		public const string ApplyOfficeName = "apply_office_name";
		public const string BN_ApplyOfficeName = "fi_apply_pay." + ApplyOfficeName;
		public const string Currency = "currency";
		/// <summary>
		/// currency is also a column name in fi_pay_freight_detail and fi_recemoney_item; the BN_
		/// form, fi_apply_pay.currency, is what tells this one apart.
		/// </summary>
		public const string BN_Currency = "fi_apply_pay." + Currency;
		public const string ApplyDescription = "apply_description";
		public const string BN_ApplyDescription = "fi_apply_pay." + ApplyDescription;
		public const string SupplierId = "supplier_id";
		public const string BN_SupplierId = "fi_apply_pay." + SupplierId;
		public const string SupplierName = "supplier_name";
		public const string BN_SupplierName = "fi_apply_pay." + SupplierName;
		public const string LinkmanId = "linkman_id";
		public const string BN_LinkmanId = "fi_apply_pay." + LinkmanId;
		public const string LinkmanName = "linkman_name";
		public const string BN_LinkmanName = "fi_apply_pay." + LinkmanName;
		public const string Tel = "tel";
		public const string BN_Tel = "fi_apply_pay." + Tel;
		public const string Fax = "fax";
		public const string BN_Fax = "fi_apply_pay." + Fax;
		public const string Email = "email";
		public const string BN_Email = "fi_apply_pay." + Email;
		public const string Zip = "zip";
		public const string BN_Zip = "fi_apply_pay." + Zip;
		public const string Address = "address";
		public const string BN_Address = "fi_apply_pay." + Address;
		public const string Account = "account";
		public const string BN_Account = "fi_apply_pay." + Account;
		public const string AccountBank = "account_bank";
		public const string BN_AccountBank = "fi_apply_pay." + AccountBank;
		public const string TaxRegistration = "tax_registration";
		public const string BN_TaxRegistration = "fi_apply_pay." + TaxRegistration;
		public const string ApprovePayDate = "approve_pay_date";
		public const string BN_ApprovePayDate = "fi_apply_pay." + ApprovePayDate;
		public const string ApproveAmount = "approve_amount";
		public const string BN_ApproveAmount = "fi_apply_pay." + ApproveAmount;
		public const string PayTerm = "pay_term";
		public const string BN_PayTerm = "fi_apply_pay." + PayTerm;
		public const string ApproveDescription = "approve_description";
		public const string BN_ApproveDescription = "fi_apply_pay." + ApproveDescription;
		public const string InputUserId = "input_user_id";
		public const string BN_InputUserId = "fi_apply_pay." + InputUserId;
		public const string InputUserName = "input_user_name";
		public const string BN_InputUserName = "fi_apply_pay." + InputUserName;
		public const string InputDate = "input_date";
		public const string BN_InputDate = "fi_apply_pay." + InputDate;
		public const string LastModifierId = "last_modifier_id";
		public const string BN_LastModifierId = "fi_apply_pay." + LastModifierId;
		public const string LastModifierName = "last_modifier_name";
		public const string BN_LastModifierName = "fi_apply_pay." + LastModifierName;
		public const string LastModifyDate = "last_modify_date";
		public const string BN_LastModifyDate = "fi_apply_pay." + LastModifyDate;
		public const string Confirmed = "confirmed";
		public const string BN_Confirmed = "fi_apply_pay." + Confirmed;
		public const string ConfirmedUserId = "confirmed_user_id";
		public const string BN_ConfirmedUserId = "fi_apply_pay." + ConfirmedUserId;
		public const string ConfirmedUserName = "confirmed_user_name";
		public const string BN_ConfirmedUserName = "fi_apply_pay." + ConfirmedUserName;
		public const string ConfirmedDate = "confirmed_date";
		public const string BN_ConfirmedDate = "fi_apply_pay." + ConfirmedDate;
		public const string Remark = "remark";
		public const string BN_Remark = "fi_apply_pay." + Remark;
		/// <summary>
		/// pay_finish_flag is the last tag and matches the last column added, at ordinal 39.
		/// </summary>
		public const string PayFinishFlag = "pay_finish_flag";
		public const string BN_PayFinishFlag = "fi_apply_pay." + PayFinishFlag;

	}
}
