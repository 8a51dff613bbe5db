/*
 * Lists chassis track layouts with title and description strings. Values are implicit, running
 * from Inline at 0 to Circular at 4, so reordering members changes their numbers.
 */
using Obdator.Common.Attributes;


namespace Obdator.Control.Enum
{
    public enum ChassisType
    {
        [TitleDescription("FlatInlineTrackChassis", "FlatInlineTrackChassisDescription")]
        Inline,

        [TitleDescription("FlatParallelTrackChassis", "FlatParallelTrackChassisDescription")]
        Parallel,

        [TitleDescription("FlatComplexTrackChassis", "FlatComplexTrackChassisDescription")]
        Complex,


        [TitleDescription("VerticalTrackChassis", "VerticalTrackChassisDescription")]
        Vertical,


        [TitleDescription("CircularTrackChassis", "CircularTrackChassisDescription")]
        Circular
    }
}
