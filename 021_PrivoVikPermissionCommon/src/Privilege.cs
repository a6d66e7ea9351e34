namespace PrivoVik.Permission.Common
{
    using System;

    /// <summary>
    /// Flags values combine bitwise; All is 1|2|4|8 = 15.
    /// </summary>
    [Flags]
    public enum Privilege
    {
        All = 15,
        Browse = 1,
        Delete = 8,
        Insert = 2,
        Modify = 4,
        None = 0
    }
}
