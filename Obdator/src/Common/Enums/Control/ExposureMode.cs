namespace Obdator.Common.Enums.Control
{
    using Obdator.Common.Attributes;

    /// <summary>
    /// Defines exposure modes available in this VS-C series camera
    /// </summary>
    public enum ExposureMode
    {
        /// <summary>
        /// Auto, Exposure mode
        /// </summary>
        [Title("Auto")]
        FullAuto = 0x00,
        /// <summary>
        /// Manual, Exposure mode
        /// </summary>
        [Title("FullManual")]
        Manual = 0x03,
        /// <summary>
        /// Shutter priority, Exposure mode
        /// </summary>
        [Title("ShutterPriority")]
        ShutterPriority = 0x0a,
        /// <summary>
        /// Iris priority, Exposure mode
        /// </summary>
        [Title("IrisPriority")]
        IrisPriority = 0x0b,
        /// <summary>
        /// Gain priority, Exposure mode
        /// </summary>
        [Title("GainPriority")]
        GainPriority = 0x0c,
        /// <summary>
        /// Bright priority, Exposure mode
        /// </summary>
        [Title("BrightPriority")]
        BrightPriority = 0x0d,

        /// <summary>
        /// Auto shutter, Exposure mode
        /// </summary>
        [Title("ShutterAuto")]
        ShutterAuto = 0x1a,
        /// <summary>
        /// Auto iris, Exposure mode
        /// </summary>
        [Title("IrisAuto")]
        IrisAuto = 0x1b,
        /// <summary>
        /// Auto gain, Exposure mode
        /// </summary>
        [Title("GainAuto")]
        GainAuto = 0x1c
    }
}
