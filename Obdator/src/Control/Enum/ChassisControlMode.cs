/*
 * Steering modes Tank (0) and Car (1), each tagged with title and description strings.
 */
using Obdator.Common.Attributes;


namespace Obdator.Control.Enum
{
    public enum ChassisControlMode
    {
        [TitleDescription("CrawlerSteering", "CrawlerSteeringDescription")]
        Tank,

        [TitleDescription("ThrottleSteering", "ThrottleSteeringDescription")]
        Car
    }
}
