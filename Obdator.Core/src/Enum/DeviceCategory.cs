namespace Obdator.Core.Enum
{
    /// <summary>
    /// 设备种类（产品）
    /// </summary>
    public enum DeviceCategory
    {
        /// <summary>
        /// 控制类设备
        /// </summary>
        Actuator,
        /// <summary>
        /// 传感器
        /// </summary>
        Sensor,
        /// <summary>
        /// 照明设备
        /// </summary>
        Light,
        /// <summary>
        /// 机身相机
        /// </summary>
        Camera,
        /// <summary>
        /// 定位设备
        /// </summary>
        Navigation,
        /// <summary>
        /// 未知设备
        /// </summary>
        Unknown
    }
}
