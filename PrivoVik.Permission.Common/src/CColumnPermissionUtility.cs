/*
 * Works out whether a user may view or update a column, and whether the column must be filled in,
 * by merging the column rules of all the user's roles. CColumnPermissionUtil is the static entry
 * point. It checks the table and the table.column pair against lists loaded once from the server,
 * then builds or reuses a per-user CUserColumnPermission. That object loads the user's roles and
 * their role-column rows and splits them into one CTableColumnPermission per table and one
 * CColumnPermission per column. Anything without a rule answers view yes, update yes, input not
 * required, and Clear drops the caches so they reload.
 */
using System;
using System.Data;
using System.Collections;
using PrivoVik.Common;

namespace PrivoVik.Permission.Common
{
    /// <summary>
    /// All state lives in static fields, so every caller in the process shares it until Clear runs.
    /// </summary>
    public class CColumnPermissionUtil
    {
        /// <summary>
        /// Maps a user id to its CUserColumnPermission. Once an entry is added it is reused until
        /// Clear empties the table, so role or rule changes on the server are not seen before then.
        /// </summary>
        private static Hashtable m_htUserColumnPermission;
        private static Hashtable htUserColumnPermission
        {
            get
            {
                if (m_htUserColumnPermission == null)
                {
                    m_htUserColumnPermission = new Hashtable();
                }

                return m_htUserColumnPermission;
            }
        }

        /// <summary>
        /// This list of registered tables is loaded once. If loading throws, the error is passed on
        /// and the list is loaded again on next use.
        /// </summary>
        private static ArrayList m_alTable;
        private static ArrayList alTable
        {
            get
            {
                if (m_alTable == null)
                {
                    m_alTable = new ArrayList();

                    try
                    {
                        IBizBase biz = CApp.CreateObject("PrivoVik.Permission.Server.CBizBsDataRightTable") as IBizBase;

                        DataSet ds = biz.Select("");

                        // Only the table_name field of each bs_data_right_table row is kept. Names
                        // are matched later with ArrayList.Contains, which compares strings
                        // case-sensitively.
                        foreach (DataRow dr in ds.Tables[CBsDataRightTableTags.DefaultTableName].Rows)
                        {
                            m_alTable.Add(dr[CBsDataRightTableTags.TableName].ToString());
                        }
                    }
                    catch
                    {
                        m_alTable = null;
                        throw;
                    }
                }

                return m_alTable;
            }
        }

        /// <summary>
        /// Each entry has the form "table.column", for example "orders.amount". It is cached the
        /// same way as alTable, and a failed load is also passed on and loaded again on next use.
        /// </summary>
        private static ArrayList m_alTableColumn;
        private static ArrayList alTableColumn
        {
            get
            {
                if (m_alTableColumn == null)
                {
                    m_alTableColumn = new ArrayList();

                    try
                    {
                        IBizBase biz = CApp.CreateObject("PrivoVik.Permission.Server.CBizBsDataRightColumn") as IBizBase;

                        DataSet ds = biz.Select("");

                        foreach (DataRow dr in ds.Tables[CBsDataRightColumnTags.DefaultTableName].Rows)
                        {
                            m_alTableColumn.Add(dr[CBsDataRightColumnTags.TableName].ToString() + "." + dr[CBsDataRightColumnTags.ColumnName].ToString());

                            // Fills htColumnDesc as a side effect, under the same "table.column"
                            // key. GetColumnDesc reads only htColumnDesc and never loads this
                            // list, so until the first load every description lookup falls back to
                            // the column name.
                            htColumnDesc[dr[CBsDataRightColumnTags.TableName].ToString() + "." + dr[CBsDataRightColumnTags.ColumnName].ToString()] = dr[CBsDataRightColumnTags.ColumnDesc];
                        }
                    }
                    catch
                    {
                        m_alTableColumn = null;
                        throw;
                    }
                }

                return m_alTableColumn;
            }
        }

        /// <summary>
        /// Holds the raw column_desc field under each "table.column" key. Clear does not empty it;
        /// reloading alTableColumn overwrites entries that have the same key.
        /// </summary>
        private static Hashtable m_htColumnDesc;
        private static Hashtable htColumnDesc
        {
            get
            {
                if (m_htColumnDesc == null)
                {
                    m_htColumnDesc = new Hashtable();
                }

                return m_htColumnDesc;
            }
        }


