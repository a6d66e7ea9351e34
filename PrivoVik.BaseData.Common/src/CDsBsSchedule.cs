/*
 * Builds the empty DataTable layout for bs_schedule, twenty-five columns with schedule_id as
 * primary key. StandardTable keeps the first table it builds in a static field and returns that
 * same object on every later read, so it is shared by all callers in the process. Column names
 * here must match the CBsScheduleTags constants, because other code reaches the columns by those
 * strings.
 */
using System;
using System.Data;
using PrivoVik.Common;

namespace PrivoVik.BaseData.Common
{
	public class CDsBsSchedule :CDataSetBase
	{
		/// <summary>
		/// Holds the shared table; null until StandardTable is first read.
		/// </summary>
		private static DataTable m_StandardTable=null;

		
		protected override DataTable GetStandardTable()
		{
			DataTable dataTable = new DataTable("bs_schedule");
			dataTable.BeginInit();
			
			DataColumn dataColumn = new DataColumn("schedule_id",typeof(System.String));
			dataTable.Columns.Add(dataColumn);
			dataColumn = new DataColumn("schedule_title",typeof(System.String));
			dataTable.Columns.Add(dataColumn);
			dataColumn = new DataColumn("schedule_content",typeof(System.String));
			dataTable.Columns.Add(dataColumn);
			// start_date, end_date, input_date and alarm_time are DateTime columns, alarm_minute
			// and tast_execute are Int32, state is bool, and the rest are strings.
			dataColumn = new DataColumn("start_date",typeof(System.DateTime));
			dataTable.Columns.Add(dataColumn);
			dataColumn = new DataColumn("end_date",typeof(System.DateTime));
			dataTable.Columns.Add(dataColumn);
			dataColumn = new DataColumn("actor_id",typeof(System.String));
			dataTable.Columns.Add(dataColumn);
			dataColumn = new DataColumn("actor_code",typeof(System.String));
			dataTable.Columns.Add(dataColumn);
			dataColumn = new DataColumn("input_user_id",typeof(System.String));
			dataTable.Columns.Add(dataColumn);
			dataColumn = new DataColumn("input_user_code",typeof(System.String));
			dataTable.Columns.Add(dataColumn);
			dataColumn = new DataColumn("input_office_id",typeof(System.String));
			dataTable.Columns.Add(dataColumn);
			dataColumn = new DataColumn("input_office_code",typeof(System.String));
			dataTable.Columns.Add(dataColumn);
			dataColumn = new DataColumn("input_date",typeof(System.DateTime));
			dataTable.Columns.Add(dataColumn);
			dataColumn = new DataColumn("grand",typeof(System.String));
			dataTable.Columns.Add(dataColumn);
			dataColumn = new DataColumn("address",typeof(System.String));
			dataTable.Columns.Add(dataColumn);
			dataColumn = new DataColumn("actor_office_id",typeof(System.String));
			dataTable.Columns.Add(dataColumn);
			dataColumn = new DataColumn("actor_office_code",typeof(System.String));
			dataTable.Columns.Add(dataColumn);
			// need_alarm and is_close are strings, not bool, so values stored in them are text.
			dataColumn = new DataColumn("need_alarm",typeof(System.String));
			dataTable.Columns.Add(dataColumn);
			dataColumn = new DataColumn("alarm_time",typeof(System.DateTime));
			dataTable.Columns.Add(dataColumn);
			dataColumn = new DataColumn("is_close",typeof(System.String));
			dataTable.Columns.Add(dataColumn);
			dataColumn = new DataColumn("biz_id",typeof(System.String));
			dataTable.Columns.Add(dataColumn);
			dataColumn = new DataColumn("biz_type",typeof(System.String));
			dataTable.Columns.Add(dataColumn);
			dataColumn = new DataColumn("alarm_minute",typeof(System.Int32));
			dataTable.Columns.Add(dataColumn);
			dataColumn = new DataColumn("state",typeof(bool));
			dataTable.Columns.Add(dataColumn);
			dataColumn = new DataColumn("tast_execute",typeof(System.Int32));
			dataTable.Columns.Add(dataColumn);
			dataColumn = new DataColumn("deal_result",typeof(System.String));
			dataTable.Columns.Add(dataColumn);	
			// The primary key makes schedule_id unique; adding a second row with an existing
			// schedule_id throws a constraint exception.
			dataTable.PrimaryKey = new DataColumn[]{dataTable.Columns["schedule_id"]};
			dataTable.EndInit();
			
			return dataTable;
		}

		public static DataTable StandardTable
		{
			get
			{
				// Only the first read builds the table; later reads return that same object, so
				// rows added by one caller remain visible to the next.
				if(m_StandardTable==null)
					m_StandardTable=new CDsBsSchedule().GetStandardTable();
				
				return m_StandardTable;
			}
		}
	}
}
