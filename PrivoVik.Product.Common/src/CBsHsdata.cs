/*
 * Names the columns of the bs_hsdata table and builds an empty DataTable for it with thirteen
 * columns keyed on hsdata_id: six Decimal columns, from tax_in_lowest to excise, and strings for
 * the rest. CBsHsdataTags gives each column a bare name, which GetStandardTable uses, and a
 * table-prefixed BN_ name. StandardTable keeps no cache, so each read builds and returns a
 * separate table that belongs to that caller alone.
 */
using System;
using System.Data;
using PrivoVik.Common;

namespace PrivoVik.Product.Common
{
    //00001:增加BN_类名的定义

	#region DataSet表绑定属性名

    public sealed class CBsHsdataTags
    {
//bs_hsdata
        public const string HsdataId="hsdata_id";
        public const string BN_HsdataId="bs_hsdata.hsdata_id";//shell:.hsdata_id
        public const string GroupId="group_id";
        /// <summary>
        /// GroupId shares the bare name "group_id" with other tag classes, and only the BN_ form,
        /// bs_hsdata.group_id, tells them apart.
        /// </summary>
        public const string BN_GroupId="bs_hsdata.group_id";//shell:.group_id
        public const string HsCode="hs_code";
        public const string BN_HsCode="bs_hsdata.hs_code";//shell:.hs_code
        public const string Skuname="skuname";
        public const string BN_Skuname="bs_hsdata.skuname";//shell:.skuname
        public const string TaxInLowest="tax_in_lowest";
        public const string BN_TaxInLowest="bs_hsdata.tax_in_lowest";//shell:.tax_in_lowest
        public const string TaxInNormal="tax_in_normal";
        public const string BN_TaxInNormal="bs_hsdata.tax_in_normal";//shell:.tax_in_normal
        public const string TaxOut="tax_out";
        public const string BN_TaxOut="bs_hsdata.tax_out";//shell:.tax_out
        public const string ValueAddedTax="value_added_tax";
        public const string BN_ValueAddedTax="bs_hsdata.value_added_tax";//shell:.value_added_tax
        public const string Drawback="drawback";
        public const string BN_Drawback="bs_hsdata.drawback";//shell:.drawback
        public const string Excise="excise";
        public const string BN_Excise="bs_hsdata.excise";//shell:.excise
        public const string CustodyCondition="custody_condition";
        public const string BN_CustodyCondition="bs_hsdata.custody_condition";//shell:.custody_condition
        public const string Remark="remark";
        public const string BN_Remark="bs_hsdata.remark";//shell:.remark
        public const string Unit="unit";
        public const string BN_Unit="bs_hsdata.unit";//shell:.unit
        //表名
        public const string DefaultTableName="bs_hsdata";
	
    }

    #endregion

    #region 列定义
    public class CDsBsHsdata : CDataSetBase
    {
        /// <summary>
        /// Columns are added in the order listed here, and that order is their ordinal: hsdata_id
        /// is 0, tax_in_lowest 4 and unit 12. Code that reads a row by index depends on this order.
        /// </summary>
        protected override System.Data.DataTable GetStandardTable() 
        {
			//增加表名    
            DataTable table=new DataTable("bs_hsdata");

            // Call BeginInit to avoid a lot of 
            // unnecessary change notifications 
            // while the table is being constructed.
            table.BeginInit();
            //定义字段

            DataColumn hsdata_id = new DataColumn(CBsHsdataTags.HsdataId,typeof(System.String));
            table.Columns.Add(hsdata_id);

            DataColumn group_id = new DataColumn(CBsHsdataTags.GroupId,typeof(System.String));
            table.Columns.Add(group_id);

            // hs_code is a plain string with no uniqueness rule, because only hsdata_id is
            // constrained, so two rows may hold the same code.
            DataColumn hs_code = new DataColumn(CBsHsdataTags.HsCode,typeof(System.String));
            table.Columns.Add(hs_code);

            DataColumn skuname = new DataColumn(CBsHsdataTags.Skuname,typeof(System.String));
            table.Columns.Add(skuname);

            // From here through excise the columns are Decimal. A value that cannot be converted
            // to Decimal is refused with an exception when stored, and a cell left unset holds
            // DBNull rather than zero.
            DataColumn tax_in_lowest = new DataColumn(CBsHsdataTags.TaxInLowest,typeof(System.Decimal));
            table.Columns.Add(tax_in_lowest);

            DataColumn tax_in_normal = new DataColumn(CBsHsdataTags.TaxInNormal,typeof(System.Decimal));
            table.Columns.Add(tax_in_normal);

            DataColumn tax_out = new DataColumn(CBsHsdataTags.TaxOut,typeof(System.Decimal));
            table.Columns.Add(tax_out);

            DataColumn value_added_tax = new DataColumn(CBsHsdataTags.ValueAddedTax,typeof(System.Decimal));
            table.Columns.Add(value_added_tax);

            DataColumn drawback = new DataColumn(CBsHsdataTags.Drawback,typeof(System.Decimal));
            table.Columns.Add(drawback);

            DataColumn excise = new DataColumn(CBsHsdataTags.Excise,typeof(System.Decimal));
            table.Columns.Add(excise);

            DataColumn custody_condition = new DataColumn(CBsHsdataTags.CustodyCondition,typeof(System.String));
            table.Columns.Add(custody_condition);

            DataColumn remark = new DataColumn(CBsHsdataTags.Remark,typeof(System.String));
            table.Columns.Add(remark);

            DataColumn unit = new DataColumn(CBsHsdataTags.Unit,typeof(System.String));
            table.Columns.Add(unit);


            // Add constraints,
            table.PrimaryKey = new DataColumn[]{table.Columns[CBsHsdataTags.HsdataId]};

            // Call EndInit to restore DataTable features and
            // notify controls that it is safe access instance.
            table.EndInit();
            return table;
        }
        public static DataTable StandardTable
        {
            get
            {
                // The new instance is made only to reach the protected builder, and the table it
                // returns shares nothing with earlier calls, so changes to it stay with this
                // caller.
                return new CDsBsHsdata().GetStandardTable();
            }
        }
    }

    #endregion 列定义
}