        /// <summary>
        /// Sets the three out flags for one user and column. Example: with orders registered and
        /// orders.amount listed, a user whose only row for amount has can_view "T", can_update "F"
        /// and must_input "F" gets canView true, canUpdate false and mustInput false. If
        /// orders.amount is not listed, the call returns the defaults without loading that user.
        /// </summary>
        public static void GetColumnPermission(string userId, string tableName, string columnName, out bool canView, out bool canUpdate, out bool mustInput)
        {
            // The defaults mean full access and no required input, and every early return below
            // leaves them in place.
            canView = canUpdate = true;
            mustInput = false;

            if (userId == null || userId == "" || tableName == null || tableName == "" || columnName == null || columnName == "")
            {
                return;
            }

            // alTable is read first, so its load runs (or throws) before alTableColumn's. Because
            // || short-circuits, an unregistered table returns before alTableColumn is ever
            // loaded.
            if (!alTable.Contains(tableName) || !alTableColumn.Contains(tableName + "." + columnName))
            {
                return;
            }

            CUserColumnPermission ucp = GetUserColumnPermission(userId);

            if (ucp == null)
            {
                return;
            }

            // The per-user lookup reassigns the out values, starting again from the same defaults.
            ucp.GetColumnPermission(tableName, columnName, out canView, out canUpdate, out mustInput);

        }

        /// <summary>
        /// Builds and caches a user's object on first request. The entry is stored only after the
        /// constructor returns, so a constructor that throws leaves nothing cached and the next
        /// call tries again.
        /// </summary>
        private static CUserColumnPermission GetUserColumnPermission(string userId)
        {
            if (htUserColumnPermission.Contains(userId))
            {
                return htUserColumnPermission[userId] as CUserColumnPermission;
            }

            CUserColumnPermission ucp = new CUserColumnPermission(userId);

            htUserColumnPermission[userId] = ucp;

            return ucp;
        }

		/// <summary>
		/// Forgets every user and both registered lists, and the next GetColumnPermission reloads
		/// them from the server. htColumnDesc is left as it is.
		/// </summary>
		public static void Clear()
		{
            htUserColumnPermission.Clear();
            
            m_alTable = null;
            m_alTableColumn = null;
		}

        /// <summary>
        /// Returns "" for empty input, the stored description when one was loaded for table.column,
        /// and otherwise the column name itself. For example, ("orders", "amount") with no entry
        /// gives "amount".
        /// </summary>
        public static string GetColumnDesc(string tableName, string columnName)
        {
            if (tableName == null || tableName == "" || columnName == null || columnName == "")
            {
                return "";
            }

            if (htColumnDesc.Contains(tableName + "." + columnName))
            {
                // A DBNull column_desc stored here comes back as "", not as the column name.
                return htColumnDesc[tableName + "." + columnName].ToString();
            }

            return columnName;
        }
    }

    /// <summary>
    /// Holds one user's column rules under each table name; the constructor builds them all in one
    /// go.
    /// </summary>
    public class CUserColumnPermission
    {
        public string UserId;

        private Hashtable _htTableColumnPermission;
        private Hashtable htTableColumnPermission
        {
            get
            {
                if (_htTableColumnPermission == null)
                {
                    _htTableColumnPermission = new Hashtable();
                }

                return _htTableColumnPermission;
            }
        }

