/*
 * Declares the status node event delegate and the node style. In the flags enum, Both equals
 * Percentage plus Text (1 | 2 = 3).
 */
using System;
using System.Windows.Forms;
using System.Drawing.Design;

namespace PrivoVik.Client.Controls
{
    public delegate void StatusNodeEventHandler(object sender, StatusNodeEventArgs args);

    public enum StatusNodeStyle
    {
        Text = 0,
        Link = 1
    }

    [Flags]
    public enum TextDisplayModes
    {
        None = 0,
        Percentage = 1,
        Text = 2,
        Both = 3
    }
}
