/*
 * Holds TableInfo entries in the order they were added and finds them by name.
 */
using PrivoVik.Excel.Data;
using System;
using System.Collections.Generic;

namespace PrivoVik.Excel.Data
{
    public class TableInfoCollection
    {
        List<TableInfo> mList;
        public TableInfoCollection()
        {
            mList = new List<TableInfo>();
        }
        public void Add(TableInfo table)
        {
            mList.Add(table);
        }
        public TableInfo this[String name]
        {
            get
            {
                // Linear search with case-insensitive names; with duplicate names the first added
                // entry is returned, and an unknown name gives null.
                foreach (TableInfo _t in mList)
                {
                    if (_t.Name.Equals(name, StringComparison.OrdinalIgnoreCase))
                        return _t;
                }
                return null;
            }
        }

    }
}
