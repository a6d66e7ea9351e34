/*
 * Names the columns of bs_sku_kind_info and builds an empty DataTable for it: nine columns keyed
 * on kind_id, all strings except orderby, which is Int32. CBsSkuKindInfoTags pairs each bare name
 * with a BN_ name prefixed by "bs_sku_kind_info.", and GetStandardTable uses the bare ones. Every
 * StandardTable read builds and returns a separate table.
 */
using System;
using System.Data;
using PrivoVik.Common;

namespace PrivoVik.Product.Common
{
    //00001:增加BN_类名的定义
	#region DataSet表绑定属性名
    public sealed class CBsSkuKindInfoTags
    {
        //bs_sku_kind_info
        public const string KindId="kind_id";
        public const string BN_KindId="bs_sku_kind_info.kind_id";//shell:.kind_id
        public const string GroupId="group_id";
        public const string BN_GroupId="bs_sku_kind_info.group_id";//shell:.group_id
        public const string KindName="kind_name";
        public const string BN_KindName="bs_sku_kind_info.kind_name";//shell:.kind_name
        public const string KindValue="kind_value";
        public const string BN_KindValue="bs_sku_kind_info.kind_value";//shell:.kind_value
        public const string KindType="kind_type";
        public const string BN_KindType="bs_sku_kind_info.kind_type";//shell:.kind_type
        public const string IsDropdown="is_dropdown";
        public const string BN_IsDropdown="bs_sku_kind_info.is_dropdown";//shell:.is_dropdown
        public const string Dropdownvalue="dropdownvalue";
        public const string BN_Dropdownvalue="bs_sku_kind_info.dropdownvalue";//shell:.dropdownvalue
        public const string DefaultValue="default_value";
        public const string BN_DefaultValue="bs_sku_kind_info.default_value";//shell:.default_value
        public const string Orderby="orderby";
        public const string BN_Orderby="bs_sku_kind_info.orderby";//shell:.orderby
        //表名
        public const string DefaultTableName="bs_sku_kind_info";
    }
    #endregion
    
    #region 列定义
    public class CDsBsSkuKindInfo : CDataSetBase
    {
        
        protected override System.Data.DataTable GetStandardTable() 
        {
//增加表名  

            DataTable table=new DataTable("bs_sku_kind_info");

            // Call BeginInit to avoid a lot of 
            // unnecessary change notifications 
            // while the table is being constructed.
            table.BeginInit();
            //定义字段

            DataColumn pk_kind_id = new DataColumn(CBsSkuKindInfoTags.KindId,typeof(System.String));
            table.Columns.Add(pk_kind_id);

            // group_id is not constrained against any group table, so several kinds may share it,
            // and a value with no matching group is accepted.
            DataColumn fk_group_id = new DataColumn(CBsSkuKindInfoTags.GroupId,typeof(System.String));
            table.Columns.Add(fk_group_id);

            DataColumn kind_nm = new DataColumn(CBsSkuKindInfoTags.KindName,typeof(System.String));
            table.Columns.Add(kind_nm);

            DataColumn kind_val = new DataColumn(CBsSkuKindInfoTags.KindValue,typeof(System.String));
            table.Columns.Add(kind_val);

            DataColumn kind_type = new DataColumn(CBsSkuKindInfoTags.KindType,typeof(System.String));
            table.Columns.Add(kind_type);

            // is_dropdown is a String column, not Boolean, so the values that mark it are text,
            // and nothing here ties it to dropdownvalue or default_value.
            DataColumn is_dropdown = new DataColumn(CBsSkuKindInfoTags.IsDropdown,typeof(System.String));
            table.Columns.Add(is_dropdown);

            DataColumn dropdownvalue = new DataColumn(CBsSkuKindInfoTags.Dropdownvalue,typeof(System.String));
            table.Columns.Add(dropdownvalue);

            // default_value is free text, and the table does not compare it with kind_value,
            // dropdownvalue or kind_type.
            DataColumn default_value = new DataColumn(CBsSkuKindInfoTags.DefaultValue,typeof(System.String));
            table.Columns.Add(default_value);

            // orderby is Int32, so sorting by it is numeric and puts 2 before 10, where a string
            // column would put "10" before "2".
            DataColumn order_by = new DataColumn(CBsSkuKindInfoTags.Orderby,typeof(System.Int32));
            table.Columns.Add(order_by);


            // Add constraints,
            table.PrimaryKey = new DataColumn[]{table.Columns[CBsSkuKindInfoTags.KindId]};

            // Call EndInit to restore DataTable features and
            // notify controls that it is safe access instance.
            table.EndInit();
            // Returned with no rows. kind_id is already the primary key, so duplicates or nulls in
            // it throw as rows are added.
            return table;
        }
        public static DataTable StandardTable
        {
            get
            {
                // This CDsBsSkuKindInfo instance exists only to reach the protected builder, and
                // the caller gets a table that no one else holds.
                return new CDsBsSkuKindInfo().GetStandardTable();
            }
        }
    }
    #endregion 列定义
}
