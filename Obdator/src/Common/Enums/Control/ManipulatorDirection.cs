namespace Obdator.Common.Enums.Control
{
    /// <summary>
    /// Specifies various directions a manipulator can move along.
    /// </summary>
    public enum ManipulatorDirection
    {
        /// <summary>
        /// Counter clock-wise rotation
        /// </summary>
        RotateCouterClockwise,

        /// <summary>
        /// Clock-wise rotation
        /// </summary>
        RotateClockwise,

        /// <summary>
        /// Rotation is not moving
        /// </summary>
        RotateStop,

        /// <summary>
        /// Open hand
        /// </summary>
        HandOpen,

        /// <summary>
        /// Close hand 
        /// </summary>
        HandClose,

        /// <summary>
        /// Stop hand movement
        /// </summary>
        HandStop
    }
}
