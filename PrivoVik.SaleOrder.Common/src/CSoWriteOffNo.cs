/*
 * Describes the so_write_off_no table in two ways: a set of string constants naming each of its 31
 * columns, and a DataSet class whose GetStandardTable builds an empty DataTable from them. That
 * table gets the columns' CLR types and a primary key on wo_no. The constants are passed straight
 * into the DataColumn constructors, so renaming a column in the tags class also renames it in the
 * built table. The StandardTable property builds that table once, through a throwaway instance,
 * and then returns the same cached DataTable to every later caller.
 */
using System;
using System.Data;
using PrivoVik.Common;
namespace PrivoVik.SaleOrder.Common
{
	/// <summary>
	/// Common column tags for Table CSoWriteOffNo.
	/// </summary>
	public sealed class CSoWriteOffNoTags
	{
		/// <summary>
		/// 核销单
		/// </summary>
		public const string WoNo = "wo_no";
		/// <summary>
		/// Each BN_ constant is the bare column name prefixed with the table name and a dot; for
		/// example, wo_no becomes so_write_off_no.wo_no. Keep both members of a pair in step when
		/// renaming a column. Because these are const, C# copies their values into every compiled
		/// caller, so other assemblies only see a change after they are rebuilt.
		/// </summary>
		public const string BN_WoNo = "so_write_off_no.wo_no";
		/// <summary>
		/// 核销状态
		/// </summary>
		public const string WoStatus = "wo_status";
		public const string BN_WoStatus = "so_write_off_no.wo_status";
		/// <summary>
		/// 领出日期
		/// </summary>
		public const string BuyDate = "buy_date";
		public const string BN_BuyDate = "so_write_off_no.buy_date";
		/// <summary>
		/// 领出人
		/// </summary>
		public const string BuyUserId = "buy_user_id";
		/// <summary>
		/// The user columns come in Id and Code pairs, and both members of each pair are typed
		/// string. The table treats them as two independent columns and nothing here links one to
		/// the other.
		/// </summary>
		public const string BN_BuyUserId = "so_write_off_no.buy_user_id";
		/// <summary>
		/// 领出人
		/// </summary>
		public const string BuyUserCode = "buy_user_code";
		public const string BN_BuyUserCode = "so_write_off_no.buy_user_code";
		/// <summary>
		/// 领用日期
		/// </summary>
		public const string UseDate = "use_date";
		public const string BN_UseDate = "so_write_off_no.use_date";
		/// <summary>
		/// 领用人
		/// </summary>
		public const string UseUserId = "use_user_id";
		public const string BN_UseUserId = "so_write_off_no.use_user_id";
		/// <summary>
		/// 领用人
		/// </summary>
		public const string UseUserCode = "use_user_code";
		public const string BN_UseUserCode = "so_write_off_no.use_user_code";
		/// <summary>
		/// 收回日期
		/// </summary>
		public const string RecieveBackDate = "recieve_back_date";
		/// <summary>
		/// The stored column name is spelled recieve_back_date, so any lookup that uses a
		/// hand-typed string must use this spelling.
		/// </summary>
		public const string BN_RecieveBackDate = "so_write_off_no.recieve_back_date";
		/// <summary>
		/// 提单日期
		/// </summary>
		public const string WoDate = "wo_date";
		public const string BN_WoDate = "so_write_off_no.wo_date";
		/// <summary>
		/// 提单人
		/// </summary>
		public const string WoUserId = "wo_user_id";
		public const string BN_WoUserId = "so_write_off_no.wo_user_id";
		/// <summary>
		/// 提单人
		/// </summary>
		public const string WoUserCode = "wo_user_code";
		public const string BN_WoUserCode = "so_write_off_no.wo_user_code";
		/// <summary>
		/// 退税专用章领取日期
		/// </summary>
		public const string DrawbackDate = "drawback_date";
		public const string BN_DrawbackDate = "so_write_off_no.drawback_date";
		/// <summary>
		/// 退税专用章领取人
		/// </summary>
		public const string DrawbackUserId = "drawback_user_id";
		public const string BN_DrawbackUserId = "so_write_off_no.drawback_user_id";
		/// <summary>
		/// 退税专用章领取人
		/// </summary>
		public const string DrawbackUserCode = "drawback_user_code";
		public const string BN_DrawbackUserCode = "so_write_off_no.drawback_user_code";
		/// <summary>
		/// 提交退税专用章日期
		/// </summary>
		public const string SendbackDate = "sendback_date";
		public const string BN_SendbackDate = "so_write_off_no.sendback_date";
		/// <summary>
		/// 提交退税专用章人
		/// </summary>
		public const string SendbackUserId = "sendback_user_id";
		public const string BN_SendbackUserId = "so_write_off_no.sendback_user_id";
		/// <summary>
		/// 提交退税专用章人
		/// </summary>
		public const string SendbackUserCode = "sendback_user_code";
		public const string BN_SendbackUserCode = "so_write_off_no.sendback_user_code";
		/// <summary>
		///用途 
		/// </summary>
		public const string UseReason = "use_reason";
		public const string BN_UseReason = "so_write_off_no.use_reason";
		/// <summary>
		/// 登记日期
		/// </summary>
		public const string InputDate = "input_date";
		public const string BN_InputDate = "so_write_off_no.input_date";
		/// <summary>
		/// 登记人
		/// </summary>
		public const string InputUserId = "input_user_id";
		public const string BN_InputUserId = "so_write_off_no.input_user_id";
		/// <summary>
		/// 登记人
		/// </summary>
		public const string InputUserCode = "input_user_code";
		public const string BN_InputUserCode = "so_write_off_no.input_user_code";
		/// <summary>
		/// 合同号
		/// </summary>
		public const string SoNo = "so_no";
		public const string BN_SoNo = "so_write_off_no.so_no";
		/// <summary>
		/// 出口报关单号
		/// </summary>
		public const string CustomNo = "custom_no";
		public const string BN_CustomNo = "so_write_off_no.custom_no";
		/// <summary>
		/// 出口报关单金额
		/// </summary>
		public const string CustomAmount = "custom_amount";
		public const string BN_CustomAmount = "so_write_off_no.custom_amount";
		/// <summary>
		/// 报关单金额币种
		/// </summary>
		public const string CustomCurrency = "custom_currency";
		public const string BN_CustomCurrency = "so_write_off_no.custom_currency";
		/// <summary>
		/// 出运口岸
		/// </summary>
		public const string PodName = "pod_name";
		public const string BN_PodName = "so_write_off_no.pod_name";
		/// <summary>
		/// 提单号
		/// </summary>
		public const string BlNo = "bl_no";
		public const string BN_BlNo = "so_write_off_no.bl_no";
		/// <summary>
		/// 客户发票号码
		/// </summary>
		public const string PoNo = "po_no";
		public const string BN_PoNo = "so_write_off_no.po_no";
		/// <summary>
		/// 提单金额
		/// </summary>
		public const string InvoiceAmount = "invoice_amount";
		public const string BN_InvoiceAmount = "so_write_off_no.invoice_amount";
		/// <summary>
		/// 启运地
		/// </summary>
		public const string ProducingArea = "producing_area";
		public const string BN_ProducingArea = "so_write_off_no.producing_area";

