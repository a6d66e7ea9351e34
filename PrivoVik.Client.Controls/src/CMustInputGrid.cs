/*
 * For one DevExpress grid, takes a per-column snapshot of field name, edit options and the current
 * user's permissions for the grid's bound table, then uses it to hide, lock or check columns. The
 * constructor resolves the table name from DataMember or the data source and records each view
 * column. SetColumnPermission and SetGridReadOnly write that snapshot back to the columns, and
 * ValidataMustInput checks required columns row by row. If the main view is not a GridView or no
 * table name was found, all three do nothing, and validation passes.
 */
using System;
using DevExpress.XtraGrid;
using System.Collections;
using DevExpress.XtraGrid.Views.Grid;
using PrivoVik.Common;
using System.Data;
using DevExpress.XtraGrid.Columns;
using System.Windows.Forms;

namespace PrivoVik.Client.Controls
{
	public class CMustInputGrid
	{
		private GridControl _Grid;
		public GridControl Grid
		{
			get{return _Grid;}
		}
		private string _TableName="";
		public string TableName
		{
			get{return _TableName;}
		}

		private Hashtable _htColumns;
		private Hashtable htColumns
		{
			get
			{
				if(_htColumns==null)
				{
					_htColumns=new Hashtable();
				}
				return _htColumns;
			}
		}

		private ErrorProvider _errP;
		/// <summary>
		/// Rebuilt by each ValidataMustInput call and appended to the form's combined message.
		/// </summary>
		public string ValidateMsg;

		public CMustInputGrid(GridControl grid,ErrorProvider errP)
		{
			_errP = errP;
            if (grid == null || grid.MainView == null)
            {
                return;
            }
			_Grid=grid;
            GridView gv = grid.MainView as GridView;
            if (gv != null)
            {
                // DataMember is the starting point. A DataSet source keeps DataMember, and
                // DataTable and DataView sources use their table's name; e.g. a DataView over
                // "Items" gives "Items".
                _TableName = grid.DataMember == null ? "" : grid.DataMember;
                if (grid.DataSource is DataSet)
                {
                    _TableName = grid.DataMember;
                }
                else if (grid.DataSource is DataTable)
                {
                    _TableName = ((DataTable)grid.DataSource).TableName;
                }
                else if (grid.DataSource is DataView)
                {
                    _TableName = ((DataView)grid.DataSource).Table.TableName;
                }
                // An empty name leaves no columns recorded.
                if (_TableName == "")
                {
                    return;
                }
                // Snapshot entries are keyed by the GridColumn object itself, not by field name.
                foreach (DevExpress.XtraGrid.Columns.GridColumn col in gv.Columns)
                {
                    htColumns[col]=new CMustInputGridColumn(_TableName, col);
                }
            }
		}

		/// <summary>
		/// A hidden column gets an empty FieldName, so no data is shown, and editing is turned off.
		/// Other columns get back their recorded field name and AllowEdit, and ReadOnly is forced
		/// on when update is denied. Because the values are restored from the snapshot, repeated
		/// calls give the same result. Columns not in the snapshot are left as they are.
		/// </summary>
		public void SetColumnPermission()
		{
            if (Grid == null || !(Grid.MainView is GridView) || TableName == "")
            {
                return;
            }
			GridView gv=(GridView)Grid.MainView;
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in gv.Columns)
            {
                CMustInputGridColumn mic = htColumns[col] as CMustInputGridColumn;
                if (mic == null)
                {
                    continue;
                }
                if (!mic.CanView)
                {
                    col.FieldName = "";
                    col.OptionsColumn.AllowEdit = false;
                }
                else
                {
                    col.FieldName = mic.FieldName;
                    col.OptionsColumn.AllowEdit = mic.AllowEdit;
                    if (mic.CanUpdate)
                    {
                        col.OptionsColumn.ReadOnly = mic.ReadOnly;
                    }
                    else 
                    {
                        col.OptionsColumn.ReadOnly = true;
                    }
                }
            }
			// Setting the data source to null and back makes the view rebind to the changed field
			// names.
			if(Grid.DataSource!=null)
			{
				object obj=Grid.DataSource;
				Grid.DataSource=null;
				Grid.DataSource=obj;
			}
		}

