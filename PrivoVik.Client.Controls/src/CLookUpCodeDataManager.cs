/*
 * Loads code-table rows for a lookup editor and turns key values into display text. Setting
 * CodeTableName fetches the table's lookup info and creates the server object that runs the
 * queries. SearchData runs a paged fuzzy search and keeps the result in DataSource. SearchText
 * runs an exact, unpaged key search and caches the text it builds. Both build their query in
 * SearchDataCore, which reads TableInfo and also updates RecordCount.
 */
using System;
using System.Collections;
using System.Data;
using PrivoVik.Common;


namespace PrivoVik.Client.Controls
{
    /// <summary>
    /// LookUpEdit使用的数据管理类
    /// </summary>
    public class CLookUpCodeDataManager
    {
        private string m_CodeTableName;

        ///<summary>
        /// 输入控件[LookUpEdit]对应的CodeTableName名称,用于区别代码表的标识
        ///</summary>
        public string CodeTableName
        {
            get { return m_CodeTableName; }
            set
            {
                // Assigning the same name again keeps the cache, the table info and the server
                // object.
                if (m_CodeTableName == value)
                    return;
                m_CodeTableName = value;
                // Cached texts belong to the previous code table, so they are dropped.
                m_htTextCache = null;
                TableInfo = CLookUpCodeManager.CodeManager.GetTableInfo(value);
                // TableInfo becomes null when no lookup info exists for the name, and SearchText
                // then returns null.
                if (TableInfo != null)
                    m_Obj = (IBizBase)CApp.CreateObject(TableInfo.ServerClassName);
            }
        }

        private DataSet m_DataSource;
        /// <summary>
        /// 数据管理器对应的数据
        /// </summary>
        public DataSet DataSource
        {
            get { return m_DataSource; }
            set { m_DataSource = value; }
        }

        private CXmlFilterGroup m_RemoteFilters;

        public CXmlFilterGroup RemoteFilters
        {
            get { return m_RemoteFilters; }
            set { m_RemoteFilters = value; }
        }

        private CLookUpTableInfo m_TableInfo;
        /// <summary>
        /// 对应的之中信息
        /// </summary>
        public CLookUpTableInfo TableInfo
        {
            get { return m_TableInfo; }
            set { m_TableInfo = value; }
        }

        private IBizBase m_Obj;
        ///<summary>
        /// 中间层对象
        ///</summary>
        public IBizBase Obj
        {
            get
            {
                // Created lazily from TableInfo's server class when the setter made none, for
                // example when TableInfo was assigned directly.
                if (m_Obj == null)
                    m_Obj = (IBizBase)CApp.CreateObject(TableInfo.ServerClassName);
                return m_Obj;
            }
        }

        /// <summary>
        /// One-based: SearchDataCore skips (PageIndex - 1) * PageSize rows in fuzzy mode.
        /// </summary>
        private int m_PageIndex = 1;
        ///<summary>
        /// 当前页码
        ///</summary>
        public int PageIndex
        {
            get { return m_PageIndex; }
            set { m_PageIndex = value; }
        }

        private int m_PageSize = 2000;
        ///<summary>
        /// 每页数量
        ///</summary>
        public int PageSize
        {
            get { return m_PageSize; }
            set { m_PageSize = value; }
        }

        /// <summary>
        /// Written only by SearchDataCore, through the out argument of Select.
        /// </summary>
        private int m_RecordCount = 1;
        ///<summary>
        /// 记录总数
        ///</summary>
        public int RecordCount
        {
            get { return m_RecordCount; }
        }

        /// <summary>
        /// Maps key values, and whole ";"-joined key strings, to display text. It is cleared only when
        /// CodeTableName changes, so later server changes are not seen.
        /// </summary>
        private Hashtable m_htTextCache;
        private Hashtable htTextCache
        {
            get
            {
                if (m_htTextCache == null)
                    m_htTextCache = new Hashtable();
                return m_htTextCache;
            }
        }

        /// <summary>
        /// 根据搜索值搜索相应的数据集,这个搜索是在字段FilterField用模糊搜索FilterValue
        /// </summary>
        /// <param name="filterField"></param>
        /// <param name="filterValue"></param>
        public DataSet SearchData(string filterField, string filterValue)
        {
            DataSource = SearchDataCore(filterField, filterValue);
            return DataSource;
        }

