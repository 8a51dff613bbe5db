/*
 * Status of a function; Unknown is 0, the default value.
 */
namespace Obdator.Core.Enum
{
    public enum FunctionStatus
    {
        Unknown,

        OK,

        Warning,

        Error
    }
}
