/*
 * Pops up a picture editor next to a given control and hands the saved picture back to that
 * control when editing ends. ShowForm works as a toggle and stores the anchor control in m_Parent.
 * The picture control's begin-edit event sets isEdit and its end-edit event clears it, so the base
 * mouse hook is bypassed only while an edit is in progress. After end-edit the picture is saved
 * and its value is passed to m_Parent through ISetEditValue, so the anchor given to ShowForm must
 * implement that interface.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PrivoVik.Client.Controls;
using PrivoVik.Client.CollapsiblePanelBar;

using System.Data;
namespace PrivoVik.Client.Common.Client
{
    public partial class FrmPicturePopup : CPopUpFormBase
    {
        private bool isEdit;

        public bool ReadOnly
        {
            get { return cPictureControl1.ReadOnly; }
            set { cPictureControl1.ReadOnly = value; }
        }

        /// <summary>
        /// Reachable only through the DataSet constructor, so the picture control always gets its
        /// data before use.
        /// </summary>
        private FrmPicturePopup()
        {
            InitializeComponent();
            isEdit = false;
        }

        public FrmPicturePopup(DataSet ds)
            : this()
        {
            cPictureControl1.DsPic = ds;
        }


 
        /// <summary>
        /// A popup that is already visible is only hidden. A null control leaves it hidden.
        /// </summary>
        public void ShowForm(Control ctl)
        {
            if (this.Visible)
            {
                this.Visible = false;
                return;
            }

            if (ctl == null)
            {
                return;
            }

            m_Parent = ctl;
            int formwitdh = this.Width;
            int formHeight = this.Height;

            // Places the form 2 pixels left of the control and 1 pixel under its bottom edge, in
            // screen coordinates. The control's Parent must be non-null.
            Point p = m_Parent.Parent.PointToScreen(new Point(m_Parent.Left - 2, m_Parent.Bottom + 1));

            // Right-aligns the form with the control when it would run within 20 pixels of the
            // screen's right side. For example, a 243-wide form at X=1700 on a 1920-wide screen
            // gives 1943 >= 1900, so X becomes 1700 + control width - 243.
            if ((p.X + formwitdh) >= SystemInformation.VirtualScreen.Width - 20)
            {
                p.X = p.X + m_Parent.Width - formwitdh;
            }
            // Flips the form above the control: stepping back over the control's height and the
            // 1-pixel gap reaches its top, and subtracting formHeight puts the form's bottom
            // there.
            if ((p.Y + formHeight) >= SystemInformation.VirtualScreen.Height - 20)
            {
                p.Y = p.Y - m_Parent.Height - 1 - formHeight;
            }

            this.Location = p;
            Visible = true;
        }

        /// <summary>
        /// While an edit is in progress, the mouse activity skips the base handling entirely.
        /// </summary>
        protected override void Hook_OnMouseActivity(object sender, MouseEventArgs e)
        {
            if (!isEdit)
            {
                base.Hook_OnMouseActivity(sender, e);
            }
        }

        private void cPictureControl1_OnControlBeginEdit(object sender, EventArgs e)
        {
            isEdit = true;
        }

        private void cPictureControl1_OnControlEndEdit(object sender, CPictureEndEditArgs e)
        {
            isEdit = false;
            // Saves under the key carried by the end-edit event, not the one last shown, and
            // writes the result straight into the anchor control.
            string value = cPictureControl1.SavePicture(e.KeyId);
            (m_Parent as ISetEditValue).SetEditValue(value);
        }

        public void ShowPicture(string keyid)
        {
            cPictureControl1.ShowPicture(keyid);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Visible = false;
        }

        public void SaveData()
        {
            cPictureControl1.SaveData();
        }
    }
}
