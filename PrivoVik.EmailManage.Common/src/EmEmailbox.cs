/*
 * Names the columns of the em_emailbox table and builds its empty schema. CEmEmailboxTags declares
 * DefaultTableName first and pairs each column name with a BN_ form prefixed by it.
 * CDsEmEmailbox.GetStandardTable adds eleven columns keyed on emailbox_id, and StandardTable keeps
 * the first table it builds in a static field for later reads.
 */
using System;
using System.Data;
using PrivoVik.Common;

namespace PrivoVik.EmailManage.Common
{
	/// <summary>
	/// 
	////// CEmEmailboxTags Data Set Tags Class    
	///</summary>
  public sealed class CEmEmailboxTags 
  {
			
			/// <summary>
			/// 默认表名称。
			/// </summary>
			public const string DefaultTableName = "em_emailbox";

			/// <summary>
			/// 常量EmailboxId(emailbox_id)
			/// </summary>
			public const string EmailboxId = "emailbox_id";

			/// <summary>
			/// Evaluates at compile time to "em_emailbox.emailbox_id"; every BN_ constant below
			/// follows the same pattern.
			/// </summary>
			public const string BN_EmailboxId = DefaultTableName + ".emailbox_id"; 

			/// <summary>
			/// 常量Classid(classid)
			/// </summary>
			public const string Classid = "classid";
	
			public const string BN_Classid = DefaultTableName + ".classid"; 

			/// <summary>
			/// 常量Parentid(parentid)
			/// </summary>
			public const string Parentid = "parentid";
	
			public const string BN_Parentid = DefaultTableName + ".parentid"; 

			/// <summary>
			/// 常量EmailboxName(emailbox_name)
			/// </summary>
			public const string EmailboxName = "emailbox_name";
	
			public const string BN_EmailboxName = DefaultTableName + ".emailbox_name"; 

			/// <summary>
			/// 常量EmailboxTag(emailbox_tag)
			/// </summary>
			public const string EmailboxTag = "emailbox_tag";
	
			public const string BN_EmailboxTag = DefaultTableName + ".emailbox_tag"; 

			/// <summary>
			/// 常量Emailaddr(emailaddr)
			/// </summary>
			public const string Emailaddr = "emailaddr";
	
			public const string BN_Emailaddr = DefaultTableName + ".emailaddr"; 

			/// <summary>
			/// 常量IsSystem(is_system)
			/// </summary>
			public const string IsSystem = "is_system";
	
			public const string BN_IsSystem = DefaultTableName + ".is_system"; 

			/// <summary>
			/// 常量BoxType(box_type)
			/// </summary>
			public const string BoxType = "box_type";
	
			public const string BN_BoxType = DefaultTableName + ".box_type"; 

			/// <summary>
			/// 常量BoxOrder(box_order)
			/// </summary>
			public const string BoxOrder = "box_order";
	
			public const string BN_BoxOrder = DefaultTableName + ".box_order"; 

			/// <summary>
			/// 常量EmailboxExtend1(emailbox_extend1)
			/// </summary>
			public const string EmailboxExtend1 = "emailbox_extend1";
	
			public const string BN_EmailboxExtend1 = DefaultTableName + ".emailbox_extend1"; 

			/// <summary>
			/// 常量EmailboxExtend2(emailbox_extend2)
			/// </summary>
			public const string EmailboxExtend2 = "emailbox_extend2";
	
			public const string BN_EmailboxExtend2 = DefaultTableName + ".emailbox_extend2"; 
	}
	

  /// <summary>
  /// Supplies the em_emailbox schema through the GetStandardTable override and a cached
  /// StandardTable.
  /// </summary>
  public class CDsEmEmailbox:CDataSetBase
	{

		/// <summary>
		/// Returns a new empty table on each call; all eleven columns are strings except box_order,
		/// and they appear in the order of the Add calls.
		/// </summary>
		protected override DataTable GetStandardTable() 
		{
			DataTable lTable = new DataTable(CEmEmailboxTags.DefaultTableName); 
			// BeginInit holds back the PrimaryKey assignment below until EndInit runs.
			lTable.BeginInit();  
			lTable.Columns.Add(new DataColumn(CEmEmailboxTags.EmailboxId,typeof(System.String))); 
			lTable.Columns.Add(new DataColumn(CEmEmailboxTags.Classid,typeof(System.String))); 
			lTable.Columns.Add(new DataColumn(CEmEmailboxTags.Parentid,typeof(System.String))); 
			lTable.Columns.Add(new DataColumn(CEmEmailboxTags.EmailboxName,typeof(System.String))); 
			lTable.Columns.Add(new DataColumn(CEmEmailboxTags.EmailboxTag,typeof(System.String))); 
			lTable.Columns.Add(new DataColumn(CEmEmailboxTags.Emailaddr,typeof(System.String))); 
			lTable.Columns.Add(new DataColumn(CEmEmailboxTags.IsSystem,typeof(System.String))); 
			lTable.Columns.Add(new DataColumn(CEmEmailboxTags.BoxType,typeof(System.String))); 
			// box_order is Int32, so its values sort as numbers, and assigning text that does not
			// convert to a number throws.
			lTable.Columns.Add(new DataColumn(CEmEmailboxTags.BoxOrder,typeof(System.Int32))); 
			lTable.Columns.Add(new DataColumn(CEmEmailboxTags.EmailboxExtend1,typeof(System.String))); 
			lTable.Columns.Add(new DataColumn(CEmEmailboxTags.EmailboxExtend2,typeof(System.String))); 
			
			// The key makes emailbox_id unique and non-null; adding a row with a repeated or null
			// id throws.
			lTable.PrimaryKey = new DataColumn[]{lTable.Columns[CEmEmailboxTags.EmailboxId]};

			lTable.EndInit();
			return lTable;
		}

		/// <summary>
		/// One shared table once built; changes made through it are seen by later callers.
		/// </summary>
		static DataTable m_StandardTable;
		public static DataTable StandardTable
		{
			get
			{
				// Built on first read through a throwaway instance; later reads return the cached
				// table.
				if (m_StandardTable  == null) m_StandardTable = new CDsEmEmailbox().GetStandardTable();
				return m_StandardTable;
			}
		}
	}
}
