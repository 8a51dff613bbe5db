/*
 * Version string kept as a const, so it is compiled into callers.
 */
namespace Obdator.Core.Version
{
    /// <summary>
    /// 最后一次迭代版本：
    /// 
    /// GetUnitValue方法增加Array计算
    /// </summary>
    public static class IconVersion
    {
        public const string Version = "4.9.1.0";
    }
}
