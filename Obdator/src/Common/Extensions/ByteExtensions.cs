using System;

namespace Obdator.Common.Extensions
{
    public static class ByteExtensions
    {
        /// <summary>
        /// Return 4 high bits of the byte.
        /// </summary>
        public static byte GetHighNibble(this byte b)
        {
            // Example: 0xA5 gives 0x0A.
            return (byte)((b & 0xF0) >> 4);
        }

        /// <summary>
        /// Return 4 low bits of the byte.
        /// </summary>
        public static byte GetLowNibble(this byte b)
        {
            // Example: 0xA5 gives 0x05.
            return (byte)(b & 0x0F);
        }

        /// <summary>
        /// Check the if the bit is set in the given byte.
        /// </summary>
        public static bool IsBitSet(this byte b, int position)
        {
            // Position 0 is the least significant bit.
            if (position < 0 || position > 7)
            {
                throw new ArgumentOutOfRangeException("pos", "Index must be in the range of 0-7.");
            }

            return (b & (1 << position)) != 0;
        }

        /// <summary>
        ///  Set the specified bit in the given byte.
        /// </summary>
        public static void SetBit(this ref byte b, int position, bool value)
        {
            if (position < 0 || position > 7)
            {
                throw new ArgumentOutOfRangeException("pos", "Index must be in the range of 0-7.");
            }

            // Assigns through the ref parameter, so it must be called on a variable, not a value.
            b = value ? (byte)(b | (1 << position)) : (byte)(b & ~(1 << position));
        }

        /// <summary>
        /// Set 4 high bits of the given byte. The low bits is unchanged.
        /// </summary>
        public static byte SetHighNibble(this byte b, byte high)
        {
            // Bits of high above the low nibble are shifted out by the byte cast. Example: 0xA5
            // with 0x3 gives 0x35.
            return (byte)((b & 0x0F) | (high << 4));
        }

        /// <summary>
        /// Assign 4 low bits of the given byte. The high bits is unchanged.
        /// </summary>
        public static byte SetLowNibble(this byte b, byte low)
        {
            // Unlike SetHighNibble, low is not masked, so values above 0x0F change the high bits
            // too.
            return (byte)((b & 0xF0) | low);
        }

        /// <summary>
        /// Convert the byte to binary string.
        /// </summary>
        public static string ToBinaryString(this byte b)
        {
            // Padded to 8 digits, most significant bit first. Example: 5 gives "00000101".
            return Convert.ToString(b, 2).PadLeft(8, '0');
        }

        /// <summary>
        /// Set the bit at the specified position to the opposite of the actual value.
        /// </summary>
        public static byte ToggleBit(this byte b, int position)
        {
            if (position < 0 || position > 7)
            {
                throw new ArgumentOutOfRangeException("pos", "Index must be in the range of 0-7.");
            }

            // Returns the new value; the argument itself is not changed.
            return (byte)(b ^ (1 << position));
        }
    }
}
