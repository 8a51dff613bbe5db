/*
 * Lists a second set of camera models numbered contiguously from 128 to 136. This range does not
 * overlap CameraType's values (0 to 33), so a value identifies its list without ambiguity.
 */
using Obdator.Common.Attributes;


namespace Obdator.Control.Enum
{
    public enum CameraTypeNeo
    {
        [Title("Onyx Camera")]
        Onyx = 128,

        [Title("Spectrum 45 Camera")]
        SP45 = 129,

        [Title("Spectrum 90 Camera")]
        SP90 = 130,

        [Title("Spectrum 120 Camera")]
        SP120 = 131,

        [Title("HD Tube Camera")]
        HDTube = 132,


        [Title("Single Axis Camera")]
        AIX = 133,

        [Title("Single Axis IP SP90 Camera")]
        AIXIPSP90 = 134,

        [Title("Sapphire/Diamond")]
        SapphireDiamond = 135,

        [Title("Unknown Camera")]
        Unknown = 136
    }
}
