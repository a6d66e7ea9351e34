/*
 * Repository settings for a button-edit lookup that turns a stored code into display text through
 * a code-table data manager. Setting CodeTableName points CLookUpCodeDataManager at a table and
 * picks the first button's glyph from that table's drop-down flag. GetDisplayText looks each code
 * up once and caches the result in a hashtable keyed by edit value. When a grid view and text
 * field are set, it also copies the owner editor's text into the grid's focused row. Assign copies
 * these settings between items and pushes the selection options onto the owning CLookUpEdit.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PrivoVik.Permission.Common;
using PrivoVik.Common;
using DevExpress.XtraEditors.Registrator;
using System.Collections;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using PrivoVik.Client.Controls;

namespace PrivoVik.Client.Controls
{
    [UserRepositoryItem("Register")]
    public class CRepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
        /// <summary>The key under which the values typed here are remembered (set by designers).</summary>
        public string MemoryType { get; set; }

        /// <summary>
        /// Registry name returned by EditorTypeName and used by Register.
        /// </summary>
        internal const string EditorName = "CLookUpEdit";

        private bool m_EnableInput = false;
        private CLookUpCodeDataManager m_DataManager;
        /// <summary>
        /// Read by the one-argument GetDisplayText overload; an empty string there means show the
        /// raw value instead.
        /// </summary>
        public String DisplayText = null;

        private String m_KeyField;
        private String m_TextField;
        private GridView m_GridView;
        private bool m_MultiSelect;
        private bool m_ChildSelectOnly;

        [Browsable(false)]
        public new CLookUpEdit OwnerEdit
        {
            get { return base.OwnerEdit as CLookUpEdit; }
        }

        [Description("是否可以手动输入")]
        [Category("行为")]
        [DefaultValue(false)]
        public bool EnableInput
        {
            get { return m_EnableInput; }
            set
            {
                m_EnableInput = value;
            }
        }

        [Description("The name of the code table")]
        [DefaultValue(null)]
        [Category("Data")]
        public string CodeTableName
        {
            get { return this.DataManager.CodeTableName; }
            set
            {
                // An unchanged name leaves the manager and the button alone.
                if (this.DataManager.CodeTableName != value)
                {
                    this.DataManager.CodeTableName = value;

                    // If no table info is loaded or the item has no buttons, the glyph is left as
                    // it is.
                    if (DataManager.TableInfo != null && this.Buttons.Count>0)
                    {
                        if (DataManager.TableInfo.IsDropDown)
                        {
                            this.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Combo;
                        }
                        else
                        {
                            this.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Plus;
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Created on first access, so even reading CodeTableName on a new item allocates a
        /// manager.
        /// </summary>
        [Browsable(false)]
        public CLookUpCodeDataManager DataManager
        {
            get
            {
                if (m_DataManager == null)
                {
                    m_DataManager = new CLookUpCodeDataManager();
                }

                return m_DataManager;
            }
        }

        [Bindable(true),Browsable(true)]
        [Category("Data")]
        [DefaultValue(null)]
        [Description("The edit value")]
        public string KeyField
        {
            get { return m_KeyField; }
            set { m_KeyField = value; }
        }

        [Bindable(true), Browsable(true)]
        [Category("Data")]
        [DefaultValue(null)]
        [Description("The Text")]
        public string TextField
        {
            get { return m_TextField; }
            set { m_TextField = value; }
        }

        
        [DefaultValue(null)]
        [Browsable(false)]
        public virtual GridView GridView
        {
            get
            {
                return m_GridView;
            }
            set 
            {
                if (m_GridView == value)
                    return;

                m_GridView = value; 
            }
        }

        [DefaultValue(false)]
        [Category("Data")]
        [Description("The Text")]
        public bool MultiSelect
        {
            get { return m_MultiSelect; }
            set {m_MultiSelect = value; }
        }

        [Category("Data")]
        [DefaultValue(false)]
        [Description("The Text")]
        public bool ChildSelectOnly
        {
            get { return m_ChildSelectOnly; }
            set { m_ChildSelectOnly = value; }
        }

        /// <summary>
        /// Null when no grid view or data source is set, and also when the source is not a
        /// DataView, because of the as cast.
        /// </summary>
        public virtual DataView LookUpData
        {
            get 
            {
                if(this.GridView==null||this.GridView.DataSource==null)
                    return null;

                return this.GridView.DataSource as DataView;
            }
        }

        public override void Assign(RepositoryItem item)
        {
            CRepositoryItemLookUpEdit source = item as CRepositoryItemLookUpEdit;
            // BeginUpdate defers change notifications until EndUpdate, which the finally block
            // runs even if copying throws.
            BeginUpdate();

            try
            {
                base.Assign(item);

                // A source of another repository type contributes only the base settings.
                if (source == null) return;

                // Goes through the CodeTableName setter, so the target's button glyph is updated
                // as well.
                this.CodeTableName = source.CodeTableName;
                this.KeyField = source.KeyField;
                this.TextField = source.TextField;
                this.GridView = source.GridView;


                //为拥有者赋值
                if (this.OwnerEdit != null)
                {
                    // ReadOnly comes from the source item's base setting. MultiSelect,
                    // ChildSelectOnly and EnableInput are set only on the owner editor, not on
                    // this item's own fields.
                    this.OwnerEdit.ReadOnly = source.ReadOnly;

                    this.OwnerEdit.MultiSelect = source.MultiSelect;
                    this.OwnerEdit.ChildSelectOnly = source.ChildSelectOnly;
                    this.OwnerEdit.EnableInput = source.EnableInput;
                }
            }
            finally
            {
                EndUpdate();
            }
        }

        static CRepositoryItemLookUpEdit()
        {
            Register();
        }
        /// <summary>
        /// Display-text cache keyed by edit value. Entries are never removed, so each code is
        /// looked up in the data manager only on its first display.
        /// </summary>
        Hashtable ht = new Hashtable();
        public CRepositoryItemLookUpEdit() { }

        /// <summary>
        /// Adds an entry to the DevExpress default editor registry that links the name CLookUpEdit
        /// to the editor, this item type, the button-edit view info and the painter. The static
        /// constructor calls it when the type is first used.
        /// </summary>
        public static void Register()
        {
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(EditorName, typeof(CLookUpEdit), typeof(CRepositoryItemLookUpEdit),
                typeof(DevExpress.XtraEditors.ViewInfo.ButtonEditViewInfo), new ButtonEditPainter(), true, null));
        }

        public override string EditorTypeName
        {
            get { return EditorName; }
        }

        public override string GetDisplayText(DevExpress.Utils.FormatInfo format, object editValue)
        {
            // Null and empty-string values show as empty without touching the cache or the data
            // manager.
            if (editValue != null && !string.Empty.Equals(editValue))
            {
                string s;
                // Hashtable compares keys by Equals and hash code, so the int 1 and the string "1"
                // are cached as separate entries.
                if (ht.Contains(editValue))
                {
                    s = ht[editValue] as String;
                }
                else
                {
                    s = DataManager.SearchText(Convert.ToString(editValue));

                    // This first store is overwritten below once an empty result has been replaced
                    // by the raw code.
                    ht[editValue] = s;
                    // Example: code "A01" with no match comes back empty and is cached and shown
                    // as "A01" itself, not as a blank.
                    if (s == string.Empty)
                    {
                        s = editValue.ToString();
                    }

                    ht[editValue] = s;

                }

                // The focused row's text column is synced to the editor text; the check requires a
                // data row handle (0 or above).
                if ((TextField != null) && (TextField != "") && this.OwnerEdit != null && this.GridView != null && this.GridView.FocusedRowHandle >= 0)
                {
                    DataRow dr = this.GridView.GetDataRow(this.GridView.FocusedRowHandle);
                    if (dr[TextField].ToString() != this.OwnerEdit.TextValue)
                    {
                        dr[TextField] = this.OwnerEdit.TextValue;
                    }
                }

                // s is null only when SearchText returned null, since only an empty result is
                // replaced by the raw code; null is shown as empty.
                if(s!=null)
                return s;
                return "";
            }
            else
                return "";

        }

        public override string GetDisplayText(object editValue)
        {
            // Shows the raw value only when DisplayText was set to an empty string; with
            // DisplayText left null, this overload returns null.
            if (this.DisplayText == string.Empty && editValue != null && !(editValue.ToString() == string.Empty))
                return editValue.ToString();

            return this.DisplayText;
        }

        protected override void OnPropertiesChanged()
        {
            // Exceptions from the base notification are discarded so that the button state below
            // is still synced with ReadOnly.
            try
            {
                base.OnPropertiesChanged();
            }
            catch { }

            // The first button, whose glyph CodeTableName sets, is disabled while the item is
            // read-only.
            if (this.Buttons.Count > 0)
                this.Buttons[0].Enabled = !this.ReadOnly;
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.MouseDown += new MouseEventHandler(CRepositoryItemLookUpEdit_MouseDown);
            this.EditValueChanged += new EventHandler(CRepositoryItemLookUpEdit_EditValueChanged);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        void CRepositoryItemLookUpEdit_MouseDown(object sender, MouseEventArgs e)
        {

        }

        void CRepositoryItemLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {

        }
        #endregion
    }
}
