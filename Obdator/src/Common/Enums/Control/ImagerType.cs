using Obdator.Common.Attributes;

namespace Obdator.Common.Enums.Control
{
    /// <summary>
    /// Defines various imager types
    /// </summary>
    public enum ImagerType
    {
        /// <summary>
        /// Unknown imager
        /// </summary>
        [Title("Unknown imager")]
        Uknown = 0x00,

        /// <summary>
        /// FCB-IX11 imager
        /// </summary>
        [Title("Sony FCB-IX11 imager")]
        FCB_IX11 = 0x01,

        /// <summary>
        /// FCB-EX1010 imager
        /// </summary>
        [Title("Sony FCB-EX1010 imager")]
        FCB_EX1010 = 0x02, 

        /// <summary>
        /// FCB-EX2700 imager
        /// </summary>
        [Title("Sony FCB-EX2700 imager")]
        FCB_EX2700 = 0x03,

         /// <summary>
        /// FCB-H11 imager
        /// </summary>
        [Title("Sony FCB-H11 imager")]
        FCB_H11 = 0x04,

        /// <summary>
        /// FCB-EV7100 imager
        /// </summary>
        [Title("Sony FCB-EV7100 imager")]
        FCB_7100 = 0x05,

        /// <summary>
        /// FCB-EV7500 imager
        /// </summary>
        [Title("Sony FCB-EV7500 imager")]
        FCB_7500 = 0x06,
        
        /// <summary>
        /// ATC-HZ7810 imager
        /// </summary>
        [Title("KT&C ATC-HZ7810 imager")]
        ATC_HZ7810 = 0x07
    }
}
