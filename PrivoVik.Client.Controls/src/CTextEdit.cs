/*
 * Defines a DevExpress text editor that converts full-width characters to half-width as the user
 * types, tints its background when the text fails a regular expression, and applies per-column
 * permissions once a data binding is added. The pattern lives on the paired repository item, whose
 * RegexExpress setter compiles it into regValidate; the editor reads that compiled object in
 * IsValid on each text change. A binding addition sets CanView, CanUpdate and MustInput, which the
 * EnabledChanged and PropertiesChanged handlers then keep enforcing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Registrator;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using System.Text.RegularExpressions;
using System.Drawing;
using PrivoVik.Common;
using PrivoVik.Permission.Common;

namespace PrivoVik.Client.Controls
{
  /// <summary>
    /// 文本输入框
  /// </summary>
    public class CTextEdit : TextEdit
    {
        /// <summary>
        /// 本列是否必须填写
        /// </summary>
        private bool MustInput = false;
        /// <summary>
        /// 是否绑定数据
        /// </summary>
        private bool IsDataBinding = false;

        /// <summary>
        /// Registering here makes the CTextEdit editor name known to DevExpress before the first
        /// instance is built.
        /// </summary>
        static CTextEdit()
        {
            CRepositoryItemTextEdit.Register();
        }

        public override string EditorTypeName
        {
            get
            {
                return "CTextEdit";
            }
        }
        /// <summary>
        /// Hides the base Properties with the typed repository item so callers reach RegexExpress
        /// and regValidate without a cast; the as cast yields null if the base item is of another
        /// type.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new CRepositoryItemTextEdit Properties
        {
            get { return base.Properties as CRepositoryItemTextEdit; }
        }

        /// <summary>
        /// 正常时的背景色
        /// </summary>
        private Color DefaultBackColor = Color.White;
        /// <summary>
        /// 校验失败的背景色
        /// </summary>
        private Color invalidBackColor = Color.LightPink;

        /// <summary>
        /// 是否自动转换全角为半角
        /// </summary>
        private bool m_AutoConvertSBCToDBC = true;

        /// <summary>
        /// Subscribes to binding additions, property changes and enabled changes, which together
        /// apply and then keep enforcing the column permissions.
        /// </summary>
        public CTextEdit()
        {
            InitializeComponent();
            CRepositoryItemTextEdit.Register();
            DataBindings.CollectionChanged += new CollectionChangeEventHandler(DataBindings_CollectionChanged);
            PropertiesChanged += new EventHandler(CTextEdit_PropertiesChanged);
            EnabledChanged += new EventHandler(CTextEdit_EnabledChanged);
        }

        /// <summary>
        /// Start permissive; they become false only through the permission lookup in
        /// DataBindings_CollectionChanged.
        /// </summary>
        private bool CanView = true;
        private bool CanUpdate = true;

       
        /// <summary>
        /// Passes through to the repository item, so setting it also recompiles or clears the
        /// validation regex there.
        /// </summary>
        public string RegexExpress
        {
            get
            {
                return (this.Properties).RegexExpress;
            }
            set
            {
                (this.Properties).RegexExpress = value;
            }
        }

        [DefaultValue(true)]
        public bool AutoConvertSBCToDBC
        {
            get { return m_AutoConvertSBCToDBC; }
            set { m_AutoConvertSBCToDBC = value; }
        }

        /// <summary>
        /// 标志是否在触发OnTextChanged。这样可以避免当你在修改TextBox的值的同时经常发生的嵌套循环。而对于OnBeforeValueChanging，如果被拒绝，嵌套就会导致未定义的行为
        /// </summary>
        private bool OnTextChangedEnable = true;
        /// <summary>
        /// 文本改变事件。
        /// 自动全角转半角字符的功能在此实现
        /// </summary>
        /// <param name="e"></param>

        protected override void OnTextChanged(EventArgs e)
        {
            // Empty text skips conversion and validation and simply restores the normal
            // background.
            if (this.Text != "")
            {
                if (AutoConvertSBCToDBC)
                {
                    /*防止递归*/
                    if (!OnTextChangedEnable) return;

                    char[] c = this.Text.ToCharArray();

                    // U+3000 (12288, ideographic space) becomes an ASCII space, and full-width
                    // forms 65281 to 65374 shift down by 65248 onto ASCII 33 to 126; for example
                    // full-width 'A', 65313, becomes 65, 'A'.
                    for (int i = 0; i < c.Length; i++)
                    {
                        if (c[i] == 12288)
                            c[i] = (char)32;
                        else if (c[i] > 65280 && c[i] < 65375)
                            c[i] = (char)(c[i] - 65248);
                    }

                    string s = new string(c);

                    // Writes back only when a character changed, so plain ASCII text never causes
                    // the nested call.
                    if (this.Text != s)
                    {
                        /*防止递归*/
                        OnTextChangedEnable = false;
                        this.Text = s;
                        OnTextChangedEnable = true;
                    }
                }
                // Validation runs on the converted text, so a full-width digit is matched as its
                // ASCII digit.
                BackColor = IsValid() ? DefaultBackColor : invalidBackColor;
            }
            else
            {
                BackColor = DefaultBackColor;
            }

            base.OnTextChanged(e);
        }
        #region 是否有效

        /// <summary>
        /// With no pattern set every text is valid; otherwise IsMatch succeeds on any matching
        /// substring unless the pattern is anchored, e.g. pattern \d+ accepts "a1".
        /// </summary>
        public bool IsValid()
        {
            return this.Properties.regValidate == null || this.Properties.regValidate.IsMatch(Text);
        }
        #endregion
        private void DataBindings_CollectionChanged(object sender, CollectionChangeEventArgs e)
        {
            if (e.Action == CollectionChangeAction.Add)
            {
                // Raises IsDataBinding so CTextEdit_PropertiesChanged skips its ReadOnly rewrite
                // while this handler changes properties.
                IsDataBinding = true;


                Binding bd = e.Element as Binding;
                if (bd == null) return; 
                string tableName = "";
                string columnName = bd.BindingMemberInfo.BindingField;
                // The table name depends on the source kind: a DataSet binding such as
                // "Orders.Name" gives path "Orders", a DataTable or DataView gives its table's
                // name, and any other source leaves it empty.
                if (bd.DataSource is DataSet)
                {
                    tableName = bd.BindingMemberInfo.BindingPath;
                }
                else if (bd.DataSource is DataTable)
                {
                    tableName = (bd.DataSource as DataTable).TableName;
                }
                else if (bd.DataSource is DataView)
                {
                    tableName = (bd.DataSource as DataView).Table.TableName;
                }
               
                // Looks up the session user's rights for this table and column, overwriting the
                // three fields that the other handlers consult.
                CColumnPermissionUtil.GetColumnPermission(CApp.CurrentSession.UserId, tableName, columnName, out CanView, out CanUpdate, out MustInput);
                // A hidden column loses its binding and the editor is cleared and disabled;
                // CTextEdit_EnabledChanged later undoes any re-enabling.
                if (!CanView)
                {
                    DataBindings.Remove(bd);
                    EditValue = null;  // Mono's binding pushed the value on Add, before it was removed
                    Enabled = false;
                }
                if (!CanUpdate)
                {
                    Properties.ReadOnly = true;
                }
                // A required column is registered against the form found by FindForm, together
                // with the column description and this editor.
                if (MustInput)
                {
                    CMustInputUtil.AddValidateItem(this.FindForm(), tableName, columnName, CColumnPermissionUtil.GetColumnDesc(tableName, columnName), this);
                }
               
                IsDataBinding = false;        
            }
        }
        /// <summary>
        /// Once viewing is denied, enabling is undone; setting Enabled false raises this handler
        /// again, where Enabled is already false and nothing happens.
        /// </summary>
        private void CTextEdit_EnabledChanged(object sender, EventArgs e)
        {
            if (!CanView)
            {
                if (Enabled)
                {
                    Enabled = false;
                }
            }
        }
        private void CTextEdit_PropertiesChanged(object sender, EventArgs e)
        {
            if (!IsDataBinding)
            {
                // Equivalent to !CanUpdate || ReadOnly: ReadOnly can be turned on freely but not
                // off while updating is denied; a repeated pass through this handler leaves the
                // value unchanged.
                Properties.ReadOnly = !CanUpdate || (CanUpdate && Properties.ReadOnly);
            }
        }

        #region Component Designer generated code

        private IContainer components;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }

        #endregion
    }


    /// <summary>
    /// Repository item holding CTextEdit's settings, including the validation pattern and its
    /// compiled Regex.
    /// </summary>
    [UserRepositoryItem("Register")]
    public class CRepositoryItemTextEdit : RepositoryItemTextEdit
    {
        internal const string EditorName = "CTextEdit";

        /// <summary>
        /// 显示的文本
        /// </summary>
        public string DisplayText;
        /// <summary>
        /// 校验正则表达式
        /// </summary>
        [Browsable(false)]
        public Regex regValidate;

        /// <summary>
        /// 原始表达式
        /// </summary>
        private string m_RegexExpress;


        [Browsable(false)]
        public new CTextEdit OwnerEdit
        {
            get
            {

                return base.OwnerEdit as CTextEdit;
            }
        }

        /// <summary>
        /// Copies base settings first, then the pattern and compiled regex when the source is the
        /// same type; BeginUpdate/EndUpdate batch change notification, and the finally runs
        /// EndUpdate even on the early return.
        /// </summary>
        public override void Assign(RepositoryItem item)
        {
            CRepositoryItemTextEdit source = item as CRepositoryItemTextEdit;
            BeginUpdate();
            try
            {
                base.Assign(item);
                if (source == null) return;

                // Setting RegexExpress may compile a new Regex, which the next line replaces with
                // the source's own instance.
                RegexExpress = source.RegexExpress;
                regValidate = source.regValidate;

            }
            finally
            {
                EndUpdate();
            }
        }

        static CRepositoryItemTextEdit()
        {
            Register();
        }

        public CRepositoryItemTextEdit()
        {
        }

        /// <summary>
        /// Adds the editor name, editor type, this item type, and the stock text-edit view info and
        /// painter to the default DevExpress registry; both static constructors and every CTextEdit
        /// constructor call it.
        /// </summary>
        public static void Register()
        {
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(EditorName, typeof(CTextEdit), typeof(CRepositoryItemTextEdit), typeof(TextEditViewInfo), new TextEditPainter(), true, null));
        }

        public override string EditorTypeName
        {
            get { return EditorName; }
        }

        [Browsable(true)]
        public string RegexExpress
        {
            get { return m_RegexExpress; }
            set
            {
                // Recompiles only when the pattern changes; null or empty clears regValidate so
                // IsValid accepts everything, and an invalid pattern throws from the Regex
                // constructor.
                if (m_RegexExpress != value)
                {
                    m_RegexExpress = value;
                    if (value != null && value != "")
                    {
                        this.regValidate = new Regex(value);
                    }
                    else
                    {
                        this.regValidate = null;
                    }
                }
            }
        }
    }
}
