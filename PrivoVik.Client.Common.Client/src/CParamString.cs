/*
 * Keeps named filter values in a key-sorted list and converts them to and from one delimited
 * string. The getter writes each entry in key order as the name, the name-value separator, and
 * then either the single value or the list items joined by the values separator, with filters
 * joined by the filter separator. The setter clears the list and rebuilds it by splitting that
 * same format, passing each entry to the single-value or multi-value creator. Both directions use
 * the current separator properties, so changing a separator between writing and reading a string
 * changes how it parses.
 */
using System;
using System.Collections;
using System.Text;
using System.Data;

namespace PrivoVik.Client.Common.Client
{
    public class CParamString
    {
        /// <summary>
        /// A SortedList keeps keys ordered, so the generated string is sorted by name whatever
        /// order the filters were added in.
        /// </summary>
        private SortedList m_filters;
        private char m_filterSeperator = ';';
        private char m_nameValueSeperator = '|';
        private char m_valuesSeperator = ',';

        public CParamString()
        {
            m_filters = new SortedList();
        }

        public object this[string key]
        {
            get { return m_filters[key]; }
            set { m_filters[key] = value; }
        }

        public char FilterSeperator
        {
            get { return m_filterSeperator; }
            set { m_filterSeperator = value; }
        }

        public char NameValueSeperator
        {
            get { return m_nameValueSeperator; }
            set { m_nameValueSeperator = value; }
        }

        public char ValuesSeperator
        {
            get { return m_valuesSeperator; }
            set { m_valuesSeperator = value; }
        }

        public string ParamString
        {
            get
            {
                StringBuilder s = new StringBuilder();
                ArrayList list = null;
                for (int i = 0; i < m_filters.Keys.Count; i++)
                {
                    string key = m_filters.GetKey(i).ToString();
                    object val = m_filters[key];

                    if (i != 0)
                    {
                        s.Append(FilterSeperator);
                    }

                    s.Append(key);
                    s.Append(NameValueSeperator);

                    list = val as ArrayList;
                    if (list != null)
                    {
                        for (int j = 0; j < list.Count; j++)
                        {
                            if (j != 0)
                            {
                                s.Append(ValuesSeperator);
                            }
                            s.Append(list[j].ToString());
                        }
                    }
                    else
                    {
                        s.Append(val.ToString());
                    }
                }
                return s.ToString();
            }

            set
            {
                // A null or empty string returns before the clear, so the existing filters are
                // kept rather than removed.
                if (value == null || value.Length < 1)
                {
                    return;
                }

                m_filters.Clear();

                string[] filters = value.Split(FilterSeperator);
                if (filters.Length < 1)
                {
                    return;
                }

                foreach (string filter in filters)
                {
                    // Entries without the name-value separator are dropped, and text after a
                    // second separator is ignored; for example "a|1|2" keeps only "1".
                    string[] namevalue = filter.Split(NameValueSeperator);
                    if (namevalue.Length >= 2)
                    {
                        string[] values = namevalue[1].Split(ValuesSeperator);
                        // For example, "ids|1,2" yields two values and is stored as a list, while
                        // "ids|1" stores the string "1"; "ids|" yields one empty value, which the
                        // single-value creator skips.
                        if (values.Length > 1)
                        {
                            CreateMultiValuesFilter(namevalue[0], values);
                        }
                        else if (values.Length == 1)
                        {
                            CreateSingleValueFilter(namevalue[0], values[0]);
                        }
                    }
                }
            }
        }
        public void Add(string name, string v)
        {
            CreateSingleValueFilter(name, v);
        }

        public void CreateSingleValueFilter(string name, object val)
        {
            // Null or empty values are not stored, and an entry already held under the name is
            // left unchanged.
            if (val == null || val.ToString() == string.Empty)
            {
                return;
            }

            m_filters[name] = val;
        }

        public void CreateMultiValuesFilter(string name, object[] vals)
        {
            if (vals == null || vals.Length == 0)
            {
                return;
            }

            // If any value is null or empty, the call returns before storing anything, so no
            // partial list is created.
            foreach (object o in vals)
            {
                if (o == null || o.ToString() == string.Empty)
                {
                    return;
                }
            }

            // Values are appended to what the name already holds, and an existing single value is
            // first wrapped into a list; for example, "a" followed by {"b","c"} becomes the list
            // a, b, c.
            if (m_filters[name] == null)
            {
                m_filters[name] = new ArrayList();
            }
            else if (!(m_filters[name] is ArrayList))
            {
                ArrayList existing = new ArrayList();
                existing.Add(m_filters[name]);
                m_filters[name] = existing;
            }
            ArrayList filterList = m_filters[name] as ArrayList;
            foreach (object o in vals)
            {
                filterList.Add(o);
            }
        }

        public void CreateDatasetFilter(DataSet ds, int tableIndex)
        {
            CreateDataTableFilter(ds.Tables[tableIndex]);
        }

        public void CreateDatasetFilter(DataSet ds, string tableName)
        {
            CreateDataTableFilter(ds.Tables[tableName]);
        }

        private void CreateDataTableFilter(DataTable table)
        {
            foreach (DataColumn column in table.Columns)
            {
                // Only the first row is read, so the table needs at least one row; DBNull converts
                // to an empty string and those columns are skipped.
                CreateSingleValueFilter(column.ColumnName, table.Rows[0][column.ColumnName]);
            }
        }
    }
}
