/*
 * Static entry point that keeps one CMustInputForm per form in a shared Hashtable, together with
 * the marking colors. AddValidateItem and AddGrid create a form's entry on first use. Validate,
 * SetGridColumnPermission and SetGridReadOnly look the entry up, and treat a missing one as
 * nothing to check or restrict. An entry, with its ErrorProvider and control references, is held
 * until RemoveForm drops it.
 */
using System.Data;
using System.Windows.Forms;
using PrivoVik.Common;
using DevExpress.XtraGrid;
using System.Collections;
using System.Drawing;
using DevExpress.XtraGrid.Views.Grid;

namespace PrivoVik.Client.Controls
{
	public class CMustInputUtil
	{
		/// <summary>
		/// The must-input and default colors are the ones CMustInputTable paints on failing and
		/// passing controls.
		/// </summary>
		public static Color MustInputBackColor=Color.Aqua;
		public static Color DefaultBackColor=Color.White;
		public static Color ReadOnlyBackColor=SystemColors.GrayText;
        public static Color UnEnableBackColor = SystemColors.ControlDarkDark;

		/// <summary>
		/// 添加一个校验必填项
		/// </summary>
		/// <param name="relateControl">如果为空，则用户看不到错误警告是哪里的</param>
		public static void AddValidateItem(ContainerControl form,string tableName,string columnName,string columnDesc,Control relateControl)
		{
			CMustInputForm mif;
			if(htForm.ContainsKey(form))
			{
				mif=htForm[form] as CMustInputForm;
			}
			else
			{
				mif=new CMustInputForm(form);
				htForm[form]=mif;
			}
			mif.AddValidateItem(tableName,columnName,columnDesc,relateControl);
		}

		/// <summary>
		/// Created on first access and shared by every form in the process.
		/// </summary>
		private static Hashtable _htForm;
		private static Hashtable htForm
		{
			get
			{
				if(_htForm==null)
				{
					_htForm=new Hashtable();
				}
				return _htForm;
			}
		}

		public static void AddGrid(ContainerControl form,GridControl grid)
		{
			CMustInputForm mif;
			if(htForm.ContainsKey(form))
			{
				mif=htForm[form] as CMustInputForm;
			}
			else
			{
				mif=new CMustInputForm(form);
				htForm[form]=mif;
			}
			mif.GetGrid(grid);
		}

		public static void RemoveForm(ContainerControl form)
		{
			if(form==null)
			{
				return;
			}
			if(htForm.ContainsKey(form))
			{
				htForm.Remove(form);
			}
		}


		/// <summary>
		/// A null form, a null DataSet or an unregistered form counts as passing.
		/// </summary>
		public static bool Validate(ContainerControl form,DataSet ds)
		{
			if(form==null||ds==null)
			{
				return true;
			}
			if(!htForm.ContainsKey(form))
			{
				return true;
			}
			CMustInputForm mif=htForm[form] as CMustInputForm;
			if(mif==null)
			{
				return true;
			}
			return mif.Validate(ds);
		}

		public static void SetControlBackColor(Control ctl)
		{
		}

		/// <summary>
		/// This acts only on registered forms. GetGrid creates the grid's entry if it is missing,
		/// so the permission snapshot is taken at the first call.
		/// </summary>
		public static void SetGridColumnPermission(ContainerControl form,GridControl grid)
		{
			if(form==null||grid==null)
			{
				return;
			}
			if(!htForm.ContainsKey(form))
			{
				return;
			}
			CMustInputForm mif=htForm[form] as CMustInputForm;
			if(mif==null)
			{
				return;
			}
			mif.GetGrid(grid).SetColumnPermission();
		}

		/// <summary>
		/// For a form with no entry, every column is set to readOnly directly, with no permission
		/// check.
		/// </summary>
		public static void SetGridReadOnly(ContainerControl form,GridControl grid,bool readOnly)
		{
			if(form==null||grid==null||!(grid.MainView is GridView))
			{
				return;
			}
            if (!htForm.ContainsKey(form))
            {
                SetGridViewReadOnly(grid.MainView as GridView, readOnly);
                return;
            }
			CMustInputForm mif=htForm[form] as CMustInputForm;
			if(mif==null)
			{
                SetGridViewReadOnly(grid.MainView as GridView, readOnly);
                return;
            }
			mif.GetGrid(grid).SetGridReadOnly(readOnly);
		}

        private static void SetGridViewReadOnly(GridView grv, bool readOnly)
        {
            if (grv == null)
            {
                return;
            }
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in grv.Columns)
            {
                col.OptionsColumn.ReadOnly = readOnly;
            }
        }
	}
}
