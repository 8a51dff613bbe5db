using System;

namespace Obdator.Common.Extensions
{
    /// <summary>
    /// 32-bit bit helpers. Each returns a new value and throws outside positions 0 to 31.
    /// </summary>
    public static class UInt32Extensions
	{
        /// <summary>
        /// Check the if the bit is set in the given uint.
        /// </summary>
		public static bool IsBitSet(this uint value, int position)
        {
            if (position < 0 || position > 31)
            {
                throw new ArgumentOutOfRangeException("pos", "Index must be in the range of 0-31.");
            }
            return (value & (1 << position)) != 0;
        }

        /// <summary>
        ///  Set the specified bit in the given uint.
        /// </summary>
		public static uint SetBit(this uint value, int position)
        {
            if (position < 0 || position > 31)
            {
                throw new ArgumentOutOfRangeException("pos", "Index must be in the range of 0-31.");
            }
            // The 1u shift keeps bit 31 unsigned.
            return value | (1u << position);
        }

        /// <summary>
        /// Convert the uint to binary string.
        /// </summary>
        public static string ToBinaryString(this uint value)
        {
            // Padded to 32 digits, most significant bit first.
            return Convert.ToString(value, 2).PadLeft(32, '0');
        }

        /// <summary>
        ///  Set the bit at the specified position to the opposite of the actual value.
        /// </summary>
        public static uint ToggleBit(this uint value, int position)
        {
            if (position < 0 || position > 31)
            {
                throw new ArgumentOutOfRangeException("pos", "Index must be in the range of 0-31.");
            }
            return (uint)(value ^ (1 << position));
        }

        /// <summary>
        ///  Unset the specified bit in the given uint.
        /// </summary>
        public static uint UnsetBit(this uint value, int position)
        {
            if (position < 0 || position > 31)
            {
                throw new ArgumentOutOfRangeException("pos", "Index must be in the range of 0-31.");
            }
            return (uint)(value & ~(1 << position));
        }
    }
}
