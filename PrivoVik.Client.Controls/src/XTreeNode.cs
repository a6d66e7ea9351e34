/*
 * Extends the WinForms tree node with three untyped value slots and a tri-state check box drawn
 * through the state image list. UpdateState reads the owning XTreeView's CheckStateControl mode
 * and either toggles the node and updates both descendants and ancestors, toggles and updates
 * descendants only, or recomputes the node from its children before updating ancestors.
 * UpdateTreeStateDown and UpdateTreeStateUp do the propagation, and nodes whose IsAddStateControl
 * is false are left out of sibling comparisons. Parents and children are cast to XTreeNode, so
 * plain TreeNodes in the tree cause cast failures.
 */
using System;
using System.Windows.Forms;

using System.Collections;

namespace PrivoVik.Client.Controls
{
	/// <summary>
	/// Summary description for XTreeNode.
	/// </summary>
	public class XTreeNode:TreeNode
	{
		#region 属性


		private object _Value;
		private object _ParentValue;
		private object _ClassValue;

		/// <summary>
		/// 节点值，实现绑定
		/// </summary>
		public object Value
		{
			get{return this._Value;}
			set{this._Value = value;}
		}

		/// <summary>
		/// 父节点值，实现绑定
		/// </summary>
		public object ParentValue
		{
			get{return this._ParentValue;}
			set{this._ParentValue = value;}
		}

		

		/// <summary>
		/// 类型值
		/// </summary>
		public object ClassValue
		{
			get{return this._ClassValue;}
			set{this._ClassValue = value;}
		}

		/// <summary>
		/// 判断是否为绝对没有子节点的叶子节点
		/// </summary>
        public bool IsLeaf
        {
            // A node counts as a leaf only while it has no child nodes at all, whatever their
            // IsAddStateControl.
            get { return this.FirstNode == null; }
        }

		/// <summary>
		/// 父节点
		/// </summary>
		public XTreeNode XParentNode
		{
			// Null at a root node; throws InvalidCastException if the parent is a plain TreeNode.
			get{return (XTreeNode)this.Parent;}
		}


		

		#endregion


		#region 构造函数
		public XTreeNode():base()
		{
			// State control is on by default, so new nodes take part in propagation unless it is
			// switched off.
			_IsAddStateControl = true;
		}

		public XTreeNode(string text)
			:base(text)
		{
			_IsAddStateControl = true;
			//排序树
			System.Windows.Forms.TreeNode[] List = (System.Windows.Forms.TreeNode[]) System.Collections.ArrayList.Adapter(this.Nodes).ToArray(typeof(System.Windows.Forms.TreeNode)); 

			// The children are copied out through an ArrayList adapter, sorted by Text, then
			// cleared and re-added so the collection holds them in sorted order.
			System.Array.Sort(List, new TreeNodeComparer());

			this.Nodes.Clear(); 

			this.Nodes.AddRange(List); 

		}

		#endregion


		#region CheckStateControl 相关


		private bool _IsAddStateControl;
		private CheckState _checkState = CheckState.Unchecked;


		public virtual CheckState CheckState
		{
			get { return  _checkState ; }
			set 
			{
				_checkState = value;
				// The state image index follows the enum value (Unchecked 0, Checked 1,
				// Indeterminate 2), so the TreeView's state image list needs its images in that
				// order.
				this.StateImageIndex = (int)value;
			}
		}


		/// <summary>
		/// 是否选中了该节点
		/// <remarks>
		/// 这个方法没有什么意义，只是为了和树中绑定看起来比较一致
		/// </remarks>
		/// </summary>
		public bool Checked
		{						
			// Indeterminate also reads as checked; writing true always gives Checked, never
			// Indeterminate.
			get { return _checkState !=System.Windows.Forms.CheckState.Unchecked ;}
			set { CheckState = value ? System.Windows.Forms.CheckState.Checked : System.Windows.Forms.CheckState.Unchecked ;}
		}


