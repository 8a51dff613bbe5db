/*
 * xUnit tests that join the Depth parameter's catalogue attribute with the units of the same
 * measurement kind, as the example program does, and check the resulting conversion. A second test
 * checks that each measurement kind declares exactly one default unit.
 */
using Obdator.Common.Attributes;
using Obdator.Common.Enums.Control;
using Obdator.Common.Helpers;
using Obdator.Core.Crawler;
using Obdator.Core.Enum;
using System.Linq;
using Xunit;

namespace Obdator.Tests
{
    /// <summary>
    /// The device parameter and unit catalogue, joined as a caller joins it.
    /// </summary>
    public class CatalogueTests
    {
        [Fact]
        public void DepthReadingIsShownInTheLengthUnits()
        {
            var depth = DeviceParameterName.Depth.GetEnumMemberAttribute<DeviceParameterAttribute>();
            var units = ReflectionHelper.GetEnumMembersValueAttributeMap<SensorValueUnit, SensorUnitAttribute>()
                .Where(i => i.Value.SensorValueType == depth.SensorValueType)
                .Select(i => new SensorUnit(i.Key, i.Value.Title, i.Value.Symbol, i.Value.Offset, i.Value.Ratio, i.Value.IsDefault))
                .ToList();
            var parameter = new DeviceParameterBase((int)DeviceParameterName.Depth, DeviceParameterName.Depth.ToString(), depth.Title, depth.Description, depth.Flags, depth.ValueType, depth.EnumType, units)
            {
                ActualValue = 2f
            };

            Assert.Equal(DeviceParameterFlags.CanRead | DeviceParameterFlags.Sensor, depth.Flags);
            Assert.Equal(SensorValueType.Length, depth.SensorValueType);
            Assert.Equal(typeof(float), depth.ValueType);
            Assert.Equal(3.28084f, units.Single(i => i.Id == (int)SensorValueUnit.Feet).Ratio);

            parameter.Unit = units.Single(i => i.IsDefault);
            Assert.Equal("Meters", parameter.Unit.Title);
            // The default unit leaves the stored value as it is: 2 m reads 2.
            Assert.Equal(2f, parameter.ActualUnitValue);

            parameter.Unit = units.Single(i => i.Symbol == "Ft");
            // 2 × 3.28084 = 6.56168 matches 6.56 to two decimals, so the feet offset adds nothing
            // here.
            Assert.Equal(6.56, (float)parameter.ActualUnitValue, 2);
        }

        [Fact]
        public void EveryKindHasOneDefaultUnit()
        {
            var kinds = ReflectionHelper.GetEnumMembersValueAttributeMap<SensorValueUnit, SensorUnitAttribute>()
                .Values.GroupBy(i => i.SensorValueType);

            foreach (var kind in kinds)
            {
                // Assert.Single with a predicate fails when a group has no default or two of them,
                // so a second unit marked default for an existing kind breaks this test.
                Assert.Single(kind, i => i.IsDefault);
            }
        }
    }
}
