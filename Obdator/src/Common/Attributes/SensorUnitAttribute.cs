using Obdator.Common.Enums.Control;
using System;

namespace Obdator.Common.Attributes
{
    /// <summary>
    /// Describes a sensor unit: its measurement kind, title, symbol and the conversion from the
    /// default unit (value * Ratio + Offset).
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class SensorUnitAttribute : Attribute
    {
        public bool IsDefault { get; }

        public float Offset { get; }

        public float Ratio { get; }

        public SensorValueType SensorValueType { get; }

        public string Symbol { get; }

        public string Title { get; }

        public SensorUnitAttribute(SensorValueType sensorValueType, string title, string symbol, bool isDefault, float ratio, float offset)
        {
            SensorValueType = sensorValueType;
            Title = title;
            Symbol = symbol;
            IsDefault = isDefault;
            Ratio = ratio;
            Offset = offset;
        }
    }
}
