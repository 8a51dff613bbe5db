/*
 * xUnit tests for the bit helpers on byte, ushort and uint. The nibble, set, unset and toggle
 * helpers return new values, except byte SetBit, which changes the variable itself. Bit indexes
 * outside the type's width throw ArgumentOutOfRangeException.
 */
using Obdator.Common.Extensions;
using System;
using Xunit;

namespace Obdator.Tests
{
    /// <summary>
    /// Bit helpers on byte, ushort and uint.
    /// </summary>
    public class BitExtensionsTests
    {
        [Fact]
        public void ByteNibblesAndBits()
        {
            byte b = 0xA5;

            Assert.Equal(0x0A, b.GetHighNibble());
            Assert.Equal(0x05, b.GetLowNibble());
            // The nibble setters return a new byte: 0xA5 with high nibble 3 gives 0x35, with low
            // nibble C gives 0xAC, and b stays 0xA5.
            Assert.Equal(0x35, b.SetHighNibble(0x3));
            Assert.Equal(0xAC, b.SetLowNibble(0xC));
            Assert.Equal("10100101", b.ToBinaryString());

            // SetBit changes b itself: clearing bit 7 turns 0xA5 into 0x25, then setting bit 1
            // gives 0x27.
            b.SetBit(7, false);
            Assert.Equal(0x25, b);
            b.SetBit(1, true);
            Assert.Equal(0x27, b);
            // ToggleBit returns the toggled copy 0xA7 and leaves b at 0x27, as the next two
            // asserts show.
            Assert.Equal(0xA7, b.ToggleBit(7));
            Assert.True(b.IsBitSet(0));
            Assert.False(b.IsBitSet(7));
            Assert.Throws<ArgumentOutOfRangeException>(() => b.IsBitSet(8));
            Assert.Throws<ArgumentOutOfRangeException>(() => b.ToggleBit(-1));
        }

        [Fact]
        public void UInt16Bits()
        {
            ushort value = 0x00FF;

            Assert.Equal(0x80FF, value.SetBit(15));
            Assert.Equal(0x00FE, value.UnsetBit(0));
            Assert.Equal(0x01FF, value.ToggleBit(8));
            Assert.True(value.IsBitSet(7));
            Assert.False(value.IsBitSet(15));
            // ToBinaryString pads to all 16 bits, most significant first.
            Assert.Equal("0000000011111111", value.ToBinaryString());
            Assert.Throws<ArgumentOutOfRangeException>(() => value.SetBit(16));
        }

        [Fact]
        public void UInt32BitsUpToBit31()
        {
            uint value = 1;

            Assert.Equal(0x80000001u, value.SetBit(31));
            Assert.True(0x80000000u.IsBitSet(31));
            Assert.False(value.IsBitSet(31));
            Assert.Equal(0x80000001u, value.ToggleBit(31));
            Assert.Equal(1u, 0x80000001u.UnsetBit(31));
            Assert.Equal(new string('0', 31) + "1", value.ToBinaryString());
            Assert.Throws<ArgumentOutOfRangeException>(() => value.IsBitSet(32));
        }
    }
}
