namespace Obdator.Common.Enums.Export
{
    using Obdator.Common.Attributes;

    /// <summary>
    /// Enumeration of time intervals in terms of seconds
    /// </summary>
    public enum CaptionPageInterval
    {
        /// <summary>
        /// Zero seconds
        /// </summary>
        [Title("None")]
        None = 0,

        /// <summary>
        /// One second
        /// </summary>
        [Title("OneSecond")]
        OneSecond = 1,

        /// <summary>
        /// Two seconds
        /// </summary>
        [Title("TwoSeconds")]
        TwoSecond = 2,
        
        /// <summary>
        /// Five seconds
        /// </summary>
        [Title("FiveSeconds")]
        FiveSecond = 5,
        /// <summary>
        /// Ten seconds
        /// </summary>
        [Title("TenSeconds")]
        TenSeconds = 10,

        /// <summary>
        /// Thirty seconds
        /// </summary>
        [Title("ThirtySeconds")]
        ThirtySecond =30
    }
}
