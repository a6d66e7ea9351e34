/*
 * Builds the empty DataTable layout for bs_country with country_id as primary key. StandardTable
 * makes a new builder and a new table on each read, so callers never share one instance and may
 * fill or change their copy freely.
 */
using System;
using System.Data;
using PrivoVik.Common;

namespace PrivoVik.BaseData.Common
{
	public class CDsBsCountry :CDataSetBase
	{
		protected override DataTable GetStandardTable()
		{
			DataTable dataTable = new DataTable("bs_country");
			dataTable.BeginInit();
			
			DataColumn dataColumn = new DataColumn("country_id",typeof(System.String));
			dataTable.Columns.Add(dataColumn);
			dataColumn = new DataColumn("country_name",typeof(System.String));
			dataTable.Columns.Add(dataColumn);
			dataColumn = new DataColumn("country_name_en",typeof(System.String));
			dataTable.Columns.Add(dataColumn);
			dataColumn = new DataColumn("tel_code",typeof(System.String));
			dataTable.Columns.Add(dataColumn);
			dataColumn = new DataColumn("country_2code",typeof(System.String));
			dataTable.Columns.Add(dataColumn);
			dataColumn = new DataColumn("country_3code",typeof(System.String));
			dataTable.Columns.Add(dataColumn);
			dataColumn = new DataColumn("region_code",typeof(System.String));
			dataTable.Columns.Add(dataColumn);
			// active, deleted and Quality are typed as strings rather than bool, so values for
			// them go in as text.
			dataColumn = new DataColumn("active",typeof(System.String));
			dataTable.Columns.Add(dataColumn);
			dataColumn = new DataColumn("deleted",typeof(System.String));
			dataTable.Columns.Add(dataColumn);
			// Lookups by column name in a DataTable ignore case when only one column matches, so
			// this capitalised name is still found through the name "quality".
			dataColumn = new DataColumn("Quality",typeof(System.String));
			dataTable.Columns.Add(dataColumn);

			dataTable.PrimaryKey = new DataColumn[] {dataTable.Columns["country_id"]};
			dataTable.EndInit();
			
			return dataTable;
		}

		public static DataTable StandardTable
		{
			get
			{
				// A new builder and table on every read, so two calls return two different
				// objects.
				return new CDsBsCountry().GetStandardTable();
			}
		}
	}
}
