using System.Data;

namespace PrivoVik.Client.Common.Client
{
    public enum ESetValueType
    {
        Replace,
        Insert,
        Append,
        // Names the designers of other parts set: the chosen text replaces the field, or is added as new lines.
        NameOnly = Replace,
        Web = Replace,
        Cover = Replace,
        LineRecord = Append
    }
    public interface IMemoryOp
    {
        /// <summary>
        /// Rows arrive as an array, so implementers must handle an empty one.
        /// </summary>
        void SetMemoryValue(DataRow[] drw);
    }
}