		/// <summary>
		/// 更新节点状态
		/// <param name="e">树事件</param>
		/// </summary>
		public void UpdateState(TreeViewCancelEventArgs e)
		{			
			if(this.IsAddStateControl)
			{			
				// Any mode other than the three tested here leaves the node untouched.
				if((this.TreeView as XTreeView).CheckStateControl==CheckStateControl.UpAndDonw)
				{
					switch (CheckState)
					{
						// Checked and Indeterminate both go to Unchecked; only Unchecked goes to
						// Checked.
						case CheckState.Checked: 
						{		
							CheckState = CheckState.Unchecked;	
							break;
						}
						case CheckState.Indeterminate: 
						{
							CheckState = CheckState.Unchecked;
							break;
						}
						case CheckState.Unchecked: 
						{
							CheckState = CheckState.Checked;
							break;
						}
					}
					SetCheckState();
				}
				else if((this.TreeView as XTreeView).CheckStateControl==CheckStateControl.Up)
				{
					this.SetUpState(this);
				}
				else if((this.TreeView as XTreeView).CheckStateControl==CheckStateControl.Down)
				{
					switch (CheckState)
					{
						case CheckState.Checked: 
						{
							CheckState = CheckState.Unchecked;
							break;
						}
						case CheckState.Indeterminate: 
						{
							CheckState = CheckState.Unchecked;
							break;
						}
						case CheckState.Unchecked: 
						{
							CheckState = CheckState.Checked;
							break;
						}
					}
					// Ancestors are not updated in this mode, so a parent can stay out of step
					// with its children.
					UpdateTreeStateDown(this);
				}
			}
		}
			
		/// <summary>
		/// 设置节点的状态
		/// </summary>
		private void SetCheckState()
		{
			// A leaf has nothing below it, so only its ancestors need refreshing; a parent is
			// pushed down first so that the upward pass sees the new child states.
			if(this.IsLeaf)  //叶子节点
			{
				UpdateTreeStateUp(this);
			}
			else
			{
				UpdateTreeStateDown(this);
				UpdateTreeStateUp(this);
			}
		}

		/// <summary>
		/// 更新树的状态
		/// </summary>
		/// <param name="node">修改的节点</param>
		private void UpdateTreeStateUp(XTreeNode node)
		{
			if(node.Parent!=null)
			{
				//先判断
				bool isUpdate = false;
				for(int i=0;i<node.XParentNode.Nodes.Count;i++)
				{
					XTreeNode xtn = (XTreeNode)node.XParentNode.Nodes[i];

					// Every level compares against the state of the node the method was first
					// called on, not the state just given to node, and the siblings include node
					// itself. Example: siblings Checked and Unchecked with this Checked give the
					// parent Indeterminate; if both are Checked, the parent gets Checked.
					if(xtn.CheckState!=this.CheckState && xtn.IsAddStateControl)
					{
						isUpdate = true;
						break;
					}
				}
				if(isUpdate)
				{
					node.XParentNode.CheckState = CheckState.Indeterminate;
				}
				else
				{
					node.XParentNode.CheckState = this.CheckState;
				}
				
				// Recursion stops at the root, where Parent is null.
				UpdateTreeStateUp(node.XParentNode);
			}  
		}

		/// <summary>
		/// 更新树的状态
		/// </summary>
		/// <param name="node">修改的节点</param>
		private void UpdateTreeStateDown(XTreeNode node)
		{
			for(int i=0;i<node.Nodes.Count;i++)
			{
				XTreeNode xTreeNode = (XTreeNode)node.Nodes[i];

				//如果为叶子节点，则根据父节点设置，否则，全为这个状态
				if(xTreeNode.IsLeaf)
				{
                    // Leaf children with IsAddStateControl false keep their state; non-leaf
                    // children are always overwritten and then descended into.
                    if (xTreeNode.CheckState != this.CheckState && xTreeNode.IsAddStateControl)
                    {
                        xTreeNode.CheckState = this.CheckState;
                    }
				}
				else
				{
					xTreeNode.CheckState = this.CheckState;
					UpdateTreeStateDown(xTreeNode);
				}
			}
		}


