/*
 * Wraps a DataTable in a WinForms BindingSource to give a cursor over its rows. The cursor starts
 * on the first row and is moved with MoveFirst and MoveNext. GetValueByField reads from the
 * current row, and SetSort changes the order the cursor walks.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;

namespace PrivoVik.Excel.Data
{
    public class TableInfo
    {
        private int mRowIndex;
        private DataTable mTable;

        public int RowIndex
        {
            get { return mRowIndex; }
            set {
                // Values at or past the table's row count are stored as -1. Values below that,
                // negative ones included, are stored unchanged.
                if (value <Table.Rows.Count)
                    mRowIndex = value;
                else
                    mRowIndex = -1;
                    }
        }

        public DataTable Table
        {
            get { return mTable; }
        }

        public string Name
        {
            get { return mTable.TableName; }
        }
        public int RowCount
        {
            // This counts the BindingSource's list rather than Table.Rows.
            get { return mBindingSource.Count; }
        }
        public BindingSource mBindingSource;
        public TableInfo(System.Data.DataTable dt)
        {
            mTable = dt;
            mBindingSource= new BindingSource();
            mBindingSource.DataSource = mTable;
           
            MoveFirst();
        }

        public object GetValueByField(string field)
        {
            // Returns null when there is no current row, which is the case for an empty table. It
            // also returns null when the column does not exist, so the caller cannot tell a
            // missing column from an empty position.
            if (mBindingSource.Current==null)
                return null;
            DataRowView rowView = mBindingSource.Current as DataRowView;
            if (!rowView.Row.Table.Columns.Contains(field))
                return null;
            return rowView[field];
        }

        public void MoveFirst()
        {
            mBindingSource.MoveFirst();
        }

        public void MoveNext()
        {
            mBindingSource.MoveNext();
        }

        public bool IsEnd()
        { 
            // On an empty table the Position and Count-1 are both -1, so this returns true.
            return mBindingSource.Position==mBindingSource.Count-1;
        }

        public void SetSort(string sort)
        {
            // Takes BindingSource sort syntax, for example "Size DESC". Sorting reorders the rows
            // that the cursor walks.
            mBindingSource.Sort=sort;
        
        }

    }
}
