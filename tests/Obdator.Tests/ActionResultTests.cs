/*
 * xUnit tests for the engine's result and error types. A result succeeds while its errors are at
 * most Low severity. An error serializes itself to JSON with its own fields. An error's Source is
 * its title until a sender is set. Senders compare by id and name.
 */
using Newtonsoft.Json.Linq;
using Obdator.Core.Engine;
using Obdator.Core.Enum;
using Xunit;

namespace Obdator.Tests
{
    /// <summary>
    /// Results, errors and their senders.
    /// </summary>
    public class ActionResultTests
    {
        [Fact]
        public void OnlyErrorsAboveLowFailAResult()
        {
            var result = ActionResult.FromError(new ObdatorErrorBase("Warm", severity: ErrorSeverity.Low));
            Assert.True(result.IsSucceeded);

            result.Errors.Add(new ObdatorErrorBase("Leak", severity: ErrorSeverity.Medium));
            Assert.False(result.IsSucceeded);
            Assert.True(ActionResult.OK.IsSucceeded);
            // ToString prints an empty ID and payload here, Completed as true and the count of
            // both errors, the Low one included.
            Assert.Equal("ID:  | Completed: True | Succeeded: False | Errors: 2 | Payload: ", result.ToString());
        }

        [Fact]
        public void ErrorValueCarriesItsOwnFields()
        {
            var error = new ObdatorErrorBase("Leak", "Water inside", severity: ErrorSeverity.High) { ActionId = 7 };

            var value = JObject.Parse(error.Value);

            Assert.Equal("Leak", (string)value["Title"]);
            Assert.Equal("Water inside", (string)value["Description"]);
            Assert.Equal(7, (int)value["ActionId"]);
            // Severity is written as its number, and High comes out as 2.
            Assert.Equal(2, (int)value["Severity"]);
        }

        [Fact]
        public void SourceFollowsTheSender()
        {
            var error = new ObdatorErrorBase("Leak");
            Assert.Equal("Leak", error.Source);

            error.Sender = new BaseDiagnosticSender(3, "Camera");
            Assert.Equal("Camera", error.Source);
        }

        [Fact]
        public void SendersAreEqualByIdAndName()
        {
            var sender = new BaseDiagnosticSender(7, "Pump");

            Assert.Equal(new BaseDiagnosticSender(7, "Pump"), sender);
            Assert.Equal(new BaseDiagnosticSender(7, "Pump").GetHashCode(), sender.GetHashCode());
            Assert.NotEqual(new BaseDiagnosticSender(8, "Pump"), sender);
            Assert.NotEqual(new BaseDiagnosticSender(7, "Lamp"), sender);
            // Equals on null returns false rather than throwing.
            Assert.False(sender.Equals(null));
        }
    }
}
