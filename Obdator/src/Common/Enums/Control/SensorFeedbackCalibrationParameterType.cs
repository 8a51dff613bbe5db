namespace Obdator.Common.Enums.Control
{
    using Obdator.Common.Attributes;

    /// <summary>
    /// Defines values used to define which parts of sensor feedback's calibration parameters are eligible for calibration
    /// </summary>
    public enum SensorFeedbackCalibrationParameterType
    {
        /// <summary>
        /// Indicates that sensor feedback doesn't have any calibration parameters
        /// </summary>
        [TitleDescription("None", "None")]
        None = 0,

        /// <summary>
        /// Indicates that sensor feedback's calibration is only performed on first reference.
        /// </summary>
        [TitleDescription("FirstReferenceOnly", "FirstReferenceDescription")]
        FirstReference = 1,

        /// <summary>
        /// Indicates that sensor feedback's calibration is only performed on second reference.
        /// </summary>
        [TitleDescription("SecondReferenceOnly", "SecondReferenceOnlyDescription")]
        SecondReference = 2,

        /// <summary>
        /// Indicates that sensor feedback's calibration is performed on both references.
        /// </summary>
        [TitleDescription("BothReferences", "BothReferencesDescription")]
        BothReferences = 3,
    }
}
