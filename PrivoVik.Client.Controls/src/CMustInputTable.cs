/*
 * Checks one table's required columns across every non-deleted row of a DataSet and marks the
 * related controls. Columns are added with AddValidateColumn. Validate rebuilds ValidateMsg; for
 * each missing value it sets an ErrorProvider message and the must-input back color on the
 * control. A value that passes resets the control to the default color, unless the same control
 * already failed earlier in this run.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace PrivoVik.Client.Controls
{
    public class CMustInputTable
	{
		private string _TableName;
		public string TableName
		{
			get{return _TableName;}
		}

		private ArrayList _alColumns;
		private ArrayList alColumns
		{
			get
			{
				if(_alColumns==null)
				{
					_alColumns=new ArrayList();
				}
				return _alColumns;
			}
		}

		private ErrorProvider _errP; 

		/// <summary>
		/// 构造方法
		/// </summary>
		/// <param name="tableName"></param>
		/// <param name="errP"></param>
		public CMustInputTable(string tableName,ErrorProvider errP)
		{
			_TableName=tableName;
			_errP=errP;
		}
		
		public string ValidateMsg;



		public void AddValidateColumn(string columnName,string columnDesc,Control ctl)
		{
			alColumns.Add(new CMustInputColumn(columnName,columnDesc,ctl));
		}

		public bool Validate(DataSet ds)
		{
            ValidateMsg = "";
            if (ds == null || !ds.Tables.Contains(TableName))
            {
                return true;
            }
			bool b=true;
			ArrayList alFailed=new ArrayList();
			// Each row is checked against each column, so a column missing in several rows adds
			// one message line per row.
			foreach (DataRow dr in ds.Tables[TableName].Rows)
			{
				// Deleted rows are skipped because their current values cannot be read.
				if(dr.RowState==DataRowState.Deleted)
				{
					continue;
				}
				for(int i=0;i<alColumns.Count;i++)
				{
					CMustInputColumn mic=alColumns[i] as CMustInputColumn;
                    if (mic == null)
                    {
                        continue;
                    }
					// Columns not present in this DataSet's table are ignored rather than failing.
					if(!dr.Table.Columns.Contains(mic.ColumnName))
					{
                        continue;
                    }
					Type t=dr.Table.Columns[mic.ColumnName].DataType;
					// Empty text or a numeric zero counts as missing; a fraction such as 0.4
					// is not zero.
					if(dr[mic.ColumnName].ToString()=="" || ((t==typeof(int)
						||t==typeof(decimal)||t==typeof(double))
						&&Convert.ToDouble(dr[mic.ColumnName])==0))
					{
						b=false;
						ValidateMsg+=mic.ColumnDesc+"不能为空\r\n";
						if(mic.RelateControl!=null)
						{
							_errP.SetError(mic.RelateControl,mic.ColumnDesc+"不能为空");
							mic.RelateControl.BackColor=CMustInputUtil.MustInputBackColor;
							// This records the failed control so a later row that passes cannot
							// reset its color; e.g. row 1 empty and row 2 filled leaves the
							// control in the must-input color.
							alFailed.Add(mic.RelateControl);
						}
					}
					else if(mic.RelateControl!=null && !alFailed.Contains(mic.RelateControl))
					{
						mic.RelateControl.BackColor=CMustInputUtil.DefaultBackColor;
					}		
				}
			}
			return b;
		}
	}
}
