namespace Obdator.Core.Enum
{
    /// <summary>
    /// 设备参数特性
    /// </summary>
    [System.Flags]
    public enum DeviceParameterFlags : uint
    {
        /// <summary>
        /// 无任何特性
        /// </summary>
        None = 0x0,
        /// <summary>
        /// UI可见
        /// </summary>
        UIVisisble = 0x1,
        /// <summary>
        /// 可以写入日志文件
        /// </summary>
        Loggable = 0x2,
        /// <summary>
        /// 日志文件仅用于调试的目的
        /// </summary>
        DebugLoggable = 0x4,
        /// <summary>
        /// Can be read from the device
        /// </summary>
        CanRead = 0x8,
        /// <summary>
        /// Can be written to the device
        /// </summary>
        CanWrite = 0x10,
        /// <summary>
        /// A sensor reading
        /// </summary>
        Sensor = 0x20,
        /// <summary>
        /// A value of the device itself, not of a sensor
        /// </summary>
        Deviceonly = 0x40
    }
}
