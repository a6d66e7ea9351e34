// Replacement for the DevExpress v8.1 GridControl, written for this project on System.Windows.Forms:
// a Control that hosts a DataGridView (and a footer, and a detail grid for master-detail) for its MainView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
	public enum ColumnSortMode { Default, Value, DisplayText, Custom }
	public enum ColumnFilterMode { Value, DisplayText }
	public enum FormatConditionEnum { None, Equal, NotEqual, Between, NotBetween, Less, Greater, GreaterOrEqual, LessOrEqual, Expression }

	/// <summary>The DataGridView a view draws its rows in.</summary>
	internal class GridDataView : DataGridView
	{
		public GridDataView()
		{
			DoubleBuffered = true;
			VirtualMode = true;
			AllowUserToAddRows = false;
			AllowUserToDeleteRows = false;
			AllowUserToOrderColumns = true;
			AllowUserToResizeRows = false;
			ReadOnly = true;
			RowHeadersWidth = 24;
			SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			MultiSelect = false;
			EditMode = DataGridViewEditMode.EditProgrammatically;
			BackgroundColor = SystemColors.Window;
			ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			RowTemplate.Height = 20;
		}
		protected override void OnDataError(bool displayErrorDialogIfNoHandler, DataGridViewDataErrorEventArgs e) { e.ThrowException = false; }
		/// <summary>Enter/Escape/Tab typed in the view's in-place editor (true when the view took the key).</summary>
		internal Func<Keys, bool> EditorKey;
		protected override bool ProcessDialogKey(Keys keyData)
		{
			if(EditorKey != null && EditorKey(keyData)) return true;
			return base.ProcessDialogKey(keyData);
		}
	}

	/// <summary>The footer strip that shows the column summaries under their columns.</summary>
	internal class GridFooter : Control
	{
		internal ColumnView View;
		public GridFooter() { DoubleBuffered = true; Height = 20; Dock = DockStyle.Bottom; BackColor = SystemColors.Control; }
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if(View != null) View.PaintFooter(e.Graphics, this);
		}
	}

	public class GridControl : Control, ISupportInitialize
	{
		internal readonly GridDataView DataView;
		internal readonly GridFooter Footer;
		GridDataView detailGrid;
		GridFooter detailFooter;
		Splitter detailSplitter;
		object dataSource;
		string dataMember = "";
		BaseView mainView;
		readonly ViewRepositoryCollection views;
		readonly RepositoryItemCollection repositoryItems;
		readonly GridLevelTree levelTree = new GridLevelTree();
		readonly GridControlNavigator navigator = new GridControlNavigator();
		int initCount;
		CurrencyManager manager;
		bool syncingPosition;

		public GridControl()
		{
			views = new ViewRepositoryCollection(this);
			repositoryItems = new RepositoryItemCollection();
			DataView = new GridDataView { Dock = DockStyle.Fill };
			Footer = new GridFooter { Visible = false };
			Controls.Add(DataView);
			Controls.Add(Footer);
			Size = new Size(400, 200);
		}

		[DefaultValue(null), AttributeProvider(typeof(IListSource))]
		public object DataSource
		{
			get { return dataSource; }
			set
			{
				if(dataSource == value && value != null) return;
				dataSource = value;
				OnDataSourceChanged();
			}
		}
		[DefaultValue("")]
		public string DataMember
		{
			get { return dataMember; }
			set { value = value ?? ""; if(dataMember == value) return; dataMember = value; OnDataSourceChanged(); }
		}
		public BaseView MainView
		{
			get { return mainView; }
			set
			{
				if(mainView == value) return;
				ColumnView old = mainView as ColumnView;
				if(old != null) old.Detach();
				mainView = value;
				if(value != null)
				{
					value.GridControl = this;
					if(!views.Contains(value)) views.Add(value);
				}
				OnDataSourceChanged();
			}
		}
		public BaseView DefaultView { get { return mainView; } }
		/// <summary>The view of the grid part that holds the focus (the detail grid when it is focused).</summary>
		public BaseView FocusedView
		{
			get
			{
				if(detailGrid != null && detailGrid.ContainsFocus && DetailView != null) return DetailView;
				return mainView;
			}
			// Assigning FocusedView does nothing in this stub, unlike DevExpress, where it moves
			// the focus to that view. Here the getter derives the view only from which grid part
			// holds the focus.
			set { }
		}
		public ViewRepositoryCollection ViewCollection { get { return views; } }
		public ViewRepositoryCollection Views { get { return views; } }
		public RepositoryItemCollection RepositoryItems { get { return repositoryItems; } }
		public PersistentRepository ExternalRepository { get; set; }
		public GridLevelTree LevelTree { get { return levelTree; } }
		public GridControlNavigator EmbeddedNavigator { get { return navigator; } }
		/// <summary>
		/// This value is only stored and no navigator is ever drawn. DevExpress shows the embedded
		/// navigator under the grid when this is true.
		/// </summary>
		public bool UseEmbeddedNavigator { get; set; }
		public bool FormsUseDefaultLookAndFeel { get; set; }
		/// <summary>
		/// This value is only stored. Here a relation without a level node never shows, whatever
		/// the value. DevExpress uses the flag to decide whether relations without a predefined
		/// level get automatic detail views.
		/// </summary>
		public bool ShowOnlyPredefinedDetails { get; set; }
		public bool IsInitializing { get { return initCount > 0; } }

		public void BeginInit() { initCount++; }
		public void EndInit()
		{
			if(initCount > 0) initCount--;
			if(initCount == 0) OnDataSourceChanged();
		}
		public void BeginUpdate() { initCount++; }
		public void EndUpdate() { EndInit(); }
		public void RefreshDataSource() { OnDataSourceChanged(); }
		public void ForceInitialize() { OnDataSourceChanged(); }

		/// <summary>Resolves DataSource/DataMember into the list the main view shows (a DataSet without a
		/// member shows its first table). The grid follows the position of the source's CurrencyManager.</summary>
		internal IList ResolveList()
		{
			SetManager(null);
			if(dataSource == null) return null;
			object src = dataSource;
			string member = dataMember;
			DataSet ds = src as DataSet;
			if(ds != null && member.Length == 0) { if(ds.Tables.Count == 0) return null; src = ds.Tables[0]; }
			// A member the (non-DataSet) source doesn't have is ignored: the source itself is shown.
			if(ds == null && member.Length > 0) { try { ListBindingHelper.GetList(src, member); } catch(ArgumentException) { member = ""; } }
			try
			{
				if(BindingContext != null)
				{
					CurrencyManager cm = BindingContext[src, member] as CurrencyManager;
					if(cm != null) { SetManager(cm); return cm.List; }
				}
			}
			catch(ArgumentException) { }
			return ListBindingHelper.GetList(src, member) as IList;
		}
		void SetManager(CurrencyManager cm)
		{
			if(manager != null) manager.PositionChanged -= OnManagerPositionChanged;
			manager = cm;
			if(manager != null) manager.PositionChanged += OnManagerPositionChanged;
		}
		void OnManagerPositionChanged(object sender, EventArgs e)
		{
			ColumnView v = mainView as ColumnView;
			if(v == null || syncingPosition || manager == null || manager.Position < 0) return;
			int h = v.GetRowHandle(manager.Position);
			// the manager may move to a row added before the view heard of it: map the rows again first
			if(h < 0 && manager.Position < manager.Count) { v.RefreshData(); h = v.GetRowHandle(manager.Position); }
			if(h >= 0 && h != v.FocusedRowHandle) v.FocusedRowHandle = h;
		}
		/// <summary>Moves the bound CurrencyManager to the focused row, so editors bound to the same source show it.</summary>
		internal void SyncPosition(ColumnView view, int listIndex)
		{
			if(view != mainView || manager == null || listIndex < 0 || listIndex >= manager.Count || manager.Position == listIndex) return;
			syncingPosition = true;
			try { manager.Position = listIndex; } catch(Exception) { }
			finally { syncingPosition = false; }
		}

		internal void OnDataSourceChanged()
		{
			if(IsInitializing) return;
			ColumnView v = mainView as ColumnView;
			if(v == null) return;
			v.Attach(this, DataView, Footer);
			IList list = ResolveList();
			if(list != v.List || list == null) v.SetList(list);
			else v.RefreshData();
			UpdateDetail();
		}

		protected override void OnBindingContextChanged(EventArgs e)
		{
			base.OnBindingContextChanged(e);
			if(dataSource != null) OnDataSourceChanged();
		}

		// ---- master-detail: the first level node whose relation exists shows its rows in a second grid
		internal ColumnView DetailView { get; private set; }
		/// <summary>
		/// DevExpress opens detail views inside expanded master rows and can nest several levels.
		/// This stub shows at most one detail node: the first top-level node whose relation the
		/// master table has. It appears in a single grid docked below, and nested node collections
		/// are never consulted.
		/// </summary>
		GridLevelNode DetailNode()
		{
			IList list = (mainView as ColumnView) != null ? ((ColumnView)mainView).List : null;
			DataView dv = list as DataView;
			if(dv == null || dv.Table == null) return null;
			foreach(GridLevelNode n in levelTree.Nodes)
				if(!string.IsNullOrEmpty(n.RelationName) && dv.Table.ChildRelations.Contains(n.RelationName) && n.LevelTemplate is ColumnView) return n;
			return null;
		}
		internal void UpdateDetail()
		{
			GridLevelNode node = DetailNode();
			if(node == null)
			{
				if(detailGrid != null) { detailGrid.Visible = false; detailSplitter.Visible = false; detailFooter.Visible = false; }
				return;
			}
			ColumnView master = (ColumnView)mainView;
			if(detailGrid == null)
			{
				detailGrid = new GridDataView { Dock = DockStyle.Bottom, Height = Math.Max(80, Height / 3) };
				detailFooter = new GridFooter { Visible = false };
				detailSplitter = new Splitter { Dock = DockStyle.Bottom };
				Controls.Add(detailSplitter);
				Controls.Add(detailGrid);
				Controls.Add(detailFooter);
				Controls.SetChildIndex(DataView, 0);
			}
			detailGrid.Visible = true; detailSplitter.Visible = true;
			DetailView = (ColumnView)node.LevelTemplate;
			DetailView.GridControl = this;
			DetailView.Attach(this, detailGrid, detailFooter);
			DataRowView parent = master.GetRow(master.FocusedRowHandle) as DataRowView;
			DetailView.SetList(parent != null ? (IList)parent.CreateChildView(node.RelationName) : null);
		}

		// ---- export (GridControl.ExportTo* act on the main view)
		public void ExportToXls(string fileName) { if(mainView is ColumnView) ((ColumnView)mainView).ExportToXls(fileName); }
		public void ExportToXls(string fileName, bool useNativeFormat) { ExportToXls(fileName); }
		public void ExportToExcelOld(string fileName) { ExportToXls(fileName); }
		public void ExportToHtml(string fileName) { if(mainView is ColumnView) ((ColumnView)mainView).ExportToHtml(fileName); }
		public void ExportToText(string fileName) { if(mainView is ColumnView) ((ColumnView)mainView).ExportToText(fileName); }
		public void ExportToRtf(string fileName) { if(mainView is ColumnView) ((ColumnView)mainView).ExportToRtf(fileName); }
		public void ExportToPdf(string fileName) { if(mainView is ColumnView) ((ColumnView)mainView).ExportToPdf(fileName); }

		protected override bool ProcessDialogKey(Keys keyData)
		{
			if(DataView.EditorKey != null && DataView.EditorKey(keyData)) return true;
			if(detailGrid != null && detailGrid.EditorKey != null && detailGrid.EditorKey(keyData)) return true;
			return base.ProcessDialogKey(keyData);
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing && mainView is ColumnView) ((ColumnView)mainView).Detach();
			base.Dispose(disposing);
		}
	}

	/// <summary>The views of a grid (designer: ViewCollection.AddRange).</summary>
	public class ViewRepositoryCollection : CollectionBase
	{
		readonly GridControl grid;
		internal ViewRepositoryCollection(GridControl grid) { this.grid = grid; }
		public BaseView this[int index] { get { return (BaseView)List[index]; } }
		public int Add(BaseView view) { if(view.GridControl == null) view.GridControl = grid; return List.Add(view); }
		public void AddRange(BaseView[] views) { foreach(BaseView v in views) if(!Contains(v)) Add(v); }
		public bool Contains(BaseView view) { return List.Contains(view); }
		public void Remove(BaseView view) { if(List.Contains(view)) List.Remove(view); }
	}

	/// <summary>Navigator bar settings; the navigator itself is never shown.</summary>
	public class GridControlNavigator
	{
		public string Name { get; set; }
		public Padding Margin { get; set; }
		public AnchorStyles Anchor { get; set; }
		public Image BackgroundImage { get; set; }
		public ImageLayout BackgroundImageLayout { get; set; }
		public ImeMode ImeMode { get; set; }
		public DevExpress.XtraEditors.NavigatorButtonsTextLocation TextLocation { get; set; }
		public string ToolTip { get; set; }
		public ToolTipIconType ToolTipIconType { get; set; }
		public string ToolTipTitle { get; set; }
		public string AccessibleName { get; set; }
		public string AccessibleDescription { get; set; }
		public string TextStringFormat { get; set; }
	}

	public class GridLevelTree
	{
		readonly GridLevelNodeCollection nodes = new GridLevelNodeCollection();
		public GridLevelNodeCollection Nodes { get { return nodes; } }
	}
	public class GridLevelNodeCollection : CollectionBase
	{
		public GridLevelNode this[int index] { get { return (GridLevelNode)List[index]; } }
		public GridLevelNode this[string relationName] { get { foreach(GridLevelNode n in List) if(n.RelationName == relationName) return n; return null; } }
		public int Add(GridLevelNode node) { return List.Add(node); }
		public GridLevelNode Add(string relationName, BaseView template) { GridLevelNode n = new GridLevelNode { RelationName = relationName, LevelTemplate = template }; Add(n); return n; }
		public void AddRange(GridLevelNode[] nodes) { foreach(GridLevelNode n in nodes) Add(n); }
	}
	/// <summary>A detail level: the rows of <see cref="RelationName"/> of the focused master row, shown by <see cref="LevelTemplate"/>.</summary>
	public class GridLevelNode
	{
		readonly GridLevelNodeCollection nodes = new GridLevelNodeCollection();
		public string RelationName { get; set; }
		public BaseView LevelTemplate { get; set; }
		public GridLevelNodeCollection Nodes { get { return nodes; } }
	}

	/// <summary>A conditional appearance: rows (or cells of <see cref="Column"/>) whose value equals Value1 get <see cref="Appearance"/>.</summary>
	public class StyleFormatCondition
	{
		readonly AppearanceObject appearance = new AppearanceObject();
		public StyleFormatCondition() { }
		public StyleFormatCondition(FormatConditionEnum condition, GridColumn column, object tag, object val1) { Condition = condition; Column = column; Tag = tag; Value1 = val1; }
		public AppearanceObject Appearance { get { return appearance; } }
		public bool ApplyToRow { get; set; }
		public GridColumn Column { get; set; }
		public FormatConditionEnum Condition { get; set; }
		public object Value1 { get; set; }
		public object Value2 { get; set; }
		public object Tag { get; set; }
		public bool Enabled { get; set; } = true;
		internal bool Matches(object value)
		{
			// Only the Equal condition is evaluated here. Between, Less, Greater, Expression and
			// the other conditions never match in this stub, whereas DevExpress applies each of
			// them.
			if(!Enabled || Condition != FormatConditionEnum.Equal) return false;
			if(Value1 == null) return value == null || value is DBNull;
			return value != null && !(value is DBNull) && Convert.ToString(value) == Convert.ToString(Value1);
		}
	}
	public class StyleFormatConditionCollection : CollectionBase
	{
		public StyleFormatCondition this[int index] { get { return (StyleFormatCondition)List[index]; } }
		public int Add(StyleFormatCondition c) { return List.Add(c); }
		public void AddRange(StyleFormatCondition[] items) { foreach(StyleFormatCondition c in items) Add(c); }
	}
}
