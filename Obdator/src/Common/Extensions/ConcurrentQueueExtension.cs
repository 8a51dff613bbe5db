using System.Collections.Concurrent;

namespace Obdator.Common.Extensions
{
    /// <summary>
    /// Extension for queues that have no Clear method of their own.
    /// </summary>
    public static class ConcurrentQueueExtension
    {
        /// <summary>
        ///  Clear all items in the queue.
        /// </summary>
        public static void Clear<T>(this ConcurrentQueue<T> queue)
        {
            // Items enqueued concurrently while the loop runs may also be removed, so the queue is
            // not guaranteed to be empty afterwards.
            while (queue.TryDequeue(out T _)) { }
        }
    }
}
