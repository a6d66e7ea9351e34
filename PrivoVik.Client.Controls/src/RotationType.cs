/*
 * Rotation direction as a sign: clockwise +1, counterclockwise -1.
 */
using System.Drawing.Design;
using System.Windows.Forms;
using PrivoVik.Client.Controls.WinHtmlEditor;


namespace PrivoVik.Client.Controls
{
    public enum RotationType
    {
        Clockwise = 1,
        CounterClockwise = -1
    }
}