        /// <summary>
        /// Does its server work in the constructor, so creating an instance can throw. A null or
        /// empty userId skips loading and gives an object with no tables, whose lookups return the
        /// defaults.
        /// </summary>
        public CUserColumnPermission(string userId)
        {
            if (userId != null && userId !="")
            {
                string roleIds = "";
                
                UserId = userId;

                IBizBase bizRoleUser = CApp.CreateObject("PrivoVik.Permission.Server.CBizBsRoleUser") as IBizBase;

                DataSet ds = bizRoleUser.SelectByField(CBsRoleUserTags.UserId, userId);

                foreach (DataRow dr in ds.Tables[CBsRoleUserTags.DefaultTableName].Rows)
                {
                    // Joins role ids with ";=" between them, so roles R1 and R2 give "R1;=R2". The
                    // whole string becomes the single role_id filter value below, and it stays ""
                    // when the user has no roles.
                    roleIds += (roleIds == "" ? "" : ";=") + dr[CBsRoleUserTags.RoleId].ToString();
                }

                IBizBase bizDataRightRoleColumn = CApp.CreateObject("PrivoVik.Permission.Server.CBizBsDataRightRoleColumn") as IBizBase;

                CXmlCriteria criteria = new CXmlCriteria(CBsDataRightRoleColumnTags.DefaultTableName);

                criteria.Filters.Filters.Add(
                    new CXmlFilter(CBsDataRightRoleColumnTags.RoleId, roleIds)
                    );

                DataSet ds1 = bizDataRightRoleColumn.Select(criteria.GetXml());

                ArrayList al = new ArrayList();


                // ToTable(true, table_name) yields the distinct table names and copies them before
                // the loop starts. This matters because each CTableColumnPermission sets RowFilter
                // on this same DefaultView.
                foreach (DataRow dr in ds1.Tables[CBsDataRightRoleColumnTags.DefaultTableName].DefaultView.ToTable(true, CBsDataRightRoleColumnTags.TableName).Rows)
                {
                    string tableName = dr[CBsDataRightRoleColumnTags.TableName].ToString();

                    // al holds the tables already built, so each table gets one
                    // CTableColumnPermission.
                    if (!al.Contains(tableName))
                    {
                        // Every table shares ds1, and each constructor filters it by its own table
                        // name.
                        htTableColumnPermission[tableName] = new CTableColumnPermission(ds1, tableName);

                        al.Add(tableName);
                    }
                }
            }
        }

        /// <summary>
        /// Looks up the table, then the column. A table or column with no rule rows for the user's
        /// roles answers with the defaults, not with a denial.
        /// </summary>
        public void GetColumnPermission(string tableName, string columnName, out bool canView, out bool canUpdate, out bool mustInput)
        {
            canView = canUpdate = true;
            mustInput = false;

            if (tableName == null || tableName == "" || columnName == null || columnName == "")
            {
                return;
            }

            CTableColumnPermission tcp = htTableColumnPermission[tableName] as CTableColumnPermission;

            if (tcp == null)
            {
                return;
            }

            CColumnPermission cp = tcp.htColumnPermission[columnName] as CColumnPermission;

            if (cp == null)
            {
                return;
            }

            canView = cp.CanView;
            canUpdate = cp.CanUpdate;
            mustInput = cp.MustInput;
        }
    }

    /// <summary>
    /// Holds one table's column rules for a user, keyed by column name.
    /// </summary>
    public class CTableColumnPermission
    {
        private string _TableName;
        public string TableName
        {
            get
            {
                return _TableName;
            }
            set
            {
                _TableName = value;
            }
        }

        private Hashtable _htColumnPermission;
        /// <summary>
        /// Public so CUserColumnPermission can index it by column name; it is created empty on
        /// first read.
        /// </summary>
        public Hashtable htColumnPermission
        {
            get
            {
                if (_htColumnPermission == null)
                {
                    _htColumnPermission = new Hashtable();
                }

                return _htColumnPermission;
            }
        }

        /// <summary>
        /// With a null or empty table name, a null dataset, or a dataset without
        /// bs_data_right_role_column, the map stays empty and TableName stays null.
        /// </summary>
        public CTableColumnPermission(DataSet ds, string tableName)
        {
            if (tableName != null && tableName != "" && ds != null && ds.Tables.Contains(CBsDataRightRoleColumnTags.DefaultTableName))
            {
                TableName = tableName;

                DataView dv = ds.Tables[CBsDataRightRoleColumnTags.DefaultTableName].DefaultView;

                // Doubling single quotes keeps a name such as a'b inside the filter literal,
                // giving table_name='a''b'.
                dv.RowFilter = CBsDataRightRoleColumnTags.TableName + "='" + tableName.Replace("'", "''") + "'";

                // The distinct column names are copied out before the loop, because each
                // CColumnPermission built inside it replaces RowFilter on the shared DefaultView.
                // That filter also stays set after this constructor ends.
                foreach (DataRow dr in dv.ToTable(true, CBsDataRightRoleColumnTags.ColumnName).Rows)
                {
                    htColumnPermission[dr[CBsDataRightRoleColumnTags.ColumnName].ToString()] = new CColumnPermission(ds, tableName, dr[CBsDataRightRoleColumnTags.ColumnName].ToString());
                }
            }
        }
    }

