/*
 * Holds menu metadata read from data rows, attaches it to navigation-bar and menu-strip items, and
 * keeps one shared history of shown forms. CMenuInfo and CMenuGroupInfo copy fixed column names
 * into string properties when they are built. CBarItem and CMenuStripItem only carry a CMenuInfo
 * reference for later use. CFormHistory is static: AddItem appends without repeating the newest
 * entry, RemoveItem drops every copy of a form, and GetLastDifferentForm looks back from the
 * newest entry for an earlier, different one.
 */
namespace PrivoVik.Client.Common.Client
{
    using DevExpress.XtraNavBar;
    using System;
    using System.Data;
    using System.Windows.Forms;

    /// <summary>
    /// Adds nothing to NavBarItem except a slot for the menu data that the item stands for.
    /// </summary>
    public class CBarItem : NavBarItem
    {
        private CMenuInfo m_MenuInfo;

        public CMenuInfo MenuInfo
        {
            get
            {
                return this.m_MenuInfo;
            }
            set
            {
                this.m_MenuInfo = value;
            }
        }
    }

    public class CFormHistory
    {
        /// <summary>
        /// Shared by all callers; it stays null until FormHistory is first read.
        /// </summary>
        private static System.Collections.ArrayList m_FormHistory;

        /// <summary>
        /// Returns the nearest earlier entry that is not the same reference as the newest one, or
        /// null if there is none. For [A, B, B] it skips index 1 and returns A, while [B, B] or a
        /// one-item list gives null. It compares references with !=, whereas AddItem compares with
        /// Equals.
        /// </summary>
        public static object GetLastDifferentForm()
        {
            if (FormHistory.Count < 2)
            {
                return null;
            }
            object lastForm = FormHistory[FormHistory.Count - 1];
            for (int i = FormHistory.Count - 2; i >= 0; i--)
            {
                if (FormHistory[i] != lastForm)
                {
                    return FormHistory[i];
                }
            }
            return null;
        }

        public static void AddItem(object form)
        {
            // Only an entry equal to the current newest one is skipped. Adding A, A, B, A
            // therefore gives [A, B, A], so the same form can still appear more than once.
            if ((FormHistory.Count <= 0) || !FormHistory[FormHistory.Count - 1].Equals(form))
            {
                FormHistory.Add(form);
            }
        }

        public static void RemoveItem(object form)
        {
            if (FormHistory.Count >= 1)
            {
                // ArrayList.Remove drops only the first match, so the loop runs until Contains
                // finds no copy left.
                while (FormHistory.Contains(form))
                {
                    FormHistory.Remove(form);
                }
            }
        }

        /// <summary>
        /// Creates the list on first access, so callers never see null; the list itself is returned
        /// and callers can change it directly.
        /// </summary>
        public static System.Collections.ArrayList FormHistory
        {
            get
            {
                if (m_FormHistory == null)
                {
                    m_FormHistory = new System.Collections.ArrayList();
                }
                return m_FormHistory;
            }
        }
    }

    public class CMenuGroupInfo
    {
        private string m_Caption;
        /// <summary>
        /// Starts as true; the DataRow constructor does not set it.
        /// </summary>
        private bool m_IsStandard = true;
        private string m_ImgName;
        private string m_XMLPath;

        /// <summary>
        /// Each value goes through ToString, so a DBNull column becomes an empty string. A column
        /// name missing from the row makes the DataRow indexer throw.
        /// </summary>
        public CMenuGroupInfo(DataRow drw)
        {
            this.Caption = drw["Caption"].ToString();
            this.XMLPath = drw["XMLPath"].ToString();
            this.ImgName = drw["ImgName"].ToString();
        }

        public string Caption
        {
            get
            {
                return this.m_Caption;
            }
            set
            {
                this.m_Caption = value;
            }
        }

        public string ImgName
        {
            get
            {
                return this.m_ImgName;
            }
            set
            {
                this.m_ImgName = value;
            }
        }

        public bool IsStandard
        {
            get
            {
                return this.m_IsStandard;
            }
            set
            {
                this.m_IsStandard = value;
            }
        }

        public string XMLPath
        {
            get
            {
                return this.m_XMLPath;
            }
            set
            {
                this.m_XMLPath = value;
            }
        }
    }

    public class CMenuInfo
    {
        private string m_Caption;
        private string m_CaptionEn;
        private string m_IMGName;
        private string m_MenuName;
        private string m_Parameter;
        private string m_Permission;

        /// <summary>
        /// MenuName is taken from the menuitem_id column, not from a name column. All six values
        /// are copied as strings, and a null cell gives an empty string.
        /// </summary>
        public CMenuInfo(DataRow drw)
        {
            this.MenuName = drw["menuitem_id"].ToString();
            this.Caption = drw["menuitem_name"].ToString();
            this.IMGName = drw["menuitem_image_name"].ToString();
            this.Parameter = drw["parameter"].ToString();
            this.Permission = drw["permission_id"].ToString();
            this.CaptionEn = drw["menuitem_name_en"].ToString();
        }

        public string Caption
        {
            get
            {
                return this.m_Caption;
            }
            set
            {
                this.m_Caption = value;
            }
        }

        public string CaptionEn
        {
            get
            {
                return this.m_CaptionEn;
            }
            set
            {
                this.m_CaptionEn = value;
            }
        }

        public string IMGName
        {
            get
            {
                return this.m_IMGName;
            }
            set
            {
                this.m_IMGName = value;
            }
        }

        public string MenuName
        {
            get
            {
                return this.m_MenuName;
            }
            set
            {
                this.m_MenuName = value;
            }
        }

        public string Parameter
        {
            get
            {
                return this.m_Parameter;
            }
            set
            {
                this.m_Parameter = value;
            }
        }

        public string Permission
        {
            get
            {
                return this.m_Permission;
            }
            set
            {
                this.m_Permission = value;
            }
        }
    }

    /// <summary>
    /// Gives the ToolStrip menu item the same menu-data slot that CBarItem gives to navigation-bar
    /// items.
    /// </summary>
    public class CMenuStripItem : ToolStripMenuItem
    {
        private CMenuInfo m_MenuInfo;

        public CMenuInfo MenuInfo
        {
            get
            {
                return this.m_MenuInfo;
            }
            set
            {
                this.m_MenuInfo = value;
            }
        }
    }
}
