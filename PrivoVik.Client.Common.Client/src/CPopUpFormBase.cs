using System;
using System.Drawing;
using System.Windows.Forms;

namespace PrivoVik.Client.CollapsiblePanelBar
{
    /// <summary>
    /// Base of the pop-up windows opened under an editor (phrases, pictures). While it is visible
    /// an application message filter watches the mouse and keyboard of the whole program: a click
    /// outside the pop-up and its editor hides it, the wheel and key-ups are passed to the hooks,
    /// Escape hides it.
    /// </summary>
    public class CPopUpFormBase : Form, IMessageFilter
    {
        private const int WM_KEYUP = 0x0101;
        private const int WM_LBUTTONDOWN = 0x0201;
        private const int WM_RBUTTONDOWN = 0x0204;
        private const int WM_MBUTTONDOWN = 0x0207;
        private const int WM_MOUSEWHEEL = 0x020A;
        private const int WM_NCLBUTTONDOWN = 0x00A1;

        /// <summary>
        /// The editor the pop-up belongs to.
        /// </summary>
        protected Control m_Parent;

        private bool m_Filtering;

        public CPopUpFormBase()
        {
            this.FormBorderStyle = FormBorderStyle.None;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.TopMost = true;
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (this.Visible && !m_Filtering)
            {
                Application.AddMessageFilter(this);
                m_Filtering = true;
            }
            else if (!this.Visible && m_Filtering)
            {
                Application.RemoveMessageFilter(this);
                m_Filtering = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (m_Filtering)
            {
                Application.RemoveMessageFilter(this);
                m_Filtering = false;
            }
            base.Dispose(disposing);
        }

        bool IMessageFilter.PreFilterMessage(ref Message m)
        {
            if (!this.Visible)
            {
                return false;
            }
            switch (m.Msg)
            {
                case WM_LBUTTONDOWN:
                case WM_NCLBUTTONDOWN:
                case WM_RBUTTONDOWN:
                case WM_MBUTTONDOWN:
                    MouseButtons button = m.Msg == WM_RBUTTONDOWN ? MouseButtons.Right : m.Msg == WM_MBUTTONDOWN ? MouseButtons.Middle : MouseButtons.Left;
                    Point p = Control.MousePosition;
                    Hook_OnMouseActivity(this, new MouseEventArgs(button, 1, p.X, p.Y, 0));
                    break;
                case WM_MOUSEWHEEL:
                    Point w = Control.MousePosition;
                    int delta = (short)((m.WParam.ToInt64() >> 16) & 0xFFFF);
                    Hook_OnMouseActivity(this, new MouseEventArgs(MouseButtons.None, 0, w.X, w.Y, delta));
                    break;
                case WM_KEYUP:
                    KeyEventArgs k = new KeyEventArgs((Keys)(int)m.WParam.ToInt64() | Control.ModifierKeys);
                    Hook_KeyUp(this, k);
                    return k.Handled;
            }
            return false;
        }

        /// <summary>
        /// A click (screen coordinates in e) outside the pop-up and outside its editor hides the pop-up.
        /// </summary>
        protected virtual void Hook_OnMouseActivity(object sender, MouseEventArgs e)
        {
            if (e.Clicks == 0 || !this.Visible)
            {
                return;
            }
            Point p = new Point(e.X, e.Y);
            if (this.Bounds.Contains(p))
            {
                return;
            }
            if (m_Parent != null && !m_Parent.IsDisposed && m_Parent.Parent != null
                && m_Parent.Parent.RectangleToScreen(m_Parent.Bounds).Contains(p))
            {
                return;
            }
            this.Hide();
        }

        /// <summary>
        /// Escape released anywhere hides the pop-up.
        /// </summary>
        protected virtual void Hook_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && this.Visible)
            {
                this.Hide();
                e.Handled = true;
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                this.Hide();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
