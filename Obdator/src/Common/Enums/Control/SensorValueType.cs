namespace Obdator.Common.Enums.Control
{
    using Obdator.Common.Attributes;

    /// <summary>
    /// Defines value types that a sensor can be.
    /// </summary>
    public enum SensorValueType
    {
        /// <summary>
        /// Value type is not defined.
        /// </summary>
        [TitleDescription("None", "None")]
        None = 0,

        /// <summary>
        /// Indicates that value type is length.
        /// </summary>
        [TitleDescription("Length", "Length")]
        Length = 1,

        /// <summary>
        /// Indicates that value type is speed.
        /// </summary>
        [TitleDescription("Speed", "Speed")]
        Speed = 2,

        /// <summary>
        /// Indicates that value type is acceleration.
        /// </summary>
        [TitleDescription("Acceleration", "Acceleration")]
        Acceleration = 3,

        /// <summary>
        /// Indicates that value type is current.
        /// </summary>
        [TitleDescription("Current", "Current")]
        Current = 4,

        /// <summary>
        /// Indicates that value type is voltage.
        /// </summary>
        [TitleDescription("Voltage", "Voltage")]
        Voltage = 5,

        /// <summary>
        /// Indicates that value type is temperature.
        /// </summary>
        [TitleDescription("Temperature", "Temperature")]
        Temperature = 6,

        /// <summary>
        /// Indicates that value type is angle.
        /// </summary>
        [TitleDescription("Angle", "Angle")]
        Angle = 7,

        /// <summary>
        /// Indicates that value type is percentage.
        /// </summary>
        [TitleDescription("Percentage", "Percentage")]
        Percent = 8,

        /// <summary>
        /// Indicates that value type is rotational speed.
        /// </summary>
        [TitleDescription("RotationalSpeed", "RotationalSpeed")]
        RotationalSpeed = 9,

        /// <summary>
        /// Indicates that value type is rotational acceleration.
        /// </summary>
        [TitleDescription("RotationalAcceleration", "RotationalAcceleration")]
        RotationAcceleration = 10,

        /// <summary>
        /// Indicates that value type is pressure.
        /// </summary>
        [TitleDescription("Pressure", "Pressure")]
        Pressure = 11,

        /// <summary>
        /// Indicates that value type is radiation.
        /// </summary>
        [TitleDescription("Radiation", "Radiation")]
        Radiation = 12,

        /// <summary>
        /// Indicates that value type is force.
        /// </summary>
        [TitleDescription("Force", "Force")]
        Force = 13,

        /// <summary>
        /// Indicates that value type is time.
        /// </summary>
        [TitleDescription("Time", "Time")]
        Time = 14,
    }
}
