/*
 * Holds, as string constants, the column names of the crm_cust_call_in table so other code can
 * name those columns without retyping literals. Each column comes as a pair: the bare name, and a
 * BN_ form that puts the table name and a dot in front, as SQL needs when the same column name
 * exists in more than one joined table. For example, CallInId is call_in_id and BN_CallInId is
 * crm_cust_call_in.call_in_id.
 */
using System.Data.SqlTypes;
using PrivoVik.Common; 

namespace PrivoVik.CRM.Common
{
	#region CCrmCustCallInTags
	public class CCrmCustCallInTags
	{
				/// <summary>
				/// Every BN_ value in this class starts with this table name. The pairs are written
				/// out as literals rather than built from this constant, so renaming the table
				/// means editing it and each BN_ value.
				/// </summary>
				public const string DefaultTableName = "crm_cust_call_in";
		//接待编号,CharN
		public const string CallInId = "call_in_id";
		public const string BN_CallInId = "crm_cust_call_in.call_in_id";
		//客户编码,CharN
		public const string CustId = "cust_id";
		public const string BN_CustId = "crm_cust_call_in.cust_id";
		//接待日期,datetime
		public const string CallInDate = "call_in_date";
		public const string BN_CallInDate = "crm_cust_call_in.call_in_date";
		//来访人数,Int10
		public const string CallInPersonNum = "call_in_person_num";
		public const string BN_CallInPersonNum = "crm_cust_call_in.call_in_person_num";
		//来访目的,CVarcharN
		public const string CallInAim = "call_in_aim";
		public const string BN_CallInAim = "crm_cust_call_in.call_in_aim";
		//离去日期,datetime
		public const string CallInOutDate = "call_in_out_date";
		public const string BN_CallInOutDate = "crm_cust_call_in.call_in_out_date";
		//接待人,CVarcharN
		public const string CallInReceivePerson = "call_in_receive_person";
		public const string BN_CallInReceivePerson = "crm_cust_call_in.call_in_receive_person";
		//备注,CVarcharA
		public const string CallInRemark = "call_in_remark";
		public const string BN_CallInRemark = "crm_cust_call_in.call_in_remark";
		//登记酒店,CVarcharN
		public const string RegistrationHotel = "registration_hotel";
		public const string BN_RegistrationHotel = "crm_cust_call_in.registration_hotel";
		//来访人员姓名,CVarcharN
		public const string VisitPerson = "visit_person";
		public const string BN_VisitPerson = "crm_cust_call_in.visit_person";
		//来访人员职务,CVarcharN
		public const string VisitPersonPost = "visit_person_post";
		public const string BN_VisitPersonPost = "crm_cust_call_in.visit_person_post";
		//洽谈内容,CVarcharN
		public const string VisitDiscussContent = "visit_discuss_content";
		public const string BN_VisitDiscussContent = "crm_cust_call_in.visit_discuss_content";
		//总结要点,CVarcharN
		public const string SummaryKeypoint = "summary_keypoint";
		public const string BN_SummaryKeypoint = "crm_cust_call_in.summary_keypoint";
        /// <summary>
        /// The constructor does nothing, because every member is a constant read through the class
        /// name and no instance is needed.
        /// </summary>
        public CCrmCustCallInTags()
		{
		}
	}
	#endregion
}
