/*
 * Holds one lookup definition read from a configuration DataRow: table, key, display and sort
 * fields, popup size, up to three filter pairs, tree settings and the server and pick-up form
 * class names. Assigning Name loads the lookup's column list and its advanced-filter columns from
 * the shared "LUColumn" table. GetGridColumns reads the same rows again to build read-only grid
 * columns for showing the lookup. Rows in "LUColumn" belong to a lookup when their Name is the
 * lookup name followed by a dot, ordered by their Index column.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;

namespace PrivoVik.Client.Controls
{
	public class CLookUpTableInfo
	{

		#region lookup表基本参数

		private string m_Name;
		private string m_TableName;
		private string m_KeyField;
		private string m_SortField;
		private string m_DisplayField;
		private string m_DisplayFieldEn;
		private bool m_IsDropDown;
		private int m_Width;
		private int m_Height;

		private string m_ServerClassName;

		private string m_PickUpFormClassName;

		#endregion

		#region 额外过滤条件

		private string m_FilterField;
		private string m_FilterValue;

		private string m_FilterField2;
		private string m_FilterValue2;

		private string m_FilterField3;
		private string m_FilterValue3;
		
		#endregion


		#region 树型处理
		/// <summary>
		/// 上级字段
		/// </summary>
		private string m_TreeParentField;
		/// <summary>
		/// 顶级节点值
		/// </summary>
		private string m_TreeTopNodeValue;
		#endregion


		private string[] m_Columns;

		#region 高级过滤

		//高级过滤的每一列的列类型
		private Hashtable m_htFilterColumnType;
		//高级过滤的每一列的列名
		private Hashtable m_htFilterColumns;

		#endregion

		public CLookUpTableInfo(System.Data.DataRow drwTable)
		{
			SortField = drwTable["SortField"].ToString();
			TableName = drwTable["TableName"].ToString();
			KeyField = drwTable["KeyField"].ToString();
			DisplayField = drwTable["DisplayField"].ToString();
			DisplayFieldEn = drwTable["DisplayFieldEn"].ToString();

			// Only a case-insensitive "FALSE" turns drop-down off; empty or any other text leaves
			// it on.
			IsDropDown = drwTable["IsDropDown"].ToString().ToUpper() != "FALSE";

			try
			{
				// Any failure to read or convert the cell (null, empty, non-numeric) falls back to
				// a 300 x 200 popup.
				Width = Convert.ToInt32(drwTable["Width"]);
			}
			catch
			{
				Width = 300;
			}
			try
			{
				Height = Convert.ToInt32(drwTable["Height"]);
			}
			catch
			{
				Height = 200;
			}

			ServerClassName = drwTable["ServerClassName"].ToString();

			PickUpFormClassName = drwTable["PickUpFormClassName"].ToString();

			FilterField = drwTable["FilterField"].ToString();
			FilterValue = drwTable["FilterValue"].ToString();

			// The second and third filter pairs and the tree columns are optional in the source
			// table, so they are read only when present and otherwise stay null.
			if(drwTable.Table.Columns.Contains("FilterField2")
			  && drwTable.Table.Columns.Contains("FilterValue2"))
			{
				FilterField2 = drwTable["FilterField2"].ToString();
				FilterValue2 = drwTable["FilterValue2"].ToString();
			}
			if(drwTable.Table.Columns.Contains("FilterField3")
			  && drwTable.Table.Columns.Contains("FilterValue3"))
			{
				FilterField3 = drwTable["FilterField3"].ToString();
				FilterValue3 = drwTable["FilterValue3"].ToString();
			}

			if(drwTable.Table.Columns.Contains("TreeParentField"))
			{
				TreeParentField = drwTable["TreeParentField"].ToString();
			}

			if(drwTable.Table.Columns.Contains("TreeTopNodeValue"))
			{
				TreeTopNodeValue = drwTable["TreeTopNodeValue"].ToString();
			}

			// Assigning Name triggers the column load in its setter.
			Name = drwTable["Name"].ToString();
		}

		// 过滤表达式中的字符串值转义
		private static string EscapeFilterValue(string value)
		{
			if(value == null)
			{
				return null;
			}
			return value.Replace("'", "''");
		}

		#region 属性访问器

		/// <summary>
		/// 查询lookup的名字
		/// </summary>
		public string Name
		{
			get{ return m_Name;}
			set 
			{
				// Re-assigning the same name returns early, so the column list and filter tables
				// are not rebuilt.
				if(m_Name == value)return;
				m_Name = value;
				htFilterColumnType.Clear();
				htFilterColumns.Clear();
				// Matches rows named "<lookup>.<column>", sorted by Index; the LIKE pattern needs
				// the trailing dot and % to select only this lookup's columns.
				DataRow[] dRow = CLookUpCodeManager.CodeManager.dsLookUpCode.Tables["LUColumn"].Select("Name like '" + EscapeFilterValue(value) + ".%'", "Index");

				// When no rows match, the filter tables end up empty but the previous Columns list
				// is kept.
				if(dRow.Length > 0)
				{
					Columns = new string[dRow.Length];
					for(int i=0; i<dRow.Length; i++)
					{
						// Strips the lookup prefix and dot, e.g. "Customer.Code" with Name
						// "Customer" gives "Code".
						Columns[i] = dRow[i]["Name"].ToString().Substring(value.Length + 1);
						if(dRow[i]["IsSupperFilter"].ToString().ToUpper()=="TRUE")
						{
							// Only columns flagged IsSupperFilter are offered for advanced
							// filtering, keyed by column name to their Type and Caption.
							htFilterColumnType[Columns[i]]= dRow[i]["Type"].ToString();
							htFilterColumns[Columns[i]]	  = dRow[i]["Caption"].ToString();
						}
					}
				}
			
			}
		}

		/// <summary>
		/// 对应的数据库表名
		/// </summary>
		public string TableName
		{
			get{ return m_TableName;}
			set{ m_TableName = value;}
		}

		/// <summary>
		/// 主键字段名
		/// </summary>
		public string KeyField
		{
			get{ return m_KeyField;}
			set{ m_KeyField = value;}
		}

		/// <summary>
		/// 排序字段名
		/// </summary>
		public string SortField
		{
			get { return m_SortField; }
			set{ m_SortField = value;}
		}

		/// <summary>
		/// 显示字段名
		/// </summary>
		public string DisplayField
		{
			get { return m_DisplayField; }
			set{ m_DisplayField = value;}
		}

		/// <summary>
		/// 英文显示字段名
		/// </summary>
		public string DisplayFieldEn
		{
			get { return m_DisplayFieldEn; }
			set{ m_DisplayFieldEn = value;}
		}
	
		/// <summary>
		/// 标识是否可以下拉选择
		/// </summary>
		public bool IsDropDown
		{
			get { return m_IsDropDown; }
			set{ m_IsDropDown = value;}
		}

		/// <summary>
		/// 标识放大镜的宽高
		/// </summary>
		public int Width
		{
			get { return m_Width; }
			set{ m_Width = value;}
		}
		public int Height
		{
			get { return m_Height; }
			set{ m_Height = value;}
		}

		/// <summary>
		/// 服务对象，带namespace
		/// </summary>
		public string ServerClassName
		{
			get { return m_ServerClassName; }
			set{ m_ServerClassName = value;}
		}

		/// <summary>
		/// 输入“...”选基础数据的form类型，带namespace
		/// </summary>
		public string PickUpFormClassName
		{
			get 
			{
				// An empty or null setting falls back to the built-in pick-up form class.
				if(m_PickUpFormClassName == null || m_PickUpFormClassName == "")
				{
					return "PrivoVik.Client.Controls.CLookUpEditPickUp";
				}
                return m_PickUpFormClassName; 
			}
			set{ m_PickUpFormClassName = value;}
		}

		// 过滤条件字段
		public string FilterField
		{
			get { return m_FilterField; }
			set { m_FilterField = value; }
		}

		public string FilterValue
		{
			get { return m_FilterValue; }
			set { m_FilterValue = value; }
		}

		// 过滤条件字段2
		public string FilterField2
		{
			get { return m_FilterField2; }
			set { m_FilterField2 = value; }
		}

		public string FilterValue2
		{
			get { return m_FilterValue2; }
			set { m_FilterValue2 = value; }
		}

		// 过滤条件字段3
		public string FilterField3
		{
			get { return m_FilterField3; }
			set { m_FilterField3 = value; }
		}

		public string FilterValue3
		{
			get { return m_FilterValue3; }
			set { m_FilterValue3 = value; }
		}

		/// <summary>
		/// 以下为树型处理的一些参数设置和访问器
		/// </summary>
		public string TreeParentField
		{
			get{ return m_TreeParentField; }
			set{ m_TreeParentField = value; }
		}

		public string TreeTopNodeValue
		{
			get{ return m_TreeTopNodeValue; }
			set{ m_TreeTopNodeValue = value; }
		}

		/// <summary>
		/// 查询的列
		/// </summary>
		public string[] Columns
		{
			get 
			{
				// With no columns loaded, a fresh one-element "*" array is returned on every call.
				if(m_Columns == null)
				{
					return DefaultColumns;
				}
				return m_Columns; 
			}
			set{ m_Columns = value;}
		}

		private string[] DefaultColumns
		{

			get
			{
				string[] columns = new string[1];
				columns[0] = "*";
				return columns;
			}
		}

		//查询要精确和模糊过滤的字段类型的 hashtable
		public Hashtable htFilterColumnType
		{
			get 
			{
				if(m_htFilterColumnType == null)
				{
					m_htFilterColumnType = new Hashtable();
				}
				return m_htFilterColumnType;
			}
		}

		//查询要精确和模糊过滤的字段的名字的 hashtable
		public Hashtable htFilterColumns
		{
			get 
			{
				if(m_htFilterColumns == null)
				{
					m_htFilterColumns = new Hashtable();
				}
				return m_htFilterColumns;
			}
		}

		#endregion

		/// <summary>
		/// Lookup grid columns are fixed in place, read-only and unfilterable.
		/// </summary>
		private GridColumn GetNewGridColumn()
		{
			GridColumn gc = new GridColumn();
			gc.OptionsColumn.AllowMove = false;
			gc.OptionsColumn.ReadOnly = true;
			gc.OptionsFilter.AllowFilter = false;
			return gc;
		}

		// 根据得到的LUColumn列创建GridColumn[];
		public GridColumn[] GetGridColumns()
		{
			// Returns null when no lookup name is set or no LUColumn rows match.
			if(Name == null || Name == "")
			{
				return null;
			}

			DataRow[] dRow = CLookUpCodeManager.CodeManager.dsLookUpCode.Tables["LUColumn"].Select("Name like '" + EscapeFilterValue(Name) + ".%'", "Index");
			if(dRow.Length > 0)
			{
				GridColumn[] gcs = new GridColumn[dRow.Length];

				for(int i=0; i<dRow.Length; i++)
				{
					// Rewrites the stored column name from the current row so FieldName matches
					// the LUColumn definition.
					Columns[i] = dRow[i]["Name"].ToString().Substring(Name.Length + 1);
					GridColumn gc = GetNewGridColumn();
					gc.Visible = dRow[i]["Visible"].ToString().ToUpper() != "FALSE";
					if(gc.Visible)
					{
						// Visible columns start at index 2 (row 0 gives 2, row 3 gives 5); hidden
						// ones get -1, which keeps them out of the view.
						gc.VisibleIndex = i + 2;
					}
					else
					{
						gc.VisibleIndex = -1;
					}
					gc.Width = Convert.ToInt32(dRow[i]["Width"]);
					gc.Caption = dRow[i]["Caption"].ToString();
					gc.FieldName = Columns[i];
					gc.OptionsColumn.AllowEdit = false;
					gcs[i] = gc;
				}

				return gcs;
			}
			
			return null;
		}
	}
}
