/*
 * Builds the empty schema of the shipping verification header table, sm_ship_verify_header, and
 * keeps it in a static field so it is built once and then reused. On first access, StandardTable
 * creates a throwaway instance and calls GetStandardTable. It then hands that same DataTable to
 * every later caller. The schema has 67 typed columns: strings for ids, names and states, DateTime
 * for dates and times, and decimal for amount and quantity. It also has a primary key on
 * shipment_id. The column names match the constants in CSmShipVerifyHeaderTags, so other code can
 * reach columns through those constants.
 */
using System;
using System.Data;
using PrivoVik.Common;
namespace PrivoVik.Shipping.Common
{
		/// <summary>
		/// 船务核对单头表
		/// </summary>
		public class CDsSmShipVerifyHeader : CDataSetBase
		{    
			/// <summary>
			/// Returns one shared table. The first read builds it, and every later read gets the
			/// same object, so rows or columns that one caller adds are seen by all later callers.
			/// </summary>
			public static DataTable StandardTable
			{
				get
				{
					// The new instance exists only to reach the instance method GetStandardTable.
					// It is not kept once the table has been built.
					if (null == m_StandardTable) m_StandardTable = new CDsSmShipVerifyHeader().GetStandardTable();
					return m_StandardTable;
				}
			}
			/// <summary>
			/// Null until the first read of StandardTable. Nothing in this class resets it, so
			/// later reads reuse the cached table.
			/// </summary>
			private static DataTable m_StandardTable = null;			
			/// <summary>
			/// Creates a new DataTable on each call; only StandardTable caches one. The order of
			/// the Add calls fixes the column ordinals, so shipment_id is column 0 and is_project
			/// is column 66.
			/// </summary>
			protected override DataTable GetStandardTable()
			{
				DataTable dt = new DataTable("sm_ship_verify_header");
	    
				// BeginInit and EndInit bracket the setup, so the DataTable defers its
				// initialization work until all columns and the key are in place.
				dt.BeginInit();
				// One variable is reused for every column. Each Add receives the column object
				// created just before it, so the reuse shares nothing between columns.
				System.Data.DataColumn dc=null;
				dc=new System.Data.DataColumn("shipment_id", typeof(string));
				dt.Columns.Add(dc);
				dc=new System.Data.DataColumn("shipment_no", typeof(string));
				dt.Columns.Add(dc);
				dc=new System.Data.DataColumn("so_no", typeof(string));
				dt.Columns.Add(dc);
				// sign_date and the other date columns are typed DateTime. Assigning a row value
				// that cannot convert to DateTime throws when it is set.
				dc=new System.Data.DataColumn("sign_date", typeof(System.DateTime));
				dt.Columns.Add(dc);
				dc=new System.Data.DataColumn("marks", typeof(string));
				dt.Columns.Add(dc);
				dc=new System.Data.DataColumn("side_marks", typeof(string));
				dt.Columns.Add(dc);
				dc=new System.Data.DataColumn("relate_po_no", typeof(string));
				dt.Columns.Add(dc);
				dc=new System.Data.DataColumn("input_user_id", typeof(string));
				dt.Columns.Add(dc);
				dc=new System.Data.DataColumn("input_user_name", typeof(string));
				dt.Columns.Add(dc);
				dc=new System.Data.DataColumn("input_date", typeof(System.DateTime));
				dt.Columns.Add(dc);
				dc=new System.Data.DataColumn("last_modifier_id", typeof(string));
				dt.Columns.Add(dc);
				dc=new System.Data.DataColumn("last_modifier_name", typeof(string));
				dt.Columns.Add(dc);
				dc=new System.Data.DataColumn("last_modified_date", typeof(System.DateTime));
				dt.Columns.Add(dc);
				dc=new System.Data.DataColumn("audit_state", typeof(string));
				dt.Columns.Add(dc);
				dc=new System.Data.DataColumn("auditer_id", typeof(string));
				dt.Columns.Add(dc);
				dc=new System.Data.DataColumn("auditer_name", typeof(string));
				dt.Columns.Add(dc);
				dc=new System.Data.DataColumn("audit_date", typeof(System.DateTime));
				dt.Columns.Add(dc);
				dc=new System.Data.DataColumn("lock_date", typeof(System.DateTime));
				dt.Columns.Add(dc);
				dc=new System.Data.DataColumn("lock_user_id", typeof(string));
				dt.Columns.Add(dc);
				dc=new System.Data.DataColumn("lock_user_name", typeof(string));
				dt.Columns.Add(dc);
				dc=new System.Data.DataColumn("lock_state", typeof(string));
				dt.Columns.Add(dc);
				// amount and quantity are decimal, so sums and comparisons keep exact decimal
				// values rather than binary floating point.
				dc=new System.Data.DataColumn("amount", typeof(decimal));
				dt.Columns.Add(dc);
				dc=new System.Data.DataColumn("currency", typeof(string));
				dt.Columns.Add(dc);
				dc=new System.Data.DataColumn("complete_state", typeof(string));
				dt.Columns.Add(dc);
				dc=new System.Data.DataColumn("sku_model", typeof(string));
				dt.Columns.Add(dc);
				dc=new System.Data.DataColumn("materials", typeof(string));
				dt.Columns.Add(dc);
				dc=new System.Data.DataColumn("quantity", typeof(decimal));
				dt.Columns.Add(dc);
				dc=new System.Data.DataColumn("doc_men", typeof(string));
				dt.Columns.Add(dc);
				dc=new System.Data.DataColumn("doc_men_name", typeof(string));
				dt.Columns.Add(dc);
				dc=new System.Data.DataColumn("group_name", typeof(string));
				dt.Columns.Add(dc);
				dc=new System.Data.DataColumn("update_time", typeof(System.DateTime));
				dt.Columns.Add(dc);
				dc=new System.Data.DataColumn("long_time", typeof(System.DateTime));
				dt.Columns.Add(dc);
				dc=new System.Data.DataColumn("purchase_date", typeof(System.DateTime));
				dt.Columns.Add(dc);
				dc=new System.Data.DataColumn("purchase_signer_id", typeof(string));
				dt.Columns.Add(dc);
				dc=new System.Data.DataColumn("purchase_signer_name", typeof(string));
				dt.Columns.Add(dc);
				dc=new System.Data.DataColumn("supplier_id", typeof(string));
				dt.Columns.Add(dc);
				dc=new System.Data.DataColumn("supplier_name", typeof(string));
				dt.Columns.Add(dc);
				dc=new System.Data.DataColumn("cust_update_time", typeof(System.DateTime));
				dt.Columns.Add(dc);
				dc=new System.Data.DataColumn("business_id", typeof(string));
				dt.Columns.Add(dc);
				dc=new System.Data.DataColumn("business_name", typeof(string));
				dt.Columns.Add(dc);
				dc=new System.Data.DataColumn("receipt_date", typeof(System.DateTime));
				dt.Columns.Add(dc);
				dc=new System.Data.DataColumn("ship_date", typeof(System.DateTime));
				dt.Columns.Add(dc);
				dc=new System.Data.DataColumn("ready_ship_date", typeof(System.DateTime));
				dt.Columns.Add(dc);
				dc=new System.Data.DataColumn("verify_signer_id", typeof(string));
				dt.Columns.Add(dc);
				dc=new System.Data.DataColumn("verify_signer_name", typeof(string));
				dt.Columns.Add(dc);
				dc=new System.Data.DataColumn("build_relate_user_code", typeof(string));
				dt.Columns.Add(dc);
				dc=new System.Data.DataColumn("build_relate_user_tel", typeof(string));
				dt.Columns.Add(dc);
				dc=new System.Data.DataColumn("cust_grade", typeof(string));
				dt.Columns.Add(dc);
				dc=new System.Data.DataColumn("update_time2", typeof(System.DateTime));
				dt.Columns.Add(dc);
				dc=new System.Data.DataColumn("update_time3", typeof(System.DateTime));
				dt.Columns.Add(dc);
				dc=new System.Data.DataColumn("update_time4", typeof(System.DateTime));
				dt.Columns.Add(dc);
				dc=new System.Data.DataColumn("update_time5", typeof(System.DateTime));
				dt.Columns.Add(dc);
				dc=new System.Data.DataColumn("responmen", typeof(string));
				dt.Columns.Add(dc);
				dc=new System.Data.DataColumn("responmen_tel", typeof(string));
				dt.Columns.Add(dc);
				dc=new System.Data.DataColumn("finish_time", typeof(System.DateTime));
				dt.Columns.Add(dc);
				dc=new System.Data.DataColumn("diff", typeof(string));
				dt.Columns.Add(dc);
				// State_date and, below, Diff_date keep a capital first letter, and
				// CSmShipVerifyHeaderTags spells them the same way.
				dc=new System.Data.DataColumn("State_date", typeof(System.DateTime));
				dt.Columns.Add(dc);
				dc=new System.Data.DataColumn("remarks", typeof(string));
				dt.Columns.Add(dc);
				dc=new System.Data.DataColumn("Diff_date", typeof(System.DateTime));
				dt.Columns.Add(dc);
				dc=new System.Data.DataColumn("product_content", typeof(string));
				dt.Columns.Add(dc);
				dc=new System.Data.DataColumn("product_result", typeof(string));
				dt.Columns.Add(dc);
				dc=new System.Data.DataColumn("purchase_status", typeof(string));
				dt.Columns.Add(dc);
				dc=new System.Data.DataColumn("operate_log", typeof(string));
				dt.Columns.Add(dc);
				dc=new System.Data.DataColumn("document_type", typeof(string));
				dt.Columns.Add(dc);
				dc=new System.Data.DataColumn("supplier_fax", typeof(string));
				dt.Columns.Add(dc);
				dc=new System.Data.DataColumn("supplier_tel", typeof(string));
				dt.Columns.Add(dc);
				dc=new System.Data.DataColumn("is_project", typeof(string));
				dt.Columns.Add(dc);
				// Setting the key adds a unique constraint and makes shipment_id non-nullable.
				// Adding a row with no shipment_id, or a second row with the same id, therefore
				// throws, and Rows.Find looks rows up by this column.
				dt.PrimaryKey = new DataColumn[] { dt.Columns["shipment_id"] };
	    
				dt.EndInit();
				// EndInit has run by this point, so the returned table carries all 67 columns and
				// the key.
				return dt;
			}
		}
}
