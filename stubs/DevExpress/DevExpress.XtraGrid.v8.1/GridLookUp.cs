// Replacement for the DevExpress v8.1 grid lookup, written for this project on System.Windows.Forms:
// a lookup whose drop-down is described by a GridView; the value mapping (ValueMember -> DisplayMember)
// and the drop-down come from the lookup base of the editors.
using System;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraEditors.Repository
{
	public class RepositoryItemGridLookUpEdit : RepositoryItemGridLookUpEditBase
	{
		GridView view;
		static RepositoryItemGridLookUpEdit() { Register(); }
		public static void Register()
		{
			if(!EditorRegistrationInfo.Default.Editors.Contains("GridLookUpEdit"))
				EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo("GridLookUpEdit", typeof(GridLookUpEdit), typeof(RepositoryItemGridLookUpEdit), typeof(ButtonEditViewInfo), new ButtonEditPainter(), true, null));
		}
		public override string EditorTypeName { get { return "GridLookUpEdit"; } }
		public GridView View { get { return view ?? (view = new GridView()); } set { view = value; } }
		public override void Assign(RepositoryItem item)
		{
			base.Assign(item);
			RepositoryItemGridLookUpEdit src = item as RepositoryItemGridLookUpEdit;
			if(src != null) view = src.view;
		}
	}
}

namespace DevExpress.XtraEditors
{
	public class GridLookUpEdit : GridLookUpEditBase
	{
		static GridLookUpEdit() { RepositoryItemGridLookUpEdit.Register(); }
		public override string EditorTypeName { get { return "GridLookUpEdit"; } }
		public new RepositoryItemGridLookUpEdit Properties { get { return base.Properties as RepositoryItemGridLookUpEdit; } }
	}
}
