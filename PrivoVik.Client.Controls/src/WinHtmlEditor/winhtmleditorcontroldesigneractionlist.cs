using System.ComponentModel.Design;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Design;
using System.Xml.Serialization;
using System.Reflection;
using System.Drawing;

namespace PrivoVik.Client.Controls.WinHtmlEditor
{
    #region component DesignerActionList to suport the Control's Smart Tag Menu
    /// <summary>
    /// Derived class for customizing the designer support of 
    /// the WinHtmlEditorControl while in design mode. 
    /// This class will add an extended set of functionality to 
    /// support the WinHtmlEditorControl control's Smart Tag Menu.
    /// All of the functionality in this class can be done by manualy editing
    /// the control's properties and events in the designer, however, 
    /// this functionality allows the user to accomplish these tasks 
    /// quicker and with greater ease by using the Smart Tag Menu.
    /// The WinHtmlEditorControlDesignerActionList is populated with 
    /// DesignerActionItem objects of the following types: 
    /// DesignerActionHeaderItem to serve as category labels, 
    /// DesignerActionMethodItem for method call, and 
    /// DesignerActionPropertyItem for simple properties, 
    /// all of which can be invoked via the control's 
    /// Smart Tag Menu.
    /// </summary>
    internal class WinHtmlEditorControlDesignerActionList : DesignerActionList
    {
        #region constructor
        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="component"></param>
        public WinHtmlEditorControlDesignerActionList(IComponent component)
            : base(component)
        {
            //base.AutoShow is the determinate 
            //of default behavior for when the smart tag 
            //shows up after dragging out an object 
            //from the toolbox onto the design surface. 
            AutoShow = true;
        }
        #endregion

        #region custom control's smart tag methods
        /// <summary>
        /// Customize Toolbar Items
        /// </summary>
        [Category("Appearance"),
        Description("Edit Hour Hand, Minute Hand and Second Hand.")]
        private void CustomizeToolbarItems()
        {

        }

        /// <summary>
        /// Return the string value of the DockStyle property.
        /// </summary>
        /// <returns>string</returns>
        private string GetDockStyleText()
        {
            // The menu text changes with the current Dock value, so the label always names the
            // action the toggle will take.
            if (myWinHTMLEditorControl.Dock == DockStyle.Fill)
                return "Undock in parent container";
            else
                return "Dock in parent container";
        }
        #endregion

        #region GetSortedActionItems
        /// <summary>
        /// Override GetSortedActionItems to define the custom control smart tag's 
        /// DesignerActionItemCollection.
        ///Header items organize the display of the smart tag menu 
        ///and appear in the order in which they are constructed.
        /// </summary>
        /// <returns>DesignerActionItemCollection</returns>
        public override DesignerActionItemCollection GetSortedActionItems()
        {
            DesignerActionItemCollection smartTagMenuCollection = new
            DesignerActionItemCollection();

            smartTagMenuCollection.Add(new
                DesignerActionHeaderItem("Appearance"));
            // The method name strings must match private methods of this class exactly, because
            // the designer looks them up by reflection; true also lists the item on the property
            // grid.
            smartTagMenuCollection.Add(new
                DesignerActionMethodItem(this, "CustomizeToolbarItems",
                    "Customize Toolbar Items", "Appearance",
                    "Configure the WinHTMLEditorControl's main and second toolbar items.", true));
            smartTagMenuCollection.Add(new
                DesignerActionMethodItem(this, "ToggleDockStyle",
                GetDockStyleText(), "Appearance",
                  "Dock or undock this control in it's parent container.", true));

            // The property name passed here must match a public property of this list, which
            // forwards to the control.
            smartTagMenuCollection.Add(new
                DesignerActionPropertyItem("BodyColor", "BodyColor",
                    "Appearance", "BodyColor"));

            // The Value header has no items under it, so it may not show.
            smartTagMenuCollection.Add(new
                DesignerActionHeaderItem("Value"));

            smartTagMenuCollection.Add(new
                DesignerActionHeaderItem("Behavior"));
            // Category and description come from the control's own attributes, so the menu matches
            // the property grid.
            smartTagMenuCollection.Add(new
                DesignerActionPropertyItem("ReadOnly", "ReadOnly", GetCategory(myWinHTMLEditorControl, "ReadOnly"),
                GetDescription(myWinHTMLEditorControl, "ReadOnly")));

            return smartTagMenuCollection;
        }
        #endregion

