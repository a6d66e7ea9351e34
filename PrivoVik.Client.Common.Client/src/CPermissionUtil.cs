/*
 * Works out which controls the current user may use, and hides tool strip items they may not.
 * Every property loads once and is cached in a static field; nothing here resets them. A map from
 * control tag to permission id is built from the rows with permission_type 2 in
 * StandardPermissions.xml. The user's permission ids come from the roles returned by server
 * objects made through CApp.CreateObject. GrantControlPermission checks a control tag against the
 * map and that list, and CheckToolStripPermission runs it over each tagged tool strip item.
 */
using System;

using System.Data;
using System.IO;

using System.Windows.Forms;

using PrivoVik.Common;

using PrivoVik.Permission.Common;

namespace PrivoVik.Client.Common.Client
{
    public class CPermissionUtil
    {
        private static DataSet m_dsPermissionAll;
        public static DataSet dsPermissionAll
        {
            get
            {
                // The file is read only on first access. If the file is missing, an empty DataSet
                // is cached, and later calls do not look for the file again.
                if (m_dsPermissionAll == null)
                {
                    m_dsPermissionAll = new DataSet();
                    // The path is joined by plain concatenation, so CApp.StartupPath must already
                    // end with a separator.
                    if (File.Exists(CApp.StartupPath + @"MenuSolution\StandardPermissions.xml"))
                    {
                        m_dsPermissionAll.ReadXml(CApp.StartupPath + @"MenuSolution\StandardPermissions.xml");
                    }
                }
                return m_dsPermissionAll;
            }
        }

        private static System.Collections.Hashtable m_htControlPermission;
        public static System.Collections.Hashtable htControlPermission
        {
            get
            {
                if (m_htControlPermission == null)
                {
                    m_htControlPermission = new System.Collections.Hashtable();
                    // If there is no bs_permission table, an empty array is used, which leaves the
                    // map empty.
                    DataRow[] drColl = dsPermissionAll.Tables["bs_permission"] == null ? new DataRow[0] : dsPermissionAll.Tables["bs_permission"].Select("permission_type=2");
                    foreach (DataRow row in drColl)
                    {
                        // Rows with a blank control_tag are skipped. When two rows share a tag,
                        // the later row overwrites the earlier one.
                        if (row["control_tag"].ToString() == "")
                            continue;
                        m_htControlPermission[row["control_tag"].ToString()] = row["permission_id"].ToString();
                    }
                }
                return m_htControlPermission;
            }
        }

        private static DataSet m_dsOwnPermission;
        public static DataSet dsOwnPermission
        {
            get
            {
                if (m_dsOwnPermission == null)
                {
                    //  获取当前用户，得到权限
                    try
                    {
                        IBizBase objBizBase = (IBizBase)CApp.CreateObject("PrivoVik.Permission.Server.CBizBsRoleUser");
                        // Role rows are looked up by the session's user id. The role ids are then
                        // joined with ';', so roles 3 and 7 give "3;7", and that one string is
                        // passed as the role_id value.
                        DataSet dsRoleUser = objBizBase.SelectByField("user_id", CApp.CurrentSession.UserId);
                        string strRoleID = "";

                        foreach (DataRow row in dsRoleUser.Tables["bs_role_user"].Rows)
                        {
                            strRoleID += (strRoleID == "" ? "" : ";") + row["role_id"].ToString();
                        }

                        if (strRoleID == "")
                        {
                            m_dsOwnPermission.Merge(new CDsBsPermission());
                        }
                        else
                        {
                            objBizBase = (IBizBase)CApp.CreateObject("PrivoVik.Permission.Server.CBizBsRolePermission");
                            m_dsOwnPermission = objBizBase.SelectByField("role_id", strRoleID);
                        }
                    }
                    catch
                    {
                        // If any step of the lookup throws, an empty CDsBsRolePermission is
                        // cached. The property never returns null, and a failure is not retried.
                        m_dsOwnPermission = new CDsBsRolePermission();
                    }
                }
                return m_dsOwnPermission;
            }
        }

