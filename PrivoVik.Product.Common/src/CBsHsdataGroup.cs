/*
 * Names the columns of bs_hsdata_group and builds an empty DataTable of four string columns keyed
 * on group_id. Each read of StandardTable builds a new table, so callers never share one.
 */
using System;
using System.Data;
using PrivoVik.Common;

namespace PrivoVik.Product.Common
{
    //00001:增加BN_类名的定义

	#region DataSet表绑定属性名

    public sealed class CBsHsdataGroupTags
    {
//bs_hsdata_group
        public const string GroupId="group_id";
        public const string BN_GroupId="bs_hsdata_group.group_id";//shell:.group_id
        public const string GroupName="group_name";
        public const string BN_GroupName="bs_hsdata_group.group_name";//shell:.group_name
        public const string ParentGroupId="parent_group_id";
        public const string BN_ParentGroupId="bs_hsdata_group.parent_group_id";//shell:.parent_group_id
        public const string GroupDec="group_dec";
        public const string BN_GroupDec="bs_hsdata_group.group_dec";//shell:.group_dec
        //表名
        public const string DefaultTableName="bs_hsdata_group";
	
    }

    #endregion

    #region 列定义
    public class CDsBsHsdataGroup : CDataSetBase
    {
        /// <summary>
        /// The table is named with the literal "bs_hsdata_group" rather than DefaultTableName, so
        /// the two must be kept equal by hand.
        /// </summary>
        protected override System.Data.DataTable GetStandardTable() 
        {
			//增加表名    
            DataTable table=new DataTable("bs_hsdata_group");

            // Call BeginInit to avoid a lot of 
            // unnecessary change notifications 
            // while the table is being constructed.
            table.BeginInit();
            //定义字段

            DataColumn group_id = new DataColumn(CBsHsdataGroupTags.GroupId,typeof(System.String));
            // group_id becomes the primary key at the end of the builder, so it must be unique and
            // non-null in every row added.
            table.Columns.Add(group_id);

            DataColumn group_name = new DataColumn(CBsHsdataGroupTags.GroupName,typeof(System.String));
            table.Columns.Add(group_name);

            // parent_group_id is an ordinary string column with no relation set up to group_id, so
            // a row may name a parent that is not in the table, and nothing checks for loops.
            DataColumn parent_group_id = new DataColumn(CBsHsdataGroupTags.ParentGroupId,typeof(System.String));
            table.Columns.Add(parent_group_id);

            DataColumn group_dec = new DataColumn(CBsHsdataGroupTags.GroupDec,typeof(System.String));
            table.Columns.Add(group_dec);


            // Add constraints,
            table.PrimaryKey = new DataColumn[]{table.Columns[CBsHsdataGroupTags.GroupId]};

            // Call EndInit to restore DataTable features and
            // notify controls that it is safe access instance.
            table.EndInit();
            return table;
        }
        public static DataTable StandardTable
        {
            get
            {
                return new CDsBsHsdataGroup().GetStandardTable();
            }
        }
    }

    #endregion 列定义
}
