/*
 * A DevExpress button editor that can also act as a multi-line memo, and that applies per-user
 * column permissions when a data binding is added to it. Each added Binding is resolved to a table
 * and field name, and the permission lookup returns view, update and must-input flags. A control
 * that may not be viewed is disabled and unbound, one that may not be updated is made read-only,
 * and a required field is registered with the containing form's input check. The EnabledChanged
 * and PropertiesChanged handlers keep those restrictions in place later, and the mask box's line,
 * return and scroll bar behaviour follows Properties.MultiLine.
 */
using System;
using DevExpress.XtraEditors.ViewInfo;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Registrator;

namespace PrivoVik.Client.Controls
{
	public class CMemoButtonEdit : ButtonEdit,IAutoHeightControl
	{
		/// <summary>
		/// Runs once before the first instance, so the editor type name is registered with
		/// CRepositoryItemMemoButtonEdit before the base class builds the Properties object.
		/// </summary>
		static CMemoButtonEdit(){
			CRepositoryItemMemoButtonEdit.RegisterMemoButtonEdit();
		}

		/// <summary>
		/// The permission flags default to full access until a binding's lookup overwrites them;
		/// each later binding overwrites them again.
		/// </summary>
		private bool MustInput=false;
		/// <summary>
		/// True while a binding's permissions are applied, so the PropertiesChanged handler does
		/// not recompute ReadOnly halfway through.
		/// </summary>
		private bool IsDataBinding=false;
		private bool CanView=true;
		private bool CanUpdate=true;
		protected internal DevExpress.XtraEditors.ScrollHelpers.ScrollBarEditorsAPIHelper scrollHelper = new DevExpress.XtraEditors.ScrollHelpers.ScrollBarEditorsAPIHelper();

		private System.ComponentModel.Container components = null;

		public CMemoButtonEdit()
		{
			scrollHelper.Init(MaskBox, this);
			scrollHelper.LookAndFeel = this.LookAndFeel;	
			this.DataBindings.CollectionChanged+=new CollectionChangeEventHandler(DataBindings_CollectionChanged);
			Properties.PropertiesChanged+=new EventHandler(Properties_PropertiesChanged);
			this.EnabledChanged+=new EventHandler(CMemoButtonEdit_EnabledChanged);
		}

		#region Must Input/ReadOnly Implement
		/// <summary>
		/// Acts only on Add. The table name comes from the data source: a DataSet gives the binding
		/// path, a DataTable its TableName, and a DataView its underlying table's name. Any other
		/// source leaves the table as "" and is still looked up. For example, binding Text to a
		/// DataSet with member "Orders.Note" gives table "Orders" and field "Note".
		/// </summary>
		private void DataBindings_CollectionChanged(object sender, CollectionChangeEventArgs e)
		{
			if(e.Action==CollectionChangeAction.Add)
			{
				IsDataBinding=true;
				Binding binding=e.Element as Binding;
				if(binding==null)
				{
					return;
				}
				string tableName="";
				string fieldName="";
				fieldName=binding.BindingMemberInfo.BindingField;
				if(binding.DataSource is DataSet)
				{
					tableName=binding.BindingMemberInfo.BindingPath;
				}
				else if(binding.DataSource is DataTable)
				{
					tableName=((DataTable)binding.DataSource).TableName;
				}
				else if(binding.DataSource is DataView)
				{
					tableName=((DataView)binding.DataSource).Table.TableName;
				}
			
				PrivoVik.Permission.Common.CColumnPermissionUtil.GetColumnPermission(PrivoVik.Common.CApp.CurrentSession.UserId,tableName,fieldName,out CanView,out CanUpdate,out MustInput);
				//欲改变ParentEnable属性总报错，只好在初始化时进行权限处理
				if(!CanView)
				{
                    // The binding is removed only when it is still the one registered for its
                    // property; removal keeps the field's value off screen, and Enabled is cleared
                    // first.
                    if (DataBindings[binding.PropertyName] == binding)
                    {
                        Enabled = false;
                        DataBindings.Remove(binding);
                    }
					
				}
				if(!CanUpdate)
				{
					this.Properties.ReadOnly=true;
				}
				if(MustInput)
				{
					// The check is kept under the form that FindForm returns at this moment, so
					// the control has to sit on its form by the time it is bound.
					CMustInputUtil.AddValidateItem(this.FindForm(),tableName,fieldName,PrivoVik.Permission.Common.CColumnPermissionUtil.GetColumnDesc(tableName,fieldName),this);
				}
				IsDataBinding=false;
			}
		}

