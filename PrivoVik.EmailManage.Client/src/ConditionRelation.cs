namespace PrivoVik.EmailManage.Client
{
    /// <summary>
    /// Defines relation between a group of conditions.
    /// </summary>
    public enum ConditionRelation
    {
        /// <summary>
        /// The condition should match all condition objects
        /// in the condition collection.
        /// </summary>
        And = 0,

        /// <summary>
        /// The condition should only match any condition objects
        /// in the condition collection.
        /// </summary>
        Or = 1,
    }
}
