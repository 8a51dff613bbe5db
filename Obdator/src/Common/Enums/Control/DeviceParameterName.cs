/*
 * Defines the catalogue of device parameters, one enum member each, and attaches metadata to every
 * member through a DeviceParameter attribute. Each attribute gets two string keys, a
 * DeviceParameterFlags combination, a SensorValueType, and the CLR type of the value. Some members
 * add a second type, an enum from the imported Control or Core enum namespaces, which names the
 * set of values the raw value maps onto. Attributes do nothing at runtime, so any consumer has to
 * read this metadata by reflection over the enum's fields. That makes each member's attribute
 * arguments part of its contract, not just decoration.
 */
using Obdator.Common.Attributes;
using Obdator.Control.Enum;
using Obdator.Core.Enum;
using System;
using System.Numerics;

namespace Obdator.Common.Enums.Control
{
  /// <summary>
  /// No member has an explicit value, so the compiler numbers them from 0 in declaration order:
  /// ActuatorPosition is 0, ActuatorPowerSpeed is 1, ActuatorUIType is 2, and so on. Inserting,
  /// deleting or reordering a member shifts the number of every member after it. Any stored or
  /// transmitted integer would then decode to a different parameter. The order is close to
  /// alphabetical but not strictly so (Iris sits before GenericFeedback, Roll before
  /// RevolutionsPerMeter). Do not re-sort it for tidiness.
  /// </summary>
  public enum DeviceParameterName
  {
    /// <summary>
    /// The positional pattern used throughout is: resource-style name key, description key, access
    /// flags, physical quantity, value type. Flags are combined with bitwise OR. In this file every
    /// entry has either CanWrite alone or CanRead, optionally with Deviceonly or Sensor. No member
    /// carries both CanRead and CanWrite.
    /// </summary>
    [DeviceParameter("ActuatorPositionParam", "ActuatorPositionParamDescription",
          DeviceParameterFlags.CanRead| DeviceParameterFlags.Deviceonly, SensorValueType.None, typeof(float))]
    ActuatorPosition,

    /// <summary>
    /// CanWrite entries never carry Deviceonly or Sensor here, and most of them use
    /// SensorValueType.None.
    /// </summary>
    [DeviceParameter("ActuatorPowerSpeedParam", "ActuatorPowerSpeedParamDescription",
          DeviceParameterFlags.CanWrite, SensorValueType.None, typeof(float))]
    ActuatorPowerSpeed,

    /// <summary>
    /// The member and the type inside typeof share the name ActuatorUIType. typeof only resolves
    /// type names, so it binds to the imported ActuatorUIType type, not to this member. The same
    /// holds for CameraType, ChassisType, ExposureMode, FocusMode and XYDirection below.
    /// </summary>
    [DeviceParameter("ActuatorUITypeParam", "ActuatorUITypeParamDescription",
          DeviceParameterFlags.CanWrite, SensorValueType.None, typeof(byte), typeof(ActuatorUIType))]
    ActuatorUIType,

    /// <summary>
    /// The value type is a byte array paired with ControlMode. This is the one entry that couples
    /// an array value with a second enum type. Each byte presumably stands for one mode, but only
    /// the type pairing is fixed here.
    /// </summary>
    [DeviceParameter("AvailableControlModesParam", "AvailableControlModesParamDescription",
          DeviceParameterFlags.CanWrite, SensorValueType.None, typeof(byte[]), typeof(ControlMode))]
    AvailableControlModes,

    [DeviceParameter("AmplitudeParam", "AmplitudeParamDescription",
        DeviceParameterFlags.CanWrite, SensorValueType.None, typeof(float))]
    Amplitude,

    [DeviceParameter("BrightnessParam", "BrightnessParamDescription",
        DeviceParameterFlags.CanWrite, SensorValueType.None, typeof(byte))]
    Brightness,

    [DeviceParameter("CalibrationMinParam", "CalibrationMinParamDescription",
        DeviceParameterFlags.CanWrite, SensorValueType.None, typeof(float))]
    CalibrationMin,

    [DeviceParameter("CalibrationMaxParam", "CalibrationMaxParamDescription",
        DeviceParameterFlags.CanWrite, SensorValueType.None, typeof(float))]
    CalibrationMax,

    /// <summary>
    /// The firmware version, firmware revision and camera revision entries all use uint and
    /// CanWrite with no physical quantity. Changing one value type would make them inconsistent
    /// with the others.
    /// </summary>
    [DeviceParameter("CameraFirmwareRevisionParam", "CameraFirmwareRevisionParamDescription",
        DeviceParameterFlags.CanWrite, SensorValueType.None, typeof(uint))]
    CameraFirmwareRevision,

