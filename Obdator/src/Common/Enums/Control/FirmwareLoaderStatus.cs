namespace Obdator.Common.Enums.Control
{
    /// <summary>
    /// Defines a firmare loader's possible statuses
    /// </summary>
    public enum FirmwareLoaderStatus
    {
        /// <summary>
        /// Firmware load process is not started
        /// </summary>
        NotStarted,

        /// <summary>
        /// Firmware loader is connecting to camera
        /// </summary>
        Connecting,

        /// <summary>
        /// Firmware loader is sending files to camera
        /// </summary>
        Sending,

        /// <summary>
        /// Firmware loader is confirming received files at camera
        /// </summary>
        Confirming,

        /// <summary>
        /// Firmware load process is done
        /// </summary>
        Done,

        /// <summary>
        /// Firmware load process had failed
        /// </summary>
        Failed
    }
}
