/*
 * Builds the empty DataTable layout for bs_status_type: six string columns with type_id as primary
 * key. StandardTable builds a new table on every read.
 */
using System;
using System.Data;
using PrivoVik.Common;

namespace PrivoVik.BaseData.Common
{
	public class CDsBsStatusType: CDataSetBase
	{
		protected override DataTable GetStandardTable()
		{
			DataTable dataTable = new DataTable("bs_status_type");
			dataTable.BeginInit();

			DataColumn dataColumn = new DataColumn("type_id", typeof(System.String));
			dataTable.Columns.Add(dataColumn);
			dataColumn = new DataColumn("type_name", typeof(System.String));
			dataTable.Columns.Add(dataColumn);
			dataColumn = new DataColumn("type_name_en", typeof(System.String));
			dataTable.Columns.Add(dataColumn);
			dataColumn = new DataColumn("table_name", typeof(System.String));
			dataTable.Columns.Add(dataColumn);
			dataColumn = new DataColumn("key_field_name", typeof(System.String));
			dataTable.Columns.Add(dataColumn);
			dataColumn = new DataColumn("remark", typeof(System.String));
			dataTable.Columns.Add(dataColumn);
			// The key makes type_id unique within the table.
			dataTable.PrimaryKey = new DataColumn[] {dataTable.Columns["type_id"]};
			dataTable.EndInit();
			return dataTable;
		}

		public static System.Data.DataTable StandardTable
		{
			// Each read rebuilds the layout, so two calls return two separate tables.
			get { return new CDsBsStatusType().GetStandardTable(); }
		}
	}
}
