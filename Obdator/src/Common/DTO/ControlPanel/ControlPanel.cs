/*
 * Plain data classes for a control panel layout: a panel has an id, a title, a default flag and a
 * list of tiles, and each tile places a device by row, column, width and height on a byte grid.
 */
using System;
using System.Collections.Generic;

namespace Obdator.Common.DTO.ControlPanel
{
    public class ControlPanel
    {
        public Guid Id { get; set; }
        public bool IsDefault { get; set; }
        public List<ControlPanelTile> Tiles { get; set; } = null;
        public string Title { get; set; } = null;
    }

    public class ControlPanelTile
    {
        public byte Column { get; set; }
        public int DeviceId { get; set; }
        public byte DeviceRole { get; set; }
        public byte Height { get; set; }
        public byte Row { get; set; }
        public int Template { get; set; }
        public byte Width { get; set; }
    }
}
