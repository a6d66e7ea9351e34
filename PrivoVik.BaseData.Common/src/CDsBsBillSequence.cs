/*
 * Builds the empty DataTable layout for bs_bill_sequence, with key_id as primary key.
 * StandardTable makes a new builder on every read, so each caller gets a separate table and
 * changes made by one caller never reach another.
 */
using System;
using System.Data;
using PrivoVik.Common;

namespace PrivoVik.BaseData.Common
{
	public class CDsBsBillSequence :CDataSetBase
	{		
		protected override DataTable GetStandardTable()
		{
			DataTable dataTable = new DataTable("bs_bill_sequence");
			dataTable.BeginInit();
			
			DataColumn dataColumn = new DataColumn("key_id",typeof(System.String));
			dataTable.Columns.Add(dataColumn);
			dataColumn = new DataColumn("office_id",typeof(System.String));
			dataTable.Columns.Add(dataColumn);
			dataColumn = new DataColumn("system_no",typeof(System.String));
			dataTable.Columns.Add(dataColumn);
			// sequence_start, sequence_end and sequence_curr are Int32 and sequence_date is a
			// DateTime; a value that cannot convert to the column type makes the row assignment
			// throw.
			dataColumn = new DataColumn("sequence_start",typeof(System.Int32));
			dataTable.Columns.Add(dataColumn);
			dataColumn = new DataColumn("sequence_end",typeof(System.Int32));
			dataTable.Columns.Add(dataColumn);
			dataColumn = new DataColumn("regulation",typeof(System.String));
			dataTable.Columns.Add(dataColumn);
			dataColumn = new DataColumn("remark",typeof(System.String));
			dataTable.Columns.Add(dataColumn);
			dataColumn = new DataColumn("sequence_curr",typeof(System.Int32));
			dataTable.Columns.Add(dataColumn);
			dataColumn = new DataColumn("sequence_date",typeof(System.DateTime));
			dataTable.Columns.Add(dataColumn);
			dataColumn = new DataColumn("bill_repeat_type",typeof(System.String));
			dataTable.Columns.Add(dataColumn);

			// Setting the primary key adds a unique constraint, so two rows with the same key_id
			// cannot sit in the table at once.
			dataTable.PrimaryKey = new DataColumn[] {dataTable.Columns["key_id"]};
			dataTable.EndInit();
			
			return dataTable;
		}

		public static DataTable StandardTable
		{
			get
			{
				return new CDsBsBillSequence().GetStandardTable();
			}
		}
	}
}
