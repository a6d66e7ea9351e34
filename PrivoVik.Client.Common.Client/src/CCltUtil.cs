/*
 * Static helpers for WinForms screens. Two server objects, created lazily, supply the server time
 * and exchange rates. Grid views can be exported to Excel or restricted column by column from
 * permissions, and Excel files can be read into a DataSet over OLE DB. Control trees can be
 * switched between read-only and editable, or have tab titles renamed. The server objects are
 * created by type name on first use and cached in static fields, and every export call reuses one
 * shared save dialog. The read-only and text helpers walk a control collection, dispatch on each
 * control's exact runtime type name and recurse into the container types they know.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Windows.Forms;
using PrivoVik.Common;
using PrivoVik.BaseData.Common;
using PrivoVik.Permission.Common;
using PrivoVik.Client.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Salamander.Windows.Forms;



namespace PrivoVik.Client.Common.Client
{
	public class CCltUtil 
	{
		/// <summary>
		/// Cached server utility, filled on the first read of bizServerUtil and returned by every
		/// later read.
		/// </summary>
		private static IBizServerUtil m_bizServerUtil = null;
		public static WaitDialogForm waitForm = null;

		/// <summary>
		/// Win32 FlashWindow from user32 flashes the caption of the window whose handle is passed;
		/// a nonzero bInvert switches it to the other state.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("user32", EntryPoint = "FlashWindow")]
		public extern static int  FlashWindow(IntPtr  hwnd, int  bInvert);   

		/// <summary>
		/// The first read creates the object through CApp.CreateObject from its type name; later
		/// reads return that same instance.
		/// </summary>
		private static IBizServerUtil bizServerUtil 
		{
			get
			{
				if(m_bizServerUtil == null)
				{
					m_bizServerUtil = (IBizServerUtil)PrivoVik.Common.CApp.CreateObject("PrivoVik.BaseData.Server.CBizServerUtil");
				}
				return m_bizServerUtil;
			}

		}
		/// <summary>
		/// The server utility supplies the clock, so the first call also creates that utility.
		/// </summary>
		public static DateTime GetServerTime()
		{
			return bizServerUtil.GetServerTime();
		}
        /// <summary>
        /// A null view is ignored. Otherwise the form hosting the grid and the grid control itself
        /// go to CMustInputUtil, which applies the read-only state.
        /// </summary>
        public static void SetGridViewReadOnly(DevExpress.XtraGrid.Views.Grid.GridView grv, bool readOnly)
        {
            if (grv == null)
            {
                return;
            }
            
            PrivoVik.Client.Controls.CMustInputUtil.SetGridReadOnly(grv.GridControl.FindForm(), grv.GridControl, readOnly);
        }

		/// <summary>
		/// Backing field for the one save dialog kept for the whole process. When no default name
		/// is given, the file name chosen in the previous export carries over into the next one.
		/// </summary>
		private static System.Windows.Forms.SaveFileDialog _dlgExcelSave;
		private static System.Windows.Forms.SaveFileDialog dlgExcelSave
		{
			get
			{
				if (_dlgExcelSave==null)
				{
					_dlgExcelSave = new System.Windows.Forms.SaveFileDialog();
					// Offers only .xls files, which matches the XLS export provider used in
					// ExportGridViewToExcel.
					_dlgExcelSave.Filter = "Excel文件|*.xls";
				}
				return _dlgExcelSave ;
			}
		}

		/// <summary>
		/// 导出数据至Excel
		/// </summary>
		/// <param name="grv"></param>
		/// <param name="defaultFileName">默认文件名</param>
		public static void ExportGridViewToExcel(DevExpress.XtraGrid.Views.Grid.GridView grv,string defaultFileName)
		{
			// Nothing is written for a null view or when the user cancels the dialog.
			if (grv==null) 
			{
				return ;
			}
			//选择保存文件名
			if (defaultFileName!=null && defaultFileName!="") 
			{
				dlgExcelSave.FileName = defaultFileName;
			}
			if (dlgExcelSave.ShowDialog()==System.Windows.Forms.DialogResult.OK) 
			{
				// The current cursor is saved so it can be restored once the export finishes; the
				// wait cursor shows while the file is written.
				System.Windows.Forms.Cursor cur = System.Windows.Forms.Cursor.Current;
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
				DevExpress.XtraExport.ExportXlsProvider ep = new DevExpress.XtraExport.ExportXlsProvider(dlgExcelSave.FileName);
				// The link binds the view to the XLS provider, and setting ExpandAll writes
				// grouped rows expanded rather than collapsed.
				DevExpress.XtraGrid.Export.BaseExportLink link = grv.CreateExportLink(ep);
				(link as DevExpress.XtraGrid.Export.GridViewExportLink).ExpandAll = true;
				link.ExportTo(true);
				ep.Dispose();
				System.Windows.Forms.Cursor.Current = cur;
			}
		}
		/// <summary>
		/// 导出Excel文件至数据集
		/// </summary>
		/// <param name="xlsName"></param>
		/// <param name="sheetName">table字符串</param>
		/// <returns></returns>
		public static DataSet ExcelToDataSet(string xlsName, string sheetName)
		{
			// A missing file shows an error and returns null. An existing file is opened for
			// reading and closed at once, so a file locked by another process, such as one open in
			// Excel, is reported with a message and null before any OLE DB work.
			if(!System.IO.File.Exists(xlsName))
			{
				CMsgUtil.ShowError("文件不存在"); 
				return null;
			}
			else
			{ 
				try
				{
					System.IO.FileStream fs = System.IO.File.OpenRead(xlsName);
					fs.Close();
				}
				catch
				{
					CMsgUtil.ShowMessage("请先关闭Excel."); 
					return null;
				}
			}
			
			System.Data.OleDb.OleDbConnection mycon = null;
			DataSet myds = new DataSet();
		

			// The token returned by BeginException goes to EndException on success or to ShowError
			// on failure, pairing the two ends of this guarded block.
			int mycon_try = CExceptionUtil.BeginException();
			try 
			{
				string connString;

				// The provider is chosen by a case-sensitive EndsWith. "a.xls" uses Jet 4.0 in
				// IMEX=1 import mode, while "a.xlsx" and also "A.XLS" take the ACE 12.0 path with
				// HDR=YES, where the first sheet row becomes the column names.
				if (xlsName.EndsWith(".xls"))
				{
					connString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + xlsName + ";Extended Properties='Excel 8.0;IMEX=1';";
				}
				else					
				{
					connString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + xlsName + ";Extended Properties=\"Excel 12.0;HDR=YES;\"";
				}

				// Read through OleDbConnectionStringBuilder: where System.Data has no OleDb (Mono), the builder fails
				// before a connection exists whose finalizer would fail too.
				mycon = new System.Data.OleDb.OleDbConnection(new OleDbConnectionStringBuilder(connString).ConnectionString);
				mycon.Open();
				mycon.GetOleDbSchemaTable(System.Data.OleDb.OleDbSchemaGuid.Tables,null);
				// sheetName is placed verbatim after From and also names the filled table. For
				// example, "[Sheet1$]" gives the query "Select * From [Sheet1$]" and the table
				// myds.Tables["[Sheet1$]"].
				string selStr = "Select * From " + sheetName;

				OleDbCommand myDataAdapterComm = new OleDbCommand(selStr,mycon);
				OleDbDataAdapter myDataAdapter = new OleDbDataAdapter();
				myDataAdapter.SelectCommand = myDataAdapterComm;
				myDataAdapter.Fill(myds, sheetName); 
				// The connection is closed before the filled set is returned. On any failure the
				// catch closes it if it was created, reports the error through CExceptionUtil and
				// returns null.
				mycon.Close();
				CExceptionUtil.EndException (mycon_try);
				return myds;
			}
			catch (Exception ex)
			{
				if (mycon != null)
				{
					mycon.Close();
				}
				CExceptionUtil.ShowError (mycon_try, ex);
				return null;
			}
		}
		/// <summary>
		/// Maps a flag string to the bool overload. "T" or "t" makes the controls read-only, any
		/// other text makes them editable, and a null flag throws on ToUpper.
		/// </summary>
		public static void SetControlReadOnly(System.Windows.Forms.Control.ControlCollection ctl,string ChkFlag)
		{
			
			if((ChkFlag.ToUpper()=="T"))
			{
				SetControlReadOnly(ctl,true);
			}
			else
			{
				 SetControlReadOnly(ctl,false);
			}

			
		}

        /// <summary>
        /// Applies the flag to each child by its exact runtime type name, so an unlisted control,
        /// or a subclass with another name, falls to the default case and is left alone. Most
        /// editors get Properties.ReadOnly, and CDateEdit gets its own ReadOnly. ComboBox and
        /// Button are disabled instead, with Enabled set to the inverse of the flag.
        /// </summary>
        public static void SetControlReadOnly(System.Windows.Forms.Control.ControlCollection ctl, bool ChkFlag)
        {
            foreach (System.Windows.Forms.Control c in ctl)
            {
                switch (c.GetType().Name)
                {
                    case "CTextEdit":
                        ((CTextEdit)c).Properties.ReadOnly = ChkFlag;
                        break;
                    case "CLookUpEdit":
                        ((CLookUpEdit)c).Properties.ReadOnly = ChkFlag;
                        break;
                    case "CMemoEdit":
                        ((CMemoEdit)c).Properties.ReadOnly = ChkFlag;
                        break;
                    case "CCheckEdit":
                        ((CCheckEdit)c).Properties.ReadOnly = ChkFlag;
                        break;
                    case "PictureEdit":
                        ((PictureEdit)c).Properties.ReadOnly = ChkFlag;
                        break;
                    case "TextBox":
                        ((System.Windows.Forms.TextBox)c).ReadOnly = ChkFlag;
                        break;
                    case "ComboBox":
                        ((System.Windows.Forms.ComboBox)c).Enabled = !ChkFlag;
                        break;
                    case "CSpinEdit":
                        ((CSpinEdit)c).Properties.ReadOnly = ChkFlag;
                        break;
                    case "CDateEdit":
                        ((CDateEdit)c).ReadOnly = ChkFlag;
                        break;
                    case "MemoExEdit":
                        ((MemoExEdit)c).Properties.ReadOnly = ChkFlag;
                        break;
                    case "MemoEdit":
                        ((MemoEdit)c).Properties.ReadOnly = ChkFlag;
                        break;
                    case "CMemoButtonEdit":
                        ((CMemoButtonEdit)c).Properties.ReadOnly = ChkFlag;
                        break;
                    case "CMemoryEdit":
                        ((CMemoryEdit)c).Properties.ReadOnly = ChkFlag;
                        break;
                    case "ButtonEdit":
                        ((ButtonEdit)c).Properties.ReadOnly = ChkFlag;
                        break;
                    case "SpinEdit":
                        ((SpinEdit)c).Properties.ReadOnly = ChkFlag;
                        break;
                    case "TextEdit":
                        ((TextEdit)c).Properties.ReadOnly = ChkFlag;
                        break;
                    // GroupBox, Panel, tab controls and pages, CollapsiblePanel and GridControl
                    // are walked recursively through their Controls, so controls nested at any
                    // depth below them are reached.
                    case "GroupBox":
                        SetControlReadOnly(((System.Windows.Forms.GroupBox)c).Controls, ChkFlag);
                        break;
                    case "Panel":
                        SetControlReadOnly(((System.Windows.Forms.Panel)c).Controls, ChkFlag);
                        break;
                    case "XtraTabControl":
                        SetControlReadOnly((((DevExpress.XtraTab.XtraTabControl)c).Controls), ChkFlag);
                        break;
                    case "XtraTabPage":
                        SetControlReadOnly(((DevExpress.XtraTab.XtraTabPage)c).Controls, ChkFlag);
                        break;
                    case "CollapsiblePanel":
                        SetControlReadOnly(((Salamander.Windows.Forms.CollapsiblePanel)c).Controls, ChkFlag);
                        break;
                    case "GridControl":
                        SetControlReadOnly(((DevExpress.XtraGrid.GridControl)c).Controls, ChkFlag);
                        break;
                    case "Button":
                        ((System.Windows.Forms.Button)c).Enabled = !ChkFlag;
                        break;
                    default:
                        break;
                }

            }
        }

		
		/// <summary>
		/// Uses the same dispatch as the two-argument overload, but a direct child whose Name is in
		/// tabpages is left untouched. Names are checked only at this top level, because containers
		/// recurse through the two-argument overload. With tabpages holding "pageA", a child named
		/// pageA is skipped, while every control nested in a Panel is still set. This switch has no
		/// XtraTabControl case, so such a control reaches default.
		/// </summary>
		public static void SetControlReadOnly(System.Windows.Forms.Control.ControlCollection ctl,bool ChkFlag,System.Collections.ArrayList tabpages)
		{
			foreach (System.Windows.Forms.Control c in ctl) 
			{
				if (!tabpages.Contains(c.Name))
				{
                    switch (c.GetType().Name)
                    {
                        case "CTextEdit":
                            ((CTextEdit)c).Properties.ReadOnly = ChkFlag;
                            break;
                        case "CLookUpEdit":
                            ((CLookUpEdit)c).Properties.ReadOnly = ChkFlag;
                            break;
                        case "CMemoEdit":
                            ((CMemoEdit)c).Properties.ReadOnly = ChkFlag;
                            break;
                        case "CCheckEdit":
                            ((CCheckEdit)c).Properties.ReadOnly = ChkFlag;
                            break;
                        case "PictureEdit":
                            ((PictureEdit)c).Properties.ReadOnly = ChkFlag;
                            break;
                        case "TextBox":
                            ((System.Windows.Forms.TextBox)c).ReadOnly = ChkFlag;
                            break;
                        case "ComboBox":
                            ((System.Windows.Forms.ComboBox)c).Enabled = !ChkFlag;
                            break;
                        case "CSpinEdit":
                            ((CSpinEdit)c).Properties.ReadOnly = ChkFlag;
                            break;
                        case "CDateEdit":
                            ((CDateEdit)c).ReadOnly = ChkFlag;
                            break;
                        case "MemoExEdit":
                            ((MemoExEdit)c).Properties.ReadOnly = ChkFlag;
                            break;
                        case "MemoEdit":
                            ((MemoEdit)c).Properties.ReadOnly = ChkFlag;
                            break;
                        case "CMemoButtonEdit":
                            ((CMemoButtonEdit)c).Properties.ReadOnly = ChkFlag;
                            break;
                        case "CMemoryEdit":
                            ((CMemoryEdit)c).Properties.ReadOnly = ChkFlag;
                            break;
                        case "SpinEdit":
                            ((SpinEdit)c).Properties.ReadOnly = ChkFlag;
                            break;
                        case "ButtonEdit":
                            ((ButtonEdit)c).Properties.ReadOnly = ChkFlag;
                            break;
                        case "TextEdit":
                            ((TextEdit)c).Properties.ReadOnly = ChkFlag;
                            break;
                        case "GroupBox":
                            SetControlReadOnly(((System.Windows.Forms.GroupBox)c).Controls, ChkFlag);
                            break;
                        case "Panel":
                            SetControlReadOnly(((System.Windows.Forms.Panel)c).Controls, ChkFlag);
                            break;
                        case "XtraTabPage":
                            SetControlReadOnly(((DevExpress.XtraTab.XtraTabPage)c).Controls, ChkFlag);
                            break;
                        case "CollapsiblePanel":
                           SetControlReadOnly(((Salamander.Windows.Forms.CollapsiblePanel)c).Controls, ChkFlag);
                            break;
                        case "GridControl":
                            SetControlReadOnly(((DevExpress.XtraGrid.GridControl)c).Controls, ChkFlag);
                            break;
                        case "Button":
                            ((System.Windows.Forms.Button)c).Enabled = !ChkFlag;
                            break;
                        default:
                            break;
                    }
				}
			}
		}

		/// <summary>
		/// Walks the pages of an XtraTab control. Each page matches the XtraTabPage case and
		/// recurses into its controls through the ControlCollection overload; the remaining cases
		/// repeat that overload's dispatch.
		/// </summary>
		public static void SetControlReadOnly(DevExpress.XtraTab.XtraTabPageCollection ctl,bool ChkFlag)
		{
			foreach (System.Windows.Forms.Control c in ctl) 
			{
                switch (c.GetType().Name)
                {
                    case "CTextEdit":
                        ((CTextEdit)c).Properties.ReadOnly = ChkFlag;
                        break;
                    case "CLookUpEdit":
                        ((CLookUpEdit)c).Properties.ReadOnly = ChkFlag;
                        break;
                    case "CMemoEdit":
                        ((CMemoEdit)c).Properties.ReadOnly = ChkFlag;
                        break;
                    case "CCheckEdit":
                        ((CCheckEdit)c).Properties.ReadOnly = ChkFlag;
                        break;
                    case "PictureEdit":
                        ((PictureEdit)c).Properties.ReadOnly = ChkFlag;
                        break;
                    case "TextBox":
                        ((System.Windows.Forms.TextBox)c).ReadOnly = ChkFlag;
                        break;
                    case "ComboBox":
                        ((System.Windows.Forms.ComboBox)c).Enabled = !ChkFlag;
                        break;
                    case "CSpinEdit":
                        ((CSpinEdit)c).Properties.ReadOnly = ChkFlag;
                        break;
                    case "CDateEdit":
                        ((CDateEdit)c).ReadOnly = ChkFlag;
                        break;
                    case "MemoExEdit":
                        ((MemoExEdit)c).Properties.ReadOnly = ChkFlag;
                        break;
                    case "MemoEdit":
                        ((MemoEdit)c).Properties.ReadOnly = ChkFlag;
                        break;
                    case "CMemoButtonEdit":
                        ((CMemoButtonEdit)c).Properties.ReadOnly = ChkFlag;
                        break;
                    case "CMemoryEdit":
                        ((CMemoryEdit)c).Properties.ReadOnly = ChkFlag;
                        break;
                    case "SpinEdit":
                        ((SpinEdit)c).Properties.ReadOnly = ChkFlag;
                        break;
                    case "ButtonEdit":
                        ((ButtonEdit)c).Properties.ReadOnly = ChkFlag;
                        break;
                    case "TextEdit":
                        ((TextEdit)c).Properties.ReadOnly = ChkFlag;
                        break;
                    case "GroupBox":
                        SetControlReadOnly(((System.Windows.Forms.GroupBox)c).Controls, ChkFlag);
                        break;
                    case "Panel":
                        SetControlReadOnly(((System.Windows.Forms.Panel)c).Controls, ChkFlag);
                        break;
                    case "XtraTabControl":
                        SetControlReadOnly((((DevExpress.XtraTab.XtraTabControl)c).Controls), ChkFlag);
                        break;
                    case "XtraTabPage":
                        SetControlReadOnly(((DevExpress.XtraTab.XtraTabPage)c).Controls, ChkFlag);
                        break;
                    case "CollapsiblePanel":
                        SetControlReadOnly(((Salamander.Windows.Forms.CollapsiblePanel)c).Controls, ChkFlag);
                        break;
                    case "GridControl":
                        SetControlReadOnly(((DevExpress.XtraGrid.GridControl)c).Controls, ChkFlag);
                        break;
                    case "Button":
                        ((System.Windows.Forms.Button)c).Enabled = !ChkFlag;
                        break;
                    default:
                        break;
                }

			}
		}

		/// <summary>
		/// Renames every tab page whose trimmed text equals Oldtitle, so a page titled " Detail "
		/// matches "Detail", but Oldtitle itself is not trimmed. Only WinForms TabControls are
		/// searched, whether found directly or inside Panels and CollapsibleSplitters.
		/// </summary>
		public static void SetText(System.Windows.Forms.Control.ControlCollection ctl, string Oldtitle,string newtitle)
		{
			 
			foreach (System.Windows.Forms.Control c in ctl) 
			{
                switch (c.GetType().Name)
                {
                    case "CollapsibleSplitter":
                        SetText(((PrivoVik.Client.Controls.CollapsibleSplitter)c).Controls, Oldtitle, newtitle);
                        break;
                    case "TabControl":
                        foreach (System.Windows.Forms.TabPage t in ((System.Windows.Forms.TabControl)c).TabPages)
                        {
                            if (t.Text.Trim() == Oldtitle)
                            {
                                t.Text = newtitle;
                            }
                        }
                        break;
                    case "Panel":
                        SetText(((System.Windows.Forms.Panel)c).Controls, Oldtitle, newtitle);
                        break;
                    default:
                        break;
                }

			}
		}

		/// <summary>
		/// Follows the same walk as the three-argument SetText and also gives each renamed page
		/// ToolText as its tooltip. ShowToolTips is switched on for every TabControl visited, even
		/// when none of its pages match.
		/// </summary>
		public static void SetText(System.Windows.Forms.Control.ControlCollection ctl, string Oldtitle,string newtitle,string ToolText)
		{
			
			foreach (System.Windows.Forms.Control c in ctl) 
			{
               switch (c.GetType().Name)
                {
                    case "CollapsibleSplitter":
                        SetText(((PrivoVik.Client.Controls.CollapsibleSplitter)c).Controls, Oldtitle, newtitle, ToolText);
                        break;
                    case "TabControl":
                        ((System.Windows.Forms.TabControl)c).ShowToolTips = true;

                        foreach (System.Windows.Forms.TabPage t in ((System.Windows.Forms.TabControl)c).TabPages)
                        {
                            if (t.Text.Trim() == Oldtitle)
                            {
                                t.Text = newtitle;
                                t.ToolTipText = ToolText;
                            }
                        }
                        break;
                    case "Panel":
                        SetText(((System.Windows.Forms.Panel)c).Controls, Oldtitle, newtitle, ToolText);
                        break;
                    default:
                        break;
                }
			}
		}

		#region 汇率转换  2005-06-26------------------
		
		/// <summary>
		/// Cached rate business object, created by type name on the first read of BizRate and
		/// reused afterwards.
		/// </summary>
		private static IBizBase m_bizRate = null;
		private static IBizBase BizRate
		{
			get
			{
				if(m_bizRate == null)
				{
					m_bizRate = (IBizBase)PrivoVik.Common.CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsRate");
				}
				return m_bizRate;
			}
		}
		/// <summary>
		/// 返回当前的汇率值
		/// </summary>
		/// <param name="domestic_currency"></param>
		/// <param name="Foreign_currency"></param>
		/// <returns></returns>
		public static decimal GetRate(string domestic_currency,string Foreign_currency)
		{
			// Queries bs_rate for the currency pair and reads only the first row. A null result or
			// an empty table returns 1, which leaves amounts unconverted.
			decimal rate = new decimal(0);
			PrivoVik.Common.CXmlCriteria criteria = new PrivoVik.Common.CXmlCriteria("bs_rate");
			criteria.Filters.Filters.Add("domestic_currency", domestic_currency);
			criteria.Filters.Filters.Add("Foreign_currency", Foreign_currency);
			DataSet ds = BizRate.Select(criteria.GetXml());
			if(ds == null)
			{
				return 1;
			}
			if(ds.Tables[0].Rows.Count>0)
			{
				int ratesetup_type = Convert.ToInt32(ds.Tables[0].Rows[0]["ratesetup_type"]);//类型 -固定汇率
				// Type 0 derives the rate from the two stored prices: conversion_type 0 gives
				// local/foreign, and any other value gives foreign/local. Prices of 7 local and 1
				// foreign therefore yield 7 or 1/7. Any other type reads change_rate directly.
				if(ratesetup_type==0)
				{
					decimal local = Convert.ToDecimal(ds.Tables[0].Rows[0]["Local_currency_prices"]);
					decimal foreign = Convert.ToDecimal(ds.Tables[0].Rows[0]["Foreign_currency_prices"]);
					if (Convert.ToInt32(ds.Tables[0].Rows[0]["conversion_type"].ToString()) == 0)
				{
					rate = local/foreign;
				}
				else
				{
					rate = foreign/local;
				}
				}
				else
				{
					rate = Convert.ToDecimal(ds.Tables[0].Rows[0]["change_rate"]);
				}

			}
			else
			{
				return 1;
			}
			return rate;
		}

		#endregion
		  

		/// <summary>
		/// 根据权限设置 grid的列是否可见 是否只读 
		/// </summary>
		/// <param name="grvview"></param>
		/// <param name="tablename">表名</param>
		public static void SetGridControl(DevExpress.XtraGrid.Views.Grid.GridView grvview, string tablename)
		{ 
			// These starting values are overwritten by the out parameters on each call. Each
			// column's field name goes to CColumnPermissionUtil together with the session user and
			// the table name. Columns are only restricted here, never loosened: a permitted column
			// keeps whatever visibility and editability it already had.
			bool istrue_column=true;
			bool isaccess_column=true;
			bool is_visible_column =false;
			for (int i=0; i<grvview.Columns.Count; i++)
			{
				CColumnPermissionUtil.GetColumnPermission(PrivoVik.Common.CApp.CurrentSession.UserId,tablename,grvview.Columns[i].FieldName ,out istrue_column ,out isaccess_column,out is_visible_column) ;
				// A false first flag hides the column and also removes it from the customization
				// form, so the user cannot show it again from there.
				if (!istrue_column)
				{
                    grvview.Columns[i].Visible = false;
                    grvview.Columns[i].OptionsColumn.ShowInCustomizationForm = false;
				}
				// A false second flag makes the column both read-only and non-editable, so its
				// cells cannot be changed in the grid.
				if (!isaccess_column) 
				{ 
					grvview.Columns[i].OptionsColumn.ReadOnly = true ;
					grvview.Columns[i].OptionsColumn.AllowEdit = false ;
				}
			} 
		}
	}
}
