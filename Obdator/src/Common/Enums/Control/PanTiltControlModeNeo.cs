namespace Obdator.Common.Enums.Control
{
    using Obdator.Common.Attributes;

    /// <summary>
    /// Defines various modes to define how the operator input values are used
    /// </summary>
    public enum PanTiltControlModeNeo
    {
        /// <summary>
        /// Defines that operator input values defined actuator speed
        /// </summary>
        [Title("Amplitude")]
        Amplitude = 0x00,
        /// <summary>
        /// Defines that operator input values defined actuator speed
        /// </summary>
        [Title("Speed")]
        Speed = 0x01,

        /// <summary>
        /// Defines that operator input values define actuator poison
        /// </summary>
        [Title("Position")]
        Position = 0x02,

        /// <summary>
        /// Defines that operator input values define actuator poison
        /// </summary>
        [Title("SpeedAndPosition")]
        SpeedPosition = 0x03,

        /// <summary>
        /// Defines that operator input values define how many steps actuator moves
        /// </summary>
        [Title("Displacement")]
        Displacement = 0x04,

        /// <summary>
        /// Defines that operator input values define how many steps actuator moves
        /// </summary>
        [Title("SpeedAndDisplacement")]
        SpeedDisplacement = 0x05,
    }
}
