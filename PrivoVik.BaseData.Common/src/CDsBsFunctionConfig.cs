/*
 * Defines the dataset class for the bs_function_config table. GetStandardTable builds eleven
 * columns with config_id as the primary key. All columns are strings except Idx, which is Int32.
 * StandardTable builds this schema once and then returns the same table to every caller.
 */
using System;
using System.Data;
using PrivoVik.Common;
namespace PrivoVik.BaseData.Common
{
	/// <summary>
	/// Dataset class for table: bs_function_config
	/// </summary>
	public class CDsBsFunctionConfig: CDataSetBase
	{
		//standard table schema used for create dataset dynamically 
		protected override DataTable GetStandardTable()
		{
			DataTable dt = new DataTable("bs_function_config");
			// BeginInit at this point and EndInit after the primary key is set bracket the whole
			// schema build.
			dt.BeginInit(); 
			
			// create columns 
			DataColumn configId = new DataColumn("config_id",typeof(System.String));
			dt.Columns.Add(configId);
			DataColumn configName = new DataColumn("config_name",typeof(System.String));
			dt.Columns.Add(configName);
			DataColumn configNameEn = new DataColumn("config_name_en",typeof(System.String));
			dt.Columns.Add(configNameEn);
			DataColumn configType = new DataColumn("config_type",typeof(System.String));
			dt.Columns.Add(configType);
			DataColumn bizType = new DataColumn("biz_type",typeof(System.String));
			dt.Columns.Add(bizType);
			DataColumn defaultValue = new DataColumn("default_value",typeof(System.String));
			dt.Columns.Add(defaultValue);
			DataColumn setType = new DataColumn("set_type",typeof(System.String));
			dt.Columns.Add(setType);
			DataColumn codetablename = new DataColumn("Codetablename",typeof(System.String));
			dt.Columns.Add(codetablename);
			DataColumn multiSelect = new DataColumn("multi_select",typeof(System.String));
			dt.Columns.Add(multiSelect);
			// Idx is the only Int32 column. A value that cannot be converted to Int32 is rejected
			// when it is put in this column, and DataView sorts on it compare numbers, so 10 comes
			// after 9.
			DataColumn idx = new DataColumn("Idx",typeof(System.Int32));
			dt.Columns.Add(idx);
			DataColumn remark = new DataColumn("remark",typeof(System.String));
			dt.Columns.Add(remark);

			//PrimaryKey
			dt.PrimaryKey = new DataColumn[]{dt.Columns["config_id"]};
			// The primary key set on config_id just above makes that column unique and non-null.
			// Merge and Rows.Find match rows by it.
			dt.EndInit();
			return dt;
		}

		// a table contain only schema
		private static DataTable m_StandardTable = null;
		/// <summary>
		/// Built once by creating a throwaway instance to reach the protected method. Every caller
		/// then receives the same DataTable object, so changes to it are shared.
		/// </summary>
		public static DataTable StandardTable
		{
			get
			{
				if (m_StandardTable == null)
				{
					m_StandardTable = new CDsBsFunctionConfig().GetStandardTable();
				}
				return m_StandardTable;
			}
		}
		
		public CDsBsFunctionConfig()
		{
		}
	}
}
