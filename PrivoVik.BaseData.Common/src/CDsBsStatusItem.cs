/*
 * Builds the empty DataTable layout for bs_status_item: seven string columns with item_id as
 * primary key. StandardTable makes a new builder on every read and returns its freshly built
 * table, so callers never share an instance.
 */
using System;
using System.Data;
using PrivoVik.Common;

namespace PrivoVik.BaseData.Common
{
	public class CDsBsStatusItem: CDataSetBase
	{
		protected override DataTable GetStandardTable()
		{
			DataTable dataTable = new DataTable("bs_status_item");
			dataTable.BeginInit();

			DataColumn dataColumn = new DataColumn("item_id", typeof(System.String));
			dataTable.Columns.Add(dataColumn);
			dataColumn = new DataColumn("type_id", typeof(System.String));
			dataTable.Columns.Add(dataColumn);
			dataColumn = new DataColumn("item_name", typeof(System.String));
			dataTable.Columns.Add(dataColumn);
			dataColumn = new DataColumn("item_name_en", typeof(System.String));
			dataTable.Columns.Add(dataColumn);
			dataColumn = new DataColumn("is_auto_genrate", typeof(System.String));
			dataTable.Columns.Add(dataColumn);
			dataColumn = new DataColumn("is_system_control", typeof(System.String));
			dataTable.Columns.Add(dataColumn);
			dataColumn = new DataColumn("remark", typeof(System.String));
			dataTable.Columns.Add(dataColumn);

			// The key makes item_id unique; adding a second row with an item_id already present
			// throws a constraint exception.
			dataTable.PrimaryKey = new DataColumn[] {dataTable.Columns["item_id"]};
			dataTable.EndInit();
			return dataTable;
		}

		public static System.Data.DataTable StandardTable
		{
			// No caching here: each read rebuilds the whole layout and returns a new table.
			get { return new CDsBsStatusItem().GetStandardTable(); }
		}
	}
}
