using System;

namespace Obdator.Common.Extensions
{
    /// <summary>
    /// 16-bit bit helpers. Each returns a new value and throws outside positions 0 to 15.
    /// </summary>
    public static class UInt16Extensions
	{
        /// <summary>
        /// Check the if the bit is set in the given ushort.
        /// </summary>
		public static bool IsBitSet(this ushort value, int position)
        {
            if (position < 0 || position > 15)
            {
                throw new ArgumentOutOfRangeException("pos", "Index must be in the range of 0-15.");
            }
            return (value & (1 << position)) != 0;
        }

        /// <summary>
        ///  Set the specified bit in the given ushort.
        /// </summary>
		public static ushort SetBit(this ushort value, int position)
        {
            if (position < 0 || position > 15)
            {
                throw new ArgumentOutOfRangeException("pos", "Index must be in the range of 0-15.");
            }
            // The int result is cast back to ushort, which is safe because position is at most 15.
            return (ushort)(value | (1 << position));
        }

        /// <summary>
        /// Convert the ushort to binary string.
        /// </summary>
        public static string ToBinaryString(this ushort value)
        {
            // Padded to 16 digits, most significant bit first.
            return Convert.ToString(value, 2).PadLeft(16, '0');
        }

        /// <summary>
        ///  Set the bit at the specified position to the opposite of the actual value.
        /// </summary>
        public static ushort ToggleBit(this ushort value, int position)
        {
            if (position < 0 || position > 15)
            {
                throw new ArgumentOutOfRangeException("pos", "Index must be in the range of 0-15.");
            }
            return (ushort)(value ^ (1 << position));
        }

        /// <summary>
        ///  Unset the specified bit in the given ushort.
        /// </summary>
        public static ushort UnsetBit(this ushort value, int position)
        {
            if (position < 0 || position > 15)
            {
                throw new ArgumentOutOfRangeException("pos", "Index must be in the range of 0-15.");
            }
            // Example: 0x00FF with position 0 gives 0x00FE.
            return (ushort)(value & ~(1 << position));
        }
	}
}
