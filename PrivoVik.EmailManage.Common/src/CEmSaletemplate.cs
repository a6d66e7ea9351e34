/*
 * Defines the em_saletemplate table with four string columns keyed on st_id. CEmSaletemplateTags
 * holds the column names and CDsEmSaletemplate builds the schema. StandardTable creates the schema
 * on its first read and returns that one cached instance to every caller.
 */
using System;
using System.Data;
using PrivoVik.Common;
namespace PrivoVik.EmailManage.Common
{
	public sealed class CEmSaletemplateTags
	{
		public  const string  StId = "st_id";
		public  const string  BN_StId = "em_saletemplate.st_id";    
		public  const string  StName = "st_name";
		public  const string  BN_StName = "em_saletemplate.st_name";    
		public  const string  Code = "code";
		public  const string  BN_Code = "em_saletemplate.code";    
		/// <summary>
		/// is_taboo is a string column, not a boolean, and callers decide the values stored in it.
		/// </summary>
		public  const string  IsTaboo = "is_taboo";
		public  const string  BN_IsTaboo = "em_saletemplate.is_taboo";    
		public  const string  DefaultTableName = "em_saletemplate";
	}
	public class CDsEmSaletemplate:CDataSetBase
	{
	    private static DataTable m_StandardTable;

        public static DataTable StandardTable
        {
            get
            {
                if (m_StandardTable == null)
                {
                    m_StandardTable = new CDsEmSaletemplate().GetStandardTable();
                }

                // Returns the shared table itself, not a copy.
                return m_StandardTable;
            }
        }
		protected override DataTable GetStandardTable()
		{
			DataTable standTable = new DataTable("em_saletemplate");
			standTable.BeginInit();
			DataColumn dcol;
			dcol = new DataColumn("st_id", typeof(System.String)); 
			standTable.Columns.Add(dcol);
			dcol = new DataColumn("st_name", typeof(System.String)); 
			standTable.Columns.Add(dcol);
			dcol = new DataColumn("code", typeof(System.String)); 
			standTable.Columns.Add(dcol);
			dcol = new DataColumn("is_taboo", typeof(System.String)); 
			standTable.Columns.Add(dcol);
			// With st_id as key, rows with a null or repeated st_id are rejected.
			standTable.PrimaryKey = new DataColumn[] {standTable.Columns["st_id"]};
			standTable.EndInit();
			return standTable;
		}
	}
}
