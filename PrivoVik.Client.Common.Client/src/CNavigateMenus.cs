/*
 * Builds follow-on navigation menu items for a form from an XML list of menu names, and lets each
 * item switch the main form to that menu's screen. InitNavigateMenu filters the list by known
 * menus, by permission and by the current form. Each CNavigateMenuItem holds the target menu name
 * and the form it was built for.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using PrivoVik.Client.Controls;
using PrivoVik.Common;

namespace PrivoVik.Client.Common.Client
{
    /// <summary>
    /// 操作流程菜单
    /// </summary>
    public class CNavigateMenus
    {
        /// <summary>
        /// 初始化操作流程菜单
        /// </summary>
        /// <param name="fileName">配置文件名</param>
        /// <param name="frm">当前窗体</param>
        /// <returns></returns>
        public static CNavigateMenuItem[] InitNavigateMenu(string fileName, frmBase frm)
        {
            // The first table of the file supplies one MenuName per row. An entry is kept only
            // when the menu is known, the user holds its permission, and it is not the form's own
            // menu. Returns null when the file is missing or nothing is kept, never an empty
            // array.
            if (System.IO.File.Exists(CApp.StartupPath + @"NavigateMenu//" + fileName))
            {
               DataSet ds=new DataSet();
               ds.ReadXml(CApp.StartupPath + @"NavigateMenu//" + fileName);
               ArrayList al=new ArrayList();
               
               foreach(DataRow dr in ds.Tables[0].Rows)
               {
                   CMenuInfo menu=CMenuCollection.GetMenuInfo(dr["MenuName"].ToString().Trim());
                   if(menu!=null&&CPermissionUtil.GrantPermission(menu.Permission))
                       if(menu.MenuName!=frm.MenuName)
                           al.Add(new CNavigateMenuItem(menu,frm));
               }
               if(al.Count>0)
               {
                   CNavigateMenuItem[] mens=new CNavigateMenuItem[al.Count];
                   for(int i=0;i<al.Count;i++)
                   {
                       mens[i]=(CNavigateMenuItem)al[i];
                   }
                   return mens;
               }
            }
            //没有找到
            return null;
        }
    }

    /// <summary>
    /// 操作流程菜单项
    /// </summary>
    public class CNavigateMenuItem:ToolStripMenuItem
    {
        private string m_MenuName;

        public string MenuName
        {
            get { return m_MenuName; }
            set { m_MenuName = value; }
        }

        public frmBase ParentForm
        {
            get { return m_ParentForm; }
            set { m_ParentForm = value; }
        }
        private frmBase m_ParentForm;

        public CNavigateMenuItem(CMenuInfo menuInfo,frmBase frm)
        {
            this.Text = menuInfo.Caption;
            this.Image = ImageListManager.GetSmallImage(menuInfo.IMGName);
            this.MenuName = menuInfo.MenuName;
            this.ParentForm = frm;
            Click+=new EventHandler(CNavigateMenuItem_Click);
        }

        private void CNavigateMenuItem_Click(object sender, EventArgs e)
        {
            // If the current form refuses to close, no navigation happens. Otherwise the main form
            // opens the target menu with the parameters the current form supplies.
            if(!this.ParentForm.CanClose())
            {
                return;
            }
            this.ParentForm.MainFrom.NavigateForm(this.MenuName,this.ParentForm.GetNavigateParameter());
        }
    }
}
