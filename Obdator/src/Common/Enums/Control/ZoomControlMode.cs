namespace Obdator.Common.Enums.Control
{
    /// <summary>
    /// Defines various modes to define how the operator input values are used
    /// </summary>
    public enum ZoomControlMode
    {
        /// <summary>
        /// Defines that operator input values defined how fast zoom is performed
        /// </summary>
        Speed = 0x00,

        /// <summary>
        /// Defines that operator input values define the target value for zoom rate
        /// </summary>
        Position = 0x01
    }
}
