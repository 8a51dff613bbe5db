namespace Obdator.Common.Enums.Video
{
    /// <summary> Pixel formats. </summary>
    public enum FourCC
    {

        /// <summary> Constant FCC_ARGB32. </summary>
        FCC_ARGB32,

        /// <summary> Constant FCC_HDYC. </summary>
        FCC_HDYC,

        /// <summary> Constant FCC_NV12. </summary>
        FCC_NV12,

        /// <summary> Constant FCC_RGB24. </summary>
        FCC_RGB24,

        /// <summary> Constant FCC_RGB32. </summary>
        FCC_RGB32,

        /// <summary> Constant FCC_UYVY. </summary>
        FCC_UYVY,

        /// <summary> Constant FCC_YUY2. </summary>
        FCC_YUY2,

        /// <summary> Constant FCC_YV12. </summary>
        FCC_YV12
    }
}