		/// <summary>
		/// 上下的状态设置
		/// </summary>
		/// <param name="node"></param>
		private void SetUpState(XTreeNode node)
		{
			// A childless node is toggled directly; a node with children is not toggled but
			// recomputed from its descendants.
			if(node.Nodes.Count==0)    // 当没有子节点时直接在上面更改
			{
				if(node.CheckState == CheckState.Unchecked)
				{
					node.CheckState = CheckState.Checked;
				}
				else
				{
					node.CheckState = CheckState.Unchecked;
				}
				UpdateTreeStateUp(node);				
			}
			else
			{
				// 把下面的节点也相应的变换一下
				SetUpStateChild(node,node.CheckState);
				UpdateTreeStateUp(node);
			}
		}

		private void SetUpStateChild(XTreeNode node,CheckState State)
		{
			if(node.IsLeaf)  //如果是叶子节点则不继续查找
			{
			}
			else
			{
				int iFirst = -1;   //开始节点
				bool isChecked = false;   //是否为选中状态
				bool isDifferent = false; //是否有不同的状态

				CheckState NowCheckState = State;

				for(int i=0;i<node.Nodes.Count;i++)
				{
					//如果是增加勾选功能的节点，则判断状态是否一致
					XTreeNode xtn = node.Nodes[i] as XTreeNode;

					if(xtn.IsAddStateControl)
					{
						// Children are recomputed first, so each parent is judged on
						// already-updated child states.
						SetUpStateChild(xtn,State);

						if(iFirst == -1)
						{
							// The first controlled child's state becomes the reference that every
							// later child is compared with.
							NowCheckState = xtn.CheckState;
							iFirst = i;
						}

						if(xtn.CheckState == State)
						{
							isChecked = true;
						}

						if(xtn.CheckState!=NowCheckState)
						{
							isDifferent = true;
						}
					}
				}

				// Example: children Checked and Unchecked give Indeterminate; Checked and Checked
				// give Checked. In both remaining branches the node takes the common child state,
				// and with no controlled children it takes State.
				if(isDifferent)
				{
					node.CheckState = CheckState.Indeterminate;
				}
				else if(isChecked)  //有相同的状态
				{					
					if(NowCheckState == CheckState.Unchecked)
					{
						node.CheckState = CheckState.Unchecked;
					}
					if(NowCheckState == CheckState.Indeterminate)
					{
						node.CheckState = CheckState.Indeterminate;
					}
					if(NowCheckState == CheckState.Checked)
					{
						node.CheckState = CheckState.Checked;
					}

				}
				else
				{
					node.CheckState = NowCheckState;
				}
			}
		}


		#endregion
		
		/// <summary>
		/// 全部节点统一设置
		/// </summary>
		/// <param name="state"></param>
		public void SetTreeStateDown(CheckState state)
		{
			// Sets this node, overwrites all descendants, then refreshes ancestors, in the same
			// order SetCheckState uses for a parent.
			this.CheckState = state;

			UpdateTreeStateDown(this);

			UpdateTreeStateUp(this);
		}

		#region IsAddStateControl
		/// <summary>
		/// 是否加载状态控制
		/// </summary>
		public bool IsAddStateControl
		{
			get { return _IsAddStateControl; }
			set { _IsAddStateControl = value; }
		}
		#endregion
	}

	/// <summary>
	/// TreeNodeComparer 的摘要说明。
	/// </summary>
	internal class TreeNodeComparer:IComparer
	{
		public int Compare( object x, object y )
		{
			System.Windows.Forms.TreeNode _x = (System.Windows.Forms.TreeNode) x;
			System.Windows.Forms.TreeNode _y = (System.Windows.Forms.TreeNode) y;

			// A culture-sensitive string comparison; equal texts give 0, and Array.Sort does not
			// keep their original order.
			return _x.Text.CompareTo(_y.Text); //大小比较
		}  
	} //TreeNodeComparer
}
