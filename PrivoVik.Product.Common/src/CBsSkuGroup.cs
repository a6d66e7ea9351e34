using System;
using System.Data;
using PrivoVik.Common;

namespace PrivoVik.Product.Common
{
    //00001:增加BN_类名的定义
	#region DataSet表绑定属性名
    public sealed class CBsSkuGroupTags
    {
        //bs_sku_group
        public const string GroupId="group_id";
        /// <summary>
        /// Each BN_ constant is the table name joined to the matching column name with a dot; the
        /// part after the dot must stay equal to the plain constant above it.
        /// </summary>
        public const string BN_GroupId="bs_sku_group.group_id";//shell:.group_id
        public const string GroupName="group_name";
        public const string BN_GroupName="bs_sku_group.group_name";//shell:.group_name
        public const string ParentGroupId="parent_group_id";
        public const string BN_ParentGroupId="bs_sku_group.parent_group_id";//shell:.parent_group_id
        public const string GroupDec="group_dec";
        public const string BN_GroupDec="bs_sku_group.group_dec";//shell:.group_dec
        public const string GroupIndex="group_index";
        public const string BN_GroupIndex="bs_sku_group.group_index";//shell:.group_index
        //表名
        public const string DefaultTableName="bs_sku_group";
    }
    #endregion
    
    #region 列定义
    /// <summary>
    /// Builds the empty bs_sku_group layout; group_index is the only non-string column and group_id
    /// is the key.
    /// </summary>
    public class CDsBsSkuGroup : CDataSetBase
    {
        
        protected override System.Data.DataTable GetStandardTable() 
        {
//增加表名  

            DataTable table=new DataTable("bs_sku_group");

            // Call BeginInit to avoid a lot of 
            // unnecessary change notifications 
            // while the table is being constructed.
            table.BeginInit();
            //定义字段

            DataColumn pk_group_id = new DataColumn(CBsSkuGroupTags.GroupId,typeof(System.String));
            table.Columns.Add(pk_group_id);

            DataColumn sku_group_nm = new DataColumn(CBsSkuGroupTags.GroupName,typeof(System.String));
            table.Columns.Add(sku_group_nm);

            DataColumn fk_parent_group_id = new DataColumn(CBsSkuGroupTags.ParentGroupId,typeof(System.String));
            table.Columns.Add(fk_parent_group_id);

            DataColumn sku_group_desc = new DataColumn(CBsSkuGroupTags.GroupDec,typeof(System.String));
            table.Columns.Add(sku_group_desc);

            // Stored as Int32, so a non-numeric or fractional sort value is rejected when assigned
            // to a row.
            DataColumn sort_index = new DataColumn(CBsSkuGroupTags.GroupIndex,typeof(System.Int32));
            table.Columns.Add(sort_index);


            // Add constraints,
            table.PrimaryKey = new DataColumn[]{table.Columns[CBsSkuGroupTags.GroupId]};

            // Call EndInit to restore DataTable features and
            // notify controls that it is safe access instance.
            table.EndInit();
            return table;
        }
        /// <summary>
        /// Built once on first access and kept as a template; every caller gets its own empty
        /// copy of the layout.
        /// </summary>
        private static DataTable m_StandardTable;
        private static readonly object m_StandardTableLock = new object();
        public static DataTable StandardTable
        {
            get
            {
                // The check, the assignment and the copy are done under one lock.
                lock (m_StandardTableLock)
                {
                    if (m_StandardTable == null)
                    {
                        m_StandardTable = new CDsBsSkuGroup().GetStandardTable();
                    }
                    return m_StandardTable.Clone();
                }
            }
        }
    }
    #endregion 列定义
}
