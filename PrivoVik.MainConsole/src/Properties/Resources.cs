namespace PrivoVik.MainConsole.Properties
{
    using System.Drawing;
    using System.Resources;

    /// <summary>
    /// The program's resources (Properties/Resources.resx): blank placeholder images.
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("PrivoVik.MainConsole.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static Bitmap mini
        {
            get { return (Bitmap)ResourceManager.GetObject("mini"); }
        }

        internal static Bitmap CloseWasteBook
        {
            get { return (Bitmap)ResourceManager.GetObject("CloseWasteBook"); }
        }
    }
}
