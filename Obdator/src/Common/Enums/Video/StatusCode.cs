namespace Obdator.Common.Enums.Video
{
    /// <summary>
    /// Defines the different status codes that can be returned by a capture. 
    /// </summary>
    public enum StatusCode
    {
        /// <summary>
        /// The status is unknown or invalid.
        /// </summary>
        Unknown,

        /// <summary>
        /// A new capture was created
        /// </summary>
        New,

        /// <summary>
        /// The capture is running
        /// </summary>
        Running,

        /// <summary>
        /// The capture was cancelled before completion
        /// </summary>
        Cancelled,

        /// <summary>
        /// The capture was completed sucessfully
        /// </summary>
        Complete,

        /// <summary>
        /// An error occurred during the capture.
        /// </summary>
        Error
    }
}
