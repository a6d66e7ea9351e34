/**************************************
 * 类名称：CFiSlipTags
 * 建立时间：2005/4/20
 * 版    本：1.0
 * 功能描述：表fi_slip的列名、参照名、表名标签常量定义。
 * ************************************/
using System;
using System.Data;
using PrivoVik.Common;
namespace PrivoVik.Finance.Common
{
	#region CFiSlipTags
	//====================================================
	// 供财务作业使用的标签常量的类
	//====================================================


	/// <summary>
	/// 表fi_slip的列名、参照和表名标签常量定义类
	/// </summary>    
	public sealed class CFiSlipTags
	{

		/// <summary>
		/// 列名：(明细)内部帐号_(解入单)_帐号
		/// </summary>
		public const string SlipId = "slip_id"; 
		/// <summary>
		/// 带表名的列名：(明细)内部帐号_(解入单)_帐号
		/// </summary>
		public const  string BN_SlipId = "fi_slip.slip_id"; 

		/// <summary>
		/// 列名：解入单号
		/// </summary>
		public const string SlipNo = "slip_no"; 
		/// <summary>
		/// 带表名的列名：解入单号
		/// </summary>
		public const  string BN_SlipNo = "fi_slip.slip_no"; 

		/// <summary>
		/// 列名：收入日
		/// </summary>
		public const string SlipDate = "slip_date"; 
		/// <summary>
		/// 带表名的列名：收入日
		/// </summary>
		public const  string BN_SlipDate = "fi_slip.slip_date"; 

		/// <summary>
		/// 列名：收款条件
		/// </summary>
		public const string Payterm = "payterm"; 
		/// <summary>
		/// 带表名的列名：收款条件
		/// </summary>
		public const  string BN_Payterm = "fi_slip.payterm"; 

		/// <summary>
		/// 列名：交款人
		/// </summary>
		public const string CustId = "cust_id"; 
		/// <summary>
		/// 带表名的列名：交款人
		/// </summary>
		public const  string BN_CustId = "fi_slip.cust_id"; 

		/// <summary>
		/// 列名：交款单位
		/// </summary>
		public const string CustName = "cust_name"; 
		/// <summary>
		/// 带表名的列名：交款单位
		/// </summary>
		public const  string BN_CustName = "fi_slip.cust_name"; 

		/// <summary>
		/// 列名：金额
		/// </summary>
		public const string GrossAmount = "gross_amount"; 
		/// <summary>
		/// 带表名的列名：金额
		/// </summary>
		public const  string BN_GrossAmount = "fi_slip.gross_amount"; 

		/// <summary>
		/// 列名：净金额
		/// </summary>
		public const string NetAmount = "net_amount"; 
		/// <summary>
		/// 带表名的列名：净金额
		/// </summary>
		public const  string BN_NetAmount = "fi_slip.net_amount"; 

		/// <summary>
		/// 列名：币种
		/// </summary>
		public const string Currency = "currency"; 
		/// <summary>
		/// 带表名的列名：币种
		/// </summary>
		public const  string BN_Currency = "fi_slip.currency"; 

		/// <summary>
		/// 列名：汇率
		/// </summary>
		public const string Chgrate = "chgrate"; 
		/// <summary>
		/// 带表名的列名：汇率
		/// </summary>
		public const  string BN_Chgrate = "fi_slip.chgrate"; 

		/// <summary>
		/// 列名：银行
		/// </summary>
		public const string Bank = "bank"; 
		/// <summary>
		/// 带表名的列名：银行
		/// </summary>
		public const  string BN_Bank = "fi_slip.bank"; 

		/// <summary>
		/// 列名：内部帐号(解入单)帐号
		/// </summary>
		public const string Payee = "payee"; 
		/// <summary>
		/// 带表名的列名：内部帐号(解入单)帐号
		/// </summary>
		public const  string BN_Payee = "fi_slip.payee"; 

		/// <summary>
		/// 列名：银行手续费
		/// </summary>
		public const string BankAmount = "bank_amount"; 
		/// <summary>
		/// 带表名的列名：银行手续费
		/// </summary>
		public const  string BN_BankAmount = "fi_slip.bank_amount"; 

		/// <summary>
		/// 列名：发票号码
		/// </summary>
		public const string Invoice = "invoice"; 
		/// <summary>
		/// 带表名的列名：发票号码
		/// </summary>
		public const  string BN_Invoice = "fi_slip.invoice"; 

		/// <summary>
		/// 列名：建单人员代码
		/// </summary>
		public const string CreateUserId = "create_user_id"; 
		/// <summary>
		/// 带表名的列名：建单人员代码
		/// </summary>
		public const  string BN_CreateUserId = "fi_slip.create_user_id"; 