		/// <summary>
		/// Columns whose update is denied stay read-only whatever is asked: with readOnly false and
		/// CanUpdate false the column stays read-only. Columns not in the snapshot take readOnly
		/// directly.
		/// </summary>
		public void SetGridReadOnly(bool readOnly)
		{
			if(Grid==null||!(Grid.MainView is GridView)||TableName=="")
			{
				return;
			}
			foreach (DevExpress.XtraGrid.Columns.GridColumn col in ((GridView)Grid.MainView).Columns)
			{
				CMustInputGridColumn mic=htColumns[col] as CMustInputGridColumn;
				if(mic==null)
				{
					col.OptionsColumn.ReadOnly=readOnly;
				}
				else
				{
					col.OptionsColumn.ReadOnly=mic.CanUpdate?readOnly:true;
				}
			}
		}

		public bool ValidataMustInput()
		{
            if (Grid == null || !(Grid.MainView is GridView) || TableName == "")
            {
                return true;
            }
			bool b=true;
			ValidateMsg="";
			GridView gv=Grid.MainView as GridView;
			// Walks visible view rows, so filtered-out rows are not checked; handles without a data
			// row, as on group rows, are skipped.
			for(int i=0;i<gv.RowCount;i++)
			{
				DataRow dr=gv.GetDataRow(i);
				if(dr==null)
				{
					continue;
				}
				foreach(GridColumn gc in gv.Columns )
				{
					// This skips columns that were not in the snapshot, columns emptied by
					// SetColumnPermission, and fields missing from the row's table.
					if(!htColumns.ContainsKey(gc)||gc.FieldName==""||gc.FieldName==null||!dr.Table.Columns.Contains(gc.FieldName))
					{
						continue;
					}
					CMustInputGridColumn mic=htColumns[gc] as CMustInputGridColumn;
					if(mic!=null&&mic.MustInput)
					{
						Type t=dr.Table.Columns[gc.FieldName].DataType;
						// Same rule as tables: empty or numeric zero; a fraction such as 0.3 is
						// not zero.
						if(dr[gc.FieldName].ToString()=="" || ((t==typeof(int)
							||t==typeof(decimal)||t==typeof(double))
							&&Convert.ToDouble(dr[gc.FieldName])==0))
						{
							b=false;
							// The message is added once per failing row, so a column that is empty
							// in three rows is listed three times. Grid failures set no
							// ErrorProvider marks.
							ValidateMsg+=gc.Caption+"不能为空\r\n";
						}
					}
				}

			}
			return b;
		}
	}

	/// <summary>
	/// Holds a snapshot of one grid column's settings and permissions, taken when it is
	/// constructed. Without a table name or a column, it keeps full access with ReadOnly and
	/// MustInput false.
	/// </summary>
	public class CMustInputGridColumn
	{
		private DevExpress.XtraGrid.Columns.GridColumn _Column;
		public DevExpress.XtraGrid.Columns.GridColumn Column
		{
			get{return _Column;}
		}

		private string _FieldName;
		public string FieldName
		{
			get{return _FieldName;}
		}
		private bool _AllowEdit;
		public bool AllowEdit
		{
			get{return _AllowEdit;}
		}

		private bool _ReadOnly;
		public bool ReadOnly
		{
			get{return _ReadOnly;}
		}

		private bool _CanView;
		public bool CanView
		{
			get{return _CanView;}
		}
		private bool _CanUpdate;
		public bool CanUpdate
		{
			get{return _CanUpdate;}
		}

		private bool _MustInput;
		public bool MustInput
		{
			get{return _MustInput;}
		}

		public CMustInputGridColumn(string tableName,DevExpress.XtraGrid.Columns.GridColumn col)
		{
			_AllowEdit=true;
			_CanView=true;
			_CanUpdate=true;
			if(tableName==null||tableName==""||col==null)
			{
				return;
			}
			_Column=col;
			_FieldName=col.FieldName;
			_AllowEdit=col.OptionsColumn.AllowEdit;
			_ReadOnly = col.OptionsColumn.ReadOnly;
            // The lookup overwrites the view, update and must-input defaults set above.
            PrivoVik.Permission.Common.CColumnPermissionUtil.GetColumnPermission(CApp.CurrentSession.UserId, tableName, _FieldName, out _CanView, out _CanUpdate, out _MustInput);
		}
	}
}
