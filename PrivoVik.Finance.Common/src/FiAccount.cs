/**************************************
 * 类名称：CFiAccountTags
 * 建立时间：2005/6/16
 * 版    本：1.0
 * 功能描述：表fi_account的列名、参照名、表名标签常量定义。
 * ************************************/
using System.Data;
using PrivoVik.Common;

namespace PrivoVik.Finance.Common
{
	#region CFiAccountTags
	//====================================================
	// 供基础数据使用的标签常量的类
	//====================================================


	/// <summary>
	/// 表fi_account的列名、参照和表名标签常量定义类
	/// </summary>
	public sealed class CFiAccountTags
	{
		
		/// <summary>
		/// 列名：帐户代号(量词后缀:id)
		/// </summary>
		public const string AccountId = "account_id"; 
		/// <summary>
		/// 带表名的列名：帐户代号
		/// </summary>
		public const  string BN_AccountId = "fi_account.account_id"; 

		
		/// <summary>
		/// 列名：帐户全称
		/// </summary>
		public const string FullName = "full_name"; 
		/// <summary>
		/// 带表名的列名：帐户全称
		/// </summary>
		public const  string BN_FullName = "fi_account.full_name"; 

		
		/// <summary>
		/// 列名：帐户代码
		/// </summary>
		public const string Code = "code"; 
		/// <summary>
		/// 带表名的列名：帐户代码
		/// </summary>
		public const  string BN_Code = "fi_account.code"; 

		
		/// <summary>
		/// 列名：帐户简称
		/// </summary>
		public const string ShortName = "short_name"; 
		/// <summary>
		/// 带表名的列名：帐户简称
		/// </summary>
		public const  string BN_ShortName = "fi_account.short_name"; 

		
		/// <summary>
		/// 列名：帐户号码
		/// </summary>
		public const string AccNo = "acc_no"; 
		/// <summary>
		/// 带表名的列名：帐户号码
		/// </summary>
		public const  string BN_AccNo = "fi_account.acc_no"; 

		
		/// <summary>
		/// 列名：帐户货币
		/// </summary>
		public const string CurrCd = "curr_cd"; 
		/// <summary>
		/// 带表名的列名：帐户货币
		/// </summary>
		public const  string BN_CurrCd = "fi_account.curr_cd"; 
		/// <summary>
		/// 列名：是否为默认账户(Y是，N否)
		/// </summary>
		public const string IsDefault = "is_default"; 
		/// <summary>
		/// 带表名的列名：是否为默认账户(Y是，N否)
		/// </summary>
		public const  string BN_IsDefault = "fi_account.is_default"; 
		
	

		/// <summary>
		/// 表名定义：fi_account
		/// </summary>
		public const string DefaultTableName = "fi_account";
		/// <summary>
		/// 构造函数 
		/// </summary>
		 
		public CFiAccountTags()
		{
		}
	}// end of CFiAccountTags
	#endregion  // end of CFiAccountTags



	#region 强类型类
	//====================================================
	// 供基础数据使用的强类型类
	//====================================================
	/// <summary>
	/// .net 强类型的类
	/// </summary>
	public class CDsFiAccount : CDataSetBase
	{

		/// <summary>
		/// Holds the shared fi_account layout once StandardTable has first been read.
		/// </summary>
		private static System.Data.DataTable m_StandardTable = null;

 
 
		/// <summary > 
		/// 返回表"fi_account"的表结构。
		/// </summary >
		protected override System.Data.DataTable GetStandardTable ()
		{
			// Builds a fresh, empty fi_account layout on each call. The name must stay equal to
			// CFiAccountTags.DefaultTableName.
			System.Data.DataTable dt = new System.Data.DataTable("fi_account");
			dt.BeginInit();

			System.Data.DataColumn dc;
			dc = new System.Data.DataColumn("account_id", typeof(string));
			dt.Columns.Add(dc);

			dc = new System.Data.DataColumn("full_name", typeof(string));
			dt.Columns.Add(dc);

			dc = new System.Data.DataColumn("code", typeof(string));
			dt.Columns.Add(dc);

			dc = new System.Data.DataColumn("short_name", typeof(string));
			dt.Columns.Add(dc);

			dc = new System.Data.DataColumn("acc_no", typeof(string));
			dt.Columns.Add(dc);
			dc = new System.Data.DataColumn("curr_cd", typeof(string));
			dt.Columns.Add(dc);

			// is_default is text. The tags describe Y for yes and N for no, and nothing in this
			// layout limits the column to those two values.
			dc = new System.Data.DataColumn("is_default", typeof(string));
			dt.Columns.Add(dc);

			// account_id is the primary key, so each account row needs a distinct, non-null id. A
			// duplicate throws when the row is added.
			dt.PrimaryKey = new DataColumn[]{dt.Columns["account_id"] };
			dt.EndInit();
			return dt;
		}


		/// <summary>
		/// 返回表"fi_account"的表结构静态对象。
		/// </summary>
		public static System.Data.DataTable StandardTable
		{
			get 
			{
				// Built once and reused afterwards. All callers share this one object, so callers
				// should copy it before filling it with rows.
				if (m_StandardTable == null)
				{
					m_StandardTable = (new CDsFiAccount()).GetStandardTable();
				}
				return m_StandardTable;
			}
		}
	}
	#endregion
}
