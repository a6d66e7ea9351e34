/*
 * Shows the memory entries of one type, loaded from a business object, in a grid, and lets the
 * user filter, add, edit, delete and save them before passing chosen rows back to the control the
 * popup was opened for. Setting MemType clears the dataset and reloads it through SearchData. The
 * grid is bound to the default view of that dataset's table, so filters and edits act on the same
 * rows. The isEdit flag splits two modes: while it is false, a row click, Enter or Confirm hands
 * rows to m_Parent through IMemoryOp.SetMemoryValue and hides the form; while it is true, the text
 * columns are editable and Save is enabled. ShowForm sets m_Parent, so it must run before any
 * selection can be handed on.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using PrivoVik.Common;
using PrivoVik.Client.Controls;
using PrivoVik.BaseData.Common;
using PrivoVik.Client.CollapsiblePanelBar;

using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace PrivoVik.Client.Common.Client
{
	public partial class FrmMemoryPopup : CPopUpFormBase
	{
		#region private data
		private string _MemType = null;
		private IBizBase _BizMemory;
		private CDsBsMemory _dsMemory;
		private DataView _dvMemory;
		/// <summary>
		/// Read only by OrderTerm_ColumnChanged, which returns early while this is false and sets
		/// it back to true when it finishes.
		/// </summary>
		private bool headerColumnChangedEnable = true;
		/// <summary>
		/// While true, Enter, a row click and Confirm do not pick rows and do not close the form.
		/// </summary>
		private bool isEdit = false;
		/// <summary>
		/// When true, a boolean Selected column is added and all checked rows are returned instead
		/// of the focused row. The constructor loads data before a caller can set this, so the
		/// column is then added by RefreshControlState, which ShowForm calls.
		/// </summary>
		public bool multiSelect = false;
		/// <summary>
		/// Negated cursor position inside the form, captured on MouseDown and added to the screen
		/// cursor position on each MouseMove.
		/// </summary>
		private Point mouseOffset;
		private bool isMouseDown = false;
		#endregion
		
		#region constructor function
		public FrmMemoryPopup(string memType)
		{
			InitializeComponent();
			// The setter loads rows into the dataset here; binding the grid to its view on the
			// next line then shows them.
			this.MemType = memType;
			this.grdList.DataSource = this.dvMemory;
			this.btnSearch.Click += new EventHandler(btnSearch_Click);
			this.grdList.MouseClick +=new MouseEventHandler(grdList_MouseClick);
			this.btnAdd.Click += new EventHandler(btnAdd_Click);
			this.btnEdit.Click += new EventHandler(btnEdit_Click);
			this.btnDelete.Click +=new EventHandler(btnDelete_Click);
			this.btnSave.Click += new EventHandler(btnSave_Click);
			this.btnRefresh.Click +=new EventHandler(btnRefresh_Click);
			this.btnConfirm.Click += new EventHandler(btnConfirm_Click);
			this.btnClose.Click += new EventHandler(btnClose_Click);
			btnSelectAll.Click += new EventHandler(btnSelectAll_Click);
			btnUnSelect.Click += new EventHandler(btnUnSelect_Click);
			btnMax.Click +=new EventHandler(btnMax_Click);
		}
		#endregion
		
		#region property and function define

		/// <summary>
		/// Assigning the current value does nothing. Any other value clears all rows, and only a
		/// non-empty type triggers a reload.
		/// </summary>
		private string MemType
		{
			get { return _MemType; }
			set
			{
				if (_MemType == value)
					return;
				_MemType = value;
				this.dsMemory.Clear();
				if ((value == null) || (value==""))
					return;
				this.SearchData();
			}
		}

		/// <summary>
		/// Created once on first use from a type name; the `as` cast leaves it null if the created
		/// object is not an IBizBase.
		/// </summary>
		private IBizBase BizMemory
		{
			get
			{
				if (_BizMemory == null)
					_BizMemory = (CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsMemory") as IBizBase);
				return _BizMemory;
			}
		}

		private CDsBsMemory dsMemory
		{
			get
			{
				if (_dsMemory == null)
					_dsMemory = new CDsBsMemory();
				return _dsMemory;
			}
		}

		/// <summary>
		/// Being the table's DefaultView, its RowFilter changes which rows the grid shows without
		/// copying any data.
		/// </summary>
		private DataView dvMemory
		{
			get
			{
				if (_dvMemory == null)
					_dvMemory = this.dsMemory.InnerTable.DefaultView;
				return _dvMemory;
			}
		}

		/// <summary>
		/// Does nothing without a memory type. It clears the filter so the new, empty row cannot be
		/// hidden by it, and stamps the row with a new id and the current type.
		/// </summary>
		private void AddMemory()
		{
			if ((MemType == null) || (MemType==""))
				return;

			isEdit = true;
			this.RefreshControlState();
			this.dvMemory.RowFilter = "";
			DataRow row = this.dsMemory.InnerTable.NewRow();
			row["mem_id"] = CUtil.NewId();
			row["mem_type"] = this.MemType;
			this.dsMemory.InnerTable.Rows.Add(row);
			return;
		}
		
		/// <summary>
		/// 设置是否允许编辑
		/// </summary>
		private void RefreshControlState()
		{
			// Content and remark are read-only outside edit mode, and idx is editable only in it.
			// Edit and Confirm are disabled while editing, and Save is enabled only then.
			this.colContent.OptionsColumn.ReadOnly = this.colRemark.OptionsColumn.ReadOnly = !isEdit;
			this.colIdx.OptionsColumn.AllowEdit = this.isEdit;
			
			this.btnEdit.Enabled = !isEdit;
			this.btnSave.Enabled = this.isEdit;
			this.btnConfirm.Enabled = !isEdit;
			if (multiSelect)
			{
				// Adds the Selected column to the live table, defaulting to false, when the loaded
				// data lacks it.
				if (!this.dsMemory.Tables[0].Columns.Contains("Selected"))
				{
					DataColumn col = new DataColumn("Selected");
					col.DataType = typeof(System.Boolean);
					col.DefaultValue = false;
					this.dsMemory.Tables[0].Columns.Add(col);
					this.colSelected.Visible = true;
					this.colSelected.VisibleIndex = 0;
				}

				this.colSelected.VisibleIndex = 0;
				this.btnUnSelect.Visible = true;
				this.btnSelectAll.Visible = true;
			}
			else
			{
				// A VisibleIndex of -1 hides the column from the grid.
				this.colSelected.VisibleIndex = -1;
				this.btnUnSelect.Visible = false;
				this.btnSelectAll.Visible = false;
			}
		}
		
		private void EndEdit()
		{
			// PostEditor pushes the open cell editor's value into the row, and DataRow.EndEdit
			// commits it, so HasChanges and Select see the latest input. With no focused row
			// (negative handle), only the editor is posted.
			this.grvList.PostEditor();
			if (this.grvList.FocusedRowHandle >= 0)
			{
				this.grvList.GetDataRow(this.grvList.FocusedRowHandle).EndEdit();
			}
		}

		private bool SaveData()
		{
			EndEdit();
			if (this.dsMemory.HasChanges())
			{
				// Only the changed rows go to Update; AcceptChanges then marks the local rows
				// unchanged. On an exception the error is shown and false is returned, leaving
				// edit mode and the pending changes in place. With nothing to save, edit mode
				// still ends and true is returned.
				int err = CExceptionUtil.BeginException();
				try
				{
					this.BizMemory.Update(this.dsMemory.GetChanges());
					this.dsMemory.AcceptChanges();
					CExceptionUtil.EndException(err);
				}
				catch (Exception e)
				{
					CExceptionUtil.ShowError(err, e);
					return false;
				}
			}
			isEdit = false;
			this.RefreshControlState();
			return true;
		}

		private void SearchData()
		{
			// Queries bs_memory for rows whose mem_type equals MemType, sorted on idx.
			CXmlCriteria critera = new CXmlCriteria("bs_memory");
			critera.Filters.Filters.Add(new CXmlFilter("mem_type", this.MemType));
			critera.SortList.Add(new CXmlSort("idx", 1, true));
			DataSet result = this.BizMemory.Select(critera.GetXml());
			if (result != null) 
			{
				if (this.multiSelect)
				{
					// The column is added to the result before the merge so that the merged table
					// gains it too.
					if (!result.Tables[0].Columns.Contains("Selected"))
					{
						DataColumn col = new DataColumn("Selected");
						col.DataType = typeof(System.Boolean);
						col.DefaultValue = false;
						result.Tables[0].Columns.Add(col);
						this.colSelected.Visible = true;
						this.colSelected.VisibleIndex = 0;
					}
				}
				else
				{
					this.colSelected.Visible = false;
				}
				// Merge adds to the current rows rather than replacing them; the MemType setter
				// clears first, but Refresh does not.
				this.dsMemory.Merge(result);
			}

		}

		/// <summary>
		/// Yes returns the outcome of SaveData, No discards the edits with RejectChanges and allows
		/// closing, and Cancel returns false so the form stays open.
		/// </summary>
		private bool CanClose()
		{
			this.EndEdit();
			if (this.dsMemory.HasChanges())
			{
				DialogResult result = CMsgUtil.ShowQuestion("数据已修改是否保存?",
					MessageBoxButtons.YesNoCancel);
				if (result == DialogResult.Yes)
				{
					return SaveData();
				}
				if (result == DialogResult.No)
				{
					this.dsMemory.RejectChanges();
					return true;
				}
				return false;
			}
			return true;			
		}

		/// <summary>
		/// A null control is ignored. Otherwise the form returns to view mode and records the
		/// control as m_Parent for later selections.
		/// </summary>
		public void ShowForm(Control ctl)
		{
			if (ctl == null)
				return;
			this.isEdit = false;
			this.RefreshControlState();
			this.Visible = true;
			m_Parent = ctl;
			int w = this.Width;
			int h = this.Height;
			// For the control named cmeTermsContent the popup opens maximized; every other control
			// gets it placed just below it.
			if (m_Parent.Name == "cmeTermsContent")
			{
				this.Location = new Point(m_Parent.Location.X - 400, m_Parent.Location.Y + 200);
				this.WindowState = FormWindowState.Maximized;
			}
			else
			{
				// Example: with a 466-pixel-wide form at X 1500 on a 1920-wide virtual screen,
				// 1966 reaches 1900, so X becomes 1500 plus the control's width minus 466,
				// aligning the right edges. The vertical check likewise moves the form above the
				// control.
				Point where = m_Parent.Parent.PointToScreen(new Point(m_Parent.Left - 2, m_Parent.Bottom + 1));
				//防止出右边界
				if ((where.X + w) >= SystemInformation.VirtualScreen.Width - 20)
				{
					where.X = where.X + m_Parent.Width - w ;
				}
				//防止出下边界
				if ((where.Y + h) >= SystemInformation.VirtualScreen.Height-20)
				{
					where.Y = where.Y - m_Parent.Height - 1 - h;
				}
				this.Location = where;
				this.btnMax.Visible = false;
			}
			return;
			
		}

		#endregion
		
		#region override method
		/// <summary>
		/// Enter outside edit mode hands rows to m_Parent and hides the form; the key is still
		/// passed on to the base class afterwards.
		/// </summary>
		protected override bool  ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// 回车键返回
			if ((keyData == Keys.Return) && !this.isEdit)
			{
				if (m_Parent is IMemoryOp)
				{
					if (this.multiSelect)
					{
						this.EndEdit();
						DataRow[] rows = this.dsMemory.Tables[0].Select(@"Selected = 'True'");
						(m_Parent as IMemoryOp).SetMemoryValue(rows);
					}
					else
					{
						DataRow row = this.grvList.GetDataRow(this.grvList.FocusedRowHandle);
						DataRow[] rows = new DataRow[1];
						rows[0] = row;
						(m_Parent as IMemoryOp).SetMemoryValue(rows);
					}
				}
				this.Hide();
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}
		#endregion
		
		#region event
		void grdList_MouseClick(object sender, MouseEventArgs e)
		{
			if (!this.isEdit)
			{
				GridHitInfo hitInfo = this.grvList.CalcHitInfo(new Point(e.X,e.Y));
				// Acts only on a click that lands on a real row; clicks on headers or empty space
				// do nothing.
				if ((hitInfo.InRowCell || hitInfo.InRow) && hitInfo.RowHandle != int.MinValue)
				{
					if (m_Parent is IMemoryOp)
					{
						if (this.multiSelect)
						{
							this.grvList.PostEditor();
							// Commits the checkbox just clicked so that the following Select
							// counts it.
							this.grvList.GetDataRow(this.grvList.FocusedRowHandle).EndEdit();
							(m_Parent as IMemoryOp).SetMemoryValue(this.dsMemory.Tables[0].Select(@"Selected = 'True'"));
						}
						else
						{
							DataRow row = this.grvList.GetDataRow(this.grvList.FocusedRowHandle);
							DataRow[] rows = new DataRow[1];
							rows[0] = row;
							(m_Parent as IMemoryOp).SetMemoryValue(rows);
						}
					}
					this.Hide();
				}
			}
		}

		private void btnAdd_Click(object sender, EventArgs e)
		{
			AddMemory();
		}

		private void btnEdit_Click(object sender, EventArgs e)
		{
			this.isEdit = true;
			this.RefreshControlState();
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			this.SaveData();
		}

		private void btnRefresh_Click(object sender, EventArgs e)
		{
			this.SearchData();
		}
		
		/// <summary>
		/// A wheel event while this form is not the active one scrolls the grid one row per event:
		/// upward for a positive delta, downward for a negative one.
		/// </summary>
		protected override void  Hook_OnMouseActivity(object sender, MouseEventArgs e)
		{
			if ((System.Windows.Forms.Form.ActiveForm != this) && (e.Delta != 0))
			{
				if (e.Delta > 0)
				{
					this.grvList.TopRowIndex = this.grvList.TopRowIndex - 1;
				}
				else
				{
					this.grvList.TopRowIndex = this.grvList.TopRowIndex + 1;
				}
			}
			base.Hook_OnMouseActivity(sender, e);
		}

		protected override void  Hook_KeyUp(object sender, KeyEventArgs e)
		{
			//如果当前处于编辑状态，并且Tab键被按下，并且窗体处于激活状态
			if (this.isEdit && e.KeyCode==Keys.Tab && System.Windows.Forms.Form.ActiveForm==this)
			{
				e.Handled = true;
				return;
			}
			base.Hook_KeyUp(sender, e);
		}

		/// <summary>
		/// Sums the Left of each ancestor, stopping before the child placed directly on the form,
		/// which adds 0. Example: a control at Left 5 inside a panel that sits on the form gives 5
		/// + 0 = 5.
		/// </summary>
		private int GetOffsetX(Control sender)
		{
			//如果是本窗口则返回
			if (sender == this)
				return 0;
			//如果不是本窗口的null
			if (sender.Parent != this)
			{
				return sender.Left + this.GetOffsetX(sender.Parent);
			}
			return 0;
		}

		private int GetOffsetY(Control sender)
		{
			//如果是本窗口则返回
			if (sender == this)
				return 0;
			//如果不是本窗口的null
			if (sender.Parent != this)
			{
				return sender.Top + this.GetOffsetY(sender.Parent);
			}
			return 0;
		}

		private void FrmMemoryPopup_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				//获得原始鼠标的偏移位
				int offsetX =  -(e.X + this.GetOffsetX(sender as Control));
				int offsetY =  -(e.Y + this.GetOffsetY(sender as Control));
				this.mouseOffset = new Point(offsetX, offsetY);
				this.isMouseDown = true;
			}
		}

		private void FrmMemoryPopup_MouseMove(object sender, MouseEventArgs e)
		{
			if (this.isMouseDown)
			{
				Point mousePos = MousePosition;


				//鼠标在屏幕上的偏移位
				mousePos.Offset(this.mouseOffset.X, this.mouseOffset.Y);
				this.Location = mousePos;
			}
		}

		private void FrmMemoryPopup_MouseUp(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				//设置鼠标键未被按压
				this.isMouseDown = false;
			}
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			// Hides the form and leaves edit mode only when CanClose allows it.
			if (this.CanClose())
			{
				this.isEdit = this.Visible = false;
			}
		}

		private void btnDelete_Click(object sender, EventArgs e)
		{
			if (this.grvList.FocusedRowHandle < 0)
				return;
			this.isEdit = true;
			// Delete only marks the row; it is sent to the server on Save. Edit mode is switched
			// on so that Save becomes enabled.
			this.grvList.GetDataRow(this.grvList.FocusedRowHandle).Delete();
			this.RefreshControlState();
		}

		private void btnSearch_Click(object sender, EventArgs e)
		{
			if (this.txtSearch.Text == "")
			{
				this.dvMemory.RowFilter = "";
				return;
			}
			// Keeps rows whose content or remark contains the typed text.
			this.dvMemory.RowFilter = "mem_content like '%" + EscapeLikeValue(this.txtSearch.Text) + "%'"
				+ " or mem_remark like '%" + EscapeLikeValue(this.txtSearch.Text)  + "%'";
		}

		/// <summary>
		/// Wraps LIKE wildcards and brackets in brackets so they match literally, and doubles
		/// single quotes for the filter string literal. Example: 50% becomes 50[%].
		/// </summary>
		private static string EscapeLikeValue(string value)
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder(value.Length);
			foreach (char c in value)
			{
				if (c == '[' || c == ']' || c == '*' || c == '%')
					sb.Append('[').Append(c).Append(']');
				else if (c == '\'')
					sb.Append("''");
				else
					sb.Append(c);
			}
			return sb.ToString();
		}

		private void btnConfirm_Click(object sender, EventArgs e)
		{
			this.grvList.PostEditor();
			if (this.grvList.FocusedRowHandle< 0)
				return;
			// With no focused row it returns before checking the mode, so nothing is handed on.
			this.grvList.GetDataRow(this.grvList.FocusedRowHandle).EndEdit();
			if (!this.isEdit)
			{
				if (m_Parent is IMemoryOp)
				{
					if (this.multiSelect)
					{
						(m_Parent as IMemoryOp).SetMemoryValue(this.dsMemory.Tables[0].Select(@"Selected = true"));
					}
					else
					{
						DataRow row = this.grvList.GetDataRow(this.grvList.FocusedRowHandle);
						DataRow[] rows = new DataRow[1];
						rows[0] = row;
						(m_Parent as IMemoryOp).SetMemoryValue(rows);
					}
				}
				this.Hide();
			}
		}

		private void btnUnSelect_Click(object sender, EventArgs e)
		{
			for(int i=0 ;i <this.dsMemory.Tables[0].Rows.Count; i++)
			{
				// Deleted rows are skipped because reading or writing fields of a deleted DataRow
				// throws.
				if (this.dsMemory.Tables[0].Rows[i].RowState == DataRowState.Deleted)
					continue;
				this.dsMemory.Tables[0].Rows[i]["Selected"] = false;
			}
			this.grvList.PostEditor();
		}

		private void btnSelectAll_Click(object sender, EventArgs e)
		{
			int count = this.dsMemory.Tables[0].Rows.Count;
			for(int i=0 ;i<count; i++)
			{
				if (this.dsMemory.Tables[0].Rows[i].RowState == DataRowState.Deleted)
					continue;
				this.dsMemory.Tables[0].Rows[i]["Selected"] = true;
			}
			this.grvList.PostEditor();
		}

		/// <summary>
		/// For a parent named txtOrderTerm, and only when Edit is still enabled, it unlocks the
		/// columns directly without calling RefreshControlState, so the button states stay
		/// unchanged.
		/// </summary>
		private void MemEdit_Click(object sender, EventArgs e)
		{
			//如果是订单条款，则打开弹出框的同时，让内容列变为可编辑状态
			if ((this.m_Parent.Name == "txtOrderTerm") && this.btnEdit.Enabled)
			{
				this.isEdit = true;
				this.colContent.OptionsColumn.ReadOnly = this.colRemark.OptionsColumn.ReadOnly = false;
				this.colIdx.OptionsColumn.AllowEdit = true;
			}
		}

		private bool IsEmpty
		{
			get
			{
				// Counts rows in every state, including rows marked Deleted.
				return (this.dsMemory.InnerTable.Rows.Count < 1);
			}
		}

		private void OrderTerm_ColumnChanged(object sender, DataColumnChangeEventArgs e)
		{
			if (this.IsEmpty)
			{
				return;
			}

			if (!headerColumnChangedEnable) return;
			
			switch(e.Column.ColumnName) 
			{
				case "mem_content":
					// Any change to content, remark or idx is saved at once.
					this.SaveData();
					break;
				case "mem_remark":
					this.SaveData();
					break;
				case "idx":
					this.SaveData();
					break;
			}

			// SaveData leaves edit mode and locks the columns, so they are unlocked again here.
			this.colContent.OptionsColumn.ReadOnly = this.colRemark.OptionsColumn.ReadOnly = false;
			this.colIdx.OptionsColumn.AllowEdit = true;

			this.headerColumnChangedEnable = true;
		}

		private void btnMax_Click(object sender, EventArgs e)
		{
			// The button image swaps on each toggle: max while the form is normal, min while it is
			// maximized.
			if (this.WindowState == FormWindowState.Maximized)
			{
				this.WindowState = FormWindowState.Normal;
				this.btnMax.Image = Properties.Resources.max;
			}
			else
			{
				this.WindowState = FormWindowState.Maximized;
				this.btnMax.Image = Properties.Resources.min;
			}
		}
		#endregion
}
}
