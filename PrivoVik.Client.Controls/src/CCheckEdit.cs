/*
 * Check box editor that applies per-user column permissions when it is data-bound. Adding a
 * binding looks up the view, update and must-input rights for the bound table and column, then
 * hides the value, locks the editor or registers the control for required-input checks. The rights
 * live in fields shared with the Enabled and Properties change handlers, which re-apply them
 * whenever other code flips those settings. IsDataBinding is raised while a binding is processed
 * so the Properties handler stays out of the way meanwhile.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;

using PrivoVik.Permission.Common;
using PrivoVik.Common;

namespace PrivoVik.Client.Controls
{
    public class CCheckEdit : DevExpress.XtraEditors.CheckEdit
    {
        /// <summary>
        /// Registers the custom repository item once per type, before any instance is built, so the
        /// editor and its Properties type can be resolved by name.
        /// </summary>
        static CCheckEdit()
        {
            CRepositoryItemCheckEdit.Register();
        }
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;

        public CCheckEdit()
        {
            // InitializeComponent() 调用是 Windows 窗体设计器所必需的。
            InitializeComponent();

            this.DataBindings.CollectionChanged +=new CollectionChangeEventHandler(this.DataBindings_CollectionChanged);
            
            PropertiesChanged += new EventHandler(CCheckEdit_PropertiesChanged);
            EnabledChanged += new EventHandler(CCheckEdit_EnabledChanged);
        }
        /// <summary>
        /// Defaults grant full rights, so an unbound control behaves like a plain check box until a
        /// binding supplies real permissions.
        /// </summary>
        private bool MustInput = false;
        private bool CanView = true;
        private bool CanUpdate = true;//是否有权限修改该字段

        private bool IsDataBinding=false;
        private void DataBindings_CollectionChanged(object sender, System.ComponentModel.CollectionChangeEventArgs e)
		{
			if(e.Action == CollectionChangeAction.Add)
			{
				IsDataBinding = true;
				Binding b = e.Element as Binding;
				if(b == null)
				{
					return;
				}
        
				string TableName = "";
				// For a binding member like "Orders.Paid", BindingPath is "Orders" and
				// BindingField is "Paid"; data sources other than the three handled here leave
				// TableName empty.
				string ColumnName = b.BindingMemberInfo.BindingField;

				if(b.DataSource is DataSet)
				{
					TableName = b.BindingMemberInfo.BindingPath;
				}
				else if(b.DataSource is DataTable)
				{
					TableName = ((DataTable) b.DataSource).TableName;
				}
				else if(b.DataSource is DataView)
				{
					TableName = ((DataView) b.DataSource).Table.TableName;
				}

				CColumnPermissionUtil.GetColumnPermission(
					CApp.CurrentSession.UserId,
					TableName,
					ColumnName,
					out CanView, out CanUpdate, out MustInput
					);

				// Without view rights the binding is dropped so the value is never shown, and the
				// control is disabled; the EnabledChanged handler keeps it disabled afterwards.
				if(!CanView)
				{
					DataBindings.Remove(b);
					EditValue = null;  // Mono's binding pushed the value on Add, before it was removed
					Enabled = false;
				}

				if(!CanUpdate)
				{
					this.Properties.ReadOnly = true;
				}

				#region 区分列是否必须输入

				if(MustInput)
				{
					// Required columns are registered with the form's validation list along with
					// the column's description, so that list can name the field.
					CMustInputUtil.AddValidateItem(FindForm(),TableName,ColumnName,CColumnPermissionUtil.GetColumnDesc(TableName, ColumnName), this);
				}
				#endregion

				IsDataBinding = false;
			}
		}

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Name under which DevExpress looks up this editor's registration.
        /// </summary>
        public override string EditorTypeName
        {
            get { return "CCheckEdit"; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new CRepositoryItemCheckEdit Properties
        {
            get { return base.Properties as CRepositoryItemCheckEdit; }
        }

        /// <summary>
        /// Re-disables whenever something enables a control the user may not view; the nested
        /// change fires this again but then Enabled is false, so it stops.
        /// </summary>
        private void CCheckEdit_EnabledChanged(object sender, System.EventArgs e)
        {
            //权限设置为不能修改状态 强制设为不可用状态
            if (!CanView && Enabled)
            {
                Enabled = false;
            }
        }

        private void CCheckEdit_PropertiesChanged(object sender, EventArgs e)
        {
            //有数据绑定变化时，不处理
            if (IsDataBinding)
            {
                return;
            }
            //强制设为不可修改权限
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.Properties).ReadOnly = (!CanUpdate) || (CanUpdate && ((DevExpress.XtraEditors.Repository.RepositoryItem)this.Properties).ReadOnly);
        }


    }
}
