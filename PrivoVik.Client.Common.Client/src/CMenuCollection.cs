/*
 * Loads menu item definitions from an XML file under the startup path into a static DataSet on
 * first access. It then indexes the rows of the bs_menuitem table by menuitem_id, and builds and
 * caches CMenuInfo objects from those rows on demand. All state is built once and kept, so later
 * edits to the file are not seen. Lookups by an unknown name return null.
 */
namespace PrivoVik.Client.Common.Client
{
    using System;
    using System.Collections;
    using System.Data;
    using System.IO;

    public class CMenuCollection
    {
        private static DataSet m_dsMenu = null;
        private static Hashtable m_htMenu = null;
        private static Hashtable m_htMenuInfo = null;

        public static DataSet dsMenu
        {
            get
            {
                if (m_dsMenu == null)
                {
                    m_dsMenu = new DataSet();
                    // When the file is missing, the DataSet stays empty, so htMenu ends up empty
                    // and every lookup returns null.
                    if (File.Exists(PrivoVik.Common.CApp.StartupPath + @"MenuSolution\StandardMenuitems.xml"))
                    {
                        m_dsMenu.ReadXml(PrivoVik.Common.CApp.StartupPath + @"MenuSolution\StandardMenuitems.xml");
                    }
                }
                return m_dsMenu;
            }
        }

        public static Hashtable htMenu
        {
            get
            {
                if (m_htMenu == null)
                {
                    m_htMenu = new Hashtable();
                    if (dsMenu.Tables.Contains("bs_menuitem"))
                    {
                        foreach (DataRow row in dsMenu.Tables["bs_menuitem"].Rows)
                        {
                            // Keys are menuitem_id as a string; a duplicate id overwrites the
                            // earlier entry, so the last row wins.
                            m_htMenu[row["menuitem_id"].ToString()] = row;
                        }
                    }
                }
                return m_htMenu;
            }
        }

        private static Hashtable htMenuInfo
        {
            get
            {
                if (m_htMenuInfo == null)
                {
                    m_htMenuInfo = new Hashtable();
                }
                return m_htMenuInfo;
            }
        }

        public static DataRow GetMenuRow(string MenuName)
        {
            if (htMenu.Contains(MenuName))
            {
                return (DataRow) htMenu[MenuName];
            }
            return null;
        }

        public static object GetMenuValue(string MenuName, string FieldName)
        {
            if (htMenu.Contains(MenuName))
            {
                DataRow row = (DataRow) htMenu[MenuName];
                // FieldName must name a column of bs_menuitem, otherwise the row indexer throws;
                // an empty field comes back as DBNull, not null.
                return row[FieldName];
            }
            return null;
        }

        public static CMenuInfo GetMenuInfo(string menuName)
        {
            if (htMenuInfo.Contains(menuName))
            {
                return (CMenuInfo) htMenuInfo[menuName];
            }
            // A CMenuInfo is built only once per name and then served from htMenuInfo on later
            // calls.
            if (htMenu.Contains(menuName))
            {
                CMenuInfo info = new CMenuInfo((DataRow) htMenu[menuName]);
                htMenuInfo[menuName] = info;
                return info;
            }
            return null;
        }
    }
}
