using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using PrivoVik.Client.Common.Client;
using PrivoVik.Common;
using PrivoVik.EmailManage.Common;

namespace PrivoVik.EmailManage.Client
{
	/// <summary>
	/// The folder tree of the mail window (written for this project from its callers): one top node per account
	/// of the user, its folders from em_emailbox below it; each node's Tag is a MailBoxTag.
	/// </summary>
	public class EmailBoxList : UserControl
	{
		private readonly TreeView tree = new TreeView();
		public bool isdragEnter;
		public bool isdragEnterList;

		public event EventHandler<TreeViewEventArgs> ListAfterSelect;
		public event EventHandler changeDv;

		public EmailBoxList()
		{
			tree.Dock = DockStyle.Fill;
			tree.HideSelection = false;
			tree.AllowDrop = true;
			Controls.Add(tree);
			tree.AfterSelect += delegate(object s, TreeViewEventArgs e) { if (ListAfterSelect != null) ListAfterSelect(this, e); };
			tree.DragDrop += delegate { if (isdragEnterList && changeDv != null) changeDv(this, EventArgs.Empty); isdragEnterList = false; };
			tree.DragEnter += delegate(object s, DragEventArgs e) { e.Effect = DragDropEffects.Move; isdragEnter = true; };
		}

		public TreeNode SelectedNode { get { return tree.SelectedNode; } set { tree.SelectedNode = value; } }
		public TreeNodeCollection TreeNodes { get { return tree.Nodes; } }
		public ContextMenuStrip EmailBoxMenu { get { return tree.ContextMenuStrip; } set { tree.ContextMenuStrip = value; } }

		/// <summary>Builds the tree for the user's accounts.</summary>
		public void ShowEmailBoxList(string userId)
		{
			IBizEmailOp op = CApp.CreateObject("PrivoVik.EmailManage.Server.CBizEmailOp") as IBizEmailOp;
			IBizBase boxes = (IBizBase)CApp.CreateObject("PrivoVik.EmailManage.Server.CBizEmEmailbox");
			tree.BeginUpdate();
			tree.Nodes.Clear();
			DataSet addrs = op.GetEmailAddrByUserId(userId);
			Dictionary<string, DataTable> own = new Dictionary<string, DataTable>();
			if (addrs != null && addrs.Tables.Count > 0)
			{
				foreach (DataRow a in addrs.Tables[0].Rows)
				{
					string addr = Convert.ToString(a[0]);
					TreeNode top = tree.Nodes.Add(addr, addr);
					top.Tag = new MailBoxTag(addr, MailBox.Email.ToString(), addr);
					DataSet ds = boxes.SelectByField(CEmEmailboxTags.Emailaddr, addr);
					if (ds == null || ds.Tables.Count == 0) continue;
					AddChildren(top, ds.Tables[0], addr, "");
					own[addr] = ds.Tables[0];
				}
			}
			// the shared customer folder (everyuser, tagged Customer) heads the customer folders of the user's accounts
			foreach (DataRow c in boxes.SelectByField(CEmEmailboxTags.Emailaddr, "everyuser").Tables[0].Select(CEmEmailboxTags.EmailboxTag + " = 'Customer'"))
			{
				TreeNode top = tree.Nodes.Add(Convert.ToString(c[CEmEmailboxTags.EmailboxId]), Convert.ToString(c[CEmEmailboxTags.EmailboxName]));
				top.Tag = new MailBoxTag("everyuser", MailBox.Customer.ToString(), top.Text);
				foreach (KeyValuePair<string, DataTable> a in own) AddChildren(top, a.Value, a.Key, top.Name);
			}
			tree.ExpandAll();
			tree.EndUpdate();
			if (tree.Nodes.Count > 0) tree.SelectedNode = tree.Nodes[0];
		}

		private void AddChildren(TreeNode parent, DataTable t, string addr, string parentId)
		{
			// a folder added on the account's node has the account as its parent
			DataView v = new DataView(t, string.Format("ISNULL({0},'') IN ('{1}', '{2}')", CEmEmailboxTags.Parentid, parentId.Replace("'", "''"), (parentId.Length == 0 ? addr : parentId).Replace("'", "''")),
				t.Columns.Contains(CEmEmailboxTags.BoxOrder) ? CEmEmailboxTags.BoxOrder : "", DataViewRowState.CurrentRows);
			foreach (DataRowView r in v)
			{
				string name = Convert.ToString(r[CEmEmailboxTags.EmailboxName]);
				string tag = Convert.ToString(r[CEmEmailboxTags.EmailboxTag]);
				TreeNode n = parent.Nodes.Add(Convert.ToString(r[CEmEmailboxTags.EmailboxId]), name);
				n.Tag = new MailBoxTag(addr, tag, name);
				AddChildren(n, t, addr, Convert.ToString(r[CEmEmailboxTags.EmailboxId]));
			}
		}

		private IEnumerable<TreeNode> All(TreeNodeCollection nodes)
		{
			foreach (TreeNode n in nodes)
			{
				yield return n;
				foreach (TreeNode c in All(n.Nodes)) yield return c;
			}
		}

		private static void SetCount(TreeNode n, int count)
		{
			MailBoxTag tag = n.Tag as MailBoxTag;
			string name = tag != null && tag.Text != null ? tag.Text : n.Text;
			n.Text = count > 0 ? string.Format("{0}({1})", name, count) : name;
		}

		/// <summary>Sets the count shown on the node of the given account (empty: every account) and folder.</summary>
		public void UpdateNodeText(string addr, string location, int count)
		{
			foreach (TreeNode n in All(tree.Nodes))
			{
				MailBoxTag tag = n.Tag as MailBoxTag;
				if (tag == null || tag.Tag != location) continue;
				if (string.IsNullOrEmpty(addr) || tag.Email == addr) SetCount(n, count);
			}
		}

		/// <summary>Shows the counts per account on the nodes of the folder; reset clears the others first.</summary>
		public void SetEmailBoxText(Dictionary<string, int> counts, MailBox box, bool reset)
		{
			foreach (TreeNode n in All(tree.Nodes))
			{
				MailBoxTag tag = n.Tag as MailBoxTag;
				if (tag == null || tag.Tag != box.ToString()) continue;
				int c;
				if (counts.TryGetValue(tag.Email ?? "", out c)) SetCount(n, c);
				else if (reset) SetCount(n, 0);
			}
		}
	}
}
