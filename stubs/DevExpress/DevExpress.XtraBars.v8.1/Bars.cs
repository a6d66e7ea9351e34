// Replacement for the DevExpress v8.1 bar manager and popup menu, written for this project on
// System.Windows.Forms: a PopupMenu is shown as a ContextMenuStrip whose entries raise the items' ItemClick.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
	public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

	public class ItemClickEventArgs : EventArgs
	{
		public ItemClickEventArgs(BarItem item) { Item = item; }
		public BarItem Item { get; private set; }
	}

	public class BarItem : Component
	{
		private bool enabled = true;

		public int Id { get; set; }
		public string Name { get; set; }
		public string Caption { get; set; }
		public string Hint { get; set; }
		public Image Glyph { get; set; }
		public bool Enabled { get { return enabled; } set { enabled = value; } }
		public BarManager Manager { get; set; }

		public event ItemClickEventHandler ItemClick;

		/// <summary>Raises ItemClick on the item, then on its manager; a disabled item does nothing.</summary>
		public void PerformClick()
		{
			if (!Enabled) return;
			ItemClickEventArgs e = new ItemClickEventArgs(this);
			if (ItemClick != null) ItemClick(this, e);
			if (Manager != null) Manager.RaiseItemClick(e);
		}
	}

	public class BarButtonItem : BarItem
	{
	}

	public class BarDockControl : Control
	{
		public BarDockControl() { Size = Size.Empty; }
	}

	public class BarManager : Component, ISupportInitialize
	{
		private readonly List<BarDockControl> dockControls = new List<BarDockControl>();

		public BarManager() { Items = new BarItems(this); }
		public BarManager(IContainer container) : this() { if (container != null) container.Add(this); }

		public Control Form { get; set; }
		public int MaxItemId { get; set; }
		public List<BarDockControl> DockControls { get { return dockControls; } }
		public BarItems Items { get; private set; }

		public event ItemClickEventHandler ItemClick;
		internal void RaiseItemClick(ItemClickEventArgs e) { if (ItemClick != null) ItemClick(this, e); }

		public void BeginInit() { }
		public void EndInit() { }
	}

	public class BarItems : List<BarItem>
	{
		private readonly BarManager manager;
		internal BarItems(BarManager manager) { this.manager = manager; }
		public new void Add(BarItem item) { item.Manager = manager; base.Add(item); }
		public void AddRange(BarItem[] items) { foreach (BarItem item in items) Add(item); }
	}

	public class LinkPersistInfo
	{
		public LinkPersistInfo(BarItem item) { Item = item; }
		public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
		public BarItem Item { get; private set; }
		public bool BeginGroup { get; set; }
	}

	public class PopupMenu : Component, ISupportInitialize
	{
		private readonly List<LinkPersistInfo> links = new List<LinkPersistInfo>();
		private ContextMenuStrip menu;

		public PopupMenu() { }
		public PopupMenu(IContainer container) { if (container != null) container.Add(this); }

		public string Name { get; set; }
		public BarManager Manager { get; set; }
		public List<LinkPersistInfo> LinksPersistInfo { get { return links; } }

		public void BeginInit() { }
		public void EndInit() { }

		/// <summary>Shows the items as a context menu at a screen point.</summary>
		public void ShowPopup(Point screenPoint)
		{
			HidePopup();
			menu = new ContextMenuStrip();
			foreach (LinkPersistInfo link in links)
			{
				if (link.BeginGroup && menu.Items.Count > 0) menu.Items.Add(new ToolStripSeparator());
				BarItem item = link.Item;
				ToolStripMenuItem entry = new ToolStripMenuItem(string.IsNullOrEmpty(item.Caption) ? item.Name : item.Caption, item.Glyph);
				entry.Enabled = item.Enabled;
				entry.Click += delegate { item.PerformClick(); };
				menu.Items.Add(entry);
			}
			menu.Show(screenPoint);
		}

		public void HidePopup() { if (menu != null) { menu.Close(); menu = null; } }
	}
}
