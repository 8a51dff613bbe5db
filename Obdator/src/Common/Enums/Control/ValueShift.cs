namespace Obdator.Common.Enums.Control
{
    /// <summary>
    /// Defines zero point values for devices with Opertor override facility
    /// </summary>
    public enum ValueShift
    {
        /// <summary>
        /// No Operator args values required as device is shifted to the reverse area
        /// </summary>
        Minus = 0,

        /// <summary>
        /// No Operator args values required as device is shifted to the zero area
        /// </summary>
        Zero = 1,

        /// <summary>
        /// No Operator args values required as device is shifted to the forward area
        /// </summary>
        Plus = 2,
    }
}
