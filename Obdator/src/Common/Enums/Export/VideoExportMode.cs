namespace Obdator.Common.Enums.Export
{
    using Obdator.Common.Attributes;

    /// <summary>
    /// Available modes for a video file export.
    /// </summary>
    public enum VideoExportMode
    {
        /// <summary>
        /// Export only the original recording footage
        /// </summary>
        [Title("RecordedVideo")]
        Original = 0x00,

        /// <summary>
        /// Export rendering related post processing applied footage
        /// </summary>
        [Title("TranscodedVideo")]
        Transcoded = 0x01,

        /// <summary>
        /// Export visual annotations applied footage
        /// </summary>
        [Title("TemplateAnnotations")]
        Annotated = 0x02
    }
}
