/*
 * Control modes are numbered 0 to 4 by declaration order, so inserting a member renumbers every
 * member after it.
 */
using Obdator.Common.Attributes;


namespace Obdator.Control.Enum
{
    public enum ControlMode
    {
        [Title("OpenLoop")]
        OpenLoop,

        [Title("ClosedLoop")]
        ClosedLoop,

        [Title("Position")]
        Position,

        [Title("SpeedAndPosition")]
        SpeedPosition,

        [Title("SpeedAndPositionLimit")]
        SpeedPositionLimit
    }
}
