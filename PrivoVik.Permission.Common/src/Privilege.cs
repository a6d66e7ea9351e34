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
        None = 0,
        // Names the attachment screens (001 AttachmentUtility) test: the same bits as Browse,
        // Modify and Delete.
        CanView = Browse,
        CanModify = Modify,
        CanDelete = Delete
    }
}
