namespace Obdator.Common.Enums.SystemComponents
{
    /// <summary>
    /// Defines enumeration of property value types. Type of a device's property determines how, if operator is allowed to change its value.
    /// </summary>
    public enum PropertyValueType
    {
        /// <summary>
        /// Value is on or off.
        /// </summary>
        Boolean = 0x00,

        /// <summary>
        /// Property value is one of multiple selections.
        /// </summary>
        Enumeration = 0x01,

        /// <summary>
        /// Property value is numerical.
        /// </summary>
        Numerical = 0x02,

        /// <summary>
        /// Property value is one of multiple pre-determined values.
        /// </summary>
        OptionalValues = 0x03,

        /// <summary>
        /// Property value is a serial number
        /// </summary>
        SerialNumber = 0x04,

        /// <summary>
        /// Property value is text changea
        /// </summary>
        Text = 0x05,

        /// <summary>
        /// Property value is one of actuator feedback parameters.
        /// </summary>
        ActuatorFeedbacks = 0x06,

        /// <summary>
        /// Property value is one of sensor feedback parameters
        /// </summary>
        SensorFeedbacks = 0x07,

        /// <summary>
        /// Property value is one of device's control modes
        /// </summary>
        ControlModes = 0x08,

        /// <summary>
        /// Property value is one of device's method arguments
        /// </summary>
        Arguments = 0x09,

        /// <summary>
        /// Property value is one of device's output description strings.
        /// </summary>
        Outputs = 0x0A
    }
}
