using System;
using System.Windows.Forms.Design;
using System.ComponentModel;

namespace PrivoVik.Client.Controls.WinHtmlEditor
{
    internal class WinHtmlEditorControlDesigner : ControlDesigner
    {
        private WinHtmlEditorControl _WinHtmlEditorControl;

        public override void Initialize(IComponent component)
        {
            if (component is WinHtmlEditorControl)
            {
                base.Initialize(component);
                _WinHtmlEditorControl = component as WinHtmlEditorControl;
            }
            else
            {
                throw new ArgumentException("Component must be a winHTMLEditorControl control",
                      "component");
            }
        }
    }
}