        #region control's properties and events
        #region demostrate DesignerActionPropertyItem and property sheet access
        /// <summary>
        /// Returns the designer of the control.
        /// </summary>
        /// <returns>WinHtmlEditorControlDesigner</returns>
        private WinHtmlEditorControlDesigner myDesigner
        {
            get
            {
                // Needs a sited control; outside a design surface Site is null and this throws.
                IDesignerHost designerHost =
                    (IDesignerHost)myWinHTMLEditorControl.Site.Container;
                return (WinHtmlEditorControlDesigner)designerHost.
                    GetDesigner(myWinHTMLEditorControl);
            }
        }

        /// <summary>
        /// Return UserControl directly.
        /// </summary>
        /// <returns>UserControl</returns>
        private WinHtmlEditorControl myWinHTMLEditorControl
        {
            get
            {
                return (WinHtmlEditorControl)Component;
            }
        }

        /// <summary>
        ///  sets and gets the color of the body of the HTML document.
        /// </summary>
        [Category("Appearance"),
        Description("Get or Set the color of the body of the HTML Editor Control's HTML Document.")]
        public Color BodyColor
        {
            get
            {
                return myWinHTMLEditorControl.BodyColor;
            }
            set
            {
                // Goes through the TypeDescriptor instead of setting the control directly, so the
                // designer sees the change for undo and code serialization.
                SetProperty("BodyColor", value);
            }
        }

        /// <summary>
        /// Get/Set ReadOnly Property at design-time
        /// </summary>
        [Category("Design"),
        DisplayName("ReadOnly"),
        System.ComponentModel.Description("Get/Set ReadOnly Property at design-time.")]
        public bool ReadOnly
        {
            get
            {
                return myWinHTMLEditorControl.ReadOnly;
            }
            set
            {
                SetProperty("ReadOnly", value);
            }
        }
        #endregion
        #endregion

        #region smart tag action support

        #region static private methods
        /// <summary>
        /// Returns the category of a property as shown in the Property Sheet.
        /// </summary>
        /// <param name="source"></param>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        private string GetCategory(object source, string propertyName)
        {
            // Indexing [0] throws when the property has no CategoryAttribute, so the null check
            // after it never fires; GetProperty also returns null for an unknown name.
            CategoryAttribute attrib = (CategoryAttribute)source.GetType().
                GetProperty(propertyName).GetCustomAttributes
                (typeof(CategoryAttribute), false)[0];
            if (attrib == null) return null;
            return attrib.Category;
        }

        /// <summary>
        /// Returns the description of a property as displayed in the 
        /// Property Sheet's Description Text Box area.
        /// </summary>
        /// <param name="source"></param>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        private string GetDescription(object source, string propertyName)
        {
            // Same as GetCategory: a missing property or attribute throws rather than returning
            // null.
            PropertyInfo value = source.GetType().GetProperty(propertyName);
            DescriptionAttribute attrib = (DescriptionAttribute)value.GetCustomAttributes(typeof(DescriptionAttribute), false)[0];

            if (attrib == null) return null;
            return attrib.Description;
        }
        #endregion

        #region private method to set a property
        /// <summary>
        /// uses reflection to set any property of the HtmlControl control.
        /// </summary>
        /// <param name="propertyName" type="string"></param>
        /// <param name="value" type="object"></param>
        private void SetProperty(string propertyName, object value)
        {
            // An unknown property name gives a null descriptor and throws.
            TypeDescriptor.GetProperties(myWinHTMLEditorControl)[propertyName].SetValue(myWinHTMLEditorControl, value);
        }
        #endregion
        #endregion

        #region method
        /// <summary>
        /// Toggles wheather the control is docked in its' parent or not.
        /// </summary>
        [Category("Design"),
        Description("Dock/Undock in parent container."),
        DisplayName("Dock/Undock in parent container")]
        private void ToggleDockStyle()
        {
            // Anything other than Fill, including Top or Left, switches to Fill; Fill always goes
            // back to None, not to the earlier style.
            if (myWinHTMLEditorControl.Dock != DockStyle.Fill)
            {
                SetProperty("Dock", DockStyle.Fill);
            }
            else
            {
                SetProperty("Dock", DockStyle.None);
            }
        }
        #endregion
    }
    #endregion
}
