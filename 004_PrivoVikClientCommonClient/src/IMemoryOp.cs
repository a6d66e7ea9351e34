using System.Data;

namespace PrivoVik.Client.Common.Client
{
    public enum ESetValueType
    {
        Replace,
        Insert,
        Append
    }
    public interface IMemoryOp
    {
        /// <summary>
        /// Rows arrive as an array, so implementers must handle an empty one.
        /// </summary>
        void SetMemoryValue(DataRow[] drw);
    }
}