    [DeviceParameter("CameraFirmwareVersionParam", "CameraFirmwareVersionParamDescription",
        DeviceParameterFlags.CanWrite, SensorValueType.None, typeof(uint))]
    CameraFirmwareVersion,

    [DeviceParameter("CameraFreezeParam", "CameraFreezeParamDescription",
        DeviceParameterFlags.CanWrite, SensorValueType.None, typeof(bool))]
    CameraFreeze,

    [DeviceParameter("CameraImagerTypeParam", "CameraImagerTypeParamDescription",
        DeviceParameterFlags.CanWrite, SensorValueType.None, typeof(byte), typeof(ImagerType))]
    CameraImagerType,

    /// <summary>
    /// CanRead appears here without Deviceonly or Sensor. Only four members do that: CameraHasLeak,
    /// CameraHasOverTemperature, LightIntensity and XYDirection. Code that branches on the extra
    /// flags will treat these four differently from the other readable entries.
    /// </summary>
    [DeviceParameter("CameraHasLeakParam", "CameraHasLeakParamDescription", DeviceParameterFlags.CanRead, SensorValueType.None, typeof(bool))]
    CameraHasLeak,

    [DeviceParameter("CameraHasOverTemperatureParam", "CameraHasOverTemperatureParamDescription", DeviceParameterFlags.CanRead, SensorValueType.None, typeof(bool))]
    CameraHasOverTemperature,

    [DeviceParameter("CameraRevisionParam", "CameraRevisionParamDescription",
        DeviceParameterFlags.CanWrite, SensorValueType.None, typeof(uint))]
    CameraRevision,

    [DeviceParameter("CameraStatusParam", "CameraStatusParamDescription",
        DeviceParameterFlags.CanWrite, SensorValueType.None, typeof(byte))]
    CameraStatus,

    /// <summary>
    /// CameraType and CameraTypeNeo form the first of three pairs in which two members differ only
    /// in their second enum type.
    /// </summary>
    [DeviceParameter("CameraTypeParam", "CameraTypeParamDescription",
        DeviceParameterFlags.CanWrite, SensorValueType.None, typeof(byte), typeof(CameraType))]
    CameraType,

    /// <summary>
    /// This passes exactly the same two string keys as CameraType above. Only the second type,
    /// CameraTypeNeo, separates the two members. A lookup by key string alone would find two
    /// members.
    /// </summary>
    [DeviceParameter("CameraTypeParam", "CameraTypeParamDescription",
        DeviceParameterFlags.CanWrite, SensorValueType.None, typeof(byte), typeof(CameraTypeNeo))]
    CameraTypeNeo,

    /// <summary>
    /// The value type is bool while an enum type is also given. CameraVideoSignal, FocusMode,
    /// FocusSensitivity, ManualFocusFeedBack and ZoomMode follow the same bool-plus-enum pattern.
    /// </summary>
    [DeviceParameter("CameraVideoChannelParam", "CameraVideoChannelParamDescription",
        DeviceParameterFlags.CanWrite, SensorValueType.None, typeof(bool), typeof(VideoChannel))]
    CameraVideoChannel,

    [DeviceParameter("CameraVideoFormatParam", "CameraVideoFormatParamDescription",
      DeviceParameterFlags.CanWrite, SensorValueType.None, typeof(byte), typeof(VideoFormat))]
    CameraVideoFormat,

    [DeviceParameter("CameraVideoGainParam", "CameraVideoGainParamDescription",
        DeviceParameterFlags.CanWrite, SensorValueType.None, typeof(int))]
    CameraVideoGain,

    [DeviceParameter("CameraVideoSignalParam", "CameraVideoSignalParamDescription",
        DeviceParameterFlags.CanWrite, SensorValueType.None, typeof(bool), typeof(VideoSignalType))]
    CameraVideoSignal,

    /// <summary>
    /// The chassis type, columns and rows entries are all writable. Columns and rows use uint,
    /// while TrackRow and TrackColumn further down use int.
    /// </summary>
    [DeviceParameter("ChassisTypeParam", "ChassisTypeParamDescription",
          DeviceParameterFlags.CanWrite, SensorValueType.None, typeof(byte), typeof(ChassisType))]
    ChassisType,

    [DeviceParameter("ChassisColumnsParam", "ChassisColumnsParamDescription",
      DeviceParameterFlags.CanWrite, SensorValueType.None, typeof(uint))]
    ChassisColumns,

    [DeviceParameter("ChassisRowsParam", "ChassisRowsParamDescription",
      DeviceParameterFlags.CanWrite, SensorValueType.None, typeof(uint))]
    ChassisRows,

