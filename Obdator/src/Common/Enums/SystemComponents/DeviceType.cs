using Obdator.Common.Attributes;

namespace Obdator.Common.Enums.SystemComponents
{
    /// <summary>
    /// Defines device types that can be part of a system
    /// </summary>
    public enum DeviceType
    {
        /// <summary>
        /// Indicates that device's type is not known.
        /// </summary>
        [TitleDescription("UnknownDevice", "UnknownDeviceDescription")]
        Unknown = 0x00,

        /// <summary>
        /// Indicates that device is a pan tilt controlled camera.
        /// </summary>
        [TitleDescription("MicroControlledCamera", "MicroControlledCameraDescription")]
        Camera = 0x01,

        /// <summary>
        /// Indicates that device is a track
        /// </summary>
        [TitleDescription("Track", "TrackDescription")]
        Track = 0x02,

        /// <summary>
        /// Indicates that device is a chassis
        /// </summary>
        [TitleDescription("Chassis", "ChassisDescription")]
        TrackChassis = 0x03,

        /// <summary>
        /// Indicates that device is a XY chassis
        /// </summary>
        [TitleDescription("XYChassis", "XYChassisDescription")]
        XYTrackChassis = 0x04,

        /// <summary>
        /// Indicates that the device is an auxillary light.
        /// </summary>
        [TitleDescription("AuxiliaryLight", "AuxiliaryLightDescription")]
        AuxLight = 0x05,

        /// <summary>
        /// Indicates that the device is a group of auxiliary lights.
        /// </summary>
        [TitleDescription("AuxiliaryLightGroup", "AuxiliaryLightGroupDescription")]
        AuxLightGroup = 0x06,

        /// <summary>
        /// Indicates that the device is a generic actuator.
        /// </summary>
        [TitleDescription("GenericActuator", "GenericActuatorDescription")]
        GenericActuator = 0x07,

        /// <summary>
        /// Indicates that the device is a generic actuator.
        /// </summary>
        [TitleDescription("GenericContainerDevice", "GenericContainerDeviceDescription")]
        GenericContainer = 0x08,

        /// <summary>
        /// Indicates that the device is a manipulator.
        /// </summary>
        [TitleDescription("LegacyManipulator", "LegacyManipulatorDescription")]
        Manipulator = 0x09,

        /// <summary>
        /// Indicates that the device is a video switch.
        /// </summary>
        [TitleDescription("VideoSwitch", "VideoSwitchDescription")]
        VideoSwitch = 0x0A,

        /// <summary>
        /// Indicates that the device is a grabber. Non-system device.
        /// </summary>
        [TitleDescription("Grabber", "GrabberDescription")]
        Grabber = 0x0B,

        /// <summary>
        /// Indicates that the device is a generic sensor.
        /// </summary>
        [TitleDescription("GenericSensor", "GenericSensorDescription")]
        GenericSensor = 0x0C,

        /// <summary>
        /// Indicates that the device is a ISP2 Tuning Device.
        /// </summary>
        [TitleDescription("TuningDevice", "TuningDeviceDescription")]
        ISP2TuningDevice = 0x0D,

        /// <summary>
        /// Indicates that the device is a plugin device.
        /// </summary>
        [TitleDescription("UnknownDevice", "UnknownDeviceDescription")]
        PluginDevice = 0x0E,

        /// <summary>
        /// Indicates that the device is a switch.
        /// </summary>
        [TitleDescription("Switch", "SwitchDescription")]
        Switch = 0x0F,

        /// <summary>
        /// Indicates that the device is a generic actuator group.
        /// </summary>
        [TitleDescription("GenericActuatorGroup", "GenericActuatorGroupDescription")]
        GenericActuatorGroup = 0x10
    }
}
