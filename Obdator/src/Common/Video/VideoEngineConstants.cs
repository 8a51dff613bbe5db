namespace Obdator.Common.Video
{
    /// <summary>
    /// Constants used by the video engine and bur.
    /// </summary>
    public static class VideoEngineConstants
    {
        /// <summary>
        /// File extensions are kept without a leading dot, so callers must insert the separator
        /// themselves.
        /// </summary>
        public const string EXPORT_VIDEO_FILE_EXTENSION = "avi";

        public const string IMAGE_DAT_FILE_EXTENSION = "dat";

        public const string IMAGE_PNG_FILE_EXTENSION = "png";

        public const string IMAGE_TIFF_FILE_EXTENSION = "tiff";

        /// <summary> Name of the snapshot folder. </summary>
        public const string SNAPSHOT_FOLDER_NAME = "{e5721fdf-798e-498e-9a2e-f933dfbf9811}";

        /// <summary> The snapshot png file filter. </summary>
        public const string SNAPSHOT_PNG_FILTER = "PNG image file (*.png)|*.png";

        /// <summary> The snapshot tiff file filter. </summary>
        public const string SNAPSHOT_TIFF_FILTER = "TIFF image file (*.tiff)|*.tiff";

        /// <summary> The video codec. </summary>
        public const string VIDEO_CODEC = "q264hw";

        /// <summary> The video file extension. </summary>
        public const string VIDEO_FILE_EXTENTSION = "dat";

        /// <summary> The video file type. </summary>
        public const string VIDEO_FILE_TYPE = "avi";

        /// <summary> The video filter. </summary>
        public const string VIDEO_FILTER = "AVI video file (*.avi)|*.avi";

        /// <summary> Name of the video folder. </summary>
        public const string VIDEO_FOLDER_NAME = "{3710C623-9F31-4FD4-9832-0413D33E96A7}";
    }
}
