using System.Data;
using System.Windows.Forms;
using PrivoVik.Client.Common.Client;

namespace PrivoVik.MainConsole
{
    /// <summary>
    /// 菜单模块列表项: a menu module (a MenuModule row: Caption, XMLPath, ImgName) in the console's list.
    /// Standard modules cannot be edited or deleted; the user's own are marked IsStandard = false.
    /// </summary>
    public class CMenuGroupItem : ListViewItem
    {
        private CMenuGroupInfo m_MenuGroupInfo;
        private bool m_IsStandard = true;

        public CMenuGroupItem(DataRow drw)
        {
            m_MenuGroupInfo = new CMenuGroupInfo(drw);
        }

        public CMenuGroupInfo MenuGroupInfo
        {
            get { return m_MenuGroupInfo; }
        }

        public bool IsStandard
        {
            get { return m_IsStandard; }
            set { m_IsStandard = value; }
        }
    }
}
