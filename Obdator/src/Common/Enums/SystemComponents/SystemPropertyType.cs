namespace Obdator.Common.Enums.SystemComponents
{
    /// <summary>
    /// Defines the different property types for a device.
    /// </summary>
    public enum SystemPropertyType
    {
        /// <summary>
        /// The property kinds are declared without explicit values, so their numbers follow
        /// declaration order.
        /// </summary>
        Factory,
        Structural,
        Tunable,
        RunTime
    }
}
