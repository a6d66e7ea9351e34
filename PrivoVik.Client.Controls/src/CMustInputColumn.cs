/*
 * Holds one required column for a table check: the column name, the text used in messages (the
 * column name when the description is null or empty), and the control to mark.
 */
using System.Windows.Forms;
namespace PrivoVik.Client.Controls
{
	public class CMustInputColumn
	{
		public CMustInputColumn(string columnName,string columnDesc,Control ctl)
		{
			_ColumnName=columnName;
			_ColumnDesc=columnDesc;
			_RelateControl=ctl;
		}

		private string _ColumnName;

		private string _ColumnDesc;

		private Control _RelateControl;

		public string ColumnName
		{
			get{return _ColumnName;}
		}

		public string ColumnDesc
		{
			get
			{
				if(_ColumnDesc==null||_ColumnDesc=="")
				{
					return ColumnName;
				}
				return _ColumnDesc;
			}
		}


		public Control RelateControl
		{
			get{return _RelateControl;}
		}

	}
}
