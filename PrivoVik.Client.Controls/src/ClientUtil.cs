/*
 * Small static helpers for toolbars and for turning setting strings into colors, sizes and
 * text-image layouts. The toolbar helper matches items by the string form of their Tag.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace PrivoVik.Client.Controls
{
    public class ClientUtil
    {
        /// <summary>
        /// If disable is null, every item is enabled first. An item whose Tag matches an entry in
        /// enable is enabled; otherwise an item matching disable is disabled. Items with a null
        /// Tag, or matching neither list, keep their state. enable is looped over for each item, so
        /// it must not be null when the toolbar has items.
        /// </summary>
        public static void SetToolBarState(ToolStrip toolbar, string[] enable, string[] disable)
        {
            bool enableflag;
            if (disable == null)
            {
                foreach (ToolStripItem btn in toolbar.Items)
                {
                    btn.Enabled = true;
                }
            }
            foreach (ToolStripItem btn in toolbar.Items)
            {
                enableflag = false;
                foreach (string enabletag in enable)
                {
                    if (btn.Tag == null)
                    {
                        break;
                    }
                    if (btn.Tag.ToString().Equals(enabletag))
                    {

                        btn.Enabled = true;
                        enableflag = true;
                        break;
                    }
                }
                if (!enableflag && disable != null)
                {
                    foreach (string disabletag in disable)
                    {
                        if (btn.Tag == null)
                        {
                            break;
                        }
                        if (btn.Tag.ToString().Equals(disabletag))
                        {
                            btn.Enabled = false;
                            break;
                        }
                    }
                }
            }
        }

        public static Color TransStringToColor(string color)
        {
            // The hex text is read as a 32-bit ARGB value: "FF0000FF" gives opaque blue, while
            // "0000FF" has alpha 0 and gives a fully transparent blue.
            return Color.FromArgb(int.Parse(color, System.Globalization.NumberStyles.HexNumber));
        }

        public static Size TransStringToSize(string size)
        {
            // Expects "width,height", for example "16,16".
            string[] wmh = size.Split(new char[] { ',' });
            return new Size(int.Parse(wmh[0]), int.Parse(wmh[1]));
        }

        public static TextImageRelation TransTIRToSize(string relation)
        {
            // Matching is exact and case-sensitive. Any other text falls back to ImageAboveText.
            if (relation == TextImageRelation.ImageAboveText.ToString())
                return TextImageRelation.ImageAboveText;
            else if (relation == TextImageRelation.ImageBeforeText.ToString())
                return TextImageRelation.ImageBeforeText;
            else if (relation == TextImageRelation.Overlay.ToString())
                return TextImageRelation.Overlay;
            else if (relation == TextImageRelation.TextAboveImage.ToString())
                return TextImageRelation.TextAboveImage;
            else if (relation == TextImageRelation.TextBeforeImage.ToString())
                return TextImageRelation.TextBeforeImage;

            return TextImageRelation.ImageAboveText;

        }
    }
}
