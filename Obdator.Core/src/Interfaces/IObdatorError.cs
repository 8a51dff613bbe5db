/*
 * Error record with severity, time, cause and resolution; ActionResult treats any error above Low
 * severity as a failure.
 */
using Obdator.Core.Enum;
using System;

namespace Obdator.Core.Interfaces
{
    public interface IObdatorError
    {
        int? ActionCode { get; set; }
        int? ActionId { get; set; }
        string Description { get; }
        int ErrorCode { get; }
        Exception Exception { get; }
        string Resolution { get; }
        IDiagnosticSender Sender { get; set; }
        ErrorSeverity Severity { get; set; }
        DateTime Time { get; }
        string Title { get; }
    }
}
