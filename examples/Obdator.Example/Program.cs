/*
 * Console demo that reads the Depth entry of the parameter catalogue and keeps only the units of
 * the same measurement kind. It builds a parameter from both and prints one reading in meters and
 * then in feet. It then parses a component identifier and prints the component roles ordered by
 * their SortOrder attribute rather than by their numeric value.
 */
using Obdator.Common.Attributes;
using Obdator.Common.DataStructure;
using Obdator.Common.Enums.Control;
using Obdator.Common.Enums.SystemComponents;
using Obdator.Common.Helpers;
using Obdator.Core.Crawler;
using System;
using System.Linq;

namespace Obdator.Example
{
    /// <summary>
    /// Builds the depth parameter from the catalogue, shows a reading in its units, parses an
    /// identifier and lists the component roles in their sort order.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            var depth = DeviceParameterName.Depth.GetEnumMemberAttribute<DeviceParameterAttribute>();
            // Only units whose kind equals Depth's kind are handed to the parameter, so the
            // symbols looked up below must belong to length units.
            var units = ReflectionHelper.GetEnumMembersValueAttributeMap<SensorValueUnit, SensorUnitAttribute>()
                .Where(i => i.Value.SensorValueType == depth.SensorValueType)
                .Select(i => new SensorUnit(i.Key, i.Value.Title, i.Value.Symbol, i.Value.Offset, i.Value.Ratio, i.Value.IsDefault));
            var parameter = new DeviceParameterBase((int)DeviceParameterName.Depth, DeviceParameterName.Depth.ToString(),
                depth.Title, depth.Description, depth.Flags, depth.ValueType, depth.EnumType, units);

            parameter.ActualValue = 2.5f;
            foreach (var symbol in new[] { "M", "Ft" })
            {
                // Single throws unless exactly one unit carries the symbol. With the feet ratio
                // 3.28084 the 2.5 m reading prints as about 8.20.
                parameter.Unit = parameter.Units.Single(i => i.Symbol == symbol);
                Console.WriteLine("{0}: {1:0.00} {2}", parameter, parameter.ActualUnitValue, parameter.Unit.Title);
            }

            var identifier = new ObdatorIdentifier("D<1234|Main>");
            Console.WriteLine("Identifier {0}: Id {1}, Role {2}", identifier, identifier.Id, identifier.Role);

            var roles = ReflectionHelper.GetSortedEnumValues<SystemComponentRole, SortOrderAttribute>(a => a.SortOrder);
            Console.WriteLine("Roles: " + string.Join(", ", roles.Select(i => i.Title)));
        }
    }
}
