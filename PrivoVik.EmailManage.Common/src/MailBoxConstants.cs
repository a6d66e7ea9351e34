namespace PrivoVik.EmailManage.Common
{
    /// <summary>
    /// The numbers are explicit. Changing one changes the code that any stored or passed value maps
    /// to.
    /// </summary>
    public enum MailBox
    {
        /// <summary>
        /// None marks that no mailbox or state is set. It is the default for
        /// SendMailParameter.State.
        /// </summary>
        None = 0,   // 没有邮箱、状态
        Inbox = 1,
        Draft = 2,
        /// <summary>
        /// Send (3) and Sended (16) are separate values.
        /// </summary>
        Send = 3,
        Junk = 4,
        Deleted = 5,
        UnHandle = 6,
        Handle = 7,
        Read = 8,
        UnRead = 9,
        Replyed = 10,
        Distribute = 11,
        DistributeTo = 12,
        WaitCheck = 13,
        Checked = 14,
        CheckBack = 15, 
        Sended = 16,
        Customer = 17,
        TimeSend = 18,
        Email =19,
        // Folder and state names the mail screens use. They travel to the server by name
        // (ToString / Enum.Parse), so each has a value of its own.
        Allbox = 20,
        Outbox = 22,
        OutboxCheck = 23,
        SentBox = 24,
        Sent = 25,
        SpamBox = 26,
        RecycleBin = 27,
        ReceiveAll = 28,
        LinkmanInbox = 29,
        UserBox = 30,
        Waiting = 31,
        Distributed = 32,
        TimingSend = 33,
        TimingSendBox = 34,
        Imported = 35,
        UnKnown = 36
    }
    public enum MailServiceResultType
    {
        Success,
        Information,
        Warning,
        Error
    }

    /// <summary>
    /// The order of these members sets their underlying values, 0 to 2.
    /// </summary>
    public enum MailState
    {
        ToSent, Senting, Sented
    }

    public enum MailSaveOperation
    {
        SaveAsDraft, SaveToSendbox,
        // The names the mail writer (UctlEmailWriter) uses.
        ToDraft = SaveAsDraft, ToSendBox = SaveToSendbox
    }
}
