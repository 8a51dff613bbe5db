/*
 * Contract for a device parameter with an actual and a desired value. Each value is exposed raw,
 * as serialized bytes and scaled by Unit, alongside metadata and change events.
 * DeviceParameterBase implements it and its copy constructor reads every member.
 */
using Obdator.Core.Crawler;
using Obdator.Core.Enum;
using System;
using System.Collections.Generic;

namespace Obdator.Core.Interfaces
{
    public interface IDeviceParameter
    {
        event EventHandler ActualValueChanged;
        event EventHandler DesiredValueChanged;

        byte[] ActualData { get; set; }
        object ActualUnitValue { get; }
        object ActualValue { get; set; }
        int ArrayLength { get; set; }
        double? ComparableValue { get; }
        string Description { get; }
        int Id { get; }
        string Name { get; }
        string Title { get; }
        SensorUnit Unit { get; set; }
        IEnumerable<SensorUnit> Units { get; }
        Type ValueType { get; }
        byte[] DesiredData { get; set; }
        object DesiredUnitValue { get; }
        object DesiredValue { get; set; }
        Type EnumType { get; }
        DeviceParameterFlags Flags { get; }
    }
}
