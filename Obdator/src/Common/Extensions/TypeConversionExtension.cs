/*
 * Extension methods converting between numbers and byte arrays in a chosen ByteOrder. Most of them
 * go through BitConverter in host order and then reverse the bytes when the host's endianness and
 * the requested order call for it, so results depend on BitConverter.IsLittleEndian. The
 * byte-to-number methods reverse the caller's array in place. The 24-bit helpers build on the same
 * rules to pack and sign-extend three-byte integers.
 */
using Obdator.Common.Enums.Control;
using System;

namespace Obdator.Common.Extensions
{
    public static class TypeConversionExtension
    {
        public static float BytesToFloat(this byte[] value, ByteOrder byteOrder)
        {
            // Any length other than four gives 0, which cannot be told apart from a real zero.
            if (value.Length != sizeof(float)) return 0;

            // On a little-endian host the bytes are reversed for any order other than BigEndian,
            // on a big-endian host only for LittleEndian; for example, on a little-endian host
            // {0x3F,0x80,0x00,0x00} with LittleEndian becomes {0x00,0x00,0x80,0x3F} and reads as
            // 1.0f.
            if ((BitConverter.IsLittleEndian && byteOrder != ByteOrder.BigEndian) ||
                (!BitConverter.IsLittleEndian && byteOrder == ByteOrder.LittleEndian))
                Array.Reverse(value);

            return BitConverter.ToSingle(value, 0);
        }
        
        public static short BytesToInt16(this byte[] value, ByteOrder byteOrder)
        {
            if (value.Length != sizeof(Int16)) return 0;

            if ((BitConverter.IsLittleEndian && byteOrder != ByteOrder.BigEndian) ||
                (!BitConverter.IsLittleEndian && byteOrder == ByteOrder.LittleEndian))
                Array.Reverse(value);

            return BitConverter.ToInt16(value, 0);
        }

        public static int BytesToInt32(this byte[] value, ByteOrder byteOrder)
        {
            // Unlike its siblings this has no length check; BitConverter reads the first four
            // bytes after any reversal.
            if ((BitConverter.IsLittleEndian && byteOrder != ByteOrder.BigEndian) ||
                (!BitConverter.IsLittleEndian && byteOrder == ByteOrder.LittleEndian))
                Array.Reverse(value);

            return BitConverter.ToInt32(value, 0);
        }

        public static ushort BytesToUInt16(this byte[] value, ByteOrder byteOrder)
        {
            if (value.Length != sizeof(UInt16)) return 0;

            if ((BitConverter.IsLittleEndian && byteOrder != ByteOrder.BigEndian) ||
                (!BitConverter.IsLittleEndian && byteOrder == ByteOrder.LittleEndian))
                Array.Reverse(value);

            return BitConverter.ToUInt16(value, 0);
        }
        
        public static uint BytesToUInt32(this byte[] value, ByteOrder byteOrder)
        {
            if (value.Length != sizeof(UInt32)) return 0;

            if ((BitConverter.IsLittleEndian && byteOrder != ByteOrder.BigEndian) ||
                (!BitConverter.IsLittleEndian && byteOrder == ByteOrder.LittleEndian))
                Array.Reverse(value);

            return BitConverter.ToUInt32(value, 0);
        }

        public static byte[] FloatToBytes(this float value, ByteOrder byteOrder)
        {
            var bytes = BitConverter.GetBytes(value);

            if ((BitConverter.IsLittleEndian && byteOrder != ByteOrder.BigEndian) ||
                (!BitConverter.IsLittleEndian && byteOrder == ByteOrder.LittleEndian))
                Array.Reverse(bytes);

            return bytes;
        }
        
        public static byte[] GetBytes(this byte[] source, int offset, int length, ByteOrder byteOrder = ByteOrder.BigEndian)
        {
            byte[] destination = new byte[length];
            // Copies first, so the source is left untouched, unlike in the BytesTo methods.
            Array.Copy(source, offset, destination, 0, length);

            // Reversal here ignores the host's endianness and depends only on the requested order.
            if (byteOrder == ByteOrder.LittleEndian) Array.Reverse(destination);

            return destination;
        }

        public static byte[] Int16ToBytes(this short value, ByteOrder byteOrder)
        {
            var bytes = BitConverter.GetBytes(value);

            if ((BitConverter.IsLittleEndian && byteOrder != ByteOrder.BigEndian) ||
                (!BitConverter.IsLittleEndian && byteOrder == ByteOrder.LittleEndian))
                Array.Reverse(bytes);

            return bytes;
        }