        private static System.Collections.ArrayList m_alOwnPermission;                                  //  权限保存
        public static System.Collections.ArrayList alOwnPermission                                      //  权限筛选
        {
            get
            {
                if (m_alOwnPermission == null)
                {
                    m_alOwnPermission = new System.Collections.ArrayList();
                    string strPermission = "";
                    // Blank permission ids are dropped and repeated ids are added only once. The
                    // list is built once from dsOwnPermission.
                    foreach (DataRow row in dsOwnPermission.Tables["bs_role_permission"].Rows)
                    {
                        strPermission = row["permission_id"].ToString();
                        if (strPermission != "" && !m_alOwnPermission.Contains(strPermission))
                            m_alOwnPermission.Add(strPermission);
                    }
                }
                return m_alOwnPermission;
            }
        }

        public static bool GrantPermission(string permissionID)                                         //  判断是否授予备选权限
        {
            // This is an exact, case-sensitive string match against the user's permission ids.
            return alOwnPermission.Contains(permissionID);
        }

        public static bool GrantControlPermission(string controlTag)                                    //  判断是否授予控件权限
        {
            // Access is allowed by default: a tag that is missing or not registered as a control
            // permission counts as granted. For example, "Order.Save" with no map entry gives
            // true. If it maps to "105", the result is true only when "105" is in alOwnPermission.
            if (controlTag == null || controlTag == "" || !htControlPermission.Contains(controlTag))    //  如果标签为空，或者标签不在备选权限类表里
                return true;                                                                            //  将其权限为“授权”
            return alOwnPermission.Contains(htControlPermission[controlTag].ToString());
        }

        /// <summary>
        /// Each item is checked under the key tag + "." + item.Tag, so form tag "Order" and item
        /// tag "Save" give "Order.Save". Items are only ever hidden, never shown again, and other
        /// item types are ignored.
        /// </summary>
        public static void CheckToolStripPermission(string tag, ToolStrip tlp)
        {
            if (tag == null || tag == "")
                return;
            foreach (ToolStripItem item in tlp.Items)
            {
                // Items with no Tag are skipped, so untagged items are never hidden here.
                if (item.Tag == null)  //如果此项为分割线
                    continue;
                if (item is ToolStripButton)
                {
                    if (!CPermissionUtil.GrantControlPermission(tag + "." + item.Tag.ToString()))
                        item.Visible = false;
                }

                else if (item is ToolStripDropDownButton)
                {
                    // A drop-down button that is already hidden is left as it is. A visible one is
                    // hidden unless at least one tagged menu subitem is granted, so a drop-down
                    // with no tagged menu items is hidden too.
                    if (item.Visible)
                    {
                        bool blnHasMenu = false;
                        foreach (ToolStripItem subItem in ((ToolStripDropDownButton)item).DropDownItems)
                        {
                            if (subItem.Tag == null)    //如果此项为分割线
                                continue;
                            if (subItem is ToolStripMenuItem)
                            {
                                if (!CPermissionUtil.GrantControlPermission(tag + "." + subItem.Tag.ToString()))
                                    subItem.Visible = false;
                                else
                                    blnHasMenu = true;
                            }
                        }
                        if (!blnHasMenu)
                            item.Visible = false;
                    }
                }

                else if (item is ToolStripSplitButton)
                {
                    if (item is ToolStripSplitButton)
                    {
                        // The split button is checked on its own, apart from its subitems. It
                        // stays visible even if all of its subitems are hidden.
                        if (!CPermissionUtil.GrantControlPermission(tag + "." + item.Tag.ToString()))
                            item.Visible = false;
                    }
                    foreach (ToolStripItem subItem in ((ToolStripSplitButton)item).DropDownItems)       //  下拉按钮含有菜单子项
                    {
                        if (subItem.Tag == null)                                                        //  如果为空，或者为分割线
                            continue;
                        if (subItem is ToolStripMenuItem)                                               //  如果子项是菜单子项
                        {
                            if (!CPermissionUtil.GrantControlPermission(tag + "." + subItem.Tag.ToString()))
                                subItem.Visible = false;
                        }
                    }
                }
            }
        }
    }
}
