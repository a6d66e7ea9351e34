/*
 * Holds lookup-code definitions and a custom DevExpress memo editor. A single shared
 * CLookUpCodeManager reads an XML config under the startup path into a DataSet on first use. Its
 * GetTableInfo finds LUTable rows by name and caches the wrapped result. CRepositoryItemMemoEdit
 * registers itself with the DevExpress editor registry and copies its DisplayText in Assign.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Popup;
using System.Collections;

namespace PrivoVik.Client.Controls
{
    class CLookUpCodeManager
    {
        private static CLookUpCodeManager m_CodeManager;

        /// <summary>
        /// Created on first access and kept for the life of the process, so every caller shares one
        /// DataSet and one cache.
        /// </summary>
        public static CLookUpCodeManager CodeManager
        {
            get
            {
                if (m_CodeManager == null)
                {
                    m_CodeManager = new CLookUpCodeManager();
                }
                return m_CodeManager;
            }
        }

        private DataSet m_dsLookUpCode;

        public DataSet dsLookUpCode
        {
            get
            {
                if (m_dsLookUpCode == null)
                {
                    m_dsLookUpCode = new DataSet();
                    // A missing or unreadable file is ignored; the empty DataSet is still kept, so
                    // the file is not read again.
                    try
                    {
                        m_dsLookUpCode.ReadXml(PrivoVik.Common.CApp.StartupPath + "ConfigCenter\\LookUpCode.config");
                    }
                    catch
                    {
                    }
                }
                return m_dsLookUpCode;
            }
        }

        private Hashtable m_htTableInfo;

        private Hashtable htTableInfo
        {
            get
            {
                if (m_htTableInfo == null)
                {
                    m_htTableInfo = new Hashtable();
                }
                return m_htTableInfo;
            }
        }

        public CLookUpTableInfo GetTableInfo(String Name)
        {
            if (Name == null || Name == "")
            {
                return null;
            }
            if (htTableInfo.Contains(Name))
            {
                return (CLookUpTableInfo)(htTableInfo[Name]);
            }

            try
            {
                // Single quotes are doubled to form a valid filter literal, so O'Brien gives Name
                // = 'O''Brien'. If LUTable is missing, Tables returns null; the exception is
                // caught and null is returned.
                DataRow[] rows = dsLookUpCode.Tables["LUTable"].Select("Name = '" + Name.Replace("'", "''") + "'");
                // Only the first match is used. Names with no row are not cached and are searched
                // again on the next call.
                if (rows.Length > 0)
                {
                    CLookUpTableInfo info = new CLookUpTableInfo(rows[0]);
                    htTableInfo[Name] = info;
                    return info;
                }
            }
            catch
            {
            }
            return null;
        }
    }

    [UserRepositoryItem("Register")]
    public class CRepositoryItemMemoEdit : RepositoryItemMemoEdit
    {
        internal const string EditorName = "CMemoEdit";
        /// <summary>
        /// Registers the editor before first use, so EditorName maps to CMemoEdit and this item
        /// type.
        /// </summary>
        static CRepositoryItemMemoEdit() { Register(); }
        public CRepositoryItemMemoEdit() { }
        [Browsable(false)]
        public new CMemoEdit OwnerEdit
        {
            get { return base.OwnerEdit as CMemoEdit; }
        }

        public static void Register()
        {
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(EditorName, typeof(CMemoEdit), typeof(CRepositoryItemMemoEdit),
                typeof(MemoEditViewInfo), new MemoEditPainter(), true, null));
        }
        /// <summary>
        /// Must equal the name passed to Register, which links the item to its registration entry.
        /// </summary>
        public override string EditorTypeName { get { return EditorName; } }

        public string DisplayText;
        public override void Assign(RepositoryItem item)
        {
            CRepositoryItemMemoEdit source = item as CRepositoryItemMemoEdit;
            // The finally block ends the update even on the early return when item is not a
            // CRepositoryItemMemoEdit.
            BeginUpdate();
            try
            {
                base.Assign(item);
                // After the base copy, the display text is copied from source.
                if (source == null) return;
                DisplayText = source.DisplayText;
            }
            finally
            {
                EndUpdate();
            }

        }

    }
}
