/*
 * Names the columns of bs_sku_kind_group and builds an empty DataTable of four string columns
 * keyed on group_id, and each read of StandardTable builds a new table for the caller.
 */
using System;
using System.Data;
using PrivoVik.Common;

namespace PrivoVik.Product.Common
{
    //00001:增加BN_类名的定义
	#region DataSet表绑定属性名
    public sealed class CBsSkuKindGroupTags
    {
        //bs_sku_kind_group
        public const string GroupId="group_id";
        /// <summary>
        /// The bare names match those of CBsHsdataGroupTags, so only the BN_ prefix,
        /// bs_sku_kind_group, tells these columns apart when both tables are in use.
        /// </summary>
        public const string BN_GroupId="bs_sku_kind_group.group_id";//shell:.group_id
        public const string GroupName="group_name";
        public const string BN_GroupName="bs_sku_kind_group.group_name";//shell:.group_name
        public const string ParentGroupId="parent_group_id";
        public const string BN_ParentGroupId="bs_sku_kind_group.parent_group_id";//shell:.parent_group_id
        public const string GroupDec="group_dec";
        public const string BN_GroupDec="bs_sku_kind_group.group_dec";//shell:.group_dec
        //表名
        public const string DefaultTableName="bs_sku_kind_group";
    }
    #endregion
    
    #region 列定义
    public class CDsBsSkuKindGroup : CDataSetBase
    {
    
        protected override System.Data.DataTable GetStandardTable() 
        {
//增加表名  

            DataTable table=new DataTable("bs_sku_kind_group");

            // Call BeginInit to avoid a lot of 
            // unnecessary change notifications 
            // while the table is being constructed.
            table.BeginInit();
            //定义字段

            DataColumn pk_group_id = new DataColumn(CBsSkuKindGroupTags.GroupId,typeof(System.String));
            table.Columns.Add(pk_group_id);

            DataColumn sku_group_nm = new DataColumn(CBsSkuKindGroupTags.GroupName,typeof(System.String));
            table.Columns.Add(sku_group_nm);

            // parent_group_id is plain text with no relation back to group_id, so rows may point
            // at a parent that is absent, and nothing stops cycles.
            DataColumn fk_parent_group_id = new DataColumn(CBsSkuKindGroupTags.ParentGroupId,typeof(System.String));
            table.Columns.Add(fk_parent_group_id);

            DataColumn sku_group_desc = new DataColumn(CBsSkuKindGroupTags.GroupDec,typeof(System.String));
            table.Columns.Add(sku_group_desc);

            // Add constraints,
            table.PrimaryKey = new DataColumn[]{table.Columns[CBsSkuKindGroupTags.GroupId]};

            // Call EndInit to restore DataTable features and
            // notify controls that it is safe access instance.
            table.EndInit();
            // Returned with no rows. group_id already carries the primary key, so a duplicate or
            // null group_id in a row added later throws.
            return table;
        }
        public static DataTable StandardTable
        {
            get
            {
                return new CDsBsSkuKindGroup().GetStandardTable();
            }
        }
    }
    #endregion 列定义
}