    /// <summary>
    /// CountsPerRevolution is uint, but CountsPerRotation just below is ushort. Values above 65535
    /// fit only the former.
    /// </summary>
    [DeviceParameter("CountsPerRevolutionParam", "CountsPerRevolutionParamDescription",
      DeviceParameterFlags.CanWrite, SensorValueType.None, typeof(uint))]
    CountsPerRevolution,

    [DeviceParameter("CountsPerRotationParam", "CountsPerRotationParamDescription",
      DeviceParameterFlags.CanWrite, SensorValueType.None, typeof(ushort))]
    CountsPerRotation,

    /// <summary>
    /// Current, CurrentInput and CurrentOutput carry identical flags, quantity and float type. Only
    /// their keys and enum positions tell them apart.
    /// </summary>
    [DeviceParameter("CurrentParam", "CurrentParamDescription",
        DeviceParameterFlags.CanRead| DeviceParameterFlags.Deviceonly, SensorValueType.Current, typeof(float))]
    Current,

    [DeviceParameter("CurrentInputParam", "CurrentInputParamDescription",
        DeviceParameterFlags.CanRead| DeviceParameterFlags.Deviceonly, SensorValueType.Current, typeof(float))]
    CurrentInput,

    [DeviceParameter("CurrentOutputParam", "CurrentOutputParamDescription",
        DeviceParameterFlags.CanRead| DeviceParameterFlags.Deviceonly, SensorValueType.Current, typeof(float))]
    CurrentOutput,

    /// <summary>
    /// The member is named Default. It is an ordinary member with number 8, not the enum's zero
    /// value, which is ActuatorPosition.
    /// </summary>
    [DeviceParameter("DefaultParam", "DefaultParamDescription",
          DeviceParameterFlags.CanWrite, SensorValueType.None, typeof(float))]
    Default,

    [DeviceParameter("DefaultControlModeParam", "DefaultControlModeParamDescription",
          DeviceParameterFlags.CanWrite, SensorValueType.None, typeof(byte), typeof(ControlMode))]
    DefaultControlMode,

    /// <summary>
    /// The member Defog uses the key DefogLightParam. The member name and its string key are not
    /// always the same text, so do not derive one from the other.
    /// </summary>
    [DeviceParameter("DefogLightParam", "DefogLightParamDescription",
      DeviceParameterFlags.CanWrite, SensorValueType.None, typeof(bool))]
    Defog,

    /// <summary>
    /// Readable physical measurements in this file carry either Sensor or Deviceonly next to
    /// CanRead. Depth, Diameter, Distance and Focus share SensorValueType.Length and the Sensor
    /// flag.
    /// </summary>
    [DeviceParameter("DepthParam", "DepthParamDescription",
        DeviceParameterFlags.CanRead| DeviceParameterFlags.Sensor, SensorValueType.Length, typeof(float))]
    Depth,

    [DeviceParameter("DeviceControlModeParam", "DeviceControlModeParamDescription",
          DeviceParameterFlags.CanWrite, SensorValueType.None, typeof(byte), typeof(ControlMode))]
    DeviceControlMode,

    [DeviceParameter("DiameterParam", "DiameterParamDescription",
        DeviceParameterFlags.CanRead| DeviceParameterFlags.Sensor, SensorValueType.Length, typeof(float))]
    Diameter,

    [DeviceParameter("DistanceParam", "DistanceParamDescription",
          DeviceParameterFlags.CanRead | DeviceParameterFlags.Sensor, SensorValueType.Length, typeof(float))]
    Distance,

    /// <summary>
    /// EncoderCount is a signed int that can be read, so negative counts fit. Its key is
    /// EncoderCounterParam.
    /// </summary>
    [DeviceParameter("EncoderCounterParam", "EncoderCounterParamDescription",
        DeviceParameterFlags.CanRead| DeviceParameterFlags.Deviceonly, SensorValueType.None, typeof(int))]
    EncoderCount,

    [DeviceParameter("ExposureCompensationParam", "ExposureCompensationParamDescription",
          DeviceParameterFlags.CanWrite, SensorValueType.None, typeof(bool))]
    ExposureCompensation,

    /// <summary>
    /// ExposureMode is a byte value mapped through the ExposureMode enum type. ExposureCompensation
    /// above is a plain bool with no second type.
    /// </summary>
    [DeviceParameter("ExposureModeParam", "ExposureModeParamDescription",
          DeviceParameterFlags.CanWrite, SensorValueType.None, typeof(byte), typeof(ExposureMode))]
    ExposureMode,

    [DeviceParameter("FeedbackMaskParam", "FeedbackMaskDescription",
          DeviceParameterFlags.CanWrite, SensorValueType.None, typeof(ushort))]
    FeedbackMask,

