using Obdator.Common.Attributes;


namespace Obdator.Common.Enums.SystemComponents
{
    /// <summary>
    /// Defines device types that are supported in the system diagnostics mechanism
    /// </summary>
    public enum DiagnosticsDeviceType
    {
        /// <summary>
        /// Indicates that device's type is not known.
        /// </summary>
        [TitleDescription("UnknownDevice", "UnknownDeviceDescription")]
        Unknown = 0x00,

        /// <summary>
        /// Indicates that device is a pan tilt controlled camera.
        /// </summary>
        [TitleDescription("ObdatorCamera", "ObdatorCameraDescription")]
        Camera = 0x01,

        /// <summary>
        /// Indicates that device is a pan tilt controlled camera.
        /// </summary>
        [TitleDescription("ObdatorCameraNeo", "ObdatorCameraNeoDescription")]
        CameraNeo = 0x02,

        /// <summary>
        /// Indicates that device is a track
        /// </summary>
        [TitleDescription("Track", "TrackDescription")]
        Track = 0x03,

        /// <summary>
        /// Indicates that the device is an auxillary light.
        /// </summary>
        [TitleDescription("AuxiliaryLight", "AuxiliaryLightDescription")]
        AuxLight = 0x04,

        /// <summary>
        /// Indicates that the device is a generic actuator.
        /// </summary>
        [TitleDescription("GenericActuator", "GenericActuatorDescription")]
        GenericActuator = 0x05,

        /// <summary>
        /// Indicates that the device is a manipulator.
        /// </summary>
        [TitleDescription("LegacyManipulator", "LegacyManipulatorDescription")]
        Manipulator = 0x06,

        /// <summary>
        /// Indicates that the device is a generic sensor.
        /// </summary>
        [TitleDescription("GenericSensor", "GenericSensorDescription")]
        GenericSensor = 0x07,

        /// <summary>
        /// Indicates that the device is a switch.
        /// </summary>
        [TitleDescription("Switch", "SwitchDescription")]
        Switch = 0x08,
    }
}