		/// <summary>
		/// 列名：建单人员名称
		/// </summary>
		public const string CreateUserName = "create_user_name"; 
		/// <summary>
		/// 带表名的列名：建单人员名称
		/// </summary>
		public const  string BN_CreateUserName = "fi_slip.create_user_name"; 

		/// <summary>
		/// 列名：建单营业处代号
		/// </summary>
		public const string CreateOfficeId = "create_office_id"; 
		/// <summary>
		/// 带表名的列名：建单营业处代号
		/// </summary>
		public const  string BN_CreateOfficeId = "fi_slip.create_office_id"; 

		/// <summary>
		/// 列名：建单营业处名称
		/// </summary>
		public const string CreateOfficeName = "create_office_name"; 
		/// <summary>
		/// 带表名的列名：建单营业处名称
		/// </summary>
		public const  string BN_CreateOfficeName = "fi_slip.create_office_name"; 

		/// <summary>
		/// 列名：建立日期
		/// </summary>
		public const string CreateDate = "create_date"; 
		/// <summary>
		/// 带表名的列名：建立日期
		/// </summary>
		public const  string BN_CreateDate = "fi_slip.create_date"; 
		/// <summary>
		/// 列名：经办人代码
		/// </summary>
		public const string OpUserId = "op_user_id"; 
		/// <summary>
		/// 带表名的列名：经办人代码
		/// </summary>
		public const  string BN_OpUserId = "fi_slip.op_user_id"; 

		/// <summary>
		/// 列名：经办人员名称
		/// </summary>
		public const string OpUserName = "op_user_name"; 
		/// <summary>
		/// 带表名的列名：经办人员名称
		/// </summary>
		public const  string BN_OpUserName = "fi_slip.op_user_name"; 

		/// <summary>
		/// 列名：送达日期
		/// </summary>
		public const string PickDate = "pick_date"; 
		/// <summary>
		/// 带表名的列名：送达日期
		/// </summary>
		public const  string BN_PickDate = "fi_slip.pick_date"; 

		/// <summary>
		/// 列名：经办营业处代号
		/// </summary>
		public const string OpOfficeId = "op_office_id"; 
		/// <summary>
		/// 带表名的列名：经办营业处代号
		/// </summary>
		public const  string BN_OpOfficeId = "fi_slip.op_office_id"; 

		/// <summary>
		/// 列名：经办营业处名称
		/// </summary>
		public const string OpOfficeName = "op_office_name"; 
		/// <summary>
		/// 带表名的列名：经办营业处名称
		/// </summary>
		public const  string BN_OpOfficeName = "fi_slip.op_office_name"; 

		/// <summary>
		/// 列名：是否确认
		/// </summary>
		public const string IsConfirmed = "is_confirmed"; 
		/// <summary>
		/// 带表名的列名：是否确认
		/// </summary>
		public const  string BN_IsConfirmed = "fi_slip.is_confirmed"; 

		/// <summary>
		/// 列名：进出口类别
		/// </summary>
		public const string InoutType = "inout_type"; 
		/// <summary>
		/// 带表名的列名：进出口类别
		/// </summary>
		public const  string BN_InoutType = "fi_slip.inout_type"; 

		/// <summary>
		/// 列名：附注说明
		/// </summary>
		public const string Remark = "remark"; 
		/// <summary>
		/// 带表名的列名：附注说明
		/// </summary>
		public const  string BN_Remark = "fi_slip.remark"; 

		/// <summary>
		/// 列名：本位币币种
		/// </summary>
		public const string LocalCurrency = "local_currency"; 
		/// <summary>
		/// 带表名的列名：本位币币种
		/// </summary>
		public const  string BN_LocalCurrency = "fi_slip.local_currency"; 

		/// <summary>
		/// 列名：本位币金额
		/// </summary>
		public const string LocalAmount = "local_amount"; 
		/// <summary>
		/// 带表名的列名：本位币金额
		/// </summary>
		public const  string BN_LocalAmount = "fi_slip.local_amount"; 

		/// <summary>
		/// 列名：是否已对帐
		/// </summary>
		public const string IsNegotiate = "is_negotiate"; 
		/// <summary>
		/// 带表名的列名：是否已对帐
		/// </summary>
		public const  string BN_IsNegotiate = "fi_slip.is_negotiate"; 

		/// <summary>
		/// 列名：Accrual
		/// </summary>
		public const string Accrual = "Accrual"; 
		/// <summary>
		/// 带表名的列名：Accrual
		/// </summary>
		public const  string BN_Accrual = "fi_slip.Accrual"; 

		/// <summary>
		/// 列名：外汇水单(bill)对帐日期
		/// </summary>
		public const string NegotiateDate = "negotiate_date"; 
		/// <summary>
		/// 带表名的列名：外汇水单(bill)对帐日期
		/// </summary>
		public const  string BN_NegotiateDate = "fi_slip.negotiate_date"; 

