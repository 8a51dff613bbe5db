namespace Obdator.Core.Enum
{
    /// <summary>
    /// 错误严重性
    /// </summary>
    public enum ErrorSeverity
    {
        /// <summary>
        /// 低
        /// </summary>
        Low,
        /// <summary>
        /// 中
        /// </summary>
        Medium,
        /// <summary>
        /// 高
        /// </summary>
        High
    }
}
