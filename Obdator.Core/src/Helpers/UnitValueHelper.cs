/*
 * Applies a SensorUnit to a raw value, giving raw * Ratio + Offset in the raw value's own numeric
 * type. GetUnitValue passes over types that have no scale and, for arrays, maps each element
 * through ConvertToUnitValue.
 */
using Obdator.Core.Crawler;
using System;
using System.Linq;

namespace Obdator.Core.Helpers
{
    public static class UnitValueHelper
    {
        /// <summary>
        /// Only the six numeric type codes are scaled; any other type, including a null valueType,
        /// returns the value unchanged.
        /// </summary>
        private static object ConvertToUnitValue(object value, Type valueType, SensorUnit valueUnit)
        {
            switch (Type.GetTypeCode(valueType))
            {
                case TypeCode.Int16:
                    // Integer results go through Convert, which rounds halves to even and throws
                    // OverflowException outside the type's range, e.g. Int16 25 with Ratio 1.8 and
                    // Offset 32 gives 77.
                    return valueUnit.IsEmpty ? Convert.ToInt16(value) : Convert.ToInt16((Convert.ToInt16(value) * valueUnit.Ratio) + valueUnit.Offset);
                case TypeCode.UInt16:
                    return valueUnit.IsEmpty ? Convert.ToUInt16(value) : Convert.ToUInt16((Convert.ToUInt16(value) * valueUnit.Ratio) + valueUnit.Offset);
                case TypeCode.Int32:
                    return valueUnit.IsEmpty ? Convert.ToInt32(value) : Convert.ToInt32((Convert.ToInt32(value) * valueUnit.Ratio) + valueUnit.Offset);
                case TypeCode.UInt32:
                    return valueUnit.IsEmpty ? Convert.ToUInt32(value) : Convert.ToUInt32((Convert.ToUInt32(value) * valueUnit.Ratio) + valueUnit.Offset);
                case TypeCode.Single:
                    // Floating-point results are returned without rounding.
                    return valueUnit.IsEmpty ? Convert.ToSingle(value) : (Convert.ToSingle(value) * valueUnit.Ratio) + valueUnit.Offset;
                case TypeCode.Double:
                    return valueUnit.IsEmpty ? Convert.ToDouble(value) : (Convert.ToDouble(value) * valueUnit.Ratio) + valueUnit.Offset;
            }

            return value;
        }

        /// <summary>
        ///使用传入的计量单位对值进行转换
        /// </summary>
        /// <param name="value">值</param>
        /// <param name="valueType">值类型</param>
        /// <param name="valueUnit">计量单位</param>
        /// <returns>使用计量单位后的值</returns>
        public static object GetUnitValue(object value, Type valueType, SensorUnit valueUnit)
        {
            // A null unit or a non-numeric type returns the value as given.
            if (valueUnit == null ||
                valueType == typeof(bool) ||
                valueType == typeof(char) ||
                valueType == typeof(bool[]) ||
                valueType == typeof(char[]) ||
                valueType == typeof(Guid))
            {
                return value;
            }

            if (valueType.IsArray)
            {
                // Each element is converted with the element type, so an int[] yields an object[]
                // of boxed ints rather than an int[].
                return (value as Array).Cast<object>().Select(i => ConvertToUnitValue(i, valueType.GetElementType(), valueUnit)).ToArray();
            }

            return ConvertToUnitValue(value, valueType, valueUnit);
        }
    }
}
