/*
 * Adds a click-to-collapse grip to a docked splitter. ToggleState flips the visibility of
 * ControlToHide. When ExpandParentForm is on and ParentForm is set, it also changes that form's
 * width or height by the hidden control's extent. The mouse handlers send clicks on the grip, or
 * anywhere while collapsed, to ToggleState and block the base drag there; elsewhere the base
 * splitter drags as usual. Collapsed state is not stored but read from ControlToHide.Visible on
 * each use, and painting redraws the grip arrow from it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PrivoVik.Client.Controls
{
    /// <summary>
    /// A splitter with a grip in its middle: a click on the grip hides ControlToHide (collapses)
    /// or shows it again. With ExpandParentForm the form shrinks and grows by the hidden width.
    /// Dragging outside the grip resizes as a normal splitter.
    /// </summary>
    public class CollapsibleSplitter : Splitter
    {
        public enum VisualStyles
        {
            Mozilla, XP, Office2003, Default, VS2003, Explorer, MSDotNet, DoubleLines, Enhanced,
            Land, Lines, Standard, UltraFlat, Visual, VisualStudio2003
        }

        /// <summary>
        /// Length in pixels of the grip along the splitter; its thickness is the splitter's full
        /// width or height.
        /// </summary>
        private const int GripLength = 80;

        private Control m_ControlToHide;
        private bool m_ExpandParentForm;
        private Form m_ParentForm;
        private VisualStyles m_VisualStyle = VisualStyles.Mozilla;

        public CollapsibleSplitter()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            // Zero minimums let a drag shrink the resized control or the remaining area down to
            // nothing.
            MinExtra = 0;
            MinSize = 0;
        }

        [DefaultValue(null)]
        public Control ControlToHide
        {
            get { return m_ControlToHide; }
            set { m_ControlToHide = value; Invalidate(); }
        }

        [DefaultValue(false)]
        public bool ExpandParentForm
        {
            get { return m_ExpandParentForm; }
            set { m_ExpandParentForm = value; }
        }

        /// <summary>
        /// The form resized when ExpandParentForm is set.
        /// </summary>
        [DefaultValue(null)]
        public Form ParentForm
        {
            get { return m_ParentForm; }
            set { m_ParentForm = value; }
        }

        [DefaultValue(VisualStyles.Mozilla)]
        public VisualStyles VisualStyle
        {
            get { return m_VisualStyle; }
            set { m_VisualStyle = value; Invalidate(); }
        }

        private bool IsCollapsed
        {
            get { return m_ControlToHide != null && !m_ControlToHide.Visible; }
        }

        private bool IsVertical
        {
            get { return Dock == DockStyle.Left || Dock == DockStyle.Right; }
        }

        /// <summary>
        /// The grip is centred along the splitter; for example a Left-docked splitter 300 pixels
        /// tall gets a grip from Y = (300 - 80) / 2 = 110 down to 190.
        /// </summary>
        private Rectangle GripBounds
        {
            get
            {
                if (IsVertical)
                    return new Rectangle(0, (Height - GripLength) / 2, Width, GripLength);
                return new Rectangle((Width - GripLength) / 2, 0, GripLength, Height);
            }
        }

        /// <summary>
        /// Hides ControlToHide when shown, shows it when hidden.
        /// </summary>
        public void ToggleState()
        {
            if (m_ControlToHide == null)
                return;
            bool collapse = m_ControlToHide.Visible;
            // The extent is the width for Left or Right docks and the height otherwise. For
            // example, collapsing a 200-pixel-wide control narrows the form by 200, and showing it
            // again widens the form by the control's width at that time.
            int extent = IsVertical ? m_ControlToHide.Width : m_ControlToHide.Height;
            m_ControlToHide.Visible = !collapse;
            if (m_ExpandParentForm && m_ParentForm != null)
            {
                int delta = collapse ? -extent : extent;
                if (IsVertical)
                    m_ParentForm.Width += delta;
                else
                    m_ParentForm.Height += delta;
            }
            Invalidate();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Skipping the base handler keeps a drag from starting on the grip or while collapsed,
            // so the press only leads to the click toggle.
            if (m_ControlToHide != null && (IsCollapsed || GripBounds.Contains(e.Location)))
                return;
            base.OnMouseDown(e);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            // Only the left button toggles; while collapsed any point on the splitter counts, not
            // only the grip.
            if (e.Button == MouseButtons.Left && (IsCollapsed || GripBounds.Contains(e.Location)))
                ToggleState();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            // The cursor is only updated while no button is held, so the cursor of a drag in
            // progress is left alone.
            if (e.Button == MouseButtons.None)
                Cursor = m_ControlToHide != null && (IsCollapsed || GripBounds.Contains(e.Location))
                    ? Cursors.Hand : (IsVertical ? Cursors.VSplit : Cursors.HSplit);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle grip = GripBounds;
            using (Brush back = new SolidBrush(m_VisualStyle == VisualStyles.Office2003 ? SystemColors.ControlLight : SystemColors.ControlDark))
                e.Graphics.FillRectangle(back, grip);
            // The arrow points the way the grip moves the splitter: towards ControlToHide to
            // collapse it, away from it to expand it.
            bool towardsStart = (Dock == DockStyle.Left || Dock == DockStyle.Top) != IsCollapsed;
            Point c = new Point(grip.X + grip.Width / 2, grip.Y + grip.Height / 2);
            Point[] arrow;
            if (IsVertical)
                arrow = towardsStart
                    ? new Point[] { new Point(c.X + 2, c.Y - 4), new Point(c.X + 2, c.Y + 4), new Point(c.X - 2, c.Y) }
                    : new Point[] { new Point(c.X - 2, c.Y - 4), new Point(c.X - 2, c.Y + 4), new Point(c.X + 2, c.Y) };
            else
                arrow = towardsStart
                    ? new Point[] { new Point(c.X - 4, c.Y + 2), new Point(c.X + 4, c.Y + 2), new Point(c.X, c.Y - 2) }
                    : new Point[] { new Point(c.X - 4, c.Y - 2), new Point(c.X + 4, c.Y - 2), new Point(c.X, c.Y + 2) };
            e.Graphics.FillPolygon(SystemBrushes.ControlText, arrow);
        }
    }
}
