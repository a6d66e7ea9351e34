namespace PrivoVik.Client.Common.Client
{
    /// <summary>
    /// 自定义显示
    /// </summary>
    public interface ISetEditValue
    {
        /// <summary>
        /// Implementers show the given value in their own way.
        /// </summary>
        void SetEditValue(object value);
    }
  
    /// <summary>
    /// 事件处理
    /// </summary>
    public interface ISelectFilter
    {
        string ParamString { get; set; }
    }
}