    [DeviceParameter("FlipVideoParam", "FlipVideoParamDescription",
          DeviceParameterFlags.CanWrite, SensorValueType.None, typeof(bool))]
    FlipVideo,

    [DeviceParameter("FocusParam", "FocusParamDescription",
          DeviceParameterFlags.CanRead| DeviceParameterFlags.Sensor, SensorValueType.Length, typeof(float))]
    Focus,

    /// <summary>
    /// FocusFar and FocusNear are separate writable bools. The readable Focus value above is a
    /// float Length.
    /// </summary>
    [DeviceParameter("FocusFarParam", "FocusFarParamDescription",
          DeviceParameterFlags.CanWrite, SensorValueType.None, typeof(bool))]
    FocusFar,

    [DeviceParameter("FocusModeParam", "FocusModeParamDescription",
          DeviceParameterFlags.CanWrite, SensorValueType.None, typeof(bool), typeof(FocusMode))]
    FocusMode,

    [DeviceParameter("FocusSensitivityParam", "FocusSensitivityParamDescription",
          DeviceParameterFlags.CanWrite, SensorValueType.None, typeof(bool), typeof(AutoFocusSensitivity))]
    FocusSensitivity,

    [DeviceParameter("FocusNearParam", "FocusNearParamdescription",
      DeviceParameterFlags.CanWrite, SensorValueType.None, typeof(bool))]
    FocusNear,

    /// <summary>
    /// Iris is declared on one line, unlike most entries. The argument order is the same as
    /// everywhere else.
    /// </summary>
    [DeviceParameter("IrisParam", "IrisParamDescription", DeviceParameterFlags.CanWrite, SensorValueType.None, typeof(byte))]
    Iris,

    /// <summary>
    /// GenericFeedback and GenericOutput are the only members that pass null as the value type.
    /// Anything that reads this argument must handle null for these two.
    /// </summary>
    [DeviceParameter("GenericFeedbackParam", "GenericFeedbackParamDescription",
        DeviceParameterFlags.CanRead| DeviceParameterFlags.Sensor, SensorValueType.None, null)]
    GenericFeedback,

    [DeviceParameter("GenericOutputParam", "GenericOutputParamDescription",
        DeviceParameterFlags.CanRead| DeviceParameterFlags.Sensor, SensorValueType.None, null)]
    GenericOutput,

    /// <summary>
    /// GyroX, GyroY and GyroZ are identical apart from their keys. They are readable sensor floats
    /// measured as RotationalSpeed.
    /// </summary>
    [DeviceParameter("GyroXParam", "GyroXParamDescription",
          DeviceParameterFlags.CanRead| DeviceParameterFlags.Sensor, SensorValueType.RotationalSpeed, typeof(float))]
    GyroX,

    [DeviceParameter("GyroYParam", "GyroYParamDescription",
          DeviceParameterFlags.CanRead| DeviceParameterFlags.Sensor, SensorValueType.RotationalSpeed, typeof(float))]
    GyroY,

    [DeviceParameter("GyroZParam", "GyroZParamDescription",
          DeviceParameterFlags.CanRead| DeviceParameterFlags.Sensor, SensorValueType.RotationalSpeed, typeof(float))]
    GyroZ,

    /// <summary>
    /// Humidity is the only entry with SensorValueType.Percent.
    /// </summary>
    [DeviceParameter("HumidityParam", "HumidityParamDescription",
      DeviceParameterFlags.CanRead| DeviceParameterFlags.Deviceonly, SensorValueType.Percent, typeof(float))]
    Humidity,

    [DeviceParameter("LaserParam", "LaserParamDescription",
      DeviceParameterFlags.CanWrite, SensorValueType.None, typeof(bool))]
    Laser,

    [DeviceParameter("LightControlParam", "LightControlParamDescription",
      DeviceParameterFlags.CanWrite, SensorValueType.None, typeof(float))]
    LightControl,

    /// <summary>
    /// LightCurrent reuses SensorValueType.Current and Deviceonly like the other current readings.
    /// LightIntensity below is CanRead with no quantity.
    /// </summary>
    [DeviceParameter("LightCurrentParam", "LightCurrentParamDescription",
        DeviceParameterFlags.CanRead| DeviceParameterFlags.Deviceonly, SensorValueType.Current, typeof(float))]
    LightCurrent,

    [DeviceParameter("LightIntensityParam", "LightIntensityParamDescription",
        DeviceParameterFlags.CanRead, SensorValueType.None, typeof(float))]
    LightIntensity,