		/// <summary>
		/// 列名：已确认
		/// </summary>
		public const string Confirmed = "confirmed"; 
		/// <summary>
		/// 带表名的列名：已确认
		/// </summary>
		public const  string BN_Confirmed = "fi_slip.confirmed"; 

		/// <summary>
		/// 列名：确认人代码
		/// </summary>
		public const string ConfirmUserId = "confirm_user_id"; 
		/// <summary>
		/// 带表名的列名：确认人代码
		/// </summary>
		public const  string BN_ConfirmUserId = "fi_slip.confirm_user_id"; 

		/// <summary>
		/// 列名：确认人名称
		/// </summary>
		public const string ConfirmUserName = "confirm_user_name"; 
		/// <summary>
		/// 带表名的列名：确认人名称
		/// </summary>
		public const  string BN_ConfirmUserName = "fi_slip.confirm_user_name"; 
		
		/// <summary>
		/// 列名：确认日期
		/// </summary>
		public const string ConfirmDate = "confirm_date"; 
		/// <summary>
		/// 带表名的列名：确认日期
		/// </summary>
		public const  string BN_ConfirmDate = "fi_slip.confirm_date"; 

		/// <summary>
		/// 列名：出货通知单号
		/// </summary>
		public const string ExportId = "export_id"; 
		/// <summary>
		/// 带表名的列名：出货通知单号
		/// </summary>
		public const  string BN_ExportId = "fi_slip.export_id"; 
		/// <summary>
		///外销单号
		/// </summary>
		public const string SoId = "so_id";
		/// <summary>
		///外销单号
		/// </summary>
		public const string BN_SoId = "fi_slip.so_id";
		/// <summary>
		///外销单号
		/// </summary>
		public const string SoNo = "so_no";
		/// <summary>
		///外销单号
		/// </summary>
		public const string BN_SoNo = "fi_slip.so_no";


		/// <summary>
		///发票号
		/// </summary>
		public const string InvoiceNo = "invoice_no";
		/// <summary>
		///发票号
		/// </summary>
		public const string BN_InvoiceNo = "fi_slip.invoice_no";

		
		/// <summary>
		///签核状态
		/// </summary>
		public const string AuditState = "audit_state";
		/// <summary>
		///签核状态
		/// </summary>
		public const string BN_AuditState = "fi_slip.audit_state";
		

		/// <summary>
		/// 表名定义：fi_slip
		/// </summary>
		public const string DefaultTableName = "fi_slip";
		/// <summary>
		/// 构造函数 
		/// </summary>
		 
		public CFiSlipTags()
		{
		}
	}// end of CFiSlipTags
	#endregion  // end of CFiSlipTags


 

	#region 强类型类
	//====================================================
	// 供财务作业使用的强类型类
	//====================================================
	/// <summary>
	/// .net 强类型的类
	/// </summary>
	public class CDsFiSlip : CDataSetBase
	{

		/// <summary>
		/// Shared fi_slip layout, created on the first StandardTable read.
		/// </summary>
		private static System.Data.DataTable m_StandardTable = null;

 
 
