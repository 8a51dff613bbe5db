/*
 * Each value equals its bit rate, so casting BPS_9600 to int gives 9600 bits per second.
 */
using Obdator.Common.Attributes;


namespace Obdator.Control.Enum
{
    public enum BaudRate
    {
        [Title("38,400 bps")]
        BPS_38400 = 38400,

        [Title("57,600 bps")]
        BPS_57600 = 57600,

        [Title("115,200 bps")]
        BPS_115200 = 115200,

        [Title("9,600 bps")]
        BPS_9600 = 9600
    }
}
