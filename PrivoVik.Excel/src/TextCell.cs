/*
 * Base template cell that holds text, size, and both sheet-absolute and band-relative positions;
 * subclasses override TextValue to parse the text when it is set.
 */
using System;

namespace PrivoVik.Excel
{
    public class TextCell
    {
        public Int32 AbsoluteColumn { get; set; }
        public Int32 AbsoluteRow { get; set; }

        public Int32 RelativeColumn { get; set; }
        public Int32 RelativeRow { get; set; }
        public CCellRange CellRange { get; set; }

        public float Width { get; set; }
        public float Height { get; set; }
        public virtual string TextValue { get; set; }

       
    }

}
