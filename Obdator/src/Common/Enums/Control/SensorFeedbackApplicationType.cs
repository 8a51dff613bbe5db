namespace Obdator.Common.Enums.Control
{
    using Obdator.Common.Attributes;

    /// <summary>
    /// Defines types of sensor feedback application
    /// </summary>
    public enum SensorFeedbackApplicationType
    {
        /// <summary>
        /// Indicates that sensor doesn't give any feedback
        /// </summary>
        [TitleDescription("None", "None")]
        None = 0,

        /// <summary>
        /// Indicates that sensor feedback shows direction but not distance. Only possible to calibrate one value.
        /// </summary>
        [TitleDescription("ApplicationTypeReelEncoder", "ApplicationTypeReelEncoderDescription")]
        ReelEncoder = 1,

        /// <summary>
        /// Indicates that sensor feedback shows direction and distance. Two values can be calibrated.
        /// </summary>
        [TitleDescription("ApplicationTypeReelDistance", "ApplicationTypeReelDistanceDescription")]
        ReelDistance = 2,

        /// <summary>
        /// Indicates that sensor feedback gives a position value, but has no limits
        /// </summary>
        [TitleDescription("ApplicationTypeOrientationEncoder", "ApplicationTypeOrientationEncoderDescription")]
        OrientationEncoder = 3,

        /// <summary>
        /// Indicates that sensor feedback gives a position value with a limit.
        /// </summary>
        [TitleDescription("ApplicationTypeOrientationDistance", "ApplicationTypeOrientationDistanceDescription")]
        OrientationDistance = 4,

        /// <summary>
        /// Indicates that sensor feedback gives an orientation as Euler position values. Its title
        /// key follows the other members' pattern, but its description key is
        /// "ApplicationTypeOrientationEulerPositionDistanceDescription", so any resource table must
        /// hold that exact key. The numeric value 5 continues the sequence after
        /// OrientationDistance, and existing values should keep their numbers when members are
        /// added.
        /// </summary>
        [TitleDescription("ApplicationTypeOrientationEulerPosition", "ApplicationTypeOrientationEulerPositionDistanceDescription")]
        OrientationEulerPosition = 5
    }
}