    [DeviceParameter("LightSynchronizationParameter", "LightSynchronizationParameterDescription",
      DeviceParameterFlags.CanWrite, SensorValueType.None, typeof(bool))]
    LightSync,

    /// <summary>
    /// LightOne through LightFour are four independent writable bools. Adding a fifth light means
    /// appending a member, not inserting one here, if existing numbers must be kept.
    /// </summary>
    [DeviceParameter("LightOneParam", "LightOneParamDescription",
      DeviceParameterFlags.CanWrite, SensorValueType.None, typeof(bool))]
    LightOne,

    [DeviceParameter("LightTwoParam", "LightTwoParamDescription",
      DeviceParameterFlags.CanWrite, SensorValueType.None, typeof(bool))]
    LightTwo,

    [DeviceParameter("LightThreeParam", "LightThreeParamDescription",
      DeviceParameterFlags.CanWrite, SensorValueType.None, typeof(bool))]
    LightThree,

    [DeviceParameter("LightFourParam", "LightFourParamDescription",
      DeviceParameterFlags.CanWrite, SensorValueType.None, typeof(bool))]
    LightFour,

    [DeviceParameter("LowLightParam", "LowLightParamDescription",
      DeviceParameterFlags.CanWrite, SensorValueType.None, typeof(bool))]
    LowLight,

    /// <summary>
    /// ManualFocusFeedBack pairs a bool with FeedbackMode. It belongs to the bool-plus-enum group.
    /// </summary>
    [DeviceParameter("ManualFocusFeedBackParam", "ManualFocusFeedBackParamDescription",
          DeviceParameterFlags.CanWrite, SensorValueType.None, typeof(bool), typeof(FeedbackMode))]
    ManualFocusFeedBack,

    [DeviceParameter("MaximumAmplitudeParam", "MaximumAmplitudeParamDescription",
          DeviceParameterFlags.CanWrite, SensorValueType.None, typeof(float))]
    MaxAmplitude,

    [DeviceParameter("MaximumCountParam", "MaximumCountParamDescription",
          DeviceParameterFlags.CanWrite, SensorValueType.None, typeof(uint))]
    MaxCount,

    /// <summary>
    /// MaxSpeed and MinSpeed are among the few writable entries that carry a physical quantity,
    /// Speed. PanSpeed and TiltSpeed use RotationalSpeed.
    /// </summary>
    [DeviceParameter("MaximumSpeedParam", "MaximumSpeedParamDescription",
          DeviceParameterFlags.CanWrite, SensorValueType.Speed, typeof(float))]
    MaxSpeed,

    [DeviceParameter("MaximumZoomParam", "MaximumZoomParamDescription",
        DeviceParameterFlags.CanWrite, SensorValueType.None, typeof(float))]
    MaxZoom,

    [DeviceParameter("MinimumAmplitudeParam", "MinimumAmplitudeParamDescription",
          DeviceParameterFlags.CanWrite, SensorValueType.None, typeof(float))]
    MinAmplitude,

    [DeviceParameter("MinimumSpeedParam", "MinimumSpeedParamDescription",
          DeviceParameterFlags.CanWrite, SensorValueType.Speed, typeof(float))]
    MinSpeed,

    [DeviceParameter("MinimumZoomParam", "MinimumZoomParamDescription",
        DeviceParameterFlags.CanWrite, SensorValueType.None, typeof(float))]
    MinZoom,

    /// <summary>
    /// MotorSpeed is a readable byte with no quantity, so it is limited to 0 to 255. The Speed
    /// entry further down is a float.
    /// </summary>
    [DeviceParameter("MotorSpeedParam", "MotorSpeedParamDescription",
        DeviceParameterFlags.CanRead| DeviceParameterFlags.Deviceonly, SensorValueType.None, typeof(byte))]
    MotorSpeed,

    /// <summary>
    /// NodeIdentifier is a writable byte, so identifiers are limited to 0 to 255.
    /// </summary>
    [DeviceParameter("NodeIdentifierParam", "NodeIdentifierParamDescription",
          DeviceParameterFlags.CanWrite, SensorValueType.None, typeof(byte))]
    NodeIdentifier,

    [DeviceParameter("OffsetParam", "OffsetParamDescription",
          DeviceParameterFlags.CanWrite, SensorValueType.None, typeof(float))]
    Offset,

    /// <summary>
    /// Pan is the readable angle as a float. The writable pan settings that follow use integer
    /// types: Int16 for the counter and int for displacement, limits and zero.
    /// </summary>
    [DeviceParameter("PanParam", "PanParamDescription",
      DeviceParameterFlags.CanRead | DeviceParameterFlags.Sensor, SensorValueType.Angle, typeof(float))]
    Pan,

