/*
 * Track models are numbered 0 to 3 by declaration order, each with a display title string.
 */
using Obdator.Common.Attributes;


namespace Obdator.Control.Enum
{
    public enum TrackType
    {
        [Title("Microtrac4000")]
        MicroTrack_4000,

        [Title("Minitrac7000")]
        MiniTrack_7000,

        [Title("Minitrac8000")]
        MiniTrack_8000,

        [Title("Picotrac")]
        PicoTrack
    }
}
