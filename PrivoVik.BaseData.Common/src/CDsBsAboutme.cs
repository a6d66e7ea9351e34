/*
 * Builds the empty DataTable layout for bs_aboutme: three columns, aboutme_id as primary key and
 * license_key holding raw bytes. StandardTable makes a new builder on every read, so each caller
 * gets its own separate table.
 */
using System;
using System.Data;
using PrivoVik.Common;

namespace PrivoVik.BaseData.Common
{
	public class CDsBsAboutme :CDataSetBase
	{
		protected override DataTable GetStandardTable()
		{
			DataTable dataTable = new DataTable("bs_aboutme");
			dataTable.BeginInit();
			
			DataColumn dataColumn = new DataColumn("aboutme_id",typeof(System.String));
			dataTable.Columns.Add(dataColumn);
			// license_key is typed as a byte array, so values go in as raw bytes, not text.
			dataColumn = new DataColumn("license_key",typeof(System.Byte[]));
			dataTable.Columns.Add(dataColumn);
			dataColumn = new DataColumn("version",typeof(System.String));
			dataTable.Columns.Add(dataColumn);

			dataTable.PrimaryKey = new DataColumn[] {dataTable.Columns["aboutme_id"]};
			dataTable.EndInit();
			
			return dataTable;
		}

		public static DataTable StandardTable
		{
			get
			{
				return new CDsBsAboutme().GetStandardTable();
			}
		}
	}
}
