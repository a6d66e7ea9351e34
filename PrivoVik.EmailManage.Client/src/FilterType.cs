namespace PrivoVik.EmailManage.Client
{
    /// <summary>
    /// Defines type of filter generate for searching a Outlook store.
    /// </summary>
    public enum FilterType
    {
        /// <summary>
        /// Items must match all the conditions.
        /// </summary>
        MatchAllCondition = 0,

        /// <summary>
        /// Items need to match any of the conditions.
        /// </summary>
        MatchAnyCondition = 1,
    }
}
