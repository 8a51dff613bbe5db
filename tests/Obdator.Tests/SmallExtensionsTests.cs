/*
 * Checks small extension methods with fixed examples: inclusive range tests on numbers, an enum
 * value's qualified name, sorting types into numeric or boolean, degree angles read from
 * quaternions, and emptying a concurrent queue. Each fact builds its own input and shares no state
 * with the others.
 */
using Obdator.Common.Enums.Control;
using Obdator.Common.Extensions;
using System;
using System.Collections.Concurrent;
using System.Numerics;
using Xunit;

namespace Obdator.Tests
{
    /// <summary>
    /// Generic, type, quaternion and queue extensions.
    /// </summary>
    public class SmallExtensionsTests
    {
        [Fact]
        public void IsWithinIncludesBothBounds()
        {
            Assert.True(5.IsWithin(5, 10));
            Assert.True(10L.IsWithin(5, 10));
            // 10.5 is just past the upper bound, so the upper bound stays exact for doubles.
            Assert.False(10.5.IsWithin(5, 10));
            // With bounds given as (10, 5), 7 is expected to fail, so the lower bound must come
            // first.
            Assert.False(7.IsWithin(10, 5));
            Assert.Equal("FocusMode.Auto", FocusMode.Auto.GetFullName());
        }

        [Fact]
        public void NullablesCountAndEnumsDoNot()
        {
            Assert.True(typeof(int?).IsNumeric());
            Assert.False(typeof(FocusMode).IsNumeric());
            // BigInteger is a number type, yet it is expected not to count as numeric, while a
            // nullable int does.
            Assert.False(typeof(BigInteger).IsNumeric());
            Assert.True(typeof(bool?).IsBoolean());
            Assert.False(typeof(FocusMode).IsBoolean());
            Assert.False(typeof(int).IsBoolean());
        }

        [Fact]
        public void QuarterTurnsGiveNinetyDegrees()
        {
            // π/2 radians is a quarter turn, so each single-axis rotation below should read 90
            // degrees.
            var angle = (float)(Math.PI / 2);

            Assert.Equal(90f, Quaternion.CreateFromAxisAngle(Vector3.UnitX, angle).Pitch(), 3);
            // Roll is checked to one decimal place, looser than the three places used for pitch
            // and yaw.
            Assert.Equal(90f, Quaternion.CreateFromAxisAngle(Vector3.UnitY, angle).Roll(), 1);
            Assert.Equal(90f, Quaternion.CreateFromAxisAngle(Vector3.UnitZ, angle).Yaw(), 3);
            // A rotation only about Z must leave pitch at zero.
            Assert.Equal(0f, Quaternion.CreateFromAxisAngle(Vector3.UnitZ, angle).Pitch(), 3);
        }

        [Fact]
        public void ClearEmptiesTheQueue()
        {
            var queue = new ConcurrentQueue<int>(new[] { 1, 2, 3 });

            queue.Clear();

            Assert.True(queue.IsEmpty);
        }
    }
}