		/// <summary>
		/// This matches the name given to the DataTable in GetStandardTable, which passes its own
		/// literal instead of this constant, so the two must be changed together.
		/// </summary>
		public const string DefaultTableName= "so_write_off_no";
		/// <summary>
		/// Default constructor
		/// </summary>
		public CSoWriteOffNoTags()
		{
		
		}    
	}//end of class

	//数据集========================
	/// <summary>
	/// CDs for Table 'so_write_off_no'
	/// </summary>
	public class CDsSoWriteOffNo:CDataSetBase
	{
		/// <summary>
		/// Holds the built schema. It stays null until StandardTable is first read, and because it
		/// is static, one table is shared by every user of the class in the process.
		/// </summary>
		private static DataTable m_StandardTable;

		static public DataTable StandardTable
		{
			get
			{
				if (m_StandardTable == null) 
				{
					// GetStandardTable is an instance member, so the table is built through a
					// temporary instance on first read. Later reads skip this and return the
					// stored reference, so columns or rows that one caller adds to it are visible
					// to every other caller.
					m_StandardTable = (new CDsSoWriteOffNo()).GetStandardTable();
				}
				return m_StandardTable;
			}
		}
		/// <summary>
		/// Builds a new, empty DataTable on each call; only the StandardTable property keeps the
		/// result.
		/// </summary>
		protected override System.Data.DataTable GetStandardTable()
		{
			DataTable mytable = new DataTable("so_write_off_no");
			DataColumn mycol;
			// Pairs with EndInit at the end of the method, so all columns and the key are set
			// between the two calls.
			mytable.BeginInit();
			#region Columns Definition
			// Create new DataColumn, set DataType, ColumnName and add to DataTable.   
			mycol = new DataColumn(CSoWriteOffNoTags.WoNo,typeof(string));
			// Columns take ordinals in the order they are added, so wo_no is ordinal 0 and
			// producing_area is ordinal 30; any index-based access depends on this order.
			mytable.Columns.Add(mycol);
            
			mycol = new DataColumn(CSoWriteOffNoTags.WoStatus,typeof(string));
			mytable.Columns.Add(mycol);
            
			// Date columns are typed DateTime, seven in all: the buy, use, recieve_back, wo,
			// drawback, sendback and input dates. Setting a row value that cannot be converted to
			// DateTime throws.
			mycol = new DataColumn(CSoWriteOffNoTags.BuyDate,typeof(System.DateTime));
			mytable.Columns.Add(mycol);
            
			mycol = new DataColumn(CSoWriteOffNoTags.BuyUserId,typeof(string));
			// User ids are stored as strings, not numbers.
			mytable.Columns.Add(mycol);
            
			mycol = new DataColumn(CSoWriteOffNoTags.BuyUserCode,typeof(string));
			mytable.Columns.Add(mycol);
            
			mycol = new DataColumn(CSoWriteOffNoTags.UseDate,typeof(System.DateTime));
			mytable.Columns.Add(mycol);
            
			mycol = new DataColumn(CSoWriteOffNoTags.UseUserId,typeof(string));
			mytable.Columns.Add(mycol);
            
			mycol = new DataColumn(CSoWriteOffNoTags.UseUserCode,typeof(string));
			mytable.Columns.Add(mycol);
            
			mycol = new DataColumn(CSoWriteOffNoTags.RecieveBackDate,typeof(System.DateTime));
			mytable.Columns.Add(mycol);
            
			mycol = new DataColumn(CSoWriteOffNoTags.WoDate,typeof(System.DateTime));
			mytable.Columns.Add(mycol);
            
			mycol = new DataColumn(CSoWriteOffNoTags.WoUserId,typeof(string));
			mytable.Columns.Add(mycol);
            
			mycol = new DataColumn(CSoWriteOffNoTags.WoUserCode,typeof(string));
			mytable.Columns.Add(mycol);
            
			mycol = new DataColumn(CSoWriteOffNoTags.DrawbackDate,typeof(System.DateTime));
			mytable.Columns.Add(mycol);
            
			mycol = new DataColumn(CSoWriteOffNoTags.DrawbackUserId,typeof(string));
			mytable.Columns.Add(mycol);
            
			mycol = new DataColumn(CSoWriteOffNoTags.DrawbackUserCode,typeof(string));
			mytable.Columns.Add(mycol);
            
			mycol = new DataColumn(CSoWriteOffNoTags.SendbackDate,typeof(System.DateTime));
			mytable.Columns.Add(mycol);
            
			mycol = new DataColumn(CSoWriteOffNoTags.SendbackUserId,typeof(string));
			mytable.Columns.Add(mycol);
            
			mycol = new DataColumn(CSoWriteOffNoTags.SendbackUserCode,typeof(string));
			mytable.Columns.Add(mycol);
            
			mycol = new DataColumn(CSoWriteOffNoTags.UseReason,typeof(string));
			mytable.Columns.Add(mycol);
            
			mycol = new DataColumn(CSoWriteOffNoTags.InputDate,typeof(System.DateTime));
			mytable.Columns.Add(mycol);
            
			mycol = new DataColumn(CSoWriteOffNoTags.InputUserId,typeof(string));
			mytable.Columns.Add(mycol);
            
			mycol = new DataColumn(CSoWriteOffNoTags.InputUserCode,typeof(string));
			mytable.Columns.Add(mycol);
            
			mycol = new DataColumn(CSoWriteOffNoTags.SoNo,typeof(string));
			mytable.Columns.Add(mycol);
            
			mycol = new DataColumn(CSoWriteOffNoTags.CustomNo,typeof(string));
			mytable.Columns.Add(mycol);
            
			// Only custom_amount and invoice_amount are decimal. The currency for custom_amount is
			// held in the separate string column custom_currency, and no conversion between them
			// happens here.
			mycol = new DataColumn(CSoWriteOffNoTags.CustomAmount,typeof(decimal));
			mytable.Columns.Add(mycol);
            
			mycol = new DataColumn(CSoWriteOffNoTags.CustomCurrency,typeof(string));
			mytable.Columns.Add(mycol);
            
			mycol = new DataColumn(CSoWriteOffNoTags.PodName,typeof(string));
			mytable.Columns.Add(mycol);
            
			mycol = new DataColumn(CSoWriteOffNoTags.BlNo,typeof(string));
			mytable.Columns.Add(mycol);
            
			mycol = new DataColumn(CSoWriteOffNoTags.PoNo,typeof(string));
			mytable.Columns.Add(mycol);
            
			mycol = new DataColumn(CSoWriteOffNoTags.InvoiceAmount,typeof(decimal));
			mytable.Columns.Add(mycol);
            
			mycol = new DataColumn(CSoWriteOffNoTags.ProducingArea,typeof(string));
			mytable.Columns.Add(mycol);
            
			#endregion
			
			#region Constraints Definition
			// Create Constraint and add to ConstraintCollection.
            mytable.PrimaryKey = new DataColumn[] { 
				mytable.Columns[CSoWriteOffNoTags.WoNo] };
			#endregion
            // Setting PrimaryKey just above makes wo_no unique and non-null, so adding a row with
            // a missing or repeated wo_no throws. EndInit closes the initialization opened by
            // BeginInit.
            mytable.EndInit();
			// The returned table carries the schema only; it holds no rows.
			return mytable;			
		}
	}
}
