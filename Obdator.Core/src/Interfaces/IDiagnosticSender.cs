/*
 * Identity of an error's origin; ObdatorErrorBase shows its Name as Source.
 */
namespace Obdator.Core.Interfaces
{
    public interface IDiagnosticSender
    {
        int Id { get; }
        string Name { get; }
        byte Role { get; }
    }
}
