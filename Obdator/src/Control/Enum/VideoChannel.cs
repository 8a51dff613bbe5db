/*
 * Two video channels: Channel_0 is titled ChannelOne and Channel_1 is titled ChannelTwo.
 */
using Obdator.Common.Attributes;


namespace Obdator.Control.Enum
{
    public enum VideoChannel
    {
        [Title("ChannelOne")]
        Channel_0,

        [Title("ChannelTwo")]
        Channel_1
    }
}
