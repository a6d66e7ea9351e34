/*
 * Holds only the column names of the bs_sku_attri table, each bare and with the "bs_sku_attri."
 * prefix. No DataTable is built from them in this file, so no column types or keys are given here.
 */
using PrivoVik.Common;

namespace PrivoVik.Product.Common
{
    //00001:增加BN_类名的定义

	#region DataSet表绑定属性名

    public sealed class CBsSkuAttriTags
    {
//bs_sku_attri
        public const string AttriId="attri_id";
        public const string BN_AttriId="bs_sku_attri.attri_id";//shell:.attri_id
        public const string SkuId="sku_id";
        public const string BN_SkuId="bs_sku_attri.sku_id";//shell:.sku_id
        public const string AttriName="attri_name";
        public const string BN_AttriName="bs_sku_attri.attri_name";//shell:.attri_name
        public const string AttriValue="attri_value";
        public const string BN_AttriValue="bs_sku_attri.attri_value";//shell:.attri_value
        public const string Orderby="orderby";
        public const string BN_Orderby="bs_sku_attri.orderby";//shell:.orderby
        //表名
        public const string DefaultTableName="bs_sku_attri";
	

    }

    #endregion

}
