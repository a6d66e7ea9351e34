/*
 * Saves and restores DevExpress grid layouts as XML files, and adds a right-click menu for named
 * layout schemes. The default layout lives in a per-user folder under the startup path, in a file
 * named after the hosting form and the grid. Restore skips a file whose layout version differs
 * from the grid's. Named schemes live in a separate per-grid folder that is not split by user.
 * RestoreGridLayout(grid) or GetGrid must run before the menu handlers, because the handlers act
 * on the grid held in grd and the load item held in loadItem.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Zaldevan.Common.CLib;
using PrivoVik.Common;
using PrivoVik.Client.Controls;
using ContextMenuStrip = System.Windows.Forms.ContextMenuStrip;
using MessageBox = System.Windows.Forms.MessageBox;

namespace PrivoVik.Client.Common.Client
{
    /// <summary>
    /// 网格布局管理
    /// </summary>
    public class CGridLayoutManager
    {
        /// <summary>
        /// 网格初始化时候的布局
        /// </summary>
        /// <param name="grdCtl"></param>
        public void RestoreGridOriginalityLayout(GridControl grdCtl)
        {
            // The cast is unchecked, so a main view that is not a GridView throws. Columns get
            // visible indexes 0, 1, 2 and so on in collection order, so every column is shown
            // again in its declared order, undoing hidden or moved columns.
            GridView grdView = (GridView)grdCtl.MainView;
            int indexOfVisible = 0;
            foreach (DevExpress.XtraGrid.Columns.GridColumn gc in grdView.Columns)
            {
                gc.VisibleIndex = indexOfVisible++;
            }
        }

        /// <summary>
        /// 布局文件路径
        /// </summary>
        public string CurrentLayoutPath
        {
            get
            {
                // The path is built once per manager and then cached, and the folder is created on
                // first use: StartupPath, then GridStyle\ and the session user id. A later change
                // of session user does not change the cached path.
                if (m_CurrentLayoutPath == null || m_CurrentLayoutPath == "")
                {
                    string layOutFilePath = CApp.StartupPath + "GridStyle\\" + CApp.CurrentSession.UserId;
                    if (!Directory.Exists(layOutFilePath))
                    {
                        Directory.CreateDirectory(layOutFilePath);
                    }
                    this.m_CurrentLayoutPath = layOutFilePath;
                }
                return m_CurrentLayoutPath;
            }

        }

        /// <summary>
        /// Per-user default layout folder; it stays null until CurrentLayoutPath is first read.
        /// </summary>
        private string m_CurrentLayoutPath;

        /// <summary>
        /// 保存网格布局
        /// </summary>
        /// <param name="grid">网格控件</param>
        public bool SaveGridLayout(GridControl grid)
        {
            // Saves to the default per-user file for this grid, which is the same name
            // RestoreGridLayout(grid) reads.
            string layoutFileName = this.GetLayoutFileName(grid);
            return this.SaveGridLayout(grid, layoutFileName);
        }

        /// <summary>
        /// 保存网格布局
        /// </summary>
        /// <param name="grid">网格控件</param>
        /// <param name="layoutFileName">布局文件名称(全称)</param>
        public bool SaveGridLayout(GridControl grid, string layoutFileName)
        {
            // Any failure while writing, such as a missing folder or a locked file, shows up only
            // as false.
            try {
                grid.MainView.SaveLayoutToXml(layoutFileName);
                return true;
            }
            catch {
                return false;
            }
        }

        /// <summary>
        /// 从布局文件中恢复网格布局
        /// </summary>
        /// <param name="grid">网格控件</param>
        public bool RestoreGridLayout(GridControl grid)
        {
            // grd and loadItem are instance fields, so one manager serves one grid at a time. The
            // scheme menu handlers act on the last grid passed in here or to GetGrid.
            grd = grid;
            // Builds a two-item menu. Save asks for a scheme name and writes the current layout.
            // Get is filled by GetMenun with one entry per saved scheme file.
            ContextMenuStrip schemeMenu = new ContextMenuStrip();
            ToolStripMenuItem[] smuItem = new ToolStripMenuItem[2];
            smuItem[0] = new ToolStripMenuItem();
            smuItem[0].Text = "保存方案";
            smuItem[0].Name = "Save";
            smuItem[0].Click += Save_Click;
            smuItem[1] = new ToolStripMenuItem();
            smuItem[1].Text = "加载方案";
            smuItem[1].Name = "Get";
            loadItem = smuItem[1];
            // Fills the load item from the scheme folder before the items are attached. GetMenun
            // also uses grd.ContextMenuStrip and swallows any exception it meets.
            GetMenun();
            schemeMenu.Items.AddRange(smuItem);
            // A grid without a menu gets the new one. A grid that already has a menu with a
            // different name gets the two items appended to it instead.
            if (grid.ContextMenuStrip == null)
            {
                grid.ContextMenuStrip = schemeMenu;
            }
            else if (grid.ContextMenuStrip.Name != schemeMenu.Name)
            {
                grid.ContextMenuStrip.Items.AddRange(smuItem);
            }
            grd = grid;
            // The default file is restored last, after the menu set-up.
            string layoutFileName = this.GetLayoutFileName(grid);
            return this.RestoreGridLayout(grid, layoutFileName);
        }

        /// <summary>
        /// 是否需要反序列化
        /// </summary>
        /// <param name="grid">网格控件</param>
        /// <param name="layoutFileName">文件名</param>
        /// <returns>true为需要false为不需要</returns>
        private bool NeedDeserialize(GridControl grid, string layoutFileName)
        {
            // Without a grid or a view there is nothing to restore into.
            if (grid == null || grid.MainView == null)
            {
                return false;
            }
            // An empty layout version on the grid accepts any file. Otherwise the file must carry
            // the same version: grid version "2" with a file saved under "1" gives false, so the
            // stored layout is ignored and the designed one is kept.
            string gridLayoutVersionNo = grid.MainView.OptionsLayout.LayoutVersion;
            if (gridLayoutVersionNo == null || gridLayoutVersionNo == string.Empty)
            {
                return true;
            }
            string fileVersionNo = GetLayoutFileVersionNo(layoutFileName);
            return gridLayoutVersionNo == fileVersionNo;
        }

        /// <summary>
        /// 获取文件版本号
        /// </summary>
        /// <param name="fileName">文件名称</param>
        /// <returns></returns>
        private string GetLayoutFileVersionNo(string fileName)
        {
            // Scans the XML for the first property element whose name attribute is #LayoutVersion
            // and takes its text, falling back to its value attribute. Returns an empty string
            // when none is found, and that never equals a non-empty grid version.
            FileStream fileStream=new FileStream(fileName, FileMode.Open, FileAccess.Read);
            XmlTextReader reader = new XmlTextReader(fileStream);
            // Stops the reader from resolving external resources named in the file.
            reader.XmlResolver = null;
            string versionNo = "";
            try
            {
            while (reader.Read())
            {
                if (reader.IsStartElement() && reader.AttributeCount > 0)
                {
                    if (reader.Name != "property")
                    {
                    }
                    else
                    {
                        string pName = reader.GetAttribute("name");
                        if (pName == "#LayoutVersion")
                        {
                            string pValue = reader.ReadString();
                            if (pValue == null)
                            {
                                pValue = reader.GetAttribute("value");
                            }
                            if (pValue == null)
                            {
                                break;
                            }
                            else
                            {
                                versionNo = pValue.ToString();
                                break;
                            }
                        }
                    }
                }
            }
            }
            finally
            {
                // Reader and stream are closed even when reading throws. The exception still
                // reaches the caller, where RestoreGridLayout turns it into false.
                reader.Close();
                fileStream.Close();
            }
            return versionNo;
        }

        /// <summary>
        /// 从文件中恢复网格的布局
        /// </summary>
        /// <param name="grid">网格控件</param>
        /// <param name="layoutFileName">布局文件名(全称)</param>
        public bool RestoreGridLayout(GridControl grid, string layoutFileName)
        {
            try
            {
                // A missing file, a version mismatch or any error while reading all give false and
                // leave the grid's current layout in place.
                if (!System.IO.File.Exists(layoutFileName))
                {
                    return false;
                }
                if (!this.NeedDeserialize(grid, layoutFileName))
                {
                    return false;
                }
                grid.MainView.RestoreLayoutFromXml(layoutFileName);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 获取文件名
        /// </summary>
        /// <param name="grid">网格控件</param>
        /// <returns></returns>
        private string GetLayoutFileName(Control grid)
        {
            // The file name is the grid name prefixed by its form's id. For example, grid grdMain
            // on a form tagged Orders gives Orders.grdMain.xml.
            string fileName = grid.Name;
            GetGridControlId(grid, ref fileName);
            // Adds a backslash only when the folder path does not already end with one.
            if (CurrentLayoutPath.LastIndexOf(@"\") == this.CurrentLayoutPath.Length - 1)
            {
                return CurrentLayoutPath + fileName + ".xml";
            }
            return CurrentLayoutPath + "\\" + fileName + ".xml";
        }

        /// <summary>
        /// 获取控件的ID
        /// </summary>
        /// <param name="grid">网格控件</param>
        /// <param name="name">名称</param>
        private void GetGridControlId(Control grid, ref string name)
        {
            // A control without a parent keeps its bare name.
            if (grid.Parent == null)
                return;
            // Walks up the container chain until a Form is reached; intermediate containers such
            // as user controls add nothing to the name. The form's Tag is preferred, and its Name
            // is used when the Tag is null or empty.
            ContainerControl containerControl = grid.Parent.GetContainerControl() as ContainerControl;
            if (containerControl != null)
            {
                if (containerControl is Form)
                {
                    if (containerControl.Tag != null && containerControl.Tag.ToString() != string.Empty)
                    {
                        name = containerControl.Tag.ToString() + "." + name;
                    }
                    else
                    {
                        name = containerControl.Name + "." + name;
                    }
                }
                else
                {
                    this.GetGridControlId(containerControl, ref name);
                }
            }
        }

        /// <summary>
        /// Applies banded rows from the current style: even rows take the style's grid colour and
        /// odd rows are white. When that colour is named White, in any letter case, the grid is
        /// left unchanged.
        /// </summary>
        public static void SetGridStyle(GridControl grdCtl)
        {
            GridView grdView = (GridView)grdCtl.MainView;
            if (grdView == null)
                return;
            if (CStyleUtil.CurrentStyle.GridControlColor.Name.ToUpper() == "WHITE")
                return;
            grdView.OptionsView.EnableAppearanceEvenRow = true;
            grdView.Appearance.EvenRow.BackColor = CStyleUtil.CurrentStyle.GridControlColor;
            grdView.Appearance.EvenRow.BackColor2 = CStyleUtil.CurrentStyle.GridControlColor;
            grdView.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            grdView.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            grdView.Appearance.EvenRow.Options.UseBackColor = true;

            grdView.OptionsView.EnableAppearanceOddRow = true;
            grdView.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            grdView.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
            grdView.Appearance.OddRow.Options.UseBackColor = true;
        }

        #region 增加保存功能

        private void Save_Click(object sender, EventArgs e)
        {
            try
            {
                // Schemes go to a per-grid folder, not the per-user one. The suggested name counts
                // the loaded entries, so two entries propose 方案3. The box is placed 400 and 300
                // pixels right of and below the grid's location.
                string fname = GetGridFile(grd);
                string schemeName = Microsoft.VisualBasic.Interaction.InputBox("请输入文件名", "请输入文件名", "方案" + (loadItem.DropDownItems.Count + 1).ToString(), grd.Location.X+400, grd.Location.Y+300);
                // An empty name, as from cancelling the box, saves nothing.
                if (schemeName == string.Empty)
                {
                    return;
                }
                string filename = fname + "\\" + schemeName + ".xml";
                grd.MainView.SaveLayoutToXml(filename);
                // Rebuilds the load list so the new scheme shows up at once.
                GetMenun();
            }
            catch { }
        }
        private void Get_Click(object sender, EventArgs e)
        {
            try
            {
                // The clicked entry's Tag holds the full file name set by GetMenun. Errors while
                // loading are ignored.
                string fname = GetGridFile(grd);
                grd.MainView.RestoreLayoutFromXml(fname + "\\" + ((ToolStripMenuItem)sender).Tag);
            }
            catch { }
        }

        private string GetGridFile(Control grid)
        {
            // The folder is StartupPath, then GridStyle and the form-qualified grid name, and it
            // is created if absent. If creating it fails the path is still returned, and later
            // reads or writes there fail inside their own catch blocks.
            string fname = CApp.StartupPath + "GridStyle";
            try
            {
                string name = grid.Name;
                GetGridControlId(grid, ref name);
                fname = fname + "\\" + name;
                if (!Directory.Exists(fname))
                {
                    Directory.CreateDirectory(fname);
                }
            }
            catch { }
            return fname;
        }

        private void GetMenun()
        {
            try
            {
                string fname = GetGridFile(grd);
                DirectoryInfo dif = new DirectoryInfo(fname);
                FileInfo[] files = dif.GetFiles();
                // Cleared first so repeated calls do not duplicate entries.
                loadItem.DropDownItems.Clear();
                if (files.Length > 0)
                {
                    foreach (FileInfo f in files)
                    {
                        ToolStripMenuItem itemName = new ToolStripMenuItem();
                        // The menu text is the file name up to its first dot, so 方案1.xml shows as
                        // 方案1. The Tag keeps the whole name for Get_Click.
                        itemName.Text = f.Name.Substring(0, f.Name.IndexOf("."));
                        itemName.Tag = f.Name;
                        itemName.Name = itemName.Text;
                        itemName.Click += Get_Click;
                        loadItem.DropDownItems.Add(itemName);
                    }
                }
                // Removing and re-adding by key moves the load item to the end of the menu and
                // keeps a single copy of it.
                if (grd.ContextMenuStrip.Items.ContainsKey(loadItem.Name))
                {
                    grd.ContextMenuStrip.Items.RemoveByKey(loadItem.Name);
                    grd.ContextMenuStrip.Items.Add(loadItem);
                }
                else
                {
                    grd.ContextMenuStrip.Items.Add(loadItem);
                }
            }
            catch { }
        }
        #endregion

        /// <summary>
        /// The grid the scheme menu handlers currently act on; each RestoreGridLayout(grid) or
        /// GetGrid call replaces it.
        /// </summary>
        GridControl grd;
        /// <summary>
        /// The load menu item whose drop-down lists the saved schemes; it is shared across calls
        /// and rebuilt by GetMenun.
        /// </summary>
        ToolStripMenuItem loadItem;
        /// <summary>
        /// 获取Grid控件名称
        /// </summary>
        /// <param name="grid"></param>
        public void GetGrid(GridControl grid)
        {
            // Points the menu handlers at another grid and reloads the scheme list from that
            // grid's folder.
            grd = grid;
            GetMenun();
        }
    }
 
}
