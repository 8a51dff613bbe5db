namespace Obdator.Common.Enums.Control
{
    using Obdator.Common.Attributes;

    /// <summary>
    /// Specifies the different directions that a XY chassis can move toward.
    /// </summary>
    public enum XYDirection
    {
        /// <summary>
        /// Straigth moving direction.
        /// </summary>
        [TitleDescription("XYStraight", "XYStraightDescription")]
        Straight = 0,

        /// <summary>
        /// Lateral moving direction.
        /// </summary>
        [TitleDescription("XYLateral", "XYLateralDescription")]
        Lateral = 1,

        /// <summary>
        /// Unknown is 2, not 0, so an unset or default XYDirection field reads as Straight rather
        /// than Unknown.
        /// </summary>
        [TitleDescription("XYUnknown", "XYUnknownDescription")]
        Unknown = 2

    }
}