    /// <summary>
    /// Int16 is written with the System type name, which is why the System namespace is imported.
    /// The counter can hold values from -32768 to 32767.
    /// </summary>
    [DeviceParameter("PanCounterParam", "PanCounterParamDescription",
        DeviceParameterFlags.CanWrite, SensorValueType.None, typeof(Int16))]
    PanCounter,

    [DeviceParameter("PanDisplacementParam", "PanDisplacementParamDescription",
        DeviceParameterFlags.CanWrite, SensorValueType.None, typeof(int))]
    PanDisplacement,

    [DeviceParameter("PanMaxParam", "PanMaxParamDescription",
        DeviceParameterFlags.CanWrite, SensorValueType.None, typeof(int))]
    PanMax,

    [DeviceParameter("PanMinParam", "PanMinParamDescription",
        DeviceParameterFlags.CanWrite, SensorValueType.None, typeof(int))]
    PanMin,

    [DeviceParameter("PanModeParam", "PanModeParamDescription",
      DeviceParameterFlags.CanWrite, SensorValueType.None, typeof(byte), typeof(PanTiltControlMode))]
    PanMode,

    /// <summary>
    /// PanModeNeo shares both string keys with PanMode. Only the second type separates them:
    /// PanTiltControlModeNeo here, PanTiltControlMode there.
    /// </summary>
    [DeviceParameter("PanModeParam", "PanModeParamDescription",
      DeviceParameterFlags.CanWrite, SensorValueType.None, typeof(byte), typeof(PanTiltControlModeNeo))]
    PanModeNeo,

    [DeviceParameter("PanMotorCurrentParam", "PanMotorCurrentParamDescription",
        DeviceParameterFlags.CanRead| DeviceParameterFlags.Deviceonly, SensorValueType.Current, typeof(float))]
    PanMotorCurrent,

    [DeviceParameter("PanSpeedParam", "PanSpeedParamDescription",
        DeviceParameterFlags.CanWrite, SensorValueType.RotationalSpeed,typeof(float))]
    PanSpeed,

    [DeviceParameter("PanZeroParam", "PanZeroParamDescription",
        DeviceParameterFlags.CanWrite, SensorValueType.None, typeof(int))]
    PanZero,

    /// <summary>
    /// Pitch, Roll, Yaw, Pan and Tilt all use SensorValueType.Angle with the Sensor flag.
    /// </summary>
    [DeviceParameter("PitchParam", "PitchParamDescription",
      DeviceParameterFlags.CanRead | DeviceParameterFlags.Sensor, SensorValueType.Angle, typeof(float))]
    Pitch,

    [DeviceParameter("PositionParam", "PositionParamDescription",
        DeviceParameterFlags.CanRead| DeviceParameterFlags.Deviceonly, SensorValueType.None, typeof(int))]
    Position,

    [DeviceParameter("PressureParam", "PressureParamDescription",
          DeviceParameterFlags.CanRead | DeviceParameterFlags.Sensor, SensorValueType.Pressure, typeof(float))]
    Pressure,

    /// <summary>
    /// Quaternion comes from System.Numerics and is the only struct value type in the catalogue.
    /// Any consumer that converts by value type needs a case for it. The member name
    /// QuaternionOrientation differs from its key OrientationParam.
    /// </summary>
    [DeviceParameter("OrientationParam", "OrientationParamDescription",
        DeviceParameterFlags.CanRead | DeviceParameterFlags.Sensor, SensorValueType.None, typeof(Quaternion))]
    QuaternionOrientation,

    [DeviceParameter("RollParam", "RollParamDescriptiion",
          DeviceParameterFlags.CanRead | DeviceParameterFlags.Sensor, SensorValueType.Angle, typeof(float))]
    Roll,

    [DeviceParameter("RevolutionsPerMeterParam", "RevolutionsPerMeterParamDescription",
      DeviceParameterFlags.CanWrite, SensorValueType.None, typeof(float))]
    RevolutionsPerMeter,

    /// <summary>
    /// SerialNumber is a writable uint, covering 0 to 4294967295.
    /// </summary>
    [DeviceParameter("SerialNumberParam", "SerialNumberParamDescription",
      DeviceParameterFlags.CanWrite, SensorValueType.None, typeof(uint))]
    SerialNumber,

    [DeviceParameter("ShutterParam", "ShutterParamDescription",
          DeviceParameterFlags.CanWrite, SensorValueType.None, typeof(byte))]
    Shutter,

    [DeviceParameter("SpeedParam", "SpeedParamDescription",
          DeviceParameterFlags.CanRead | DeviceParameterFlags.Sensor, SensorValueType.Speed, typeof(float))]
    Speed,

