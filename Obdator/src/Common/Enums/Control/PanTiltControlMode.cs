namespace Obdator.Common.Enums.Control
{
    using Obdator.Common.Attributes;

    /// <summary>
    /// Defines various modes to define how the operator input values are used
    /// </summary>
    public enum PanTiltControlMode
    {
        /// <summary>
        /// Defines that operator input values defined actuator speed
        /// </summary>
        [Title("Speed")]
        Speed = 0x00,

        /// <summary>
        /// Defines that operator input values define actuator poison
        /// </summary>
        [Title("Position")]
        Position = 0x01,

        /// <summary>
        /// Defines that operator input values define how many steps actuator moves
        /// </summary>
        [Title("Displacement")]
        Displacement = 0x02,
    }
}
