/*
 * Communication links: Serial (0), Ethernet (1), and Unknown last at 2.
 */
using Obdator.Common.Attributes;


namespace Obdator.Control.Enum
{
    public enum CommunicationType
    {
        [Title("SerialCommunication")]
        Serial,

        [Title("EthernetCommunication")]
        Ethernet,

        [Title("UnknownCommunication")]
        Unknown
    }
}
