/*
 * Holds one named plugin device property with a dynamically typed value and its System.Type.
 */
using System;

namespace Obdator.Common.DTO.Plugins
{
    public class PluginDeviceProperty
    {
        public string Name { get; set; } = null;

        public dynamic Value { get; set; } = null;

        public Type ValueType { get; set; }
    }
}
