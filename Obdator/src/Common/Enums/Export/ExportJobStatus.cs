namespace Obdator.Common.Enums.Export
{
    /// <summary>
    /// Enumeration of Export job statuses
    /// </summary>
    public enum ExportJobStatus
    {
        /// <summary>
        /// Export job state is not known. This shouldn't happen. Please contact devs if does.
        /// </summary>
        Unknown = 0x00,

        /// <summary>
        /// Export job is waiting for job processor to start it.
        /// </summary>
        Waiting = 0x01,

        /// <summary>
        /// Export job is currently being actively processed by job processor.
        /// </summary>
        Active = 0x02,

        /// <summary>
        /// Export job is finished and was successfull.
        /// </summary>
        Complete,

        /// <summary>
        /// Export job has encountered an error and had to be purged
        /// </summary>
        Error,
    }
}
