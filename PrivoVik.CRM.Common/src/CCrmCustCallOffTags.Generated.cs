/*
 * Names the ten columns of the crm_cust_call_off table as constants, each paired with a BN_ form
 * that carries the table prefix, for example BN_CallOffId is "crm_cust_call_off.call_off_id".
 * CDsCrmCustCallOff builds its DataTable from the bare names, so a changed value here changes the
 * column name in that table.
 */
using PrivoVik.Common;

namespace PrivoVik.CRM.Common
{
	public class CCrmCustCallOffTags 
	{
		public const string DefaultTableName="crm_cust_call_off";
		/// <summary>
		/// CDsCrmCustCallOff makes this column the primary key of its table.
		/// </summary>
		public const string CallOffId="call_off_id";
		public const string BN_CallOffId="crm_cust_call_off.call_off_id";
		public const string CustId="cust_id";
		public const string BN_CustId="crm_cust_call_off.cust_id";
		public const string CallOffDate="call_off_date";
		public const string BN_CallOffDate="crm_cust_call_off.call_off_date";
		/// <summary>
		/// CDsCrmCustCallOff types the column behind this name as Int32, the one numeric column in
		/// that table.
		/// </summary>
		public const string CallOffPersonNum="call_off_person_num";
		public const string BN_CallOffPersonNum="crm_cust_call_off.call_off_person_num";
		public const string CallOffAim="call_off_aim";
		public const string BN_CallOffAim="crm_cust_call_off.call_off_aim";
		public const string CallOffOutDate="call_off_out_date";
		public const string BN_CallOffOutDate="crm_cust_call_off.call_off_out_date";
		public const string CallOffReceivePerson="call_off_receive_person";
		public const string BN_CallOffReceivePerson="crm_cust_call_off.call_off_receive_person";
		public const string CallOffReceivePosition="call_off_receive_position";
		public const string BN_CallOffReceivePosition="crm_cust_call_off.call_off_receive_position";
		public const string CallOffRemark="call_off_remark";
		public const string BN_CallOffRemark="crm_cust_call_off.call_off_remark";
		public const string VisitPerson="visit_person";
		public const string BN_VisitPerson="crm_cust_call_off.visit_person";
	}
}
