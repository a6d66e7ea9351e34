/*
 * Defines the in-memory shape of the vw_crm_supplier view as a typed ADO.NET DataTable and hands
 * out one shared copy of it. GetStandardTable builds a fresh table on every call: it takes the
 * column names from the CVwCrmSupplierTags constants, adds the columns in a fixed order, and makes
 * cust_id the primary key. StandardTable calls it once through a temporary instance, keeps the
 * result in a static field and returns that same object afterwards. Every column is a string
 * except five DateTime columns, so the table stores flag and amount columns as text and never
 * interprets them.
 */
using System;
using System.Data;
using System.Resources;

namespace PrivoVik.CRM.Common
{
	///<summary>
	/// CDsVwCrmSupplier 的摘要说明.
	///</summary>
	public class CDsVwCrmSupplier : PrivoVik.Common.CDataSetBase
	{
		/// <summary>
		/// Holds the table built by StandardTable; it stays null until that property is first read,
		/// and after that every caller in the process gets this one DataTable object.
		/// </summary>
		private static System.Data.DataTable m_StandardTable;

		///<summary>
		/// 初始化DataTable
		///</summary>
		protected override DataTable GetStandardTable()
		{
			// The table name comes from the same tag class as the column names, so renaming the
			// view there also renames this table.
			DataTable dataTable = new DataTable(CVwCrmSupplierTags.DefaultTableName);
			// Paired with EndInit just before the return; any step added between them runs while
			// the table is still in its initialization phase.
			dataTable.BeginInit();

			// cust_id is added first, giving it ordinal 0, and it is later made the primary key.
			DataColumn dataColumn = new DataColumn(CVwCrmSupplierTags.CustId, typeof(string));
			dataTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn(CVwCrmSupplierTags.CustType, typeof(string));
			dataTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn(CVwCrmSupplierTags.CustName, typeof(string));
			dataTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn(CVwCrmSupplierTags.CustNameEn, typeof(string));
			dataTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn(CVwCrmSupplierTags.CustAlias, typeof(string));
			dataTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn(CVwCrmSupplierTags.Country, typeof(string));
			dataTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn(CVwCrmSupplierTags.CustGroup, typeof(string));
			dataTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn(CVwCrmSupplierTags.CustAddress, typeof(string));
			dataTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn(CVwCrmSupplierTags.CustAddressEn, typeof(string));
			dataTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn(CVwCrmSupplierTags.CustZip, typeof(string));
			dataTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn(CVwCrmSupplierTags.Tel, typeof(string));
			dataTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn(CVwCrmSupplierTags.Fax, typeof(string));
			dataTable.Columns.Add(dataColumn);

			// The relate_*, build_relate_* and later input_*, cooperator_* and modify_* groups
			// each keep a user or office id next to its code as two separate text columns; the
			// table does not link or check them against each other.
			dataColumn = new DataColumn(CVwCrmSupplierTags.RelateUserId, typeof(string));
			dataTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn(CVwCrmSupplierTags.RelateUserCode, typeof(string));
			dataTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn(CVwCrmSupplierTags.BuildRelateUserId, typeof(string));
			dataTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn(CVwCrmSupplierTags.BuildRelateUserCode, typeof(string));
			dataTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn(CVwCrmSupplierTags.BuildRelateUserTel, typeof(string));
			dataTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn(CVwCrmSupplierTags.RelateOfficeId, typeof(string));
			dataTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn(CVwCrmSupplierTags.RelateOfficeCode, typeof(string));
			dataTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn(CVwCrmSupplierTags.WebSite, typeof(string));
			dataTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn(CVwCrmSupplierTags.CustGrade, typeof(string));
			dataTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn(CVwCrmSupplierTags.CustSource, typeof(string));
			dataTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn(CVwCrmSupplierTags.AttentionProduct, typeof(string));
			dataTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn(CVwCrmSupplierTags.ChiefLinkmanId, typeof(string));
			dataTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn(CVwCrmSupplierTags.ChiefLinkmanName, typeof(string));
			dataTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn(CVwCrmSupplierTags.ChiefLinkmanEmail, typeof(string));
			dataTable.Columns.Add(dataColumn);

			// credit and trade_amount_year are typed as string, so any numeric value is stored as
			// text and comparisons or sorts on these columns are textual.
			dataColumn = new DataColumn(CVwCrmSupplierTags.Credit, typeof(string));
			dataTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn(CVwCrmSupplierTags.TradeAmountYear, typeof(string));
			dataTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn(CVwCrmSupplierTags.CompanySize, typeof(string));
			dataTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn(CVwCrmSupplierTags.CompanyCorporate, typeof(string));
			dataTable.Columns.Add(dataColumn);

			// The first and second bank accounts use two parallel sets of five columns each:
			// account, name, bank, currency and bank address.
			dataColumn = new DataColumn(CVwCrmSupplierTags.CustAccount, typeof(string));
			dataTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn(CVwCrmSupplierTags.CustAccountName, typeof(string));
			dataTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn(CVwCrmSupplierTags.CustAccountBank, typeof(string));
			dataTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn(CVwCrmSupplierTags.CustAccountCurrency, typeof(string));
			dataTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn(CVwCrmSupplierTags.CustAccountBankAddress, typeof(string));
			dataTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn(CVwCrmSupplierTags.CustAccount2, typeof(string));
			dataTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn(CVwCrmSupplierTags.CustAccount2Name, typeof(string));
			dataTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn(CVwCrmSupplierTags.CustAccount2Bank, typeof(string));
			dataTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn(CVwCrmSupplierTags.CustAccount2Currency, typeof(string));
			dataTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn(CVwCrmSupplierTags.CustAccount2BankAddress, typeof(string));
			dataTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn(CVwCrmSupplierTags.RegisteredFinancing, typeof(string));
			dataTable.Columns.Add(dataColumn);

			// deleted, is_black and merged are plain string columns with no default value; rows
			// are stored whatever text these columns hold.
			dataColumn = new DataColumn(CVwCrmSupplierTags.Deleted, typeof(string));
			dataTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn(CVwCrmSupplierTags.DeletedReason, typeof(string));
			dataTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn(CVwCrmSupplierTags.IsBlack, typeof(string));
			dataTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn(CVwCrmSupplierTags.ToBlackReason, typeof(string));
			dataTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn(CVwCrmSupplierTags.Merged, typeof(string));
			dataTable.Columns.Add(dataColumn);

			// merge_tag_cust_id is only a text column; no relation or constraint ties it to
			// cust_id in this table.
			dataColumn = new DataColumn(CVwCrmSupplierTags.MergeTagCustId, typeof(string));
			dataTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn(CVwCrmSupplierTags.MergeTagCustName, typeof(string));
			dataTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn(CVwCrmSupplierTags.Remark, typeof(string));
			dataTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn(CVwCrmSupplierTags.InputUserId, typeof(string));
			dataTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn(CVwCrmSupplierTags.InputUserCode, typeof(string));
			dataTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn(CVwCrmSupplierTags.InputOfficeId, typeof(string));
			dataTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn(CVwCrmSupplierTags.InputOfficeCode, typeof(string));
			dataTable.Columns.Add(dataColumn);

			// input_date is the first of the five DateTime columns. Storing a value that cannot be
			// converted to DateTime in these columns throws instead of keeping the text.
			dataColumn = new DataColumn(CVwCrmSupplierTags.InputDate, typeof(System.DateTime));
			dataTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn(CVwCrmSupplierTags.CustProperty, typeof(string));
			dataTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn(CVwCrmSupplierTags.CustTrades, typeof(string));
			dataTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn(CVwCrmSupplierTags.CourierId, typeof(string));
			dataTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn(CVwCrmSupplierTags.CourierName, typeof(string));
			dataTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn(CVwCrmSupplierTags.CourierAccount, typeof(string));
			dataTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn(CVwCrmSupplierTags.CooperatorApplyUserId, typeof(string));
			dataTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn(CVwCrmSupplierTags.CooperatorApplyUserCode, typeof(string));
			dataTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn(CVwCrmSupplierTags.CooperatorApplyOfficeId, typeof(string));
			dataTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn(CVwCrmSupplierTags.CooperatorApplyOfficeCode, typeof(string));
			dataTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn(CVwCrmSupplierTags.CooperatorApplyDate, typeof(System.DateTime));
			dataTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn(CVwCrmSupplierTags.CooperatorApproveUserId, typeof(string));
			dataTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn(CVwCrmSupplierTags.CooperatorApproveUserCode, typeof(string));
			dataTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn(CVwCrmSupplierTags.CooperatorApproveOfficeId, typeof(string));
			dataTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn(CVwCrmSupplierTags.CooperatorApproveOfficeCode, typeof(string));
			dataTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn(CVwCrmSupplierTags.CooperatorApproveDate, typeof(System.DateTime));
			dataTable.Columns.Add(dataColumn);

			// The is_* role columns are independent strings, so one row can carry any combination
			// of them.
			dataColumn = new DataColumn(CVwCrmSupplierTags.IsCust, typeof(string));
			dataTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn(CVwCrmSupplierTags.IsSupplier, typeof(string));
			dataTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn(CVwCrmSupplierTags.IsCourier, typeof(string));
			dataTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn(CVwCrmSupplierTags.IsForwarder, typeof(string));
			dataTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn(CVwCrmSupplierTags.IsCustomBroker, typeof(string));
			dataTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn(CVwCrmSupplierTags.IsForeignTrader, typeof(string));
			dataTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn(CVwCrmSupplierTags.SupplierGroup, typeof(string));
			dataTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn(CVwCrmSupplierTags.SupplierGrade, typeof(string));
			dataTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn(CVwCrmSupplierTags.CompanyType, typeof(string));
			dataTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn(CVwCrmSupplierTags.AuthenticationSystem, typeof(string));
			dataTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn(CVwCrmSupplierTags.TaxRegistration, typeof(string));
			dataTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn(CVwCrmSupplierTags.IsOtherCust, typeof(string));
			dataTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn(CVwCrmSupplierTags.SupplyProduct, typeof(string));
			dataTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn(CVwCrmSupplierTags.ModifyUserId, typeof(string));
			dataTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn(CVwCrmSupplierTags.ModifyUserCode, typeof(string));
			dataTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn(CVwCrmSupplierTags.ModifyDate, typeof(System.DateTime));
			dataTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn(CVwCrmSupplierTags.IsForceCust, typeof(string));
			dataTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn(CVwCrmSupplierTags.ForceCustTime, typeof(System.DateTime));
			dataTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn(CVwCrmSupplierTags.ProductType, typeof(string));
			dataTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn(CVwCrmSupplierTags.CzType, typeof(string));
			dataTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn(CVwCrmSupplierTags.LinkmanName, typeof(string));
			dataTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn(CVwCrmSupplierTags.Email, typeof(string));
			dataTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn(CVwCrmSupplierTags.Mobile, typeof(string));
			dataTable.Columns.Add(dataColumn);

			// user_for is added before user_for_id, the reverse of their order in the tag class.
			// Ordinals follow these calls, not the order of the constants.
			dataColumn = new DataColumn(CVwCrmSupplierTags.UserFor, typeof(string));
			dataTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn(CVwCrmSupplierTags.UserForId, typeof(string));
			dataTable.Columns.Add(dataColumn);

			// Setting PrimaryKey makes cust_id unique and non-null: adding a row without a
			// cust_id, or with one already in the table, throws, and Rows.Find looks rows up by
			// this value.
			DataColumn[] PK = new DataColumn[1];
			PK[0] = dataTable.Columns[CVwCrmSupplierTags.CustId]; 
			dataTable.PrimaryKey = PK;

			// Ends the initialization begun after the table was created; the table is returned
			// only after this call.
			dataTable.EndInit();
			return dataTable;
		}

	#region 重载方法

		/// <summary>
		/// Gives callers the cached table instead of rebuilding all the columns each time. Because
		/// the same object is returned on every read, adding rows or changing columns through it
		/// affects every other user of StandardTable.
		/// </summary>
		public static DataTable StandardTable
		{
			get
			{
				// The first read finds the field null and builds the table; every later read skips
				// this block and returns the stored object.
				if(m_StandardTable == null)
				{
					// A temporary instance is created only because GetStandardTable is a protected
					// instance method; just the returned table is kept.
					m_StandardTable = (new CDsVwCrmSupplier()).GetStandardTable() ;
				}
				return m_StandardTable;
			}
		}
		#endregion
	}
}