        /// <summary>
        /// 根据KeyValue获得相应的显示值
        /// </summary>
        /// <param name="keyValue"></param>
        /// <returns></returns>
        public string SearchText(string keyValue)
        {
            if (TableInfo == null)
                return null;
            if (keyValue == null || keyValue.Trim() == "")
                return null;
            // A hit may return the ';'-joined text of an earlier multi-key lookup.
            if (htTextCache.Contains(keyValue))
                return htTextCache[keyValue] as string;

            // Exact match with no paging: keyValue "01;02" becomes one filter on the key field
            // with the value "01;02".
            DataSet ds = SearchDataCore(TableInfo.KeyField, keyValue, false);
            if (ds == null)
                return null;
            string sResult = "";
            // Display texts are joined with ';', so rows showing A and B give "A;B". Each row's
            // key is also cached on its own.
            foreach (DataRow drw in ds.Tables[TableInfo.TableName].Rows)
            {
                sResult += (sResult == "" ? "" : ";") + drw[TableInfo.DisplayField].ToString();
                htTextCache[drw[TableInfo.KeyField]] = drw[TableInfo.DisplayField];
            }
            // Stored even when no row matched, so an empty result is reused without another server
            // call.
            htTextCache[keyValue] = sResult;

            return sResult;
        }

        private DataSet SearchDataCore(string filterField, string filterValue)
        {
            return SearchDataCore(filterField, filterValue, true);
        }

        private DataSet SearchDataCore(string filterField, string filterValue, bool islike)
        {
            CXmlCriteria xmlCriteria = new CXmlCriteria(TableInfo.TableName);
            // Up to three fixed filters come from TableInfo, each added only when both its field
            // and its value are non-empty.
            if (TableInfo.FilterField != null && TableInfo.FilterField != "" && TableInfo.FilterValue != null && TableInfo.FilterValue != "")
            {
                CXmlFilter filter1 = new CXmlFilter(TableInfo.FilterField, TableInfo.FilterValue);
                xmlCriteria.Filters.Filters.Add(filter1);
            }
            if (TableInfo.FilterField2 != null && TableInfo.FilterField2 != "" && TableInfo.FilterValue2 != null && TableInfo.FilterValue2 != "")
            {
                CXmlFilter filter2 = new CXmlFilter(TableInfo.FilterField2, TableInfo.FilterValue2);
                xmlCriteria.Filters.Filters.Add(filter2);
            }
            if (TableInfo.FilterField3 != null && TableInfo.FilterField3 != "" && TableInfo.FilterValue3 != null && TableInfo.FilterValue3 != "")
            {
                CXmlFilter filter3 = new CXmlFilter(TableInfo.FilterField3, TableInfo.FilterValue3);
                xmlCriteria.Filters.Filters.Add(filter3);
            }

            if (RemoteFilters != null)
            {
                // An empty RemoteFilters group is left out of the criteria.
                if (RemoteFilters.FilterGroups.Count > 0 || RemoteFilters.Filters.Count > 0)
                {
                    xmlCriteria.Filters.FilterGroups.Add(RemoteFilters);
                }
            }

            if (filterField != null && filterField != "" && filterValue != null && filterValue != "")
            {
                // Holds one filter per search field, with And and Not both turned off.
                CXmlFilterGroup filterGroup3 = new CXmlFilterGroup();
                filterGroup3.And = false; filterGroup3.Not = false;

                string[] fields = filterField.Split(';');
                // Blank parts of the value list are skipped after trimming.
                string[] values = filterValue.Split(';');

                string filterOneValue = "";
                foreach (string filterValueOne in values)
                {
                    string valueOne = filterValueOne.Trim();
                    if (valueOne == "")
                        continue;
                    // Fuzzy mode wraps each value as "?%value%", so " ab; cd" becomes
                    // "?%ab%;?%cd%".
                    if (islike)
                        filterOneValue = filterOneValue + (filterOneValue == "" ? "" : ";")
                            + "?%" + valueOne + "%";
                    else
                        filterOneValue = filterOneValue + (filterOneValue == "" ? "" : ";")
                            + valueOne;
                }

                foreach (string filterFieldOne in fields)
                {
                    // Every field gets the same joined value list, so fields "Code;Name" yield two
                    // filters with identical values.
                    filterGroup3.Filters.Add(new CXmlFilter(filterFieldOne, filterOneValue));
                }
                xmlCriteria.Filters.FilterGroups.Add(filterGroup3);
            }

            if (TableInfo.SortField != null && TableInfo.SortField != "")
            {
                xmlCriteria.SortList.Add(new CXmlSort(TableInfo.SortField, 1));
            }

            // Fuzzy searches are paged: PageIndex 3 with PageSize 2000 starts at row 4000 and asks
            // for 2000 rows.
            if (islike)
                return Obj.Select(TableInfo.Columns, xmlCriteria.GetXml((PageIndex - 1) * PageSize, PageSize), out m_RecordCount);
            else
                return Obj.Select(TableInfo.Columns, xmlCriteria.GetXml(), out m_RecordCount);
        }
    }
}
