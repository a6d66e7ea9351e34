/*
 * A DevExpress memo editor that applies per-column permissions for the current user when a data
 * binding is attached. Adding a binding works out the table and field names and asks
 * CColumnPermissionUtil for view, update and must-input rights. It then unbinds and disables the
 * control, locks it, or registers it for required-input checks. The stored CanView and CanUpdate
 * flags are enforced again by the Enabled and properties-changed handlers, so later code cannot
 * re-enable a hidden field or make a locked one writable.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PrivoVik.Permission.Common;
using PrivoVik.Common;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace PrivoVik.Client.Controls
{
    public class CMemoEdit : MemoEdit
    {
        private System.ComponentModel.IContainer components;
        private bool MustInput;
        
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
            this.components = new System.ComponentModel.Container();
        }

        /// <summary>
        /// Runs once, before the first instance is created, so the repository item type is
        /// registered before any editor needs it.
        /// </summary>
        static CMemoEdit()
        {
            CRepositoryItemMemoEdit.Register();
        }

        public override string EditorTypeName
        {
            get { return "CMemoEdit"; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new CRepositoryItemMemoEdit Properties
        {
            get { return base.Properties as CRepositoryItemMemoEdit; }
        }

        private bool CanView = true;
        private bool CanUpdate = true;

        /// <summary>
        /// Set while the binding handler runs so that its own ReadOnly change is not processed
        /// again by the properties-changed handler.
        /// </summary>
        private bool IsDataBinding = false;

        public CMemoEdit()
        {
            InitializeComponent();

            this.DataBindings.CollectionChanged += new CollectionChangeEventHandler(DataBindings_CollectionChanged);

            this.PropertiesChanged += new EventHandler(CMemoEdit_PropertiesChanged);
            this.EnabledChanged += new EventHandler(CMemoEdit_EnabledChanged);
        }

        private void DataBindings_CollectionChanged(object sender, CollectionChangeEventArgs e)
        {
            if (e.Action == CollectionChangeAction.Add)
            {
                IsDataBinding = true;

                Binding bd = e.Element as Binding;
                if (bd == null)
                    return;

                // A DataSet binding carries the table name in its binding path, while a DataTable
                // or DataView supplies it directly; any other source leaves it empty.
                string TableName = "";
                string FieldName = bd.BindingMemberInfo.BindingField;
                if (bd.DataSource is DataSet)
                    TableName = bd.BindingMemberInfo.BindingPath;
                else if (bd.DataSource is DataTable)
                    TableName = ((DataTable)bd.DataSource).TableName;
                else if (bd.DataSource is DataView)
                    TableName = ((DataView)bd.DataSource).Table.TableName;

                // All three flags are overwritten for every binding added, so the last binding
                // added decides them.
                CColumnPermissionUtil.GetColumnPermission(CApp.CurrentSession.UserId, TableName, FieldName, out CanView, out CanUpdate, out MustInput);

                if (!CanView)
                {
                    this.DataBindings.Remove(bd);
                    this.EditValue = null;  // Mono's binding pushed the value on Add, before it was removed
                    this.Enabled = false;
                }
                if (!CanUpdate)
                {
                    this.Properties.ReadOnly = true;
                }
                // Required fields are registered with the owning form's validator, together with
                // the column description from CColumnPermissionUtil.
                if (MustInput)
                {
                    CMustInputUtil.AddValidateItem(this.FindForm(), TableName, FieldName,
                        CColumnPermissionUtil.GetColumnDesc(TableName, FieldName), this);
                }

                IsDataBinding = false;
            }
        }

        /// <summary>
        /// Setting Enabled inside its own handler fires the handler again, but by then the
        /// condition is false, so this does not loop.
        /// </summary>
        private void CMemoEdit_EnabledChanged(object sender, EventArgs e)
        {
            if (!CanView && this.Enabled)
                this.Enabled = false;
        }

        private void CMemoEdit_PropertiesChanged(object sender, EventArgs e)
        {
            if (!IsDataBinding)
            {
                // Equivalent to !CanUpdate || ReadOnly: a denied update forces ReadOnly to true,
                // and otherwise the current value is kept, so a permitted field can still be made
                // read-only.
                this.Properties.ReadOnly = (!CanUpdate) || (CanUpdate && this.Properties.ReadOnly);
            }
        }
    }
}
