/*
 * xUnit test for a JSON converter on a string property. Under de-DE the expression is written with
 * the invariant culture's separators and read back with the current culture's, and a JSON null
 * stays null. The previous culture is restored in finally.
 */
using Newtonsoft.Json;
using Obdator.Common.Helpers;
using System.Globalization;
using System.Threading;
using Xunit;

namespace Obdator.Tests
{
    /// <summary>
    /// Expressions saved in the neutral culture and held in the user's.
    /// </summary>
    public class LocalizedExpressionConverterTests
    {
        public class Formula
        {
            [JsonConverter(typeof(LocalizedExpressionConverter))]
            public string Expression { get; set; }
        }

        [Fact]
        public void ExpressionsChangeCultureBothWays()
        {
            var culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                var json = JsonConvert.SerializeObject(new Formula { Expression = "Max(1,5; 2)" });

                // The de-DE decimal comma becomes a point, and the list separator ';' becomes ','.
                Assert.Equal("{\"Expression\":\"Max(1.5, 2)\"}", json);
                Assert.Equal("Max(1,5; 2)", JsonConvert.DeserializeObject<Formula>(json).Expression);
                Assert.Null(JsonConvert.DeserializeObject<Formula>("{\"Expression\":null}").Expression);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}
