namespace PrivoVik.EmailManage.Client
{
    /// <summary>
    /// Defines the result of trying to add attachments.
    /// </summary>
    internal enum AddAttachmentResult
    {
        /// <summary>
        /// There was an error attempting to add the attachment.
        /// </summary>
        Error = 0,

        /// <summary>
        /// The attachment was added.
        /// </summary>
        Success = 1,
        
        /// <summary>
        /// The attach operation was canceled before the attachment was added.
        /// </summary>
        Cancel = 2,
        
        /// <summary>
        /// The program should suspend and retry adding the attachment.
        /// </summary>
        NeedToRetry = 3,
    }
}
