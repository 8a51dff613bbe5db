namespace Obdator.Common.Enums.Control
{
    using Obdator.Common.Attributes;

    /// <summary>
    /// Defines various value types a sensor feedback can be.
    /// </summary>
    public enum SensorFeedbackValueType
    {
        /// <summary>
        /// Indicates that sensor feedback is eight bits long
        /// </summary>
        [TitleDescription("ByteFeedback", "FeedbackIsByte")]
        Byte = 0,

        /// <summary>
        /// Indicates that sensor feedback is a 16 bits short number.
        /// </summary>
        [TitleDescription("ShortFeedback", "FeedbackIsShortNumber")]
        Short = 1,

        /// <summary>
        /// Indicates that sensor feedback is a 16 bits unsigned short number.
        /// </summary>
        [TitleDescription("UnsignedShortFeedback", "FeedbackIsUnsignedShortNumber")]
        UShort = 2,

        /// <summary>
        /// Indicates that sensor feedback is a 32 bits integer number.
        /// </summary>
        [TitleDescription("IntegerFeedback", "FeedbackIsIntegerNumber")]
        Int = 3,

        /// <summary>
        /// Indicates that sensor feedback is a 32 bits unsigned integer number.
        /// </summary>
        [TitleDescription("UnsignedIntegerFeedback", "FeedbackIsUnsignedIntegerNumber")]
        UInt = 4,

        /// <summary>
        /// Indicates that sensor feedback is a floating point number.
        /// </summary>
        [TitleDescription("FloatFeedback", "FeedbackIsFloatingNumber")]
        Float = 5,

        /// <summary>
        /// Indicates that sensor feedback is true or false.
        /// </summary>
        [TitleDescription("BooleanFeedback", "FeedbackIsBoolean")]
        Boolean = 6,

        /// <summary>
        /// Indicates that sensor feedback is eight bits long singed value.
        /// </summary>
        [TitleDescription("SignedByteFeedback", "FeedbackIsSignedByte")]
        SByte = 7,
    }
}
