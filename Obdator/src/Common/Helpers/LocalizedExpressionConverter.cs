/*
 * Converts string expressions between invariant culture in JSON and the current user culture,
 * reading data-to-user and writing user-to-data through
 * ExpressionLocalizationHelper.ChangeCulture.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Globalization;

namespace Obdator.Common.Helpers
{
    public class LocalizedExpressionConverter : JsonConverter
    {
        /// <summary>
        /// Both cultures are expression-bodied properties, so the current culture is read on each
        /// call rather than cached.
        /// </summary>
        private static CultureInfo _dataCulture => CultureInfo.InvariantCulture;
        private static CultureInfo _userCulture => CultureInfo.CurrentCulture;

        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(string);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            string result = reader.Value as string;

            // A null or non-string token value returns null without any conversion.
            return (result == null) ? null : ExpressionLocalizationHelper.ChangeCulture(result, _dataCulture, _userCulture);
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            // Uses the reverse of the read direction, so the written text is in invariant culture.
            string serializedValue = ExpressionLocalizationHelper.ChangeCulture(value as string, _userCulture, _dataCulture);

            JToken.FromObject(serializedValue).WriteTo(writer);
        }
    }
}