    [DeviceParameter("StabilizationParam", "StabilizationParamDescription",
      DeviceParameterFlags.CanWrite, SensorValueType.None, typeof(bool))]
    Stabilization,

    /// <summary>
    /// The member Subcompomemt keeps its spelling. Renaming it changes the name string seen by
    /// anything that looks members up by name.
    /// </summary>
    [DeviceParameter("SubcomponentParam", "SubcomponentParamDescription",
      DeviceParameterFlags.CanWrite, SensorValueType.None, typeof(byte))]
    Subcompomemt,

    /// <summary>
    /// SwitchCount, SwitchCurrentStates and SwitchStateCounts use keys without the Param suffix
    /// used elsewhere. The two array entries take byte[] with no second type.
    /// </summary>
    [DeviceParameter("SwitchCount", "SwitchCountDescription",
      DeviceParameterFlags.CanWrite, SensorValueType.None, typeof(byte))]
    SwitchCount,

    [DeviceParameter("SwitchCurrentStates", "SwitchCurrentStatesDescription",
      DeviceParameterFlags.CanWrite, SensorValueType.None, typeof(byte[]))]
    SwitchCurrentStates,

    [DeviceParameter("SwitchStateCounts", "SwitchStateCountsDescription",
      DeviceParameterFlags.CanWrite, SensorValueType.None, typeof(byte[]))]
    SwitchStateCounts,

    /// <summary>
    /// Temperature is a float, while TemperatureBody and TemperatureHead are sbyte. All three share
    /// SensorValueType.Temperature. The sbyte readings can only hold whole values from -128 to 127.
    /// </summary>
    [DeviceParameter("TemperatureParam", "TemperatureParamDescription",
        DeviceParameterFlags.CanRead| DeviceParameterFlags.Deviceonly, SensorValueType.Temperature, typeof(float))]
    Temperature,

    [DeviceParameter("TemperatureBodyParam", "TemperatureBodyParamDescription",
        DeviceParameterFlags.CanRead| DeviceParameterFlags.Deviceonly, SensorValueType.Temperature, typeof(sbyte))]
    TemperatureBody,

    [DeviceParameter("TemperatureHeadParam", "TemperatureHeadParamDescription",
        DeviceParameterFlags.CanRead| DeviceParameterFlags.Deviceonly, SensorValueType.Temperature, typeof(sbyte))]
    TemperatureHead,

    /// <summary>
    /// The Tilt entries mirror the Pan entries: the same flags, quantities and value types, member
    /// for member.
    /// </summary>
    [DeviceParameter("TiltParam", "TiltParamDescription",
        DeviceParameterFlags.CanRead | DeviceParameterFlags.Sensor, SensorValueType.Angle, typeof(float))]
    Tilt,

    [DeviceParameter("TiltCounterParam", "TiltCounterParamDescription",
        DeviceParameterFlags.CanWrite, SensorValueType.None, typeof(Int16))]
    TiltCounter,

    [DeviceParameter("TiltDisplacementParam", "TiltDisplacementParamDescription",
        DeviceParameterFlags.CanWrite, SensorValueType.None, typeof(int))]
    TiltDisplacement,

    [DeviceParameter("TiltMaxParam", "TiltMaxParamDescription",
        DeviceParameterFlags.CanWrite, SensorValueType.None, typeof(int))]
    TiltMax,

    [DeviceParameter("TiltMinParam", "TiltMinParamDescription",
        DeviceParameterFlags.CanWrite, SensorValueType.None, typeof(int))]
    TiltMin,

    [DeviceParameter("TiltModeParam", "TiltModeParamDescription",
      DeviceParameterFlags.CanWrite, SensorValueType.None, typeof(byte), typeof(PanTiltControlMode))]
    TiltMode,

    /// <summary>
    /// TiltModeNeo shares both string keys with TiltMode and differs only by its second type,
    /// matching the PanMode and PanModeNeo pair.
    /// </summary>
    [DeviceParameter("TiltModeParam", "TiltModeParamDescription",
      DeviceParameterFlags.CanWrite, SensorValueType.None, typeof(byte), typeof(PanTiltControlModeNeo))]
    TiltModeNeo,

    [DeviceParameter("TiltMotorCurrentParam", "TiltMotorCurrentParamDescription",
        DeviceParameterFlags.CanRead| DeviceParameterFlags.Deviceonly, SensorValueType.Current, typeof(float))]
    TiltMotorCurrent,

    [DeviceParameter("TiltSpeedParam", "TiltSpeedParamDescription",
        DeviceParameterFlags.CanWrite, SensorValueType.RotationalSpeed,typeof(float))]
    TiltSpeed,

