/*
 * Builds the empty DataTable layout for bs_check with check_id as primary key, and caches it in a
 * static field so StandardTable builds it only once.
 */
using System;
using System.Data;
using PrivoVik.Common;

namespace PrivoVik.BaseData.Common
{
	public class CDsBsCheck :CDataSetBase
	{
		/// <summary>
		/// Holds the single table that StandardTable hands out; it stays null until the first read.
		/// </summary>
		private static DataTable m_StandardTable=null;

		
		protected override DataTable GetStandardTable()
		{
			DataTable dataTable = new DataTable("bs_check");
			dataTable.BeginInit();
			
			DataColumn dataColumn = new DataColumn("check_id",typeof(System.String));
			dataTable.Columns.Add(dataColumn);
			dataColumn = new DataColumn("op_user_id",typeof(System.String));
			dataTable.Columns.Add(dataColumn);
			dataColumn = new DataColumn("op_user_name",typeof(System.String));
			dataTable.Columns.Add(dataColumn);
			dataColumn = new DataColumn("checker_id",typeof(System.String));
			dataTable.Columns.Add(dataColumn);
			dataColumn = new DataColumn("checker_name",typeof(System.String));
			dataTable.Columns.Add(dataColumn);

			dataTable.PrimaryKey = new DataColumn[] {dataTable.Columns["check_id"]};
			dataTable.EndInit();
			
			return dataTable;
		}

		public static DataTable StandardTable
		{
			get
			{
				// Only the first read builds the layout; every later read returns that same
				// object, so a row or column added through it is seen by every later caller.
				if(m_StandardTable==null)
					m_StandardTable=new CDsBsCheck().GetStandardTable();
				
				return m_StandardTable;
			}
		}
	}
}
