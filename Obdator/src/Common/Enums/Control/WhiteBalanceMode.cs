namespace Obdator.Common.Enums.Control
{
    using Obdator.Common.Attributes;

    /// <summary>
    /// Defines various white balance modes
    /// </summary>
    public enum WhiteBalanceMode
    {
        /// <summary>
        /// Automatic white balance mode
        /// </summary>
        [Title("Auto")]
        Auto = 0x00,

        /// <summary>
        /// Indoor white balance mode
        /// </summary>
        [Title("Indoor")]
        Indoor = 0x01,
        
        /// <summary>
        /// Outdoor white balance mode
        /// </summary>
        [Title("Outdoor")]
        Outdoor = 0x02,
        
        /// <summary>
        /// One button push white balance mode
        /// </summary>
        [Title("OnePush")]
        OneButtonPush = 0x03,
        
        /// <summary>
        /// Automatic tracking white balance mode
        /// </summary>
        [Title("AutoTracing")]
        ATW = 0x04,
        
        /// <summary>
        /// Manual white balance mode
        /// </summary>
        [Title("Manual")]
        Manual = 0x05,

        /// <summary>
        /// One push trigger white balance mode
        /// </summary>
        [Title("OnePush")]
        OnePushTrigger = 0x06
    }
}
