/*
 * Holds one device parameter with an actual and a desired value. Each value is an object that can
 * also be set or read as bytes through SerializerExtension, or viewed scaled by the selected
 * SensorUnit. The actual side is scaled through UnitValueHelper, and the desired side is scaled
 * and rounded inline. Every assignment raises that side's change event, including assignments made
 * through the byte properties. A constructor fixes the metadata, and the copy constructor rebuilds
 * a parameter from any IDeviceParameter.
 */
using Obdator.Core.Enum;
using Obdator.Core.Extensions;
using Obdator.Core.Helpers;
using Obdator.Core.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Obdator.Core.Crawler
{
    public class DeviceParameterBase : IDeviceParameter
    {
        private object _actualValue;

        private object _desiredValue;

        public event EventHandler ActualValueChanged;

        public event EventHandler DesiredValueChanged;

        public byte[] ActualData
        {
            // Serialized anew on each read; a null value gives null, not an empty array.
            get { return this.ActualValue?.BinarySerialize(); }
            // Null is handled here because BinaryDeserialize reads Length; an empty array gives
            // null, and a type the binder rejects throws SerializationException.
            set { this.ActualValue = value != null ? value.BinaryDeserialize() : null; }
        }

        public object ActualUnitValue
        {
            // Unlike DesiredUnitValue, arrays are scaled element by element and floating-point
            // results are not rounded.
            get { return UnitValueHelper.GetUnitValue(ActualValue, ValueType, Unit); }
        }

        public object ActualValue
        {
            get { return _actualValue; }
            set
            {
                _actualValue = value;
                // Raised on every assignment, even when the value is unchanged, with null event
                // args.
                ActualValueChanged?.Invoke(this, null);
            }
        }

        public int ArrayLength { get; set; }

        public double? ComparableValue
        {
            get
            {
                // Arrays and parameters whose ArrayLength is still 0 have no comparable value.
                if (ArrayLength != 1)
                {
                    return null;
                }

                try
                {
                    // Null converts to 0, while non-numeric strings and non-convertible values
                    // throw and come back as null.
                    return Convert.ToDouble(ActualValue);
                }
                catch
                {
                    return null;
                }
            }
        }

        public string Description { get; protected set; }

        public byte[] DesiredData
        {
            get { return DesiredValue?.BinarySerialize(); }
            set { DesiredValue = value != null ? value.BinaryDeserialize() : null; }
        }

        public object DesiredUnitValue
        {
            get
            {
                // An empty unit (Offset 0, Ratio 1) maps a value onto itself.
                if (Unit == null || Unit.IsEmpty)
                {
                    return DesiredValue;
                }

                if (ValueType == typeof(bool) ||
                    ValueType == typeof(char) ||
                    ValueType == typeof(bool[]) ||
                    ValueType == typeof(char[]) ||
                    ValueType == typeof(Guid))
                {
                    return DesiredValue;
                }

                // Arrays and a null ValueType match no case below and return the raw value.
                switch (Type.GetTypeCode(ValueType))
                {
                    case TypeCode.Int16:
                        return (short)Math.Round((Convert.ToInt16(DesiredValue) * Unit.Ratio) + Unit.Offset); //注意Math.Round的类型
                    case TypeCode.UInt16:
                        return (ushort)Math.Round((Convert.ToUInt16(DesiredValue) * Unit.Ratio) + Unit.Offset);
                    // Integer cases round halves to even, e.g. Int32 7 with Ratio 1.5 and Offset 0
                    // gives 10.5, returned as 10.
                    case TypeCode.Int32:
                        return (int)Math.Round((Convert.ToInt32(DesiredValue) * Unit.Ratio) + Unit.Offset);
                    case TypeCode.UInt32:
                        return (uint)Math.Round((Convert.ToUInt32(DesiredValue) * Unit.Ratio) + Unit.Offset);
                    // Floating-point cases keep two decimals, e.g. 1.234 with Ratio 2 and Offset 0
                    // gives 2.47.
                    case TypeCode.Single:
                        return (float)Math.Round((Convert.ToSingle(DesiredValue) * Unit.Ratio) + Unit.Offset, 2);
                    case TypeCode.Double:
                        return Math.Round((Convert.ToDouble(DesiredValue) * Unit.Ratio) + Unit.Offset, 2);
                }

                return DesiredValue;
            }
        }

        public object DesiredValue
        {
            get { return _desiredValue; }
            set
            {
                _desiredValue = value;
                DesiredValueChanged?.Invoke(this, null);
            }
        }

        public Type EnumType { get; protected set; }

        public DeviceParameterFlags Flags { get; protected set; }

        public int Id { get; set; }

        public string Name { get; protected set; }

        public string Text
        {
            get { return ""; }
        }

        public string Title { get; protected set; }

        public SensorUnit Unit { get; set; }

        public IEnumerable<SensorUnit> Units { get; protected set; }

        public Type ValueType { get; protected set; }

        /// <summary>
        /// 构造Parameter
        /// </summary>
        /// <param name="id">唯一编号</param>
        /// <param name="name">名称</param>
        /// <param name="description">描述</param>
        /// <param name="flags">特性</param>
        /// <param name="valueType">值类型</param>
        /// <param name="enumType">枚举类型</param>
        /// <param name="units">归计量单位列表</param>
        public DeviceParameterBase(int id, string name, string title, string description, DeviceParameterFlags flags, Type valueType = null, Type enumType = null, IEnumerable<SensorUnit> units = null)
        {
            Id = id;
            Name = name;
            Title = title;
            Description = description;
            Flags = flags;
            EnumType = enumType;
            ValueType = valueType;
            // The units are copied into a new list, and null becomes an empty list; Unit is left
            // null.
            Units = units == null ? new List<SensorUnit>() : new List<SensorUnit>(units);
        }

        /// <summary>
        /// Title repeats the name, and Units and Description are not assigned.
        /// </summary>
        public DeviceParameterBase(int id, string name, DeviceParameterFlags flags, Type valueType, Type enumType, SensorUnit unit)
        {
            Id = id;
            Name = name;
            Title = name;
            Flags = flags;
            EnumType = enumType;
            ValueType = valueType;

            Unit = unit;
        }

        public DeviceParameterBase(IDeviceParameter parameter)
        {
            Id = parameter.Id;
            Name = parameter.Name;
            Title = parameter.Title;
            Description = parameter.Description;
            Flags = parameter.Flags;
            EnumType = parameter.EnumType;
            ValueType = parameter.ValueType;

            Units = parameter.Units == null ? new List<SensorUnit>() : new List<SensorUnit>(parameter.Units);
            // Unit is matched by Id within the copied list. Without a source unit the first entry
            // is taken, and with no match or an empty list Unit is null.
            Unit = parameter.Unit == null ? Units.FirstOrDefault() : Units.FirstOrDefault(i => i.Id == parameter.Unit.Id);

            // No handler can be attached yet, so these change events reach nobody.
            ActualValue = parameter.ActualValue;
            DesiredValue = parameter.DesiredValue;
            ArrayLength = parameter.ArrayLength;
        }

        public DeviceParameterBase()
        { }

        public override string ToString()
        {
            return this.Name + "|" + this.Title;
        }
    }
}
