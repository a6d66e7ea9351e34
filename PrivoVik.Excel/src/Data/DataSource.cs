/*
 * Wraps a DataSet so report code can reach its tables by name: the constructor builds one
 * TableInfo per DataTable, and the indexers look a table up or ask it for a field's value.
 */
using System.Data;

namespace PrivoVik.Excel.Data
{
    public class DataSource
    {
        private DataSet mDataSet;
        public TableInfoCollection Table
        {
            get;set;
        }
        public DataSource(DataSet ds)
        {
            Table = new TableInfoCollection();
            this.mDataSet = ds;
            foreach (DataTable dt in ds.Tables)
            {
                Table.Add(new TableInfo(dt));
            }
        }
        public object this[string table, string field]
        {
            get
            {
                // When the table lookup gives null, the field value is null too.
                if (Table[table] == null)
                    return null;
                return Table[table].GetValueByField(field);
            }
        }
        public TableInfo this[string table]
        {
            get
            {
                return Table[table];
            }
        }
    }
}
