/*
 * Gathers the required-input checks for one form: table checks kept by table name and grid checks
 * kept by GridControl, all sharing one ErrorProvider created on the form. Validate clears old
 * error marks, then runs each table check whose table is in the DataSet and each grid check whose
 * bound table is in it. It joins their messages into one error dialog and returns false if any
 * check failed. Entries are created on first use through AddValidateItem and GetGrid and reused
 * after that.
 */
using System;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraGrid;
using PrivoVik.Common;
using System.Collections;

namespace PrivoVik.Client.Controls
{
	public class CMustInputForm
	{
		private ContainerControl _frm;
		private ContainerControl frm
		{
			get{return _frm;}
			set{_frm=value;}
		}

		public CMustInputForm(ContainerControl form)
		{
			frm=form;	
			errP = new ErrorProvider(form);
		}
		private ErrorProvider errP;

		private Hashtable _htTable;
		private Hashtable htTable
		{
			get
			{
				if(_htTable==null)
				{
					_htTable=new Hashtable();
				}
				return _htTable;
			}
		}

		private Hashtable _htGrid;
		private Hashtable htGrid
		{
			get
			{
				if(_htGrid==null)
				{
					_htGrid=new Hashtable();
				}
				return _htGrid;
			}
		}

		public bool Validate(DataSet ds)
		{
			// Error icons from the previous run are cleared before checking, so only the current
			// failures stay marked.
			errP.Clear();
			if(ds==null)
			{
				// With no DataSet there is nothing to check, so the form passes.
				return true;
			}
			string strMsg="";
			bool b=true;
			foreach(string tableName in htTable.Keys)
			{
				if(ds.Tables.Contains(tableName))
				{
					CMustInputTable mit=htTable[tableName] as CMustInputTable;
                    if (mit == null)
                    {
                        continue;
                    }
					if(!mit.Validate(ds))
					{
						b=false;
						strMsg+=mit.ValidateMsg;
					}
				}	
			}
            foreach (GridControl gc in htGrid.Keys)
            {
                CMustInputGrid gridMustInput = htGrid[gc] as CMustInputGrid;
                if (gridMustInput == null)
                {
                    continue;
                }
                // A grid whose bound table is not part of this DataSet is not checked.
                if (!ds.Tables.Contains(gridMustInput.TableName))
                {
                    continue;
                }
                if (!gridMustInput.ValidataMustInput())
                {
                    b = false;
                    strMsg += gridMustInput.ValidateMsg;
                }
            }
			// All failures are shown together in a single dialog rather than one per table or
			// grid.
			if(strMsg!="")
			{
				CMsgUtil.ShowError(strMsg);
			}
			return b;
		}


		public void AddValidateItem(string tableName,string columnName,string columnDesc,Control ctl)
		{
			CMustInputTable tbv=GetTable(tableName);
			tbv.AddValidateColumn(columnName,columnDesc,ctl);
		}

		/// <summary>
		/// Later calls for the same table add columns to the existing entry; adding one column
		/// twice makes its message appear twice.
		/// </summary>
		private CMustInputTable GetTable(string tableName)
		{
			if(htTable.ContainsKey(tableName))
			{
				return htTable[tableName] as CMustInputTable;
			}
			CMustInputTable tbv=new CMustInputTable(tableName,errP);
			htTable[tableName]=tbv;
			return tbv;
		}

		/// <summary>
		/// The grid's column and permission snapshot is taken when the entry is first created here,
		/// so columns added to the view afterwards are not tracked.
		/// </summary>
		public CMustInputGrid GetGrid(GridControl grid)
		{
			if(htGrid.ContainsKey(grid))
			{
				return htGrid[grid] as CMustInputGrid;
			}
			CMustInputGrid mig=new CMustInputGrid(grid,errP);
			htGrid[grid]=mig;
			return mig;
		}
	}
}
