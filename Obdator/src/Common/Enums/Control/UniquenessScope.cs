namespace Obdator.Common.Enums.Control
{
    using Obdator.Common.Attributes;

    /// <summary>
    /// Defines uniqueness scopes for power switches
    /// </summary>
    public enum UniquenessScope
    {
        /// <summary>
        /// Only easch instance needs to be unique
        /// </summary>
        [Title("PropertyShouldBeUniqueLocallyOnly")]
        Local = 0,

        /// <summary>
        /// Property's value must be unique among channel level parameter sets
        /// </summary>
        [Title("PropertyShouldBeUniqueAmongChannelLevel")]
        Channel = 1,

        /// <summary>
        /// Property's value must be unique among system level parameter sets.
        /// </summary>
        [Title("PropertyShouldBeUniqueAmongSystemLevel")]
        System = 2
    }
}
