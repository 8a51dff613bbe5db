namespace Obdator.Common.Enums.Control
{
    using Obdator.Common.Attributes;

    /// <summary>
    /// Defines various modes for operator input
    /// </summary>
    public enum FeedbackMode
    {
        /// <summary>
        /// Indicates that operator input values are sent difrectly
        /// </summary>
        [Title("OpenLoop")]
        OpenLoop = 0x00,

        /// <summary>
        /// Indicates that operator input values are adjusted by the pan tilt's P instructions
        /// </summary>
        [Title("CloseLoop")]
        ClosedLoop = 0x01,
    }
}
