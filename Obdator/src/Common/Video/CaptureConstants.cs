namespace Obdator.Common.Video
{
    /// <summary>
    /// Constants for video capturing.
    /// </summary>
    public static class CaptureConstants
    {
        /// <summary>
        /// Maximum amount of compression for video encoding with the "Quality" codec.
        /// </summary>
        public const double MAXIMUM_RECORDING_COMPRESSION = 40.0;

        /// <summary>
        /// Minimum amount of compression for video encoding with the "Quality" codec.
        /// </summary>
        public const double MINIMUM_RECORDING_COMPRESSION = 1;

        /// <summary>
        /// Number of quality levels for video encoding with the "Quality" codec.
        /// </summary>
        public const double NUMBER_OF_QUALITY_LEVELS = 7.0;
    }
}
