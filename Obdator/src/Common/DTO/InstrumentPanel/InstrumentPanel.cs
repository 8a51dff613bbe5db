/*
 * Plain data classes for an instrument panel: each tile places a device on a byte grid as a
 * control panel tile does, but also names one parameter with a unit and carries optional display
 * properties such as colours, a duration and a value range.
 */
using System;
using System.Collections.Generic;

namespace Obdator.Common.DTO.InstrumentPanel
{
    public class InstrumentPanel
    {
        public Guid Id { get; set; }
        public bool IsDefault { get; set; }
        public List<InstrumentPanelTile> Tiles { get; set; } = null;
        public string Title { get; set; } = null;
    }

    public class InstrumentPanelTile
    {
        public byte Column { get; set; }
        public int DeviceId { get; set; }
        public byte DeviceRole { get; set; }
        public byte Height { get; set; }
        public string ParameterName { get; set; } = null;
        public int ParameterUnit { get; set; }
        /// <summary>
        /// Null by default, so a tile may have no display properties and readers must check before
        /// use.
        /// </summary>
        public InstrumentPanelTileProperies Properties { get; set; } = null;
        public byte Row { get; set; }
        public int Template { get; set; }
        public byte Width { get; set; }
    }

    public class InstrumentPanelTileProperies
    {
        public int AccentColor { get; set; }
        public int BackgroundColor { get; set; }
        public int Duration { get; set; }
        public int ForegroundColor { get; set; }
        public bool HasDynamicRange { get; set; }
        public double MaxValue { get; set; }
        public double MinValue { get; set; }
    }
}
