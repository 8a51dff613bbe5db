/*
 * Reports whether a Type is a numeric or a boolean primitive, unwrapping Nullable<T> to test its
 * underlying type and treating every enum as neither.
 */
using System;

namespace Obdator.Common.Extensions
{
    public static class TypeExtension
    {
        /// <summary>
        /// Determines whether this type is a numeric type.
        /// </summary>
        public static bool IsNumeric(this Type type)
        {
            // Enums are rejected first because Type.GetTypeCode reports an enum's underlying
            // integer code, which would otherwise count as numeric.
            if (type.IsEnum)
                return false;

            switch (Type.GetTypeCode(type))
            {
                // TypeCode.Char is not listed, so char is not numeric.
                case TypeCode.SByte:
                case TypeCode.Byte:
                case TypeCode.Int16:
                case TypeCode.UInt16:
                case TypeCode.Int32:
                case TypeCode.UInt32:
                case TypeCode.Int64:
                case TypeCode.UInt64:
                case TypeCode.Single:
                case TypeCode.Double:
                case TypeCode.Decimal:
                    return true;
                case TypeCode.Object:
                    // Nullable<T> reports TypeCode.Object, so it is unwrapped and tested again:
                    // int? gives true, while other object types give false.
                    if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Nullable<>))
                    {
                        return IsNumeric(Nullable.GetUnderlyingType(type));
                    }
                    return false;
            }
            return false;
        }

        public static bool IsBoolean(this Type type)
        {
            if (type.IsEnum)
                return false;

            switch (Type.GetTypeCode(type))
            {
                case TypeCode.Boolean:
                    return true;
                case TypeCode.Object:
                    // bool? is unwrapped the same way and gives true.
                    if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Nullable<>))
                    {
                        return IsBoolean(Nullable.GetUnderlyingType(type));
                    }
                    return false;
            }
            return false;
        }
    }
}
