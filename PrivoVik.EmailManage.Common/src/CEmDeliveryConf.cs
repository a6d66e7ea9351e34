/*
 * Defines the em_delivery_conf table in two forms: CEmDeliveryConfTags holds its column names as
 * constants, and CDsEmDeliveryConf builds a matching DataTable schema keyed on conf_id.
 * StandardTable builds that schema once through GetStandardTable, caches it in a static field and
 * hands out a clone on each read, so the cached master never carries rows. Code that touches rows
 * should use the tag constants so names stay in step with the columns built here.
 */
using System;
using System.Data;
using PrivoVik.Common;
namespace PrivoVik.EmailManage.Common
{
	/// <summary>
	/// Each column has a bare name for use on one table and a BN_ form prefixed with the table
	/// name, for queries where several tables share a column name.
	/// </summary>
	public sealed class CEmDeliveryConfTags
	{
		public  const string  ConfId = "conf_id";
		public  const string  BN_ConfId = "em_delivery_conf.conf_id";    
		public  const string  EmailAddr = "email_addr";
		public  const string  BN_EmailAddr = "em_delivery_conf.email_addr";    
		public  const string  CusId = "cus_id";
		public  const string  BN_CusId = "em_delivery_conf.cus_id";    
		public  const string  CusName = "cus_name";
		public  const string  BN_CusName = "em_delivery_conf.cus_name";    
		public  const string  LinkmanName = "linkman_name";
		public  const string  BN_LinkmanName = "em_delivery_conf.linkman_name";    
		public  const string  FromEmailAddr = "from_email_addr";
		public  const string  BN_FromEmailAddr = "em_delivery_conf.from_email_addr";    
		public  const string  ToEmailAddr = "to_email_addr";
		public  const string  BN_ToEmailAddr = "em_delivery_conf.to_email_addr";    
		public  const string  ToUserId = "to_user_id";
		public  const string  BN_ToUserId = "em_delivery_conf.to_user_id";    
		public  const string  OpType = "op_type";
		public  const string  BN_OpType = "em_delivery_conf.op_type";    
		public  const string  EmailboxTag = "emailbox_tag";
		public  const string  BN_EmailboxTag = "em_delivery_conf.emailbox_tag";    
		public  const string  EmailboxName = "emailbox_name";
		public  const string  BN_EmailboxName = "em_delivery_conf.emailbox_name";    
		/// <summary>
		/// Same string as the name passed to the DataTable constructor in GetStandardTable.
		/// </summary>
		public  const string  DefaultTableName = "em_delivery_conf";
	}
	public class CDsEmDeliveryConf:CDataSetBase
	{
	    /// <summary>
	    /// Master schema, which is only ever cloned and never returned directly.
	    /// </summary>
	    private static DataTable m_StandardTable;

        /// <summary>
        /// Built once and cached. Each caller gets its own empty copy of the cached schema.
        /// </summary>
        public static DataTable StandardTable
        {
            get
            {
                if (m_StandardTable == null)
                {
                    m_StandardTable = new CDsEmDeliveryConf().GetStandardTable();
                }

                // Clone copies columns, types and the primary key but no rows, so a caller may
                // fill or change its copy freely.
                return m_StandardTable.Clone();
            }
        }
		/// <summary>
		/// Adds eleven string columns between BeginInit and EndInit; each name must equal its tag
		/// constant above.
		/// </summary>
		protected override DataTable GetStandardTable()
		{
			DataTable standTable = new DataTable("em_delivery_conf");
			standTable.BeginInit();
			DataColumn dcol;
			dcol = new DataColumn("conf_id", typeof(System.String)); 
			standTable.Columns.Add(dcol);
			dcol = new DataColumn("email_addr", typeof(System.String)); 
			standTable.Columns.Add(dcol);
			dcol = new DataColumn("cus_id", typeof(System.String)); 
			standTable.Columns.Add(dcol);
			dcol = new DataColumn("cus_name", typeof(System.String)); 
			standTable.Columns.Add(dcol);
			dcol = new DataColumn("linkman_name", typeof(System.String)); 
			standTable.Columns.Add(dcol);
			dcol = new DataColumn("from_email_addr", typeof(System.String)); 
			standTable.Columns.Add(dcol);
			dcol = new DataColumn("to_email_addr", typeof(System.String)); 
			standTable.Columns.Add(dcol);
			dcol = new DataColumn("to_user_id", typeof(System.String)); 
			standTable.Columns.Add(dcol);
			dcol = new DataColumn("op_type", typeof(System.String)); 
			standTable.Columns.Add(dcol);
			dcol = new DataColumn("emailbox_tag", typeof(System.String)); 
			standTable.Columns.Add(dcol);
			dcol = new DataColumn("emailbox_name", typeof(System.String)); 
			standTable.Columns.Add(dcol);
			// With conf_id as key, adding a second row with the same conf_id throws a
			// ConstraintException, and Rows.Find can look rows up by that id.
			standTable.PrimaryKey = new DataColumn[] {standTable.Columns["conf_id"]};
			standTable.EndInit();
			return standTable;
		}
	}
}
