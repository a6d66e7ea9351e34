/*
 * Builds the empty DataTable layout for bs_schedule_config, five string columns keyed on
 * config_id, and caches it in a static field so StandardTable builds it once.
 */
using System;
using System.Data;
using PrivoVik.Common;

namespace PrivoVik.BaseData.Common
{
	public class CDsBsScheduleConfig :CDataSetBase
	{
		private static DataTable m_StandardTable=null;

		
		protected override DataTable GetStandardTable()
		{
			DataTable dataTable = new DataTable("bs_schedule_config");
			dataTable.BeginInit();
			
			DataColumn dataColumn = new DataColumn("config_id",typeof(System.String));
			dataTable.Columns.Add(dataColumn);
			dataColumn = new DataColumn("init_format",typeof(System.String));
			dataTable.Columns.Add(dataColumn);
			dataColumn = new DataColumn("open_parameter",typeof(System.String));
			dataTable.Columns.Add(dataColumn);
			dataColumn = new DataColumn("open_type",typeof(System.String));
			dataTable.Columns.Add(dataColumn);
			dataColumn = new DataColumn("key_field",typeof(System.String));
			dataTable.Columns.Add(dataColumn);	
			// The primary key makes config_id unique within the table.
			dataTable.PrimaryKey = new DataColumn[]{dataTable.Columns["config_id"]};
			dataTable.EndInit();
			
			return dataTable;
		}

		public static DataTable StandardTable
		{
			get
			{
				// Only the first read builds the table; every later read returns the same object,
				// so a change made through it is seen by all later callers.
				if(m_StandardTable==null)
					m_StandardTable=new CDsBsScheduleConfig().GetStandardTable();
				
				return m_StandardTable;
			}
		}
	}
}