    /// <summary>
    /// Holds the merged rights of all the user's roles for one column.
    /// </summary>
    public class CColumnPermission
    {
        private string _TableName;
        public string TableName
        {
            get
            {
                return _TableName;
            }
            set
            {
                _TableName = value;
            }
        }

        private string _ColumnName;
        public string ColumnName
        {
            get
            {
                return _ColumnName;
            }
            set
            {
                _ColumnName = value;
            }
        }

        private bool _CanView;
        public bool CanView
        {
            get
            {
                return _CanView;
            }
            set
            {
                _CanView = value;
            }
        }

        private bool _CanUpdate;
        public bool CanUpdate
        {
            get
            {
                return _CanUpdate;
            }
            set
            {
                _CanUpdate = value;
            }
        }

        private bool _MustInput;
        public bool MustInput
        {
            get
            {
                return _MustInput;
            }
            set
            {
                _MustInput = value;
            }
        }

        /// <summary>
        /// Merges every row for this table and column. CanView and CanUpdate are true if any row
        /// has "T" in any case, and MustInput only if every row does. Example: rows (T, F, T) and
        /// (F, F, t) give CanView true, CanUpdate false and MustInput true, while must_input values
        /// T and F give false.
        /// </summary>
        public CColumnPermission(DataSet ds, string tableName, string columnName)
        {
            if (tableName != null && tableName != "" && columnName != null && columnName != "" && ds != null && ds.Tables.Contains(CBsDataRightRoleColumnTags.DefaultTableName))
            {
                TableName = tableName;
                ColumnName = columnName;

                DataView dv = ds.Tables[CBsDataRightRoleColumnTags.DefaultTableName].DefaultView;

                dv.RowFilter = CBsDataRightRoleColumnTags.TableName + "='" + tableName.Replace("'", "''") + "' and " + CBsDataRightRoleColumnTags.ColumnName + "='" + columnName.Replace("'", "''") + "'";

                // Starts true so the loop can AND across the rows. The Count check below stops
                // zero rows from counting as required.
                bool mustInput = true;

                for (int i = 0; i < dv.Count; i++)
                {
                    // CanView starts false, so this is an OR across rows. A null field's ToString
                    // is "", which counts as not "T".
                    CanView = CanView || dv[i][CBsDataRightRoleColumnTags.CanView].ToString().ToUpper() == "T";

                    CanUpdate = CanUpdate || dv[i][CBsDataRightRoleColumnTags.CanUpdate].ToString().ToUpper() == "T";

                    mustInput = mustInput && (dv[i][CBsDataRightRoleColumnTags.MustInput].ToString().ToUpper() == "T");
                }

                if (dv.Count > 0)
                {
                    if (mustInput)
                    {
                        MustInput = true;
                    }
                }
            }
        }

    }

    /// <summary>
    /// Holds the string forms of SQL comparison operators, with NotGreaterThan as &lt;= and
    /// NotLessThan as &gt;=.
    /// </summary>
    public class CSqlOperator
    {
        public const string Equal = "=";
        public const string GreaterThan = ">";
        public const string LessThan = "<";
        public const string NotGreaterThan = "<=";
        public const string NotLessThan = ">=";
        public const string NotEqual = "!=";
        public const string In = "in";
        public const string Like = "like";
        public const string Is = "is";
        public const string IsNot = "is not";
    }

    /// <summary>
    /// Holds the logical keywords for joining or negating conditions, all in lower case.
    /// </summary>
    public class CLogicOperator
    {
        public const string And = "and";
        public const string Or = "or";
        public const string Not = "not";
    }

    /// <summary>
    /// Holds lower-case type names for field values.
    /// </summary>
    public class CFieldDataType
    {
        public const string Varchar = "varchar";
        public const string Datetime = "datetime";
        public const string Boolean = "boolean";
        public const string Numeric = "numeric";
        public const string Int = "int";
    }
}
