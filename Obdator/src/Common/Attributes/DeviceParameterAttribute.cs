/*
 * Attribute placed on enum fields that stores a device parameter's title and description, flags,
 * measurement kind, raw value type and optional choice enum. The constructor only keeps its
 * arguments. Callers read it back through GetEnumMemberAttribute, build a parameter from it, and
 * pick the units whose kind matches SensorValueType.
 */
using Obdator.Common.Enums.Control;
using Obdator.Core.Enum;
using System;

namespace Obdator.Common.Attributes
{
    /// <summary>
    /// Describes a device parameter: its resource keys, flags, measurement kind, raw value type and
    /// choice list.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class DeviceParameterAttribute : Attribute
    {
        public string Description { get; }

        /// <summary>
        /// Null unless the parameter's values come from a choice enum; the constructor argument
        /// defaults it to null.
        /// </summary>
        public Type EnumType { get; }

        public DeviceParameterFlags Flags { get; }

        /// <summary>
        /// Callers compare this with SensorUnitAttribute.SensorValueType to choose the units a
        /// parameter can be shown in.
        /// </summary>
        public SensorValueType SensorValueType { get; }

        public string Title { get; }

        public Type ValueType { get; }

        public DeviceParameterAttribute(string title, string description, DeviceParameterFlags flags, SensorValueType sensorValueType, Type valueType, Type enumType = null)
        {
            Title = title;
            Description = description;
            Flags = flags;
            SensorValueType = sensorValueType;
            ValueType = valueType;
            EnumType = enumType;
        }
    }
}
