namespace Obdator.Common.Enums.Export
{
    using Obdator.Common.Attributes;

    /// <summary>
    /// Enumeration of supported Video Export formats
    /// </summary>
    public enum VideoExportFormat
    {
        /// <summary>
        /// Exported media have same video format as the source
        /// </summary>
        [Title("SourceVideoFormat")]
        Original = 0x00,

        /// <summary>
        /// Media is in NTSC format
        /// </summary>
        [Title("NTSCFormat")]
        NTSC = 0x01,

        /// <summary>
        /// Media is in PAL format
        /// </summary>
        [Title("PALFormat")]
        PAL = 0x02,

        /// <summary>
        /// Media is in Full HD format
        /// </summary>
        [Title("1080FHDFormat")]
        FHD = 0x03
    }
}
