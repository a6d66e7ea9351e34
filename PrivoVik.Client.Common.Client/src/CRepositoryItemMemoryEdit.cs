using System;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Drawing;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Paint;
using DevExpress.Utils.Controls;
using DevExpress.Utils.Design;
using DevExpress.XtraEditors.Container;
using PrivoVik.Client.Controls;
namespace PrivoVik.Client.Common.Client
{
	/// <summary>
	/// CRepositoryItemMemoryEdit class implements Repository for In-Place editors
	/// </summary>
    [UserRepositoryItem("Register")]
	public class CRepositoryItemMemoryEdit : CRepositoryItemMemoButtonEdit
	{
        /// <summary>
        /// Must stay equal to the name passed to Register and returned by EditorTypeName.
        /// </summary>
        internal const string EditorName = "CMemoryEdit";
        bool	_IsInsert;
        public string DisplayText;

        private string _MemoryType;
        private string _RemarkFieldName;

        private ESetValueType _SetValueType;
        
        ///<summary>
        /// 获得编辑器
        ///</summary>
		[Browsable(false)]
		public new CMemoryEdit OwnerEdit { get { return base.OwnerEdit as CMemoryEdit; } }

        ///<summary>
        /// 是否插入模式
        ///</summary>
		[Browsable(true), DefaultValue(false)]
        public bool IsInsert
        {
            get { return _IsInsert; }
            set { _IsInsert = value; }
        }

        ///<summary>
        /// 赋值
        ///</summary>
        ///<param name="item">CRepositoryItemMemoryEdit class, that is to be copied.</param>
        public override void Assign(RepositoryItem item)
        {
            // Only the memory type, remark field name, insert mode and set-value type are copied
            // here; every other setting comes from base.Assign.
            CRepositoryItemMemoryEdit source = item as CRepositoryItemMemoryEdit;
            // Batches change notifications; the finally block calls EndUpdate even if base.Assign
            // throws.
            BeginUpdate();
            try
            {
                base.Assign(item);
                // A source of another repository type still gets its base settings copied before
                // this return.
                if (source == null) return;
                _MemoryType = source._MemoryType;
                _RemarkFieldName = source._RemarkFieldName;
                _IsInsert = source._IsInsert;
                _SetValueType = source._SetValueType;
            }
            finally
            {
                EndUpdate();
            }
        }

        /// <summary>
        /// Registers the editor once per type, before first use, so EditorTypeName resolves to the
        /// CMemoryEdit class info added in Register.
        /// </summary>
        static CRepositoryItemMemoryEdit()
        {
            CRepositoryItemMemoryEdit.Register();
        }
        /// <summary>
        /// Initializes a new instance of the CRepositoryItemMemoryEdit class.
        /// </summary>
        public CRepositoryItemMemoryEdit() : base()
        {
        }
        /// <summary>
		/// To register a New Editor, which is used as In-Place Editor.
		/// </summary>
		public static void Register()
        {
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(EditorName, typeof(CMemoryEdit), typeof(CRepositoryItemMemoryEdit),
                typeof(CMemoButtonEditViewInfo), new ButtonEditPainter(), true, null, typeof(DevExpress.Accessibility.PopupEditAccessible)));
        }
        /// <summary>
		///  Gets the name identifying the editor.
        /// </summary>
        public override string EditorTypeName
        {
            get { return EditorName; }
        }
        /// <summary>
		///  Enables the first button only when the editor is not read-only.
        /// </summary>
        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            // Guards items created without buttons; only the first button follows ReadOnly.
            if (this.Buttons.Count > 0)
            {
                this.Buttons[0].Enabled = !this.ReadOnly;
            }
        }

        public string MemoryType
        {
            get { return _MemoryType; }
            set { _MemoryType = value; }
        }

        [DefaultValue(ESetValueType.Replace), Browsable(true)]
        public ESetValueType SetValueType
        {
            get { return _SetValueType; }
            set { _SetValueType = value; }
        }
	}
}
