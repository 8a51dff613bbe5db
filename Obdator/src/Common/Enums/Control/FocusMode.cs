namespace Obdator.Common.Enums.Control
{
    using Obdator.Common.Attributes;

    /// <summary>
    /// Defines various focus modes
    /// </summary>
    public enum FocusMode
    {
        /// <summary>
        /// Manual focus
        /// </summary>
        [Title("Manual")]
        Manual = 0x00,

        /// <summary>
        /// Automatic focus
        /// </summary>
        [Title("Auto")]
        Auto = 0x01
    }
}
