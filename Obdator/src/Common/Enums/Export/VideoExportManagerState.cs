namespace Obdator.Common.Enums.Export
{
    /// <summary>
    /// Enumeration of Video Export Manage states
    /// </summary>
    public enum VideoExportManagerState
    {
        /// <summary>
        /// Manager is in stopped state
        /// </summary>
        Stopped = 0x00,

        /// <summary>
        /// Manager is in running state
        /// </summary>
        Running = 0x01,
        
        /// <summary>
        /// Manager is in paused state
        /// </summary>
        Paused  = 0x02
    }
}
