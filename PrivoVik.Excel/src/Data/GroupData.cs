/*
 * Builds lookup keys from a data row's values for grouping. It can return the distinct
 * combinations of the group fields in a table. Each key is a DataTable filter expression made from
 * a row's values. Row or column positions are stored under that key with the Add methods. The Find
 * methods rebuild the key from another row and look up the stored position.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

namespace PrivoVik.Excel.Data
{
    class GroupData
    {
        private DataTable mGroupData;
        public List<string> GroupFields { get; set; }
        public Dictionary<string,int> DetailGroupData { get; set; }
        public Dictionary<string,int> ColumnGroupData { get; set; }
        public List<string> DetailGroupFileds { get; set; }

        public DataTable GroupDataTable
        {
            get
            {
                return mGroupData;
            }
        }
        public GroupData(List<string> gp)
        {
            GroupFields = gp;
            DetailGroupData = new Dictionary<string, int>();
            ColumnGroupData = new Dictionary<string, int>();
        }
        /// <summary>
        /// DataView.ToTable(true, ...) keeps only the distinct combinations of the group columns.
        /// With no group fields it returns early, and GroupDataTable keeps its previous value,
        /// which is null on a new instance.
        /// </summary>
        public void GetGroupData(DataTable dt)
        { 
            if(GroupFields.Count==0)
                return;
            mGroupData = dt.DefaultView.ToTable(true, GroupFields.ToArray());
        }
        private string GetFilter(DataRow row,List<string> list)
        {
            string filter = string.Empty; ;
            foreach (string field in list)
            {
                // isnull maps a DBNull value to '', so null and empty values share one key. Single
                // quotes are doubled to escape them in the filter text. For example, with the
                // field City and the value O'Hare, the filter is isnull([City],'')='O''Hare' and
                // 1=1.
                filter += "isnull([" + field.Replace("\\", "\\\\").Replace("]", "\\]") + "],'')='" + row[field].ToString().Replace("'", "''") + "' and ";
            }
            // Each clause ends in " and ", so the closing 1=1 makes the expression valid. An empty
            // field list gives just " 1=1", which matches every row.
            return filter+" 1=1";
        }

        public string GetFilter(DataRow row)
        {
            return GetFilter(row,GroupFields);
        }

        /// <summary>
        /// DetailGroupFileds is not set by the constructor, so it must be assigned before this
        /// method or FindDetailRowIndex is called. Dictionary.Add throws if the same value
        /// combination is added twice.
        /// </summary>
        public void AddDetailGroupData(DataRow row,int rowindex)
        {
            DetailGroupData.Add(GetFilter(row, DetailGroupFileds), rowindex);
        }
        public void AddColumnGroupData(DataRow row, int columnindex)
        {
            ColumnGroupData.Add(GetFilter(row, GroupFields), columnindex);
        }
        public int   FindDetailRowIndex(DataRow row)
        {
            return FindIndex(row, DetailGroupFileds, DetailGroupData);
        }
        public int FindColumnRowIndex(DataRow row)
        {
            return FindIndex(row, GroupFields, ColumnGroupData);
        }
        /// <summary>
        /// Rows with equal values in the listed fields produce the same key. If no position was
        /// stored for that key, the method returns -1.
        /// </summary>
        private int FindIndex(DataRow row, List<string> fiels, Dictionary<string, int> data)
        {
            string filter = GetFilter(row, fiels);
            if (data.ContainsKey(filter))
                return data[filter];
            return -1;
        }    

    }
}
