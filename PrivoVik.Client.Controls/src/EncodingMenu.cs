/*
 * Builds an "编码" menu listing the encodings that are meant for both browser and mail display, and
 * keeps one of its items checked. Each item's Tag holds the encoding's web name, and CheckByCode
 * uses that Tag to move the check mark.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace PrivoVik.Client.Controls
{
    public class EncodingMenu
    {
        public static ToolStripMenuItem CreateToolStripMenuItem(string defaultCode)
        {
            ToolStripMenuItem result = new ToolStripMenuItem();
            // Unicode is used when GetEncoding throws for an unknown or null name.
            System.Text.Encoding createdCode = Encoding.Unicode;
            try
            {
                createdCode = Encoding.GetEncoding(defaultCode);
            }
            catch
            { }
            result.Text = "编码";
            result.AutoSize = true;
            int lastCodePage = 0;
            EncodingInfo[] infos = System.Text.Encoding.GetEncodings();
            Array.Sort(infos, EncodingCompare);
            foreach (EncodingInfo info in infos)
            {
                if (info.GetEncoding().IsBrowserDisplay && info.GetEncoding().IsMailNewsDisplay)
                {
                    if (lastCodePage == 0)
                        lastCodePage = info.GetEncoding().WindowsCodePage;
                    // The list is sorted by display name, so a separator appears wherever two
                    // neighbouring entries have different Windows code pages.
                    if (!info.GetEncoding().WindowsCodePage.Equals(lastCodePage))
                        result.DropDownItems.Add(new ToolStripSeparator());
                    
                    ToolStripMenuItem subItem = new ToolStripMenuItem();
                    subItem.Text = info.DisplayName;
                    // The web name stored here is what CheckByCode compares against.
                    subItem.Tag = info.Name;
                    if(createdCode != null && createdCode.WebName == info.Name)
                        subItem.Checked = true;

                    result.DropDownItems.Add(subItem);
                    lastCodePage = info.GetEncoding().WindowsCodePage;
                }
            }
            return result;
        }

        public static bool CheckByCode(ToolStripMenuItem menuItem, string charCode)
        { 
            bool result = false;
            Encoding checkEncoding = Encoding.Unicode;
            // This placeholder belongs to no menu, so re-checking it changes nothing when no item
            // was unchecked.
            ToolStripMenuItem uncheckItem = new ToolStripMenuItem();
            try
            {
                checkEncoding = Encoding.GetEncoding(charCode);
            }
            catch
            { }

            foreach (ToolStripItem item in menuItem.DropDownItems)
            {
                if (item is ToolStripMenuItem)
                {
                    ToolStripMenuItem subItem = item as ToolStripMenuItem;
                    // Checks the matching item and unchecks the one checked before. The loop stops
                    // early once both are done, or when the match was already checked.
                    if (subItem.Tag != null && subItem.Tag.ToString() == checkEncoding.WebName)
                    {
                        result = true;
                        if (subItem.Checked)
                            break;
                        else
                            subItem.Checked = true;
                    }
                    else if(subItem.Checked)
                    {
                        uncheckItem = subItem;
                        subItem.Checked = false;
                        if (result)
                            break;
                    }
                }
            }
            // When no item matches, the item just unchecked is checked again and false is
            // returned.
            if (!result)
                uncheckItem.Checked = true;

            return result;
        }

        private static int EncodingCompare(EncodingInfo X, EncodingInfo Y)
        {
            return X.DisplayName.CompareTo(Y.DisplayName);
        }
   }
}
