namespace Obdator.Common.Enums.Export
{
    /// <summary>
    /// Enumeration of VideoExportItem actions
    /// </summary>
    public enum VideoExportItemAction
    {
        /// <summary>
        /// Action is unknown. This shuldn't ever happen! Please contact devs if does.
        /// </summary>
        Unknown = 0x00,

        /// <summary>
        /// A new export item has been added
        /// </summary>
        JobAdded = 0x01,

        /// <summary>
        /// An export item has been removed
        /// </summary>
        JobRemoved = 0x02,

        /// <summary>
        /// An active export item has been cancelled
        /// </summary>
        JobCancelled = 0x03,

        /// <summary>
        /// An active export item has been concluded
        /// </summary>
        JobComplete = 0x04,

        /// <summary>
        /// Export item has been specifically started
        /// </summary>
        JobExporting = 0x05,

        /// <summary>
        /// Export item has encountered an error
        /// </summary>
        ErrorOccurred = 0x06,

        /// <summary>
        /// Export item has changed its status
        /// </summary>
        JobStatusChanged = 0x07
    }
}
