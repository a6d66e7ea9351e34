/*
 * Keeps the box's height matched to its line count: text edits, MaxRow changes and size changes
 * all call FitHeight, which caps the count at MaxRow.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace PrivoVik.Client.Controls
{
    /// <summary>
    /// A rich text box that grows with its text up to MaxRow lines (then scrolls).
    /// </summary>
    public class CRichTextBox : RichTextBox
    {
        private int m_MaxRow = 1;

        [DefaultValue(1)]
        public int MaxRow
        {
            get { return m_MaxRow; }
            set { m_MaxRow = Math.Max(1, value); FitHeight(); }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            FitHeight();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            if (Dock == DockStyle.None)
                FitHeight();
        }

        private void FitHeight()
        {
            if (Dock == DockStyle.Fill || !IsHandleCreated)
                return;
            // Example: text wrapped over 3 lines with MaxRow 2 gives Min(2, 3) = 2 lines, so a
            // 16-pixel font gives a height of 2 * 16 + 6 = 38.
            int lines = Math.Max(1, Math.Min(m_MaxRow, GetLineFromCharIndex(TextLength) + 1));
            int height = lines * Font.Height + 6;
            // Setting Height raises OnSizeChanged and a second FitHeight, which finds the height
            // already equal and stops.
            if (Height != height)
                Height = height;
        }
    }
}