		/// <summary > 
		/// 返回表"fi_slip"的表结构。
		/// </summary >
		protected override System.Data.DataTable GetStandardTable ()
		{
			// Builds a fresh, empty fi_slip layout per call. The table name must equal
			// CFiSlipTags.DefaultTableName.
			System.Data.DataTable dt = new System.Data.DataTable("fi_slip");
			// The key declared at the end is only enforced after EndInit.
			dt.BeginInit();

			System.Data.DataColumn dc;
			// Column literals must match CFiSlipTags. slip_id is the key, while slip_no is a
			// separate, non-unique column.
			dc = new System.Data.DataColumn("slip_id", typeof(string));
			dt.Columns.Add(dc);

			dc = new System.Data.DataColumn("slip_no", typeof(string));
			dt.Columns.Add(dc);

			dc = new System.Data.DataColumn("slip_date", typeof(System.DateTime));
			dt.Columns.Add(dc);

			dc = new System.Data.DataColumn("payterm", typeof(string));
			dt.Columns.Add(dc);

			dc = new System.Data.DataColumn("cust_id", typeof(string));
			dt.Columns.Add(dc);

			dc = new System.Data.DataColumn("cust_name", typeof(string));
			dt.Columns.Add(dc);

			// Gross and net amounts are both stored in decimal. This layout does not derive one
			// from the other or from bank_amount; any such relation is kept by the code filling
			// the rows.
			dc = new System.Data.DataColumn("gross_amount", typeof(decimal));
			dt.Columns.Add(dc);
			dc = new System.Data.DataColumn("net_amount", typeof(decimal));
			dt.Columns.Add(dc);
			dc = new System.Data.DataColumn("currency", typeof(string));
			dt.Columns.Add(dc);

			// chgrate is declared as a string column in this table, while the amount columns
			// around it are decimal. Code reading it must convert the text to a number before
			// doing any arithmetic with it.
			dc = new System.Data.DataColumn("chgrate", typeof(string));
			dt.Columns.Add(dc);

			dc = new System.Data.DataColumn("bank", typeof(string));
			dt.Columns.Add(dc);

			dc = new System.Data.DataColumn("payee", typeof(string));
			dt.Columns.Add(dc);

			dc = new System.Data.DataColumn("bank_amount", typeof(decimal));
			dt.Columns.Add(dc);

			dc = new System.Data.DataColumn("invoice", typeof(string));
			dt.Columns.Add(dc);

			dc = new System.Data.DataColumn("create_user_id", typeof(string));
			dt.Columns.Add(dc);

			dc = new System.Data.DataColumn("create_user_name", typeof(string));
			dt.Columns.Add(dc);

			dc = new System.Data.DataColumn("create_office_id", typeof(string));
			dt.Columns.Add(dc);

			dc = new System.Data.DataColumn("create_office_name", typeof(string));
			dt.Columns.Add(dc);

			dc = new System.Data.DataColumn("create_date", typeof(System.DateTime));
			dt.Columns.Add(dc);

			dc = new System.Data.DataColumn("op_user_id", typeof(string));
			dt.Columns.Add(dc);

			dc = new System.Data.DataColumn("op_user_name", typeof(string));
			dt.Columns.Add(dc);

			dc = new System.Data.DataColumn("pick_date", typeof(System.DateTime));
			dt.Columns.Add(dc);

			dc = new System.Data.DataColumn("op_office_id", typeof(string));
			dt.Columns.Add(dc);

			dc = new System.Data.DataColumn("op_office_name", typeof(string));
			dt.Columns.Add(dc);

			// Both is_confirmed here and confirmed further down are separate string columns, and
			// each must be set on its own.
			dc = new System.Data.DataColumn("is_confirmed", typeof(string));
			dt.Columns.Add(dc);

			dc = new System.Data.DataColumn("inout_type", typeof(string));
			dt.Columns.Add(dc);

			dc = new System.Data.DataColumn("remark", typeof(string));
			dt.Columns.Add(dc);

			dc = new System.Data.DataColumn("local_currency", typeof(string));
			dt.Columns.Add(dc);

			dc = new System.Data.DataColumn("local_amount", typeof(decimal));
			dt.Columns.Add(dc);

			dc = new System.Data.DataColumn("is_negotiate", typeof(string));
			dt.Columns.Add(dc);

			// The column name is capitalised, unlike the others. DataTable column lookups ignore
			// case when only one column matches, so Tags.Accrual and "accrual" both find it.
			dc = new System.Data.DataColumn("Accrual", typeof(decimal));
			dt.Columns.Add(dc);

			dc = new System.Data.DataColumn("negotiate_date", typeof(System.DateTime));
			dt.Columns.Add(dc);

			dc = new System.Data.DataColumn("confirmed", typeof(string));
			dt.Columns.Add(dc);

			dc = new System.Data.DataColumn("confirm_user_id", typeof(string));
			dt.Columns.Add(dc);

			dc = new System.Data.DataColumn("confirm_user_name", typeof(string));
			dt.Columns.Add(dc);

			dc = new System.Data.DataColumn("confirm_date", typeof(System.DateTime));
			dt.Columns.Add(dc);

			// export_id, so_id, so_no and invoice_no are plain strings with no constraint, so a
			// slip may carry none or all of them.
			dc = new System.Data.DataColumn("export_id", typeof(string));
			dt.Columns.Add(dc);

			dc = new System.Data.DataColumn("so_id", typeof(string));
			dt.Columns.Add(dc);

			dc = new System.Data.DataColumn("so_no", typeof(string));
			dt.Columns.Add(dc);

			dc = new System.Data.DataColumn("invoice_no", typeof(string));
			dt.Columns.Add(dc);

			dc = new System.Data.DataColumn("audit_state", typeof(string));
			dt.Columns.Add(dc);


			// slip_id is the primary key. Rows need a unique, non-null slip_id or adding them
			// throws, and Rows.Find looks rows up by slip_id.
			dt.PrimaryKey = new DataColumn[]{dt.Columns["slip_id"] };
			dt.EndInit();
			return dt;
		}


		/// <summary>
		/// 返回表"fi_slip"的表结构静态对象。
		/// </summary>
		public static System.Data.DataTable StandardTable
		{
			get 
			{
				// Every caller gets this one instance. Adding rows to it affects every later
				// caller, so callers should copy it first.
				if (m_StandardTable == null)
				{
					m_StandardTable = (new CDsFiSlip()).GetStandardTable();
				}
				return m_StandardTable;
			}
		}
	}
	#endregion
}
