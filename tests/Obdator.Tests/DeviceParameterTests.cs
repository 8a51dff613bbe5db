/*
 * xUnit tests for DeviceParameterBase and its helpers. Value setters raise their change events,
 * and the copy constructor gives the copy its own units with its own selected unit. Unit values
 * are value × Ratio + Offset. ComparableValue exists only for a single convertible value. Values
 * pass to and from bytes through BinarySerialize and BinaryDeserialize, whose binder rejects some
 * types.
 */
using Obdator.Core.Crawler;
using Obdator.Core.Enum;
using Obdator.Core.Extensions;
using Obdator.Core.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Xunit;

namespace Obdator.Tests
{
    /// <summary>
    /// Parameter values, unit conversion and the byte round trip.
    /// </summary>
    public class DeviceParameterTests
    {
        /// <summary>
        /// The constructor takes the offset before the ratio, so this is offset 5 and ratio 0.1:
        /// 100 becomes 100 × 0.1 + 5 = 15.
        /// </summary>
        private static readonly SensorUnit Scaled = new SensorUnit(2, "Scaled", "s", 5, 0.1f, false);

        [Fact]
        public void ValuesRaiseTheirEventsAndTheCopyKeepsUnits()
        {
            var units = new[] { SensorUnit.None, Scaled };
            var source = new DeviceParameterBase(1, "Depth", "DepthParam", "Depth", DeviceParameterFlags.None, typeof(int), null, units);
            source.Unit = units[1];
            var raised = new List<string>();
            source.ActualValueChanged += (s, e) => raised.Add("actual");
            source.DesiredValueChanged += (s, e) => raised.Add("desired");

            source.ActualValue = 100;
            source.DesiredValue = 100;
            var copy = new DeviceParameterBase(source);

            Assert.Equal(new[] { "actual", "desired" }, raised);
            // The copy gets a distinct units sequence, and its second element is the copy's
            // selected unit.
            Assert.NotSame(source.Units, copy.Units);
            Assert.Equal(2, copy.Units.Count());
            Assert.Same(copy.Units.ElementAt(1), copy.Unit);
            Assert.Equal(15, copy.ActualUnitValue);
            Assert.Equal("Depth|DepthParam", copy.ToString());
        }

        [Fact]
        public void ComparableValueNeedsOneConvertibleValue()
        {
            var parameter = new DeviceParameterBase { ActualValue = 3 };
            // With ArrayLength left at its default the value is not treated as a single one, so
            // ComparableValue is null. Setting ArrayLength to 1 gives 3.0 as a double, and a Guid,
            // which does not convert, gives null again.
            Assert.Null(parameter.ComparableValue);

            parameter.ArrayLength = 1;
            Assert.Equal(3.0, parameter.ComparableValue);

            parameter.ActualValue = Guid.NewGuid();
            Assert.Null(parameter.ComparableValue);
        }

        [Fact]
        public void UnitValuesApplyRatioAndOffset()
        {
            Assert.Equal(15, UnitValueHelper.GetUnitValue(100, typeof(int), Scaled));
            Assert.Equal(new object[] { 15, 25 }, UnitValueHelper.GetUnitValue(new[] { 100, 200 }, typeof(int[]), Scaled));
            // Booleans pass through unchanged; arrays come back as object[] with each element
            // converted.
            Assert.Equal(true, UnitValueHelper.GetUnitValue(true, typeof(bool), Scaled));

            var halving = new SensorUnit(3, "Half", "h", 0, 0.5f, false);
            var parameter = new DeviceParameterBase(1, "Speed", DeviceParameterFlags.None, typeof(int), null, halving) { DesiredValue = 5 };
            // 5 × 0.5 = 2.5 comes back as 2 for the int value type.
            Assert.Equal(2, parameter.DesiredUnitValue);
        }

        [Fact]
        public void ValuesRoundTripThroughBytes()
        {
            var parameter = new DeviceParameterBase();

            parameter.ActualData = 42.BinarySerialize();
            parameter.DesiredData = new[] { 1.5f, -2f }.BinarySerialize();

            Assert.Equal(42, parameter.ActualValue);
            Assert.Equal(new[] { 1.5f, -2f }, parameter.DesiredValue);
            Assert.Equal(42, parameter.ActualData.BinaryDeserialize<int>());
            Assert.Null(new byte[0].BinaryDeserialize());
        }

        [Fact]
        public void BinderRefusesTypesThatAreNotValues()
        {
            var bytes = new List<int> { 1 }.BinarySerialize();

            Assert.Throws<SerializationException>(() => bytes.BinaryDeserialize());
        }
    }
}
