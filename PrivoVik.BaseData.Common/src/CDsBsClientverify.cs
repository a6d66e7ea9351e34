/*
 * Defines the dataset class for the bs_clientverify table. GetStandardTable builds the table's
 * schema: seven string columns with client_id as the primary key. StandardTable builds that schema
 * once and then hands the same table object to every caller.
 */
using System;
using System.Data;
using PrivoVik.Common;
namespace PrivoVik.BaseData.Common
{
	/// <summary>
	/// Dataset class for table: bs_clientverify
	/// </summary>
	public class CDsBsClientverify: CDataSetBase
	{
		//standard table schema used for create dataset dynamically 
		protected override DataTable GetStandardTable()
		{
			DataTable dt = new DataTable("bs_clientverify");
			// Columns and the key are added between BeginInit and EndInit, the ISupportInitialize
			// pair of DataTable, so the table is finished as a unit.
			dt.BeginInit(); 
			
			// create columns 
			DataColumn clientId = new DataColumn("client_id",typeof(System.String));
			dt.Columns.Add(clientId);
			DataColumn username = new DataColumn("username",typeof(System.String));
			dt.Columns.Add(username);
			DataColumn verifycode = new DataColumn("verifycode",typeof(System.String));
			dt.Columns.Add(verifycode);
			DataColumn remark = new DataColumn("remark",typeof(System.String));
			dt.Columns.Add(remark);
			DataColumn isdisable = new DataColumn("isdisable",typeof(System.String));
			dt.Columns.Add(isdisable);
			DataColumn hostname = new DataColumn("hostname",typeof(System.String));
			dt.Columns.Add(hostname);
			DataColumn department = new DataColumn("department",typeof(System.String));
			dt.Columns.Add(department);

			//PrimaryKey
			dt.PrimaryKey = new DataColumn[]{dt.Columns["client_id"]};
			// The primary key set just above makes client_id unique and non-null, and Rows.Find
			// and Merge match rows by it.
			dt.EndInit();
			return dt;
		}

		// a table contain only schema
		private static DataTable m_StandardTable = null;
		/// <summary>
		/// Built on the first read by creating a throwaway instance to reach the protected method.
		/// The same DataTable object is then shared, so any change a caller makes to it is seen by
		/// every later caller.
		/// </summary>
		public static DataTable StandardTable
		{
			get
			{
				if (m_StandardTable == null)
				{
					m_StandardTable = new CDsBsClientverify().GetStandardTable();
				}
				return m_StandardTable;
			}
		}
		
		public CDsBsClientverify()
		{
		}
	}
}
