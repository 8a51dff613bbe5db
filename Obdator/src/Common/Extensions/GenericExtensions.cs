using System;

namespace Obdator.Common.Extensions
{
    public static class GenericExtensions
    {
        /// <summary>
        /// Get full name of the enum get class name and enum value.
        /// </summary>
        public static string GetFullName(this Enum myEnum)
        {
            // Example output: "Color.Red".
            return string.Format("{0}.{1}", myEnum.GetType().Name, myEnum.ToString());
        }

        /// <summary>
        /// Return whether the given value is between minimum and maximum values.
        /// </summary>
        public static bool IsWithin(this int value, int minimum, int maximum)
        {
            // Both bounds are inclusive; if minimum is greater than maximum, the result is always
            // false.
            return value >= minimum && value <= maximum;
        }

        /// <summary>
        /// Return whether the given value is between minimum and maximum values.
        /// </summary>
        public static bool IsWithin(this long value, long minimum, long maximum)
        {
            return value >= minimum && value <= maximum;
        }

        /// <summary>
        /// Return whether the given value is between minimum and maximum values.
        /// </summary>
        public static bool IsWithin(this double value, double minimum, double maximum)
        {
            // A NaN value or bound always returns false.
            return value >= minimum && value <= maximum;
        }
    }
}
