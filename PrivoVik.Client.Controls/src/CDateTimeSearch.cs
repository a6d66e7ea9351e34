/*
 * Detects double-clicks on data rows of a DevExpress grid view and raises one GridDblClick event
 * for them, and registers two custom repository items for the editors CDateEdit and CCheckEdit.
 * CGridDBClick records the tick of each mouse press or release over a data row in clickTick. When
 * an in-place editor opens within the system double-click time of that tick, the editor's
 * MouseDown is hooked so that a second click landing inside the editor still counts. The hook is
 * removed when the editor hides. Each repository item registers itself with the editor registry
 * from its static constructor and reports the matching editor name.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using PrivoVik.Common;
using DevExpress.XtraEditors;

namespace PrivoVik.Client.Controls
{
    public class CGridDBClick
    {
        DevExpress.XtraGrid.GridControl Grid;
        DevExpress.XtraGrid.Views.Grid.GridView View;
        /// <summary>
        /// Handlers added through GridDblClick; they are invoked with the grid control as sender.
        /// </summary>
        private DGridDblClick gridDblClick;
        /// <summary>
        /// Environment.TickCount of the last qualifying click, or 0 when that click missed a data
        /// row.
        /// </summary>
        private int clickTick;
        /// <summary>
        /// Editor whose MouseDown is currently hooked, kept so HiddenEditor can detach the handler
        /// from the same instance.
        /// </summary>
        private DevExpress.XtraEditors.BaseEdit activeEditor;
        public CGridDBClick(DevExpress.XtraGrid.GridControl grid, DevExpress.XtraGrid.Views.Grid.GridView view)
        {
            // With a null grid or view no handlers are attached and the instance never raises its
            // event.
            if (grid != null && view != null)
            {
                this.Grid = grid;
                this.View = view;
                this.View.DoubleClick += new EventHandler(View_DoubleClick);
                this.View.MouseDown += new MouseEventHandler(View_MouseDown);
                this.View.MouseUp += new MouseEventHandler(View_MouseUp);
                this.View.ShownEditor += new EventHandler(View_ShownEditor);
                this.View.HiddenEditor += new EventHandler(View_HiddenEditor);
            }
        }

        private void View_HiddenEditor(object sender, EventArgs e)
        {
            // Editors shown outside the double-click window are never hooked, so activeEditor may
            // be null here.
            if (activeEditor != null)
            {
                activeEditor.MouseDown -= new MouseEventHandler(Editor_MouseDown); ;
                activeEditor = null;
            }
        }
        private void View_ShownEditor(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // Example: with a 500 ms double-click time, a click at tick 10000 and the editor shown
            // at 10120 gives 120 < 500, so the editor is hooked.
            if (Environment.TickCount - clickTick < System.Windows.Forms.SystemInformation.DoubleClickTime)
            {
                // In MouseDown mode the press that opened the editor can also reach the editor's
                // MouseDown, so the flag makes Editor_MouseDown ignore it once.
                if (view.GetShowEditorMode() == DevExpress.Utils.EditorShowMode.MouseDown)
                {
                    this.firstClickFlag = true;
                }
                view.ActiveEditor.MouseDown += new MouseEventHandler(Editor_MouseDown);
                activeEditor = view.ActiveEditor;
            }
        }

        private void View_MouseUp(object sender, MouseEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // In MouseDown show mode the press is already timed in View_MouseDown, so the release
            // is skipped here to avoid restarting the timer.
            if (view.GetShowEditorMode() != DevExpress.Utils.EditorShowMode.MouseDown)
            {
                setTickCount(view, e);
            }
        }

        private void View_MouseDown(object sender, MouseEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // In MouseUp show mode only the release is timed; in any other mode both press and
            // release reset the tick.
            if (view.GetShowEditorMode() != DevExpress.Utils.EditorShowMode.MouseUp)
            {
                setTickCount(view, e);
            }
        }
        private void View_DoubleClick(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // The cursor position is converted to grid coordinates because DoubleClick supplies no
            // location; header, group or empty-area hits fail IsDataRow and raise nothing.
            int rowHandle = getClickedRow(view, Grid.PointToClient(Cursor.Position));
            if (view.IsDataRow(rowHandle))
            {
                DoDoubleClickRow(view, rowHandle);
            }
        }
        public event DGridDblClick GridDblClick
        {
            add
            {
                gridDblClick += value;
            }
            remove
            {
                gridDblClick -= value;
            }
        }
        /// <summary>
        /// Returns the row handle under a point given in grid client coordinates.
        /// </summary>
        private int getClickedRow(DevExpress.XtraGrid.Views.Grid.GridView view, Point pt)
        {
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hInfo = view.CalcHitInfo(pt);
            return hInfo.RowHandle;
        }
        private void setTickCount(DevExpress.XtraGrid.Views.Grid.GridView view, MouseEventArgs e)
        {
            // A click off a data row clears the tick, so the gap measured from it normally exceeds
            // the double-click time and no double-click is inferred.
            if (view.IsDataRow(getClickedRow(view, new System.Drawing.Point(e.X, e.Y))))
            {
                clickTick = Environment.TickCount;
            }
            else
            {
                clickTick = 0;
            }
        }

        private void Editor_MouseDown(object sender, MouseEventArgs e)
        {
            DevExpress.XtraEditors.BaseEdit baseEdit = sender as DevExpress.XtraEditors.BaseEdit;
            // Example: a grid click at 10000 and an editor click at 10300 with a 500 ms limit
            // gives 300 < 500, so the row double-click is raised.
            if (Environment.TickCount - clickTick < System.Windows.Forms.SystemInformation.DoubleClickTime)
            {
                // Consumes the press that opened the editor in MouseDown mode, so the next editor
                // press within the window is treated as the second click.
                if (this.firstClickFlag)
                {
                    this.firstClickFlag = false;
                    return;
                }
                // An open dropdown is closed before the event is raised.
                if (sender is DevExpress.XtraEditors.PopupBaseEdit)
                {
                    ((DevExpress.XtraEditors.PopupBaseEdit)sender).ClosePopup();
                }
                // For a read-only ButtonEdit only the first button is disabled, and only when at
                // least one button exists.
                if (baseEdit.Properties.ReadOnly && sender is DevExpress.XtraEditors.ButtonEdit)
                {
                    DevExpress.XtraEditors.ButtonEdit buttonEdit = sender as DevExpress.XtraEditors.ButtonEdit;
                    if (buttonEdit.Properties.Buttons.Count > 0)
                    {
                        buttonEdit.Properties.Buttons[0].Enabled = false;
                    }
                }
                // Assumes the in-place editor's parent is the GridControl; the row raised is the
                // focused row of its focused view, not the row under the cursor.
                DevExpress.XtraGrid.Views.Grid.GridView view = (((Control)sender).Parent as DevExpress.XtraGrid.GridControl).FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
                int rowHandle = view.FocusedRowHandle;

                DoDoubleClickRow(view, rowHandle);
            }
            // Every editor press restarts the timer, so two quick presses inside an open editor
            // also count as a double-click.
            clickTick = Environment.TickCount;
        }
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            int rowHandle = getClickedRow(view, Grid.PointToClient(Cursor.Position));
            if (view.IsDataRow(rowHandle))
            {
                DoDoubleClickRow(view, rowHandle);
            }
        }

        /// <summary>
        /// 触发开单
        /// </summary>
        /// <param name="rowHandle"></param>
        private void DoDoubleClickRow(DevExpress.XtraGrid.Views.Grid.GridView view, int rowHandle)
        {
            // Raises the event with the grid as sender and null event arguments; with no
            // subscribers nothing happens.
            if (gridDblClick != null)
            {
                gridDblClick(Grid, null);
            }
        }

        /// <summary>
        /// Set only by View_ShownEditor in MouseDown mode and cleared by the next timed editor
        /// press.
        /// </summary>
        private bool firstClickFlag = false;//第一次点击标志
    }

    /// <summary>
    /// The attribute names the static Register method that adds this item's editor registration.
    /// </summary>
    [DevExpress.XtraEditors.Registrator.UserRepositoryItem("Register")]
    public class CRepositoryItemDateEdit : DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit
    {
        internal const string EditorName = "CDateEdit";
        /// <summary>
        /// Public field that Assign does not copy between items.
        /// </summary>
        public string DisplayText;
        [Browsable(false)]
        public CDateEdit OwnerEdit
        {
            get
            {
                return base.OwnerEdit as CDateEdit;
            }
        }
        /// <summary>
        /// Copies base settings inside BeginUpdate/EndUpdate so change notifications are batched,
        /// and EndUpdate runs even if base.Assign throws.
        /// </summary>
        public override void Assign(DevExpress.XtraEditors.Repository.RepositoryItem item)
        {
            CRepositoryItemDateEdit source = item as CRepositoryItemDateEdit;
            this.BeginUpdate();
            try
            {
                base.Assign(item);
                if (source == null)
                {
                    return;
                }
            }
            finally
            {
                this.EndUpdate();
            }
        }
        public static void Register()
        {
            // Registers the name CDateEdit with the CDateEdit editor type and this item type,
            // reusing the ButtonEdit view info and painter.
            DevExpress.XtraEditors.Registrator.EditorRegistrationInfo.Default.Editors.Add(new DevExpress.XtraEditors.Registrator.EditorClassInfo(CRepositoryItemDateEdit.EditorName, typeof(CDateEdit), typeof(CRepositoryItemDateEdit), typeof(DevExpress.XtraEditors.ViewInfo.ButtonEditViewInfo), new DevExpress.XtraEditors.Drawing.ButtonEditPainter(), true, null));
        }
        /// <summary>
        /// The static constructor registers the editor before the first instance is used; since
        /// registration adds another entry each time, Register should not be called repeatedly.
        /// </summary>
        static CRepositoryItemDateEdit()
        {
            CRepositoryItemDateEdit.Register();

        }
        public CRepositoryItemDateEdit()
        {
        }

        /// <summary>
        /// Returns the name used at registration, linking this item to CDateEdit in the editor
        /// registry.
        /// </summary>
        public override string EditorTypeName
        {
            get
            {
                return CRepositoryItemDateEdit.EditorName;
            }
        }
    }

    /// <summary>
    /// The attribute names the static Register method that adds this item's editor registration.
    /// </summary>
    [DevExpress.XtraEditors.Registrator.UserRepositoryItem("Register")]
    public class CRepositoryItemCheckEdit : DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit
    {
        internal const string EditorName = "CCheckEdit";
        public string DisplayText;
        [Browsable(false)]
        public CCheckEdit OwnerEdit
        {
            get
            {
                return base.OwnerEdit as CCheckEdit;
            }
        }
        /// <summary>
        /// Batches change notifications around base.Assign; EndUpdate runs in finally even when the
        /// copy throws.
        /// </summary>
        public override void Assign(DevExpress.XtraEditors.Repository.RepositoryItem item)
        {
            CRepositoryItemCheckEdit source = item as CRepositoryItemCheckEdit;
            this.BeginUpdate();
            try
            {
                base.Assign(item);
                if (source == null)
                {
                    return;
                }
            }
            finally
            {
                this.EndUpdate();
            }
        }
        public static void Register()
        {
            // Registers the name CCheckEdit with the CCheckEdit editor type and this item type,
            // using the CheckEdit view info and painter.
            DevExpress.XtraEditors.Registrator.EditorRegistrationInfo.Default.Editors.Add(new DevExpress.XtraEditors.Registrator.EditorClassInfo(CRepositoryItemCheckEdit.EditorName, typeof(CCheckEdit), typeof(CRepositoryItemCheckEdit), typeof(DevExpress.XtraEditors.ViewInfo.CheckEditViewInfo), new DevExpress.XtraEditors.Drawing.CheckEditPainter(), true, null));
        }
        /// <summary>
        /// Registration happens once per application domain, before the first use of this type.
        /// </summary>
        static CRepositoryItemCheckEdit()
        {
            CRepositoryItemCheckEdit.Register();

        }
        public CRepositoryItemCheckEdit()
        {
        }

        /// <summary>
        /// Must match the EditorName passed to Register so the registry resolves this item to
        /// CCheckEdit.
        /// </summary>
        public override string EditorTypeName
        {
            get
            {
                return CRepositoryItemCheckEdit.EditorName;
            }
        }
    }
}
