/*
 * Defines the column layout of a customer view table for data binding. GetStandardTable builds an
 * empty DataTable named by CVwCrmCustomBrokerTags.DefaultTableName. It has 82 columns named by the
 * unqualified tag constants, in the same order as the tags. Four columns are DateTime and the
 * others are String, and cust_id is the primary key. StandardTable builds that schema once, keeps
 * it in a static field and hands the same object to every later caller.
 */
using System;
using System.Data;
using PrivoVik.Common;

namespace PrivoVik.CRM.Common
{
	/// <summary>
	/// 查看客户表（或有关联表）的DataSet的定义 (主要用于数据绑定)
	/// </summary>
	public class CDsVwCrmCustomBroker:PrivoVik.Common.CDataSetBase
	{
				/// <summary>
				/// Null until StandardTable is first read. After that it holds the one table that
				/// every caller of StandardTable receives, so rows or columns that one caller adds
				/// to it are seen by the others.
				/// </summary>
				private static DataTable m_StandardTable;
				/// <summary>
				/// Each call returns a new table with columns and a key but no rows. Columns use
				/// the bare names such as "cust_id", not the dotted BN_ binding names, so anything
				/// that looks columns up must use the bare constants.
				/// </summary>
				protected override System.Data.DataTable GetStandardTable()
				{
					DataTable t = new DataTable(CVwCrmCustomBrokerTags.DefaultTableName);
					// Paired with EndInit below. The column list and the primary key are set up
					// inside one begin/end initialisation bracket.
					t.BeginInit();
					// The single dc variable is reused for every column, so it only ever refers to
					// the column most recently created. If a tag value were repeated, Columns.Add
					// would throw DuplicateNameException and no table would be returned.
					DataColumn dc=new DataColumn(CVwCrmCustomBrokerTags.CustId
						,typeof(System.String));
					// The order of the Add calls fixes the column ordinals. cust_id gets ordinal
					// 0, cust_type gets ordinal 1, and so on, matching the col1, col2… numbering
					// in the tag comments shifted down by one. Code that reads by index depends on
					// this order.
					t.Columns.Add(dc);
					dc=new DataColumn(CVwCrmCustomBrokerTags.CustType
						,typeof(System.String));
					t.Columns.Add(dc);
					dc=new DataColumn(CVwCrmCustomBrokerTags.CustName
						,typeof(System.String));
					t.Columns.Add(dc);
					dc=new DataColumn(CVwCrmCustomBrokerTags.CustNameEn
						,typeof(System.String));
					t.Columns.Add(dc);
					dc=new DataColumn(CVwCrmCustomBrokerTags.CustAlias
						,typeof(System.String));
					t.Columns.Add(dc);
					dc=new DataColumn(CVwCrmCustomBrokerTags.Country
						,typeof(System.String));
					t.Columns.Add(dc);
					dc=new DataColumn(CVwCrmCustomBrokerTags.CustGroup
						,typeof(System.String));
					t.Columns.Add(dc);
					dc=new DataColumn(CVwCrmCustomBrokerTags.CustAddress
						,typeof(System.String));
					t.Columns.Add(dc);
					dc=new DataColumn(CVwCrmCustomBrokerTags.CustAddressEn
						,typeof(System.String));
					t.Columns.Add(dc);
					dc=new DataColumn(CVwCrmCustomBrokerTags.CustZip
						,typeof(System.String));
					t.Columns.Add(dc);
					dc=new DataColumn(CVwCrmCustomBrokerTags.Tel
						,typeof(System.String));
					t.Columns.Add(dc);
					dc=new DataColumn(CVwCrmCustomBrokerTags.Fax
						,typeof(System.String));
					t.Columns.Add(dc);
					dc=new DataColumn(CVwCrmCustomBrokerTags.RelateUserId
						,typeof(System.String));
					t.Columns.Add(dc);
					dc=new DataColumn(CVwCrmCustomBrokerTags.RelateUserCode
						,typeof(System.String));
					t.Columns.Add(dc);
					dc=new DataColumn(CVwCrmCustomBrokerTags.RelateOfficeId
						,typeof(System.String));
					t.Columns.Add(dc);
					dc=new DataColumn(CVwCrmCustomBrokerTags.RelateOfficeCode
						,typeof(System.String));
					t.Columns.Add(dc);
					dc=new DataColumn(CVwCrmCustomBrokerTags.WebSite
						,typeof(System.String));
					t.Columns.Add(dc);
					dc=new DataColumn(CVwCrmCustomBrokerTags.CustGrade
						,typeof(System.String));
					t.Columns.Add(dc);
					dc=new DataColumn(CVwCrmCustomBrokerTags.CustSource
						,typeof(System.String));
					t.Columns.Add(dc);
					dc=new DataColumn(CVwCrmCustomBrokerTags.AttentionProduct
						,typeof(System.String));
					t.Columns.Add(dc);
					dc=new DataColumn(CVwCrmCustomBrokerTags.ChiefLinkmanId
						,typeof(System.String));
					t.Columns.Add(dc);
					dc=new DataColumn(CVwCrmCustomBrokerTags.ChiefLinkmanName
						,typeof(System.String));
					t.Columns.Add(dc);
					dc=new DataColumn(CVwCrmCustomBrokerTags.ChiefLinkmanEmail
						,typeof(System.String));
					t.Columns.Add(dc);
					// Credit, and TradeAmountYear below, are typed String. Their values compare
					// and sort as text, so "100" sorts before "20".
					dc=new DataColumn(CVwCrmCustomBrokerTags.Credit
						,typeof(System.String));
					t.Columns.Add(dc);
					dc=new DataColumn(CVwCrmCustomBrokerTags.TradeAmountYear
						,typeof(System.String));
					t.Columns.Add(dc);
					dc=new DataColumn(CVwCrmCustomBrokerTags.CompanySize
						,typeof(System.String));
					t.Columns.Add(dc);
					dc=new DataColumn(CVwCrmCustomBrokerTags.CompanyCorporate
						,typeof(System.String));
					t.Columns.Add(dc);
					dc=new DataColumn(CVwCrmCustomBrokerTags.CustAccount
						,typeof(System.String));
					t.Columns.Add(dc);
					dc=new DataColumn(CVwCrmCustomBrokerTags.CustAccountName
						,typeof(System.String));
					t.Columns.Add(dc);
					dc=new DataColumn(CVwCrmCustomBrokerTags.CustAccountBank
						,typeof(System.String));
					t.Columns.Add(dc);
					dc=new DataColumn(CVwCrmCustomBrokerTags.CustAccountCurrency
						,typeof(System.String));
					t.Columns.Add(dc);
					dc=new DataColumn(CVwCrmCustomBrokerTags.CustAccountBankAddress
						,typeof(System.String));
					t.Columns.Add(dc);
					dc=new DataColumn(CVwCrmCustomBrokerTags.CustAccount2
						,typeof(System.String));
					t.Columns.Add(dc);
					dc=new DataColumn(CVwCrmCustomBrokerTags.CustAccount2Name
						,typeof(System.String));
					t.Columns.Add(dc);
					dc=new DataColumn(CVwCrmCustomBrokerTags.CustAccount2Bank
						,typeof(System.String));
					t.Columns.Add(dc);
					dc=new DataColumn(CVwCrmCustomBrokerTags.CustAccount2Currency
						,typeof(System.String));
					t.Columns.Add(dc);
					dc=new DataColumn(CVwCrmCustomBrokerTags.CustAccount2BankAddress
						,typeof(System.String));
					t.Columns.Add(dc);
					dc=new DataColumn(CVwCrmCustomBrokerTags.RegisteredFinancing
						,typeof(System.String));
					t.Columns.Add(dc);
					// Deleted, IsBlack, Merged and the Is… role columns further down are String
					// rather than Boolean. Any text is accepted, and what counts as yes is left to
					// the code that reads them.
					dc=new DataColumn(CVwCrmCustomBrokerTags.Deleted
						,typeof(System.String));
					t.Columns.Add(dc);
					dc=new DataColumn(CVwCrmCustomBrokerTags.DeletedReason
						,typeof(System.String));
					t.Columns.Add(dc);
					dc=new DataColumn(CVwCrmCustomBrokerTags.IsBlack
						,typeof(System.String));
					t.Columns.Add(dc);
					dc=new DataColumn(CVwCrmCustomBrokerTags.ToBlackReason
						,typeof(System.String));
					t.Columns.Add(dc);
					dc=new DataColumn(CVwCrmCustomBrokerTags.Merged
						,typeof(System.String));
					t.Columns.Add(dc);
					dc=new DataColumn(CVwCrmCustomBrokerTags.MergeTagCustId
						,typeof(System.String));
					t.Columns.Add(dc);
					dc=new DataColumn(CVwCrmCustomBrokerTags.MergeTagCustName
						,typeof(System.String));
					t.Columns.Add(dc);
					dc=new DataColumn(CVwCrmCustomBrokerTags.Remark
						,typeof(System.String));
					t.Columns.Add(dc);
					dc=new DataColumn(CVwCrmCustomBrokerTags.InputUserId
						,typeof(System.String));
					t.Columns.Add(dc);
					dc=new DataColumn(CVwCrmCustomBrokerTags.InputUserCode
						,typeof(System.String));
					t.Columns.Add(dc);
					dc=new DataColumn(CVwCrmCustomBrokerTags.InputOfficeId
						,typeof(System.String));
					t.Columns.Add(dc);
					dc=new DataColumn(CVwCrmCustomBrokerTags.InputOfficeCode
						,typeof(System.String));
					t.Columns.Add(dc);
					// The first of the four DateTime columns; the others are CooperatorApplyDate,
					// CooperatorApproveDate and ModifyDate. A value that cannot be converted to
					// DateTime is rejected when it is assigned, while DBNull is still allowed.
					dc=new DataColumn(CVwCrmCustomBrokerTags.InputDate
						,typeof(System.DateTime));
					t.Columns.Add(dc);
					dc=new DataColumn(CVwCrmCustomBrokerTags.CustProperty
						,typeof(System.String));
					t.Columns.Add(dc);
					dc=new DataColumn(CVwCrmCustomBrokerTags.CustTrades
						,typeof(System.String));
					t.Columns.Add(dc);
					dc=new DataColumn(CVwCrmCustomBrokerTags.CourierId
						,typeof(System.String));
					t.Columns.Add(dc);
					dc=new DataColumn(CVwCrmCustomBrokerTags.CourierName
						,typeof(System.String));
					t.Columns.Add(dc);
					dc=new DataColumn(CVwCrmCustomBrokerTags.CourierAccount
						,typeof(System.String));
					t.Columns.Add(dc);
					dc=new DataColumn(CVwCrmCustomBrokerTags.CooperatorApplyUserId
						,typeof(System.String));
					t.Columns.Add(dc);
					dc=new DataColumn(CVwCrmCustomBrokerTags.CooperatorApplyUserCode
						,typeof(System.String));
					t.Columns.Add(dc);
					dc=new DataColumn(CVwCrmCustomBrokerTags.CooperatorApplyOfficeId
						,typeof(System.String));
					t.Columns.Add(dc);
					dc=new DataColumn(CVwCrmCustomBrokerTags.CooperatorApplyOfficeCode
						,typeof(System.String));
					t.Columns.Add(dc);
					dc=new DataColumn(CVwCrmCustomBrokerTags.CooperatorApplyDate
						,typeof(System.DateTime));
					t.Columns.Add(dc);
					dc=new DataColumn(CVwCrmCustomBrokerTags.CooperatorApproveUserId
						,typeof(System.String));
					t.Columns.Add(dc);
					dc=new DataColumn(CVwCrmCustomBrokerTags.CooperatorApproveUserCode
						,typeof(System.String));
					t.Columns.Add(dc);
					dc=new DataColumn(CVwCrmCustomBrokerTags.CooperatorApproveOfficeId
						,typeof(System.String));
					t.Columns.Add(dc);
					dc=new DataColumn(CVwCrmCustomBrokerTags.CooperatorApproveOfficeCode
						,typeof(System.String));
					t.Columns.Add(dc);
					dc=new DataColumn(CVwCrmCustomBrokerTags.CooperatorApproveDate
						,typeof(System.DateTime));
					t.Columns.Add(dc);
					dc=new DataColumn(CVwCrmCustomBrokerTags.IsCust
						,typeof(System.String));
					t.Columns.Add(dc);
					dc=new DataColumn(CVwCrmCustomBrokerTags.IsSupplier
						,typeof(System.String));
					t.Columns.Add(dc);
					dc=new DataColumn(CVwCrmCustomBrokerTags.IsCourier
						,typeof(System.String));
					t.Columns.Add(dc);
					dc=new DataColumn(CVwCrmCustomBrokerTags.IsForwarder
						,typeof(System.String));
					t.Columns.Add(dc);
					dc=new DataColumn(CVwCrmCustomBrokerTags.IsCustomBroker
						,typeof(System.String));
					t.Columns.Add(dc);
					dc=new DataColumn(CVwCrmCustomBrokerTags.IsForeignTrader
						,typeof(System.String));
					t.Columns.Add(dc);
					dc=new DataColumn(CVwCrmCustomBrokerTags.SupplierGroup
						,typeof(System.String));
					t.Columns.Add(dc);
					dc=new DataColumn(CVwCrmCustomBrokerTags.SupplierGrade
						,typeof(System.String));
					t.Columns.Add(dc);
					dc=new DataColumn(CVwCrmCustomBrokerTags.CompanyType
						,typeof(System.String));
					t.Columns.Add(dc);
					dc=new DataColumn(CVwCrmCustomBrokerTags.AuthenticationSystem
						,typeof(System.String));
					t.Columns.Add(dc);
					dc=new DataColumn(CVwCrmCustomBrokerTags.TaxRegistration
						,typeof(System.String));
					t.Columns.Add(dc);
					dc=new DataColumn(CVwCrmCustomBrokerTags.IsOtherCust
						,typeof(System.String));
					t.Columns.Add(dc);
					dc=new DataColumn(CVwCrmCustomBrokerTags.SupplyProduct
						,typeof(System.String));
					t.Columns.Add(dc);
					dc=new DataColumn(CVwCrmCustomBrokerTags.ModifyUserId
						,typeof(System.String));
					t.Columns.Add(dc);
					dc=new DataColumn(CVwCrmCustomBrokerTags.ModifyUserCode
						,typeof(System.String));
					t.Columns.Add(dc);
					dc=new DataColumn(CVwCrmCustomBrokerTags.ModifyDate
						,typeof(System.DateTime));
					t.Columns.Add(dc);
					// Setting the primary key makes cust_id unique and non-null. Adding a second
					// row with the same cust_id throws ConstraintException, and Rows.Find can look
					// rows up by customer id.
					t.PrimaryKey = new DataColumn[] {
							t.Columns[CVwCrmCustomBrokerTags.CustId]};
					// Closes the initialisation begun above, so the table is complete before it is
					// returned.
					t.EndInit();
					return t;
				}
				/// <summary>
				/// Lazily cached schema shared across the process. The first read builds the table,
				/// and each later read returns that same instance without rebuilding it.
				/// </summary>
				public static DataTable StandardTable
				{
					get
					{
						// Only the first read, or any read while the field is still null, builds
						// the table.
						if (m_StandardTable == null)
						{
							// A temporary instance is created only because GetStandardTable is an
							// instance method. The returned table is kept and the instance itself
							// is not stored.
							m_StandardTable = new CDsVwCrmCustomBroker().GetStandardTable();
						}
						// Returns the shared object rather than a copy, so a caller that needs its
						// own table to fill must clone or copy it.
						return m_StandardTable;
					}
				}
	}
}