        public static int Int24ToInt32(this byte[] int24, ByteOrder byteOrder)
        {

            if ((BitConverter.IsLittleEndian && byteOrder != ByteOrder.BigEndian) ||
                (!BitConverter.IsLittleEndian && byteOrder == ByteOrder.LittleEndian))
                Array.Reverse(int24);

            // Needs at least three bytes; after any reversal index 0 is the least significant
            // byte, and packing the three bytes into the top 24 bits then shifting right
            // arithmetically sign-extends them, so {0xFF,0xFF,0xFF} gives -1 and {0x01,0x00,0x00}
            // gives 1.
            int num = (int24[2] << 0x18) | (int24[1] << 0x10) | (int24[0] << 8);
            num = num >> 8;

            return num;
        }
        
        public static byte[] Int32ToBytes(this int value, ByteOrder byteOrder)
        {
            var bytes = BitConverter.GetBytes(value);

            if ((BitConverter.IsLittleEndian && byteOrder != ByteOrder.BigEndian) ||
                (!BitConverter.IsLittleEndian && byteOrder == ByteOrder.LittleEndian))
                Array.Reverse(bytes);

            return bytes;
        }

        public static byte[] Int32ToInt24(this int num, ByteOrder byteOrder)
        {
            byte[] int24 = new byte[3];

            if (num >= 0)
            {
                // On a little-endian host BigEndian leaves the bytes unreversed, so index 0 is the
                // least significant byte and the first three bytes are the low 24 bits: 5 gives
                // {0x05,0x00,0x00}.
                var temp = Int32ToBytes(num, ByteOrder.BigEndian);
                Array.Copy(temp, int24, 3);
            }
            else
            {
                // Two's Complement
                var bits = new System.Collections.BitArray(Int32ToBytes(num, ByteOrder.BigEndian));
                // BitArray numbers bits from the least significant bit of byte 0, so bit 23 is the
                // sign bit of the 24-bit result; setting it keeps the result negative, and -1
                // gives {0xFF,0xFF,0xFF}.
                bits[23] = true;

                var bits24 = new System.Collections.BitArray(24);
                for (int i = 0; i < bits24.Length; i++)
                    bits24[i] = bits[i];
                bits24.CopyTo(int24, 0);
            }


            if ((BitConverter.IsLittleEndian && byteOrder != ByteOrder.BigEndian) ||
                (!BitConverter.IsLittleEndian && byteOrder == ByteOrder.LittleEndian))
                Array.Reverse(int24);

            return int24;
        }
        
        /// <summary>
        /// Returns the destination, or a copy of it resized to hold the bytes when it is too
        /// small; use the returned array.
        /// </summary>
        public static byte[] SetBytes(this byte[] destination, byte[] source, int sourceoffset, int destoffset, int length)
        {
            // The catch takes any exception from the first copy; for example, a 4-byte destination
            // with destoffset 2 and length 4 is grown to 6 bytes by Array.Resize, which allocates
            // a new array, and the second copy then runs unguarded.
            try
            {
                Array.Copy(source, sourceoffset, destination, destoffset, length);
            }
            catch
            {
                // If the destination array is shorter than offset plus length, resize it.
                Array.Resize(ref destination, destoffset + length);

                // And copy.
                Array.Copy(source, sourceoffset, destination, destoffset, length);
            }

            return destination;
        }

        public static byte[] UInt16ToBytes(this ushort value, ByteOrder byteOrder)
        {
            var bytes = BitConverter.GetBytes(value);

            if ((BitConverter.IsLittleEndian && byteOrder != ByteOrder.BigEndian) ||
                (!BitConverter.IsLittleEndian && byteOrder == ByteOrder.LittleEndian))
                Array.Reverse(bytes);

            return bytes;
        }

        public static byte[] UInt32ToBytes(this uint value, ByteOrder byteOrder)
        {
            var bytes = BitConverter.GetBytes(value);

            if ((BitConverter.IsLittleEndian && byteOrder != ByteOrder.BigEndian) ||
                (!BitConverter.IsLittleEndian && byteOrder == ByteOrder.LittleEndian))
                Array.Reverse(bytes);

            return bytes;
        }
    }
}
