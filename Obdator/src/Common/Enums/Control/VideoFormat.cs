namespace Obdator.Common.Enums.Control
{
    /// <summary>
    /// Defines video formats
    /// </summary>
    public enum VideoFormat
    {
        /// <summary>
        /// NTSC Video format
        /// </summary>
        NTSC = 0x00,

        /// <summary>
        /// PAL Video format
        /// </summary>
        PAL = 0x01,

        /// <summary>
        /// HD720p30, Video Format
        /// </summary>
        HD720p30 = 0x02,
            
        /// <summary>
        /// HD720p50, Video Format
        /// </summary>
        HD720p50 = 0x03,

        /// <summary>
        /// HD720p60, Video Format
        /// </summary>
        HD720p60 = 0x04,

        /// <summary>
        /// FHD1080i50 Video Format
        /// </summary>
        FHD1080i50 = 0x05, 

        /// <summary>
        /// FHD1080i59_94 Video Format
        /// </summary>
        FHD1080i59_94 = 0x06,

        /// <summary>
        /// FHD1080p30 Video Format
        /// </summary>
        FHD1080p30 = 0x07,

        /// <summary>
        /// FHD1080p60 Video Format
        /// </summary>
        FHD1080p60 = 0x08
    }
}
