namespace Obdator.Common.Enums.Control
{
    using Obdator.Common.Attributes;

    /// <summary>
    /// Defines types of sensor feedback calibration
    /// </summary>
    public enum SensorFeedbackCalibrationType
    {
        /// <summary>
        /// Indicates that sensor feedback doesn't need any calibration
        /// </summary>
        [TitleDescription("NoCalibration", "NoCalibrationNeeded")]
        None = 0,

        /// <summary>
        /// Indicates that feedback needs to get only one reference
        /// </summary>
        [TitleDescription("SingleReferenceCalibration", "OnlyOneReferenceNeedsToSet")]
        SingleReferenceCalibration = 1,

        /// <summary>
        /// Indicates that feedback needs to get two references
        /// </summary>
        [TitleDescription("DoubleReferenceCalibration", "TwoReferencesNeedsToBeFound")]
        DoubleReferenceCalibration = 2,
    }
}