    [DeviceParameter("TiltZeroParam", "TiltZeroParamDescription",
        DeviceParameterFlags.CanWrite, SensorValueType.None, typeof(int))]
    TiltZero,

    /// <summary>
    /// TorqueLimit is a writable byte, 0 to 255, with no physical quantity attached.
    /// </summary>
    [DeviceParameter("TorqueLimitParam", "TorqueLimitParamDescription",
      DeviceParameterFlags.CanWrite, SensorValueType.None, typeof(byte))]
    TorqueLimit,

    [DeviceParameter("TrackRowParam", "TrackRowParamDescription",
      DeviceParameterFlags.CanWrite, SensorValueType.None, typeof(int))]
    TrackRow,

    [DeviceParameter("TrackColumnParam", "TrackColumnParamDescription",
      DeviceParameterFlags.CanWrite, SensorValueType.None, typeof(int))]
    TrackColumn,

    /// <summary>
    /// Velocity and Speed carry the same flags, quantity and type. Only their keys and numbers
    /// differ.
    /// </summary>
    [DeviceParameter("VelocityParam", "VelocityParamDescription",
        DeviceParameterFlags.CanRead | DeviceParameterFlags.Sensor, SensorValueType.Speed, typeof(float))]
    Velocity,

    /// <summary>
    /// VideoSwitchChannel takes a byte array under the key VideoChannelParam. This is separate from
    /// CameraVideoChannel, which is a bool under CameraVideoChannelParam.
    /// </summary>
    [DeviceParameter("VideoChannelParam", "VideoChannelParamDescription",
      DeviceParameterFlags.CanWrite, SensorValueType.None, typeof(byte[]))]
    VideoSwitchChannel,

    /// <summary>
    /// Voltage, VoltageInput and VoltageOutput mirror the three current entries, with
    /// SensorValueType.Voltage in place of Current.
    /// </summary>
    [DeviceParameter("VoltageParam", "VoltageParamDescription",
        DeviceParameterFlags.CanRead| DeviceParameterFlags.Deviceonly, SensorValueType.Voltage, typeof(float))]
    Voltage,

    [DeviceParameter("VoltageInputParam", "VoltageInputParamDescription",
        DeviceParameterFlags.CanRead| DeviceParameterFlags.Deviceonly, SensorValueType.Voltage, typeof(float))]
    VoltageInput,

    [DeviceParameter("VoltageOutputParam", "VoltageOutputParamDescription",
        DeviceParameterFlags.CanRead| DeviceParameterFlags.Deviceonly, SensorValueType.Voltage, typeof(float))]
    VoltageOutput,

    /// <summary>
    /// WhiteBalanceControl is readable and device-only, yet maps its byte through the
    /// WhiteBalanceMode enum. It is the only CanRead|Deviceonly member with a second type.
    /// </summary>
    [DeviceParameter("WhiteBalanceControlParam", "WhiteBalanceControlParamDescription",
        DeviceParameterFlags.CanRead| DeviceParameterFlags.Deviceonly, SensorValueType.None, typeof(byte), typeof(WhiteBalanceMode))]
    WhiteBalanceControl,

    /// <summary>
    /// XYDirection's key has no Param suffix. The typeof argument resolves to the imported
    /// XYDirection type, as described for ActuatorUIType.
    /// </summary>
    [DeviceParameter("XYDirection", "XYDirectionDescription",
      DeviceParameterFlags.CanRead, SensorValueType.None, typeof(byte), typeof(XYDirection))]
    XYDirection,

    [DeviceParameter("YawParam", "YawParamDescriptiion",
      DeviceParameterFlags.CanRead | DeviceParameterFlags.Sensor, SensorValueType.Angle, typeof(float))]
    Yaw,

    /// <summary>
    /// Zoom is a readable device-only float. MinZoom and MaxZoom are writable floats, and ZoomMode
    /// selects a ZoomControlMode through a bool value.
    /// </summary>
    [DeviceParameter("ZoomParam", "ZoomParamDescription",
        DeviceParameterFlags.CanRead| DeviceParameterFlags.Deviceonly, SensorValueType.None, typeof(float))]
    Zoom,

    /// <summary>
    /// This is the last member, so it has the highest implicit number. Appending new members after
    /// it is the only way to add entries without renumbering existing ones. The trailing comma is
    /// legal C# and lets a member be appended cleanly.
    /// </summary>
    [DeviceParameter("ZoomModeParam", "ZoomModeParamDescription",
          DeviceParameterFlags.CanWrite, SensorValueType.None, typeof(bool), typeof(ZoomControlMode))]
    ZoomMode,
  }
}
