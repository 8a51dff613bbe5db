/*
 * Checks the byte-order conversions. A number written to bytes must read back unchanged in the
 * same order, and the two orders must give reversed arrays. The slice and copy helpers must copy,
 * reverse or grow arrays as the asserts show. Each fact uses literal inputs and stands alone.
 */
using Obdator.Common.Enums.Control;
using Obdator.Common.Extensions;
using Xunit;

namespace Obdator.Tests
{
    /// <summary>
    /// Numbers written and read in a byte order.
    /// </summary>
    public class TypeConversionTests
    {
        [Fact]
        public void NumbersRoundTripInTheSameOrder()
        {
            // Both orders run the same round trips, so a fault in only one of them still fails.
            foreach (var order in new[] { ByteOrder.LittleEndian, ByteOrder.BigEndian })
            {
                Assert.Equal((short)-1234, ((short)-1234).Int16ToBytes(order).BytesToInt16(order));
                Assert.Equal((ushort)54321, ((ushort)54321).UInt16ToBytes(order).BytesToUInt16(order));
                // 3000000000 is above int.MaxValue, so the top bit of the unsigned value is
                // exercised.
                Assert.Equal(3000000000u, 3000000000u.UInt32ToBytes(order).BytesToUInt32(order));
                Assert.Equal(-123456789, (-123456789).Int32ToBytes(order).BytesToInt32(order));
                Assert.Equal(1.25f, 1.25f.FloatToBytes(order).BytesToFloat(order));
                // ±70000 needs more than 16 bits but fits the signed 24-bit range, so the negative
                // case tests that the sign survives three bytes.
                Assert.Equal(-70000, (-70000).Int32ToInt24(order).Int24ToInt32(order));
                Assert.Equal(70000, 70000.Int32ToInt24(order).Int24ToInt32(order));
            }

            // Three bytes are too few for a float, and this input is expected to read as 0 rather
            // than throw.
            Assert.Equal(0, new byte[3].BytesToFloat(ByteOrder.BigEndian));
        }

        [Fact]
        public void OrdersAreMirrorImages()
        {
            // 0x01020304 has four distinct bytes, so any byte that lands in the wrong place shows
            // up.
            var little = 0x01020304.Int32ToBytes(ByteOrder.LittleEndian);
            var big = 0x01020304.Int32ToBytes(ByteOrder.BigEndian);

            System.Array.Reverse(big);
            Assert.Equal(little, big);
        }

        [Fact]
        public void GetBytesCopiesASlice()
        {
            var source = new byte[] { 1, 2, 3, 4, 5 };

            Assert.Equal(new byte[] { 2, 3, 4 }, source.GetBytes(1, 3));
            // With LittleEndian the slice {2,3,4} comes back reversed as {4,3,2}.
            Assert.Equal(new byte[] { 4, 3, 2 }, source.GetBytes(1, 3, ByteOrder.LittleEndian));
            // The source is unchanged, so GetBytes must return a copy.
            Assert.Equal(new byte[] { 1, 2, 3, 4, 5 }, source);
        }

        [Fact]
        public void SetBytesGrowsATooShortDestination()
        {
            var destination = new byte[] { 9, 9 };

            Assert.Same(destination, destination.SetBytes(new byte[] { 1, 2, 3 }, 0, 0, 2));
            Assert.Equal(new byte[] { 1, 2 }, destination);
            // The destination now holds {1,2}. Writing three bytes from index 1 needs four slots,
            // so a longer array {1,1,2,3} comes back and keeps the leading 1.
            Assert.Equal(new byte[] { 1, 1, 2, 3 }, destination.SetBytes(new byte[] { 1, 2, 3 }, 0, 1, 3));
        }
    }
}
