namespace Obdator.Common.Enums.Control
{
    using Obdator.Common.Attributes;

    /// <summary>
    /// Defines the auto focus sensitivities
    /// </summary>
    public enum AutoFocusSensitivity
    {
        /// <summary>
        /// Normal sensitivity
        /// </summary>
        [Title("Normal")]
        Normal = 0x00,

        /// <summary>
        /// Low sensitivity
        /// </summary>
        [Title("Low")]
        Low = 0x01
    }
}
