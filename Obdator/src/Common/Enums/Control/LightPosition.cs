namespace Obdator.Common.Enums.Control
{
    /// <summary>
    /// Enumeration of aux light positions
    /// </summary>
    public enum LightPosition
    {
        /// <summary>
        /// No light segement is selected
        /// </summary>
        Clear = 0x00,
        /// <summary>
        /// Light segment number 1 is selected
        /// </summary>
        LightOne = 0x10,
        /// <summary>
        /// Light segment number 2 is selected
        /// </summary>
        LightTwo = 0x20,
        /// <summary>
        /// Light segment number 3 is selected
        /// </summary>
        LightThree = 0x40,
        /// <summary>
        /// Light segment number 4 is selected
        /// </summary>
        LightFour = 0x80
    }
}
