/*
 * A log entry as a source name plus a serialized value string.
 */
namespace Obdator.Core.Interfaces
{
    public interface IEventLog
    {
        string Source { get; }

        string Value { get; }
    }
}
