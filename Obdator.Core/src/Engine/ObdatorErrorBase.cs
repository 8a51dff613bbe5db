/*
 * Implements an error record that also serves as an event-log entry. The constructor stamps local
 * time and builds a sender from the title. Severity picks the UI brush, and Value serializes the
 * main fields to JSON with Newtonsoft.Json.
 */
using Obdator.Core.Enum;
using Obdator.Core.Interfaces;
using Newtonsoft.Json;
using System;
using System.Windows.Media;

namespace Obdator.Core.Engine
{
    public class ObdatorErrorBase : IObdatorError, IEventLog
    {
        public int? ActionCode { get; set; }

        public int? ActionId { get; set; }

        public string Description { get; private set; }

        public int ErrorCode
        {
            // Fixed at 0 for every instance of this type.
            get { return 0; }
        }

        public Exception Exception { get; private set; }

        public string Icon
        {
            get { return "\xEB90"; }
        }

        public Brush IconBrush
        {
            get
            {
                // Each read creates a new SolidColorBrush; Low and any unlisted value show white.
                switch (this.Severity)
                {
                    case ErrorSeverity.Low:
                        return new SolidColorBrush(Colors.White);
                    case ErrorSeverity.Medium:
                        return new SolidColorBrush(Colors.DarkOrange);
                    case ErrorSeverity.High:
                        return new SolidColorBrush(Colors.OrangeRed);
                    default:
                        return new SolidColorBrush(Colors.White);
                }
            }
        }

        public string Resolution { get; private set; }

        public IDiagnosticSender Sender { get; set; }

        public ErrorSeverity Severity { get; set; }

        public string Source
        {
            // Follows whichever Sender is assigned, since Sender has a public setter.
            get { return Sender.Name; }
        }

        public DateTime Time { get; private set; }

        public string Title { get; private set; }

        public string Value
        {
            get
            {
                // Severity is written as its number: Low 0, Medium 1, High 2.
                var eventLog = new { Title, Description, ActionId, Severity = (byte)Severity, Exception = this.Exception?.ToString() };
                // Resolution, Time and Sender are left out of the JSON; Exception is written as
                // its full ToString text, or null.
                return JsonConvert.SerializeObject(eventLog);
            }
        }

        public ObdatorErrorBase(string title, string description = null, string resolution = null, ErrorSeverity severity = ErrorSeverity.Medium, Exception ex = null)
        {
            // Id 0 and the title are passed to BaseDiagnosticSender, and Source reads its Name.
            this.Sender = new BaseDiagnosticSender(0, title);
            this.Title = title;
            this.Description = description;
            this.Resolution = resolution;
            this.Severity = severity;
            this.Time = DateTime.Now;
            this.Exception = ex;
        }
    }
}
