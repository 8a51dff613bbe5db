namespace Obdator.Common.Enums.Control
{
    /// <summary>
    /// Defines a type to determine various functions a manipulator has.
    /// </summary>
    public enum ManipulatorFunction
    {
        /// <summary>
        /// Grips
        /// </summary>
        Grip,

        /// <summary>
        /// Rotatates.
        /// </summary>
        Rotate
    }
}
