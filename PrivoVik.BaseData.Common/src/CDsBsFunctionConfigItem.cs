/*
 * Builds the DataTable schema for configuration items: four String columns (item_id, config_id,
 * office_id and config_value) keyed on item_id. StandardTable builds the schema once, on first
 * read, and then returns that same cached instance to every caller.
 */
using System;
using System.Data;
using PrivoVik.Common;


namespace PrivoVik.BaseData.Common
{
    /// <summary>
    /// BsFunctionConfigItem数据集类,用于承载BsFunctionConfigItem表的数据
    /// </summary>
    public class CDsBsFunctionConfigItem : CDataSetBase
    {
        private static DataTable m_StandardTable;

        /// <summary>
        /// 表结构
        /// </summary>
        /// <returns></returns>
        protected override DataTable GetStandardTable()
        {
            DataTable tb = new DataTable("bs_function_config_item");
            tb.BeginInit();
            DataColumn cl;
            cl = new DataColumn("item_id", typeof(String));
            tb.Columns.Add(cl);
            cl = new DataColumn("config_id", typeof(String));
            tb.Columns.Add(cl);
            cl = new DataColumn("office_id", typeof(String));
            tb.Columns.Add(cl);
            cl = new DataColumn("config_value", typeof(String));
            tb.Columns.Add(cl);


            // item_id becomes unique and non-null, so two rows with the same item_id cannot both
            // be in the table.
            tb.PrimaryKey = new DataColumn[] { tb.Columns["item_id"] };
            tb.EndInit();
            return tb;
        }

        /// <summary>
        /// 表结构
        /// </summary>
        static public DataTable StandardTable
        {
            get
            {
                if (m_StandardTable == null)
                {
                    m_StandardTable = new CDsBsFunctionConfigItem().GetStandardTable();
                }
                return m_StandardTable;
            }
        }
    }
}
