using System.Drawing;
using System.IO;

namespace PrivoVik.Client.Controls.Properties
{
    /// <summary>
    /// Images of this assembly. No image files came with the program, so each is a blank
    /// (transparent) placeholder of the size the controls use.
    /// </summary>
    internal class Resources
    {
        private static Icon m_DefaultIco;
        private static Bitmap m_Select;

        /// <summary>
        /// Image of entries without an icon of their own (ImageListManager index 0).
        /// </summary>
        internal static Icon DefaultIco
        {
            get
            {
                if (m_DefaultIco == null)
                    m_DefaultIco = BlankIcon(32);
                return m_DefaultIco;
            }
        }

        /// <summary>
        /// Image of the pick-up form's OK button.
        /// </summary>
        internal static Bitmap Select
        {
            get
            {
                if (m_Select == null)
                    m_Select = new Bitmap(24, 24);
                return m_Select;
            }
        }

        /// <summary>
        /// A transparent square icon, written as an .ico holding one 32-bit image.
        /// </summary>
        private static Icon BlankIcon(int size)
        {
            int maskStride = ((size + 31) / 32) * 4;
            int imageBytes = 40 + size * size * 4 + maskStride * size;
            MemoryStream ms = new MemoryStream();
            BinaryWriter w = new BinaryWriter(ms);
            w.Write((short)0); w.Write((short)1); w.Write((short)1);
            w.Write((byte)size); w.Write((byte)size); w.Write((byte)0); w.Write((byte)0);
            w.Write((short)1); w.Write((short)32); w.Write(imageBytes); w.Write(22);
            w.Write(40); w.Write(size); w.Write(size * 2); w.Write((short)1); w.Write((short)32);
            w.Write(0); w.Write(size * size * 4); w.Write(0); w.Write(0); w.Write(0); w.Write(0);
            w.Write(new byte[size * size * 4]);
            byte[] mask = new byte[maskStride * size];
            for (int i = 0; i < mask.Length; i++)
                mask[i] = 0xFF;
            w.Write(mask);
            w.Flush();
            ms.Position = 0;
            return new Icon(ms);
        }
    }
}
