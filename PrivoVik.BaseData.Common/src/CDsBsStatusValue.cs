/*
 * Builds the DataTable layout for bs_status_value, eleven columns keyed on value_id. StandardTable
 * builds that layout once, keeps it in a static field, and on every call hands back a copy of it.
 * The copy step keeps the cached table out of callers' reach, so rows or columns they add never
 * leak into later results.
 */
using System;
using System.Data;
using PrivoVik.Common;

namespace PrivoVik.BaseData.Common
{
	public class CDsBsStatusValue: CDataSetBase
	{
		/// <summary>
		/// The cached layout; only StandardTable reads or sets it, and always while holding the
		/// lock.
		/// </summary>
		private static DataTable m_StandardTable=null;

		/// <summary>
		/// Guards the null check and the first build, so threads that read StandardTable at the
		/// same time still build the layout only once.
		/// </summary>
		private static readonly object m_StandardTableLock = new object();

		
		protected override DataTable GetStandardTable()
		{
			DataTable dataTable = new DataTable("bs_status_value");
			dataTable.BeginInit();

			DataColumn dataColumn = new DataColumn("value_id", typeof(System.String));
			dataTable.Columns.Add(dataColumn);
			dataColumn = new DataColumn("item_id", typeof(System.String));
			dataTable.Columns.Add(dataColumn);
			dataColumn = new DataColumn("value_name", typeof(System.String));
			dataTable.Columns.Add(dataColumn);
			dataColumn = new DataColumn("value_name_en", typeof(System.String));
			dataTable.Columns.Add(dataColumn);
			dataColumn = new DataColumn("depend_field_name", typeof(System.String));
			dataTable.Columns.Add(dataColumn);
			dataColumn = new DataColumn("depend_operator", typeof(System.String));
			dataTable.Columns.Add(dataColumn);
			dataColumn = new DataColumn("depend_value", typeof(System.String));
			dataTable.Columns.Add(dataColumn);
			dataColumn = new DataColumn("is_init_status", typeof(System.String));
			dataTable.Columns.Add(dataColumn);
			// status_index is the one Int32 column here; every other column is a string.
			dataColumn = new DataColumn("status_index", typeof(System.Int32));
			dataTable.Columns.Add(dataColumn);
			dataColumn = new DataColumn("remark", typeof(System.String));
			dataTable.Columns.Add(dataColumn);
			dataColumn = new DataColumn("remark_field", typeof(System.String));
			dataTable.Columns.Add(dataColumn);
			// The key makes value_id unique, and the copy made by StandardTable carries this key
			// along with it.
			dataTable.PrimaryKey = new DataColumn[] {dataTable.Columns["value_id"]};
			dataTable.EndInit();
			return dataTable;
		}

		public static System.Data.DataTable StandardTable
		{
			// Unlike the bs_status_item and bs_status_type builders, this getter builds the DataTable
			// once and returns an empty copy of its layout on every call.
			get
			{
				lock(m_StandardTableLock)
				{
					if(m_StandardTable==null)
						m_StandardTable=new CDsBsStatusValue().GetStandardTable();
				
					// Clone copies columns, constraints and the primary key but no rows, so each
					// caller gets an empty table.
					return m_StandardTable.Clone();
				}
			}
		}
	}
}
