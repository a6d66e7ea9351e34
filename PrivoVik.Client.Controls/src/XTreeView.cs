/*
 * Builds a TreeView hierarchy from a bound list and keeps it tied to that list. Setting DataSource
 * gets a CurrencyManager from the BindingContext; when IsAutoBuild is on it calls BuildTree.
 * BuildTree makes one XTreeNode per row, keyed by its ClassValue in _NodeCollection. It then hangs
 * each node under the node whose ClassValue equals its ParentValue. Picking a node moves the
 * manager's position to the matching row. Check boxes are drawn into a state image list that is
 * rebuilt whenever the handle is created, and clicks or Space on them go through OnCustomCheck;
 * built-in drag and drop runs only when DragByUserCode is false.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Windows.Forms.VisualStyles;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Collections.Specialized;
using System.Data;

namespace PrivoVik.Client.Controls
{
	/// <summary>
	/// XTreeView 
	/// </summary>
	[Designer(typeof(XTreeViewDesigner))]
	public class XTreeView : System.Windows.Forms.TreeView
	{
		#region  PrivateMember
		private System.ComponentModel.Container components=null;
		/// <summary>
		/// Taken from BindingContext in the DataSource setter; while it is null,
		/// CreateNodeCollectionByCM leaves the tree empty.
		/// </summary>
		private CurrencyManager _CurrencyManager;
		/// <summary>
		/// The node last recorded by OnAfterSelect; after a rebuild, BuildTree looks up its
		/// ClassValue to select the new node with the same key.
		/// </summary>
		private TreeNode _CurrentNode;
		private string _DataMember;
		private object _DataSource;		
		private string _ClassField;
		private string _ParentField;
		private string _RootValue;
		private string _TextFiled;
		private string _ValueField;
		private bool _IsCheckBoxShow;
		private string _CheckBoxField;
		private string _CheckValue;
		private string _UnCheckValue;
		private bool _IsAutoBuild=true;
		private CheckStateControl _CheckStateControl;
		private bool _DragByUserCode;
		private string mTopNodeText;
		/// <summary>
		/// Maps each node's ClassValue to its node. Lookups of a missing key return null, which the
		/// build and add methods test for; Add throws on a duplicate key. Clear replaces it with a
		/// new instance.
		/// </summary>
		internal HybridDictionary   _NodeCollection; 
		private bool mIsStyleControl = true;
		#endregion

		#region FormMethod
		/// <summary>
		/// InitControl runs after InitializeComponent and sets the values that the DefaultValue
		/// attributes below declare.
		/// </summary>
		public XTreeView()
		{
			InitializeComponent();
			InitControl();   
		}
		
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
		#endregion
		
		#region method
		/// <summary>
		/// ClassField and ValueField both start as "class_id", so a node's Value and ClassValue
		/// come from the same column unless one is changed.
		/// </summary>
		private void InitControl()
		{
			// 初始属性
			this.Font = new Font("宋体",10.0F);
			_ClassField  = "class_id";
			_ParentField = "parent_id";
			_ValueField  = "class_id";
			_RootValue  = string.Empty;
			_IsCheckBoxShow = false;
			_CheckValue = "T";
			_UnCheckValue = "F";
			_DragByUserCode = true;
			HideSelection = false;
			_CheckStateControl = CheckStateControl.None;
		}

        /// <summary>
        /// Looks up the style entry named "XTreeView" and applies its back color; any exception is
        /// shown as a message and not rethrown. OnCreateControl calls it only when IsStyleControl
        /// is true.
        /// </summary>
        private void InitControlStyle()
        {
            try
            {
                IControlSytle _cs;
                ControlStyle.StyleCollection.ControlStyleCollention.TryGetValue("XTreeView", out _cs);
                if (_cs != null)
                {
                        Color color = (_cs as TreeViewStyle).BackColor;
                        this.BackColor = (_cs as TreeViewStyle).BackColor;
                }
            }
            catch (System.Exception EX)
            {
                PrivoVik.Common.CMsgUtil.ShowMessage(string.Format("XTreeView样式设置出错:{0}",EX.Message));
            }
        }
		/// <summary>
		/// 是否在datasource改变的时候自动创建节点
		/// </summary>
		[DefaultValue(true)]
		[Description("数据源变动时是否自动绑定")]
		[Category("Data")]
		public bool IsAutoBuild
		{
			get 
			{ 
				return _IsAutoBuild; 
			}
			set 
			{ 
				_IsAutoBuild = value; 
			}
		}

		/// <summary>
		/// Gets or sets the name of the list or table in the data source for which the TableGrid is displaying data.
		/// </summary>
		[Category("Data")]
		public string DataMember
		{	
			get 
			{	
				return _DataMember; 
			}
			set	
			{ 
				_DataMember = value;
			}
		}

		/// <summary>
		/// Gets or sets the data source that the control is displaying data for.
		/// </summary>
		[Category("Data")]
		[DefaultValue(null)]
		[TypeConverter("System.Windows.Forms.Design.DataSourceConverter, System.Design")]
		[RefreshProperties(RefreshProperties.Repaint)]
		public object DataSource
		{
			get 
			{ 
				return _DataSource; 
			}
			set
			{
				// A null source drops the currency manager, the stored source and all nodes.
				if (value==null)
				{
					_CurrencyManager = null;
					_DataSource = null;
					this.Clear();
					return;
				}
				// Before a BindingContext exists the source is only stored;
				// OnBindingContextChanged assigns it again later, and the binding and build happen
				// then.
				if (this.BindingContext == null)
				{
					_DataSource = value;
					return;
				}
				// A BindingSource or IBindingList binds to the list itself, so DataMember is
				// ignored in this case.
				if (value is BindingSource || value is IBindingList)
				{
					_CurrencyManager=(CurrencyManager)this.BindingContext[value];
					_DataSource=value;
				}
				else if (value is IListSource)
				{	
					IListSource ils=(IListSource) value;			
					// A source holding several lists, such as a DataSet, needs DataMember to pick
					// one; without it the setter throws and nothing is stored.
					if (ils.ContainsListCollection)
					{
						if (string.IsNullOrEmpty(this.DataMember))
						{
							throw new Exception ("Invalid DataMember");
						}
						_CurrencyManager=(CurrencyManager)this.BindingContext[value,DataMember];
					}
					else
					{
						_CurrencyManager=(CurrencyManager)BindingContext[value];
					}
					_DataSource=value;
				}
				else
				{
					// Any other source type throws and leaves the earlier source and manager as
					// they were.
					throw new Exception("Invalid DataSource");
				}		
				// The tree is rebuilt only after a manager was obtained, so the null and deferred
				// paths above never build it.
				if(IsAutoBuild)	BuildTree();
			}
		}
		/// <summary>
		/// Retries a deferred binding. It acts only when a source was stored but no manager exists
		/// yet, which happens when the source was set before a context was present, or after
		/// CutDataSource.
		/// </summary>
		protected override void OnBindingContextChanged(EventArgs e)
		{
			base.OnBindingContextChanged(e);
			if (_CurrencyManager == null && _DataSource != null && this.BindingContext != null)
				this.DataSource = _DataSource;
		}
		private void _CurrencyManager_CurrentItemChanged(object sender, EventArgs e)
		{
		}
		private void _CurrencyManager_CurrentChanged(object sender, EventArgs e)
		{
			
		}
		private void CurrencyManager_ListChanged(object sender,ListChangedEventArgs e)
		{
		}
		/// <summary>
		/// Removes the entries keyed by node.Value for the node and, recursively, for each
		/// descendant; the displayed nodes are not touched.
		/// </summary>
		private void RemoveNodes(XTreeNode node)
		{
			if(node.IsLeaf)
			{
				_NodeCollection.Remove(node.Value);
				return;
			}
			else
			{
				_NodeCollection.Remove(node.Value);
				foreach(XTreeNode child in node.Nodes)
				{
					RemoveNodes(child);
				}
				return;
			}
		}
		/// <summary>
		/// Syncs from the data to the tree. It stops when the tree is empty or there is no current
		/// row (position -1), and otherwise selects the node keyed by the current row's ClassField
		/// value.
		/// </summary>
		private void CurrencyManager_PositionChanged(object sender, System.EventArgs e)
		{
			if(this.Nodes.Count==0) return;
			if(_CurrencyManager.Position<0) return;
			object obj=_CurrencyManager.Current;
			PropertyDescriptor pd=_CurrencyManager.GetItemProperties()[ClassField];
			this.SelectedNode=(TreeNode)_NodeCollection[pd.GetValue(obj)];
				
		}
		/// <summary>
		/// 类别主键
		/// </summary>
		[Description("树节点对应字段名称")]
		[Category("Data")]
		[DefaultValue("class_id")]
		public string ClassField
		{
			get { return _ClassField; }
			set 
			{
				// string.IsNullOrEmpty already covers null, so either null or "" throws.
				if(value==null||string.IsNullOrEmpty(value))
				{
					throw new Exception("Invalid ClassFieldName");
				}
				_ClassField = value; 
			}
		}
		[Category("Data")]
		[Description("父节点对应字段名称")]
		[DefaultValue("parent_id")]
		public string ParentField
		{
			get { return _ParentField; }
			set 
			{ 
				if(value==null||string.IsNullOrEmpty(value))
				{
					throw new Exception("Invalid ParentFieldName");
				}
				_ParentField = value; 
			}
		}
		/// <summary>
		/// A node is top level when its ParentValue's ToString() equals this string.
		/// </summary>
		[Category("Data")]
		[DefaultValue("")]
		[Description("默认根节点值")]
		public string RootValue
		{
			get { return _RootValue; }
			set { _RootValue = value; }
		}
		/// <summary>
		/// Both TextField and ValueField must be set, or CreateNodeCollectionByCM skips every row.
		/// </summary>
		[Category("Data")]
		[DefaultValue(null)]
		[Description("显示的字段名称")]
		public string TextField
		{
			get { return _TextFiled; }
			set { _TextFiled = value; }
		}

		[Description("主键字段名称")]
		[Category("Data")]
		[DefaultValue("class_id")]
		public string ValueField
		{
			get { return _ValueField; }
			set 
			{
				if(string.IsNullOrEmpty(value))
				{
					throw new Exception("Invalid ValueField");
				}
				_ValueField = value;
			}
		}
		
				
		/// <summary>
		/// 是否显示多选
		/// </summary>
		[Description("是否显示CheckBox")]
		[DefaultValue(false)]
		[Category("CheckBox")]
		public bool IsCheckBoxShow
		{
			get { return _IsCheckBoxShow; }
			set { _IsCheckBoxShow = value; }
		}
		
		[DefaultValue(null)]
		[Category("CheckBox")]
		[Description("CheckBox的绑定字段")]
		public string CheckBoxField
		{
			get {return _CheckBoxField;}
			set 
			{
				 _CheckBoxField = value;
			}
		}
		
		[Category("CheckBox")]
		[Description("CheckBoxr选中状态的值")]
		[DefaultValue("T")]
		public string CheckValue
		{
			get{return _CheckValue;}
			set{_CheckValue = value;}
		}

		[Description("CheckBox非选中状态的值")]
		[DefaultValue("F")]
		[Category("CheckBox")]
		public string UnCheckValue
		{
			get{return _UnCheckValue;}
			set{_UnCheckValue = value;}
		}
		
		[Category("CheckBox")]
		[DefaultValue(CheckStateControl.None)]
		[Description("三态控制方式")]
		public CheckStateControl CheckStateControl
		{
			get{return _CheckStateControl;}
			set{_CheckStateControl = value;}
		}

		/// <summary>
		/// Casts the selected node, so it expects every node in the tree to be an XTreeNode.
		/// </summary>
		[Description("选择的XTreeNode节点")]
		[DefaultValue(null)]
		[Browsable(false)]
		public XTreeNode SelectedNodeX
		{
			get
			{
				if(this.SelectedNode != null)
				{
					return (XTreeNode)this.SelectedNode;
				}
				else
					return null;
			}
		}

		/// <summary>
		/// Created on first access so callers can use it before any build; later calls to Clear
		/// replace it.
		/// </summary>
		[Browsable(false)]
		public HybridDictionary NodeCellection
		{
			get
			{
				if(_NodeCollection == null)
				{
					_NodeCollection = new HybridDictionary();
				}
				return _NodeCollection;
			}
		}

		[Browsable(true)]
		[Description("拖放控制由用户代码实现")]
		[Category("行为")]
		public bool DragByUserCode
		{
			get{return _DragByUserCode;}
			set{_DragByUserCode = value;}
		}
		
		[Description("是否风格控件")]
		[Category("Appearance")]
		public bool IsStyleControl
		{
			get {
                return mIsStyleControl;
            }
			set {
                mIsStyleControl = value;
            }
		}

		[Category("Appearance")]
		[Description("顶级节点的显示文本")]
		public string TopNodeText
		{
			get {
                return mTopNodeText;
            }
			set {
                mTopNodeText = value;
            }
		}
		#endregion

		#region public Method
		
		/// <summary>
		/// Runs in two phases: first one node per row, then linking by parent value. Clear throws
		/// away the old node objects, so the old selection is found again by key. For example, if
		/// the node with ClassValue 5 was selected, the new node keyed 5 is selected.
		/// </summary>
		public void BuildTree()
		{
			
			//根据数据产生节点集合
			CreateNodeCollectionByCM();
			//根据节点集合产生树
			BuildTreeByNC();
			if(_CurrentNode!=SelectedNode)
				SelectedNode = (TreeNode)_NodeCollection[(_CurrentNode as XTreeNode).ClassValue];
		}

		/// <summary>
		/// Expects Nodes to have been cleared by CreateNodeCollectionByCM. Every node already sits
		/// in the dictionary, so the iteration order does not matter when finding parents. With
		/// rows (class 1, parent "") and (class 2, parent 1) and RootValue "", node 1 goes to the
		/// top and node 2 goes under it.
		/// </summary>
		public void BuildTreeByNC()
		{
			//先选择根节点
			XTreeNode rootNode,parentNode,node;
			
			// With TopNodeText set, a synthetic node holds every top-level node, and a missing
			// parent throws.
			if(!string.IsNullOrEmpty(TopNodeText))
			{
				rootNode = new XTreeNode();
				rootNode.Text = TopNodeText;
				rootNode.Value = RootValue;
				rootNode.ClassValue = string.Empty;
				this.Nodes.Add(rootNode);
				foreach(XTreeNode classNode in this._NodeCollection.Values)
				{
					if(classNode.ParentValue.ToString()==RootValue)
					{
						rootNode.Nodes.Add(classNode);
					}
					else
					{
						// The lookup uses object equality, so the parent and class columns must
						// yield values of the same type; for example, an int never matches a long.
						parentNode = (XTreeNode)_NodeCollection[classNode.ParentValue];
						if(parentNode==null)
						{
							throw new Exception(string.Format("Node:{0} Invali ParentNode",classNode.Text));
						}
						parentNode.Nodes.Add(classNode);
					}
				}
			}
			else
			{
				// Without a top node, a node whose parent is not found is silently left out of the
				// tree.
				foreach(XTreeNode classNode in this._NodeCollection.Values)
				{
					if(classNode.ParentValue.ToString()==RootValue)
					{
						this.Nodes.Add(classNode);
					}
					else
					{
						node = (XTreeNode)_NodeCollection[classNode.ParentValue];
						if(node!=null)
						{
							node.Nodes.Add(classNode);
						}
					}
				}
			}
			// Sort with no TreeViewNodeSorter orders siblings by their Text.
			this.Sort();
		}
		
		/// <summary>
		/// Clears first, then creates one node per list row in list order.
		/// </summary>
		public void CreateNodeCollectionByCM()
		{
			this.Clear();
			if(_CurrencyManager!=null && _CurrencyManager.List !=null)
			{
				for(int i=0;i<_CurrencyManager.List.Count;i++)
				{
					if(!string.IsNullOrEmpty(_TextFiled)&&!string.IsNullOrEmpty(_ValueField) )
					{
						XTreeNode node=new XTreeNode();
						SetNodeDataFromCM(node,i);
						// Two rows with the same ClassValue make this Add throw and stop the build
						// partway.
						_NodeCollection.Add(node.ClassValue,node);
					}
					
				}
			}
		}

		/// <summary>
		/// Runs the same reselection check again after BuildTree has already done it.
		/// </summary>
		public void ReBuildTree()
		{
			BuildTree();
			if(_CurrentNode!=SelectedNode)
				SelectedNode = (TreeNode)_NodeCollection[(_CurrentNode as XTreeNode).ClassValue];
		}

		/// <summary>
		/// Field names are looked up in the item properties. A name that is not found gives a null
		/// descriptor and this call throws, as does a null text value, because ToString is called
		/// on it.
		/// </summary>
		private void SetNodeDataFromCM(XTreeNode node,int ListIndex)
		{
			object data_item=_CurrencyManager.List[ListIndex];				
			PropertyDescriptor pd=_CurrencyManager.GetItemProperties()[ValueField];
			PropertyDescriptor textpd=_CurrencyManager.GetItemProperties()[TextField];
			PropertyDescriptor parentpd=_CurrencyManager.GetItemProperties()[ParentField];
			PropertyDescriptor classpd=_CurrencyManager.GetItemProperties()[ClassField];
			SetNodeData(node,pd.GetValue(data_item),parentpd.GetValue(data_item),textpd.GetValue(data_item).ToString(),classpd.GetValue(data_item));
			// With CheckValue "T" and UnCheckValue "F", a field value of "T" gives Checked, "F"
			// gives Unchecked and any other value gives Indeterminate. Without CheckBoxField every
			// node is Unchecked.
			if(_IsCheckBoxShow)
			{
				if(!string.IsNullOrEmpty(CheckBoxField))
				{
					PropertyDescriptor checkpd = _CurrencyManager.GetItemProperties()[this.CheckBoxField];
					if(checkpd.GetValue(data_item).ToString() == this.CheckValue)
					{
						node.CheckState = CheckState.Checked;
					}
					else if (checkpd.GetValue(data_item).ToString() == this.UnCheckValue)
					{
						node.CheckState = CheckState.Unchecked;
					}
					else
					{
						node.CheckState = CheckState.Indeterminate;
					}
				}
				else
				{
					node.CheckState = CheckState.Unchecked;
				}
			}
		}

		private void SetNodeData(XTreeNode node,object value,object parentvalue,string text,object classvalue)
		{
			node.Value=value;
			node.ParentValue=parentvalue;
			node.Text=text;
			node.ClassValue=classvalue;
		}
		
		/// <summary>
		/// References obtained earlier from NodeCellection keep pointing at the discarded
		/// dictionary.
		/// </summary>
		public  void Clear()
		{
			Nodes.Clear();
			_NodeCollection=new HybridDictionary();
		}
		#endregion

		#region CheckBox
		protected override void OnCreateControl()
		{
			base.OnCreateControl();
			if(IsStyleControl)InitControlStyle();
		}
		protected void CreateStateImages()
		{         
			// vsr stays null when visual styles are unavailable, and then ControlPaint draws all
			// three images.
			VisualStyleRenderer vsr = null;
			if(VisualStyleRenderer.IsSupported)
				vsr = new VisualStyleRenderer(VisualStyleElement.Button.CheckBox.UncheckedNormal);

			// One bitmap is drawn for all three images, each added as a copy of it (Mono's image list
			// keeps the image it is given); the order Add is called in sets state indices 0,
			// 1 and 2 as unchecked, checked and indeterminate.
			Rectangle rect = new Rectangle(0, 0, StateImageList.ImageSize.Width, StateImageList.ImageSize.Height);
			using(Bitmap b = new Bitmap(StateImageList.ImageSize.Width, StateImageList.ImageSize.Height))

			using(Graphics g = Graphics.FromImage(b))
			{
				// unchecked

				if(vsr == null)
					ControlPaint.DrawMixedCheckBox(g, rect, ButtonState.Normal);
				else
				{
					vsr.SetParameters(VisualStyleElement.Button.CheckBox.UncheckedNormal);
					vsr.DrawBackground(g, rect);
				}

				StateImageList.Images.Add(new Bitmap(b), Color.Transparent);

				// checked

				if(vsr == null)
					ControlPaint.DrawMixedCheckBox(g, rect, ButtonState.Checked);
				else
				{
					vsr.SetParameters(VisualStyleElement.Button.CheckBox.CheckedNormal);
					vsr.DrawBackground(g, rect);
				}

				StateImageList.Images.Add(new Bitmap(b), Color.Transparent);

				// indeterminate

				if(vsr == null)
					ControlPaint.DrawMixedCheckBox(g, rect, ButtonState.Pushed);
				else
				{
					vsr.SetParameters(VisualStyleElement.Button.CheckBox.MixedNormal);
					vsr.DrawBackground(g, rect);
				}

				StateImageList.Images.Add(new Bitmap(b), Color.Transparent);
			}
		}

		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated(e);

			ImageList oldStateImageList = StateImageList;
			// The new list is assigned before the old one is disposed, so the control never holds
			// a disposed list. This runs on every handle creation, including recreations.
			StateImageList = new ImageList();
			if(oldStateImageList != null)
				oldStateImageList.Dispose();
			CreateStateImages();
		}
		/// <summary>
		/// Follows the native check sequence: BeforeCheck can cancel, XTreeNode.UpdateState changes
		/// the state, then AfterCheck fires. For a plain TreeNode, both events fire but the state
		/// is unchanged.
		/// </summary>
		protected virtual void OnCustomCheck(TreeNode node, TreeViewAction action)
		{
			TreeViewCancelEventArgs e = new TreeViewCancelEventArgs(node, false, action);
			
			OnBeforeCheck(e);
			if(e.Cancel)
				return;
			
			if(node is XTreeNode)
				((XTreeNode)node).UpdateState(e);

			OnAfterCheck(new TreeViewEventArgs(node, action));
		}

       
		protected override void OnMouseDown(MouseEventArgs e)
		{
			TreeViewHitTestInfo info = HitTest(e.X,e.Y);

			// Compares the name of the TreeViewHitTestLocations value, so only a click on the
			// state image toggles the check.
			if(info.Node != null && info.Location.ToString() == "StateImage")
			{
				OnCustomCheck(info.Node, TreeViewAction.ByMouse);
			}

			base.OnMouseDown(e);
		}

		/// <summary>
		/// Space is marked handled even when nothing is selected; it toggles only when a state
		/// image list and a selection both exist.
		/// </summary>
		protected override void OnKeyDown(KeyEventArgs e)
		{
			Keys keyData = e.KeyCode;

			if(keyData == Keys.Space)
			{
				// Toggle checkbox if selected.
				if(StateImageList != null && SelectedNode != null)
				{
					OnCustomCheck(SelectedNode, TreeViewAction.ByKeyboard);
				}
				e.Handled = true;
			}

			base.OnKeyDown(e);
		}
		#endregion

		#region 事件
		/// <summary>
		/// Syncs from the tree to the data. BindingSource.Find returns the row index for the node's
		/// Value in ValueField.
		/// </summary>
		protected override void OnAfterSelect(TreeViewEventArgs e)
		{
			base.OnAfterSelect (e);
			if(_CurrencyManager!=null)
			{
				//根据数据源的类型处理当前行的定位
				if(DataSource is BindingSource)
				{	
					_CurrencyManager.Position = ((BindingSource)DataSource).Find(ValueField,((XTreeNode)e.Node).Value);
				}
				else if(DataSource is IListSource || DataSource is DataView)
				{
					if(DataSource is DataView)
					{
						// DataView.Find searches the sort key, and ApplyDefaultSort sorts by the
						// primary key, so this works only for tables that have a key, and the
						// node's Value must be that key value.
						if((DataSource as DataView).Table.PrimaryKey.Length>0)
						{
							(DataSource as DataView).ApplyDefaultSort=true;
							_CurrencyManager.Position = (DataSource as DataView).Find(((XTreeNode)e.Node).Value); 
						}
					}
					else if(DataSource is DataTable)
					{
						if((DataSource as DataTable).PrimaryKey.Length>0)
						{
							(DataSource as DataTable).DefaultView.ApplyDefaultSort=true;
							_CurrencyManager.Position = (DataSource as DataTable).DefaultView.Find(((XTreeNode)e.Node).Value);
						}
					}
				}
			}

			if(_CurrentNode != SelectedNode)
			{
				_CurrentNode = SelectedNode;
			}
		}
		
		/// <summary>
		/// Handles drops only when DragByUserCode is false. The dragged node is detached first,
		/// then added under the node beneath the cursor, or at the top level when there is none.
		/// </summary>
		protected override void OnDragDrop(DragEventArgs drgevent)
		{
			if(_DragByUserCode==false)
			{
				if(drgevent.Data.GetDataPresent(typeof(XTreeNode)))
				{
					TreeNode node = drgevent.Data.GetData(typeof(XTreeNode)) as TreeNode;
					node.Remove();
					// Drop coordinates are in screen space and must be converted before GetNodeAt.
					Point pt = PointToClient(new Point(drgevent.X,drgevent.Y));
					TreeNode targetNode = GetNodeAt(pt.X,pt.Y);
					if(targetNode == null)
					{
						//拖放到空节点，则有效
						Nodes.Add(node);
						if(node is XTreeNode)
						{
							//更新父节点值
							((XTreeNode)node).ParentValue = RootValue;
							// The node's ParentValue is updated before its entry is re-stored
							// under its ClassValue, so later lookups find the moved node.
							NodeCellection[((XTreeNode)node).ClassValue] = node;
						}
					}
					else
					{
						targetNode.Nodes.Add(node);
						if(node is XTreeNode && targetNode is XTreeNode)
						{
							//更新父节点值
							((XTreeNode)node).ParentValue = ((XTreeNode)targetNode).ClassValue;
							NodeCellection[((XTreeNode)node).ClassValue] = node;
						}
					}
				}
			}
			
			base.OnDragDrop (drgevent);
		}
		
		/// <summary>
		/// Offers a Move effect only when the drag payload is an XTreeNode.
		/// </summary>
		protected override void OnDragEnter(DragEventArgs drgevent)
		{
			if(_DragByUserCode==false)
			{
				if(drgevent.Data.GetDataPresent(typeof(XTreeNode)))
					drgevent.Effect = DragDropEffects.Move;
			}
			base.OnDragEnter (drgevent);
		}
		
		protected override void OnDragOver(DragEventArgs drgevent)
		{
			if(_DragByUserCode==false)
			{
				if(drgevent.Data.GetDataPresent(typeof(XTreeNode)))
				{
					Point pt = PointToClient(new Point(drgevent.X,drgevent.Y));
					// Expands the hovered node so its children can become drop targets; no Move
					// effect is set while hovering the selected node.
					TreeNode hoverNode = GetNodeAt(pt.X,pt.Y);
					if(hoverNode != null)
						hoverNode.Expand();
					if(SelectedNode != hoverNode)
						drgevent.Effect = DragDropEffects.Move;
				}
			}
            base.OnDragOver(drgevent);
		}

		/// <summary>
		/// The drag payload is the dragged item, so drops of XTreeNode items pass the type test in
		/// OnDragDrop.
		/// </summary>
		protected override void OnItemDrag(ItemDragEventArgs e)
		{
			if(_DragByUserCode==false)
			{
				DoDragDrop(e.Item,DragDropEffects.Move);
			}			

			base.OnItemDrag(e);
		}
		#endregion 

		#region 用户方法
		/// <summary>
		/// Drops only the manager; DataSource still returns the old source, and the next build
		/// produces an empty tree.
		/// </summary>
		public void CutDataSource()
		{
			_CurrencyManager = null;
		}
		
		/// <summary>
		/// Finds the parent by comparing each node's Value as a string with the new node's Tag. For
		/// example, a Tag of "7" matches a node whose Value is 7.
		/// </summary>
		public void AddNode(XTreeNode node)
		{
			foreach(XTreeNode treenode in _NodeCollection.Values)
			{
				// A null Tag or Value throws here.
				if(treenode.Value.ToString().Equals(node.Tag.ToString()))
				{
					node.ParentValue = treenode.ClassValue;
					treenode.Nodes.Add(node);
					treenode.Expand();
					break;
				}
			}
			// The node is registered even when no parent matched, in which case it is not shown.
			_NodeCollection.Add(node.ClassValue,node);
		}

		/// <summary>
		/// Uses the same placement rule as BuildTreeByNC, but top-level nodes go straight into
		/// Nodes and never under a TopNodeText node.
		/// </summary>
		public void AddNode(XTreeNode node,bool addToNC)
		{
			if(node.ParentValue.ToString() == RootValue)
			{
				this.Nodes.Add(node);
			}
			else
			{
				XTreeNode parentNode = (XTreeNode)this.NodeCellection[node.ParentValue];
				if(parentNode==null)
				{
					throw new Exception(string.Format("Node:{0} Invali ParentNode",node.Text));
				}
				parentNode.Nodes.Add(node);
			}
			
			if(addToNC)
				this.NodeCellection.Add(node.ClassValue,node);
		}

		public void AddNodeToNC(XTreeNode node)
		{
			_NodeCollection.Add(node.ClassValue,node);
		}

		/// <summary>
		/// 根据DataRow返回节点
		/// </summary>
		/// <param name="dr">数据行</param>
		/// <param name="fieldName">对应节点值的字段名称</param>
		/// <returns>XTreeNode</returns>
		public XTreeNode FindNode(DataRow dr,string fieldName)
		{
			// Keys on the row's value in fieldName; a missing key returns null.
			return _NodeCollection[dr[fieldName]] as XTreeNode;
		}

		/// <summary>
		/// 根据状态查找节点
		/// </summary>
		/// <param name="CKState"></param>
		/// <returns></returns>
		public XTreeNode[] FindNodesByCheckState(CheckState CKState)
		{
			// Matches are gathered into a plain list, so the displayed hierarchy is left as it is.
			ArrayList nodes = new ArrayList();
			// Walks the dictionary, so registered nodes that are not displayed are included too.
			foreach(XTreeNode treenode in _NodeCollection.Values)
			{
				if(treenode.CheckState == CKState)
				{
					nodes.Add(treenode);
				}
			}
			return (XTreeNode[])nodes.ToArray(typeof(XTreeNode));
		}
		
		/// <summary>
		/// 将所有节点的状态设置为非选定
		/// </summary>
		public void ClearCheckState()
		{
			// Walks the displayed tree recursively, not the dictionary, so nodes that are not
			// shown keep their state.
			foreach(XTreeNode node in this.Nodes)
			{
				node.CheckState = CheckState.Unchecked;
				SetNode(node,CheckState.Unchecked);
			}
		}
		
		private void SetNode(XTreeNode node,CheckState ChState)
		{
			foreach(XTreeNode childNode in node.Nodes)
			{
				childNode.CheckState = ChState;
				SetNode(childNode,ChState);
			}
		}
		
		/// <summary>
		/// A missing key returns null and also clears the selection.
		/// </summary>
		public XTreeNode SelectNodeByClassValue(object classValue)
		{
			XTreeNode node = new XTreeNode();
			node = this.NodeCellection[classValue] as XTreeNode;
			this.SelectedNode = node;
			return node;
		}

		/// <summary>
		/// 根据选择的节点重建所有节点的状态
		/// </summary>
		public void ReBuiltNodeState()
		{
			// Processes nodes post-order, so each parent is updated only after its children have
			// been.
			foreach(XTreeNode node in this.Nodes)
			{
				ReBuiltNodeState(node);
			}
		}

		private void ReBuiltNodeState(XTreeNode node)
		{
			if(node.Nodes.Count > 0)
			{
				foreach(XTreeNode childNode in node.Nodes)
				{
					ReBuiltNodeState(childNode);
				}
				UpdateParentState(node);
			}
			else
			{
				UpdateParentState(node);
			}
		}

		/// <summary>
		/// Only a Checked or Indeterminate node changes its parent. The parent becomes
		/// Indeterminate if any sibling with IsAddStateControl is not Checked, and Checked
		/// otherwise. With A Checked and B Unchecked, processing A sets the parent to
		/// Indeterminate, while B changes nothing.
		/// </summary>
		private void UpdateParentState(XTreeNode node)
		{
			if(
				node.CheckState == CheckState.Checked 
				||
				node.CheckState == CheckState.Indeterminate
				)
			{
				if(node.Parent != null)
				{
					bool bIsIndeterminate = false;
					for(int i=0;i<node.Parent.Nodes.Count;i++)
					{
						XTreeNode pChildNode = (XTreeNode)node.Parent.Nodes[i];
						if(pChildNode.IsAddStateControl && pChildNode.CheckState != CheckState.Checked)
						{
							bIsIndeterminate = true;
							break;
						}
					}
					
					if(bIsIndeterminate)
						((XTreeNode)(node.Parent)).CheckState = CheckState.Indeterminate;
					else
						((XTreeNode)(node.Parent)).CheckState = CheckState.Checked;
				}	
			}
		}
		#endregion
	}

	#region XTreeViewDesigner
	/// <summary>
	/// OnHandleCreated replaces StateImageList and the control handles checking itself, so both
	/// properties are hidden from the property grid.
	/// </summary>
	public class XTreeViewDesigner : ControlDesigner
	{ 
        protected override void PreFilterProperties(IDictionary properties)
		{
            base.PreFilterProperties(properties);
            properties.Remove("CheckBoxes");
            properties.Remove("StateImageList");
		}
	}
	#endregion
}
