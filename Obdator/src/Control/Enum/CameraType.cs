/*
 * Lists camera models with display titles. The numeric values are set explicitly and are not
 * contiguous (0, 2, 4, 6, 7, 8, 10, 11, 12, 14, 16, 18, 19, 32, 33), so code that maps a raw
 * number to a model cannot assume every integer in that range is a member. Unknown is 33, right
 * after SP90ATCHZ7810 at 32.
 */
using Obdator.Common.Attributes;


namespace Obdator.Control.Enum
{
    public enum CameraType
    {
        [Title("Spectrum 90 Camera")]
        SP90 = 0,


        [Title("Spectrum 45 Camera")]
        SP45 = 2,


        [Title("Crystal Camera")]
        CrystalCam = 4,


        [Title("Spectrum 120 HD Camera")]
        SP120HD = 6,

        [Title("Spectrum 120 Camera")]
        SP120 = 7,


        [Title("Micro-controlled Crystal Camera")]
        uCC = 8,


        [Title("Spectrum 120 HD EV7100 Camera")]
        SP120EV7100 = 10,

        [Title("Spectrum 120 HD EV7500 Camera")]
        SP120EV7500 = 11,


        [Title("HD Tube EV7500 Camera")]
        HDTubeEV7500 = 12,


        [Title("Single Axis EV7100 Camera")]
        AIXEV7100 = 14,


        [Title("Single Axis IP SP90 Camera")]
        AIXIPSP90 = 16,


        [Title("HD Tube Camera EV7100")]
        HDTubeEV7100 = 18,


        [Title("Spectrum 120 EX2700")]
        SP120EX2700 = 19,


        [Title("Spectrum 90 ATC-HZ7810")]
        SP90ATCHZ7810 = 32,


        [Title("Unknown Camera")]
        Unknown = 33
    }
}
