namespace Obdator.Common.Enums.Control
{
    /// <summary>
    /// Defines a device's UI Control Modes
    /// </summary>
    public enum UIControlMode
    {
        /// <summary>
        /// Operator has full manual control.
        /// </summary>
        Manual,
        /// <summary>
        /// Option were operator can engage assistive technoligies
        /// </summary>
        Automation,
        /// <summary>
        /// Device is controled by external process eg an Automation script
        /// </summary>
        External
    }
}
