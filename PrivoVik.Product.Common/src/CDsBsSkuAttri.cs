/*
 * Builds the empty schema for the bs_sku_attri table: string columns attri_id, sku_id, attri_name
 * and attri_value plus an int orderby, keyed on attri_id. The static StandardTable property makes
 * a short-lived instance and calls the overridden GetStandardTable, so each read returns a new
 * table.
 */
using System.Data;
using PrivoVik.Common;
namespace PrivoVik.Product.Common
{    
    public class CDsBsSkuAttri:CDataSetBase
    {
        #region "附加属性表"
        protected override DataTable GetStandardTable()
        {
            DataTable dtbl = new DataTable("bs_sku_attri");
            dtbl.BeginInit();
            
            DataColumn dcl = null;

            dcl = new DataColumn("attri_id", typeof(string));
            dtbl.Columns.Add(dcl);

            dcl = new DataColumn("sku_id", typeof(string));
            dtbl.Columns.Add(dcl);

            dcl = new DataColumn("attri_name", typeof(string));
            dtbl.Columns.Add(dcl);

            dcl = new DataColumn("attri_value", typeof(string));
            dtbl.Columns.Add(dcl);

            dcl = new DataColumn("orderby", typeof(int ));
            dtbl.Columns.Add(dcl);

 
            // Because only attri_id forms the key, adding a second row with the same attri_id
            // throws, even if sku_id differs.
            dtbl.PrimaryKey = new DataColumn[] { dtbl.Columns["attri_id"] };

           dtbl.EndInit();
           return dtbl;
        }

        #endregion
        public static DataTable StandardTable
        {
            get
            {
                return (new CDsBsSkuAttri()).GetStandardTable();
            }
        }

    }
}