		private void CMemoButtonEdit_EnabledChanged(object sender, EventArgs e)
		{
            // Undoes any later attempt to enable a control whose column may not be viewed.
            if ((!this.CanView) && this.Enabled)
            {
                this.Enabled = false;
            }
		}

		private void Properties_PropertiesChanged(object sender, EventArgs e)
		{
			if(!IsDataBinding)
			{
                // This reduces to "!CanUpdate || ReadOnly": a ReadOnly set by code is kept, but it
                // cannot be cleared while update is denied; e.g. with CanUpdate false, setting
                // ReadOnly to false ends as true.
                Properties.ReadOnly = (!CanUpdate || (CanUpdate && (Properties.ReadOnly)));
			}
			UpdateMaskBoxProperties(true);	   
		}
		#endregion

		#region  protected override
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null){
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}


		/// <summary>
		/// Multiline, WordWrap and AcceptsReturn always move together. When always is false, they
		/// are only rewritten if the mask box's Multiline differs from the property. Tab is never
		/// taken as text, and scroll bars appear only in multi-line mode.
		/// </summary>
		protected override void UpdateMaskBoxProperties(bool always) {
			base.UpdateMaskBoxProperties(always);
			if(MaskBox == null) return;
			if(always || MaskBox.Multiline != Properties.MultiLine) {
				MaskBox.Multiline = MaskBox.WordWrap = MaskBox.AcceptsReturn = Properties.MultiLine;
			}
			MaskBox.AcceptsTab = false;
			if(Properties.MultiLine) {
				if(Properties.ScrollBars != MaskBox.ScrollBars) {
					MaskBox.ScrollBars = Properties.ScrollBars; 
				}
			} else {
				MaskBox.ScrollBars = ScrollBars.None;
			}
		}

		protected override bool IsInputKey(Keys keyData) {
			bool result = base.IsInputKey (keyData);
			if(result) return true;
			// Return is an input key only in multi-line mode, so there Enter adds a line, and in
			// single-line mode the form handles it.
			if(keyData == Keys.Return) return Properties.MultiLine;
			return result;
		}

		public override string EditorTypeName { get { return "CMemoButtonEdit"; } }

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new CRepositoryItemMemoButtonEdit Properties { get {return base.Properties as CRepositoryItemMemoButtonEdit; } }
		protected override bool AcceptsReturn { get { return Properties.MultiLine; } }
		protected override bool AcceptsTab { get { return false; } }
		#endregion

		#region IAutoHeightControl Members
		/// <summary>
		/// When the view info is ready and can adapt its height, the height it computes for the
		/// current width is used; otherwise the current Height is returned.
		/// </summary>
		int IAutoHeightControl.CalcHeight(GraphicsCache cache) {
			if(ViewInfo.IsReady) {
				IHeightAdaptable info = ViewInfo as IHeightAdaptable;
				if(info != null) return info.CalcHeight(cache, Width);
			}
			return Height;
		}
		
		bool IAutoHeightControl.SupportsAutoHeight { get { return true; } }

		event EventHandler heightChanged;
		event EventHandler IAutoHeightControl.HeightChanged {
			add { heightChanged += value; }
			remove { heightChanged -= value; }
		}
		protected void RaiseHeightChanged() {
			if(heightChanged != null) heightChanged(this, EventArgs.Empty);
		}
		#endregion

		#region RaiseHeightChange
		/// <summary>
		/// Exceptions from the base layout pass are discarded, so scroll bar refresh and the height
		/// notification still run afterwards.
		/// </summary>
		protected override void LayoutChanged() {
			try{
				base.LayoutChanged();
			}catch
			{
			}
			if(Properties.MultiLine)
				scrollHelper.UpdateScrollBars();
			// The height event is held back while layout is locked.
			if(!IsLayoutLocked)
				RaiseHeightChanged();
		}
		#endregion

		protected override void OnStyleControllerChanged() {
			base.OnStyleControllerChanged ();
			// Copies the new look-and-feel to the scroll helper so its scroll bars match the
			// editor's style.
			scrollHelper.LookAndFeel.Assign(LookAndFeel);
		}
	}
}
