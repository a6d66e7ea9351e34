using System.Drawing;
using System.Windows.Forms;

namespace PrivoVik.Client.Controls
{
    /// <summary>
    /// The red star placed beside an editor whose field must be filled in.
    /// </summary>
    public class CLableMustInputMark : Label
    {
        public CLableMustInputMark()
        {
            Text = "*";
            ForeColor = Color.Red;
            AutoSize = true;
        }
    }
}
