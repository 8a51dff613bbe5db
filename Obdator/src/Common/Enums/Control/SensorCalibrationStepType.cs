namespace Obdator.Common.Enums.Control
{
    using Obdator.Common.Attributes;

    /// <summary>
    /// Defines types of sensor calibration steps
    /// </summary>
    public enum SensorCalibrationStepType
    {
        /// <summary>
        /// Indicates that sensor calibration step is a "reset"
        /// </summary>
        [Title("Reset")]
        Reset = 0,

        /// <summary>
        /// Indicates that sensor calibration step is first "reference calibration" step
        /// </summary>
        [Title("FirstReferenceCalibration")]
        FirstReferenceCalibration = 1,

        /// <summary>
        /// Indicates that sensor calibration step is second "reference calibration" step 
        /// </summary>
        [Title("SecondReferenceCalibration")]
        SecondReferenceCalibration = 2,
    }
}
