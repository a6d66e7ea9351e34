/*
 * Names the columns of bs_sku_attachment and builds an empty DataTable for it, with key_id as
 * primary key, sku_id and f_name as strings, and f_content as a byte array. Each StandardTable
 * read returns a newly built table.
 */
using System;
using System.Data;
using PrivoVik.Common;

namespace PrivoVik.Product.Common
{
    //00001:增加BN_类名的定义
	#region DataSet表绑定属性名
    public sealed class CBsSkuAttachmentTags
    {
        //bs_sku_attachment
        public const string KeyId="key_id";
        public const string BN_KeyId="bs_sku_attachment.key_id";//shell:.key_id
        public const string SkuId="sku_id";
        public const string BN_SkuId="bs_sku_attachment.sku_id";//shell:.sku_id
        public const string FName="f_name";
        public const string BN_FName="bs_sku_attachment.f_name";//shell:.f_name
        public const string FContent="f_content";
        public const string BN_FContent="bs_sku_attachment.f_content";//shell:.f_content
        //表名
        public const string DefaultTableName="bs_sku_attachment";
    }
    #endregion
    
    #region 列定义
    public class CDsBsSkuAttachment : CDataSetBase
    {
        
        protected override System.Data.DataTable GetStandardTable() 
        {
//增加表名  

            DataTable table=new DataTable("bs_sku_attachment");

            // Call BeginInit to avoid a lot of 
            // unnecessary change notifications 
            // while the table is being constructed.
            table.BeginInit();
            //定义字段

            DataColumn pk_key_id = new DataColumn(CBsSkuAttachmentTags.KeyId,typeof(System.String));
            table.Columns.Add(pk_key_id);

            // sku_id is an ordinary column with no relation or uniqueness, so many attachment rows
            // may name the same sku_id, or one not present anywhere.
            DataColumn fk_sku_id = new DataColumn(CBsSkuAttachmentTags.SkuId,typeof(System.String));
            table.Columns.Add(fk_sku_id);

            DataColumn f_nm = new DataColumn(CBsSkuAttachmentTags.FName,typeof(System.String));
            table.Columns.Add(f_nm);

            // f_content is typed Byte[], so a row stores the whole content as one array in memory,
            // and a cell left unset holds DBNull, not an empty array.
            DataColumn f_cnt = new DataColumn(CBsSkuAttachmentTags.FContent,typeof(System.Byte[]));
            table.Columns.Add(f_cnt);


            // Add constraints,
            table.PrimaryKey = new DataColumn[]{table.Columns[CBsSkuAttachmentTags.KeyId]};

            // Call EndInit to restore DataTable features and
            // notify controls that it is safe access instance.
            table.EndInit();
            return table;
        }
        public static DataTable StandardTable
        {
            get
            {
                // Unlike CDsBsSku, this returns a new table on each read, so rows added by one
                // caller never appear in another caller's table.
                return new CDsBsSkuAttachment().GetStandardTable();
            }
        }
    }
    #endregion 列定义
}
