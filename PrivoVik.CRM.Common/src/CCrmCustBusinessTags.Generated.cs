/*
 * Names the columns of the crm_cust_business table as constants, each bare name paired with a BN_
 * form qualified by the table name, for example BN_Remark is "crm_cust_business.remark".
 * CDsCrmCustBusiness creates its eight columns and its primary key from these values.
 */
using PrivoVik.Common;

namespace PrivoVik.CRM.Common
{
	public class CCrmCustBusinessTags 
	{
		public const string DefaultTableName="crm_cust_business";
		/// <summary>
		/// CDsCrmCustBusiness makes this column the primary key of its table.
		/// </summary>
		public const string BusinessId="business_id";
		public const string BN_BusinessId="crm_cust_business.business_id";
		public const string CustId="cust_id";
		public const string BN_CustId="crm_cust_business.cust_id";
		public const string CustGiving="cust_giving";
		public const string BN_CustGiving="crm_cust_business.cust_giving";
		public const string CorpGiving="corp_giving";
		public const string BN_CorpGiving="crm_cust_business.corp_giving";
		public const string LargessDate="largess_date";
		public const string BN_LargessDate="crm_cust_business.largess_date";
		public const string LargessPerson="largess_person";
		public const string BN_LargessPerson="crm_cust_business.largess_person";
		public const string CustContentment="cust_contentment";
		public const string BN_CustContentment="crm_cust_business.cust_contentment";
		public const string Remark="remark";
		public const string BN_Remark="crm_cust_business.remark";
	}
}
