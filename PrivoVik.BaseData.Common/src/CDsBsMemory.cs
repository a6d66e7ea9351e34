/*
 * Column-name constants and a DataTable schema for memo records. CBsMemoryTags names the five
 * columns, bare and prefixed with "bs_memory.", and CDsBsMemory builds a table of them keyed on
 * mem_id. StandardTable builds the schema on first read and caches it in a static field, so every
 * later caller gets the same DataTable.
 */
using System;
using System.Data;
using PrivoVik.Common;


namespace PrivoVik.BaseData.Common
{
    /// <summary>
    /// 标签类，适用于表结构BsMemory
    /// </summary>
    public sealed class CBsMemoryTags
    {
        /// <summary>
        /// 备忘标识[String]
        /// </summary>
        public const string MemId = "mem_id";
        public const string BN_MemId = "bs_memory.mem_id";
        /// <summary>
        /// 备忘类型[String]
        /// </summary>
        public const string MemType = "mem_type";
        public const string BN_MemType = "bs_memory.mem_type";
        /// <summary>
        /// 备忘内容[String]
        /// </summary>
        public const string MemContent = "mem_content";
        public const string BN_MemContent = "bs_memory.mem_content";
        /// <summary>
        /// 备忘备注[String]
        /// </summary>
        public const string MemRemark = "mem_remark";
        public const string BN_MemRemark = "bs_memory.mem_remark";
        /// <summary>
        /// 排序字段[Int32]
        /// </summary>
        public const string Idx = "idx";
        public const string BN_Idx = "bs_memory.idx";
        public const string DefaultTableName = "bs_memory";
    }

    /// <summary>
    /// BsMemory数据集类,用于承载BsMemory表的数据
    /// </summary>
    public class CDsBsMemory : CDataSetBase
    {
        private static DataTable m_StandardTable;

        /// <summary>
        /// 表结构
        /// </summary>
        /// <returns></returns>
        protected override DataTable GetStandardTable()
        {
            DataTable tb = new DataTable("bs_memory");
            tb.BeginInit();
            DataColumn cl;
            cl = new DataColumn("mem_id", typeof(String));
            tb.Columns.Add(cl);
            cl = new DataColumn("mem_type", typeof(String));
            tb.Columns.Add(cl);
            cl = new DataColumn("mem_content", typeof(String));
            tb.Columns.Add(cl);
            cl = new DataColumn("mem_remark", typeof(String));
            tb.Columns.Add(cl);
            // idx is Int32, so sorting by it is numeric, with 2 before 10. Nothing stops two rows
            // from sharing the same idx value.
            cl = new DataColumn("idx", typeof(Int32));
            tb.Columns.Add(cl);


            // mem_id becomes unique and non-null; adding a row with a missing or repeated mem_id
            // throws.
            tb.PrimaryKey = new DataColumn[] { tb.Columns["mem_id"] };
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
                    // A temporary instance is needed because GetStandardTable is an instance
                    // method.
                    m_StandardTable = new CDsBsMemory().GetStandardTable();
                }
                return m_StandardTable;
            }
        }
    }
}
