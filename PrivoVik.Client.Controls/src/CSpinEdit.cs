/*
 * A spin editor and its repository item that apply the same per-column permission checks as the
 * other bound editors and limit typing to non-negative decimal numbers. The constructor installs a
 * regular-expression mask and suppresses the mouse wheel on the inner text box. Each text change
 * rebuilds the mask with a count of decimal places. That count comes from the repository item's
 * digitControl when the item has a name, and otherwise from the editor's own Digits, with zero
 * meaning two places. CRepositoryItemSpinEdit registers the editor type and, in Assign, copies the
 * source's Digits into digitControl as a string.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PrivoVik.Permission.Common;
using PrivoVik.Common;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Mask;
using DevExpress.Utils;


namespace PrivoVik.Client.Controls
{
    public class CSpinEdit : SpinEdit
    {
        private bool MustInput;
        private int digits;
        private System.ComponentModel.IContainer components;
        private ErrorProvider error;

        static CSpinEdit()
        {
            CRepositoryItemSpinEdit.Register();
        }

        public override string EditorTypeName
        {
            get { return CRepositoryItemSpinEdit.EditorName; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new CRepositoryItemSpinEdit Properties
        {
            get { return base.Properties as CRepositoryItemSpinEdit; }
        }

        private bool CanView = true;
        private bool CanUpdate = true;

        private bool IsDataBinding = false;

        public CSpinEdit()
        {
            InitializeComponent();
            this.DataBindings.CollectionChanged += new CollectionChangeEventHandler(DataBindings_CollectionChanged);
            this.PropertiesChanged += new EventHandler(CSpinEdit_PropertiesChanged);
            this.EnabledChanged += new EventHandler(CSpinEdit_EnabledChanged);
            
            // Default mask: one or more digits, at most one dot, then up to two digits, so 7 and
            // 12.5 fit while a minus sign cannot be typed.
            Properties.Mask.EditMask = "\\d+\\.{0,1}\\d{0,2}";
            Properties.Mask.MaskType = MaskType.RegEx;
            
            ((this.Controls[0] as TextBoxMaskBox) as Control).MouseWheel += new MouseEventHandler(On_MouseWheel);

        }

        /// <summary>
        /// Attached to the inner mask text box. Any wheel movement is marked handled, so scrolling
        /// over the editor does not act on the value.
        /// </summary>
        private void On_MouseWheel(object sender, MouseEventArgs e)
        {
            if (e.Delta != 0)
                DXMouseEventArgs.GetMouseArgs(e).Handled = true;
        }


        /// <summary>
        /// 设置控件的小数点位数
        /// </summary>
        [Browsable(true)]
        [Description("设置控件的小数点位数")]
        public int Digits
        {
            get { return this.digits;}
            set
            {
                this.digits = value;
            }
        }

        private void DataBindings_CollectionChanged(object sender, CollectionChangeEventArgs e)
        {
            if(e.Action==CollectionChangeAction.Add)
            {
                IsDataBinding = true;

                Binding bd=e.Element as Binding;
                if(bd==null)
                    return;

                string TableName="";
                string FieldName=bd.BindingMemberInfo.BindingField;
                if(bd.DataSource is DataSet)
                    TableName=bd.BindingMemberInfo.BindingPath;
                else if(bd.DataSource is DataTable)
                    TableName=((DataTable)bd.DataSource).TableName;
                else if(bd.DataSource is DataView)
                    TableName=((DataView)bd.DataSource).Table.TableName;

                // As in the memo editor, a denied view unbinds and disables the control, a denied
                // update sets ReadOnly, and a must-input column is registered with the form
                // validator.
                CColumnPermissionUtil.GetColumnPermission(CApp.CurrentSession.UserId,TableName,FieldName,out CanView,out CanUpdate,out MustInput);

                if(!CanView)
                {
                    this.DataBindings.Remove(bd);
                    this.EditValue = null;  // Mono's binding pushed the value on Add, before it was removed
                    this.Enabled=false;
                }
                if(!CanUpdate)
                {
                    this.Properties.ReadOnly=true;
                }
                if(MustInput)
                {
                    CMustInputUtil.AddValidateItem(this.FindForm(),TableName,FieldName,
                        CColumnPermissionUtil.GetColumnDesc(TableName,FieldName),this);
                }

                IsDataBinding = false;
            }
        }

        private void CSpinEdit_EnabledChanged(object sender, EventArgs e)
        {
            if (!CanView && this.Enabled)
                this.Enabled = false;
        }

        private void CSpinEdit_PropertiesChanged(object sender, EventArgs e)
        {
            if (!IsDataBinding)
            {
                this.Properties.ReadOnly = (!CanUpdate) || (CanUpdate && this.Properties.ReadOnly);
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            string decimals = string.Empty;
            // Items with a name use the digitControl string copied in by Assign; unnamed items use
            // this editor's Digits.
            if (!string.IsNullOrEmpty(this.Properties.Name))
            {
                // "0" falls back to two places, as Digits does below. Example: a digitControl of
                // "3" gives the mask \d+\.{0,1}\d{0,3}.
                decimals = this.Properties.digitControl == "0" ? "2" : this.Properties.digitControl;
                Properties.Mask.EditMask = "\\d+\\.{0,1}\\d{0," + (decimals) + "}";
                Properties.Mask.MaskType = MaskType.RegEx;

            }
            else
            {
                // Example: Digits 0 yields "2", so 5.25 is accepted but a third decimal is not.
                decimals = this.Digits == 0 ? "2" : this.Digits.ToString();
                Properties.Mask.EditMask = "\\d+\\.{0,1}\\d{0," + (decimals) + "}";
                Properties.Mask.MaskType = MaskType.RegEx;
            }
            // The mask is replaced before the base class raises TextChanged.
            base.OnTextChanged(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the container that Dispose releases, along with the error provider.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.error = new ErrorProvider();
        }
    }

    [UserRepositoryItem("Register")]
    public class CRepositoryItemSpinEdit : RepositoryItemSpinEdit
    {
        internal const string EditorName = "CSpinEdit";

        public String DisplayText = null;
        public String digitControl = null;
        /// <summary>
        /// Gets the owner editor for this item. This property is used if this item is stored as a separate entity.
        /// </summary>
        [Browsable(false)]
        public new CSpinEdit OwnerEdit
        {
            get
            {
                return base.OwnerEdit as CSpinEdit;
            }
        }

        public override void Assign(DevExpress.XtraEditors.Repository.RepositoryItem item)
        {
            CRepositoryItemSpinEdit source = item as CRepositoryItemSpinEdit;
            BeginUpdate();
            try
            {
                base.Assign(item);
                if (source != null)
                {
                    // Stored as text so that OnTextChanged can splice it into the mask; a Digits
                    // value of 4 becomes "4".
                    this.digitControl = source.Digits.ToString();
                }
            }
            finally
            {
                EndUpdate();
            }
        }

        static CRepositoryItemSpinEdit()
        {
            Register();
        }

        public CRepositoryItemSpinEdit() {}

        public static void Register()
        {
            // Links the name CSpinEdit to the editor, this item type, the spin view info and the
            // painter in the DevExpress default registry; the static constructor calls it when the
            // type is first used.
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(EditorName, typeof(CSpinEdit), typeof(CRepositoryItemSpinEdit),
                typeof(DevExpress.XtraEditors.ViewInfo.BaseSpinEditViewInfo), new ButtonEditPainter(), true, null));
        }

        public override string EditorTypeName
        {
            get { return EditorName; }
        }

        int digits;
        /// <summary>
        /// 设置控件的小数点位数
        /// </summary>
        [Browsable(true)]
        [Description("设置控件的小数点位数")]
        public int Digits
        {
            get { return this.digits; }
            set
            {
                this.digits = value;
            }
        }

    }
}
