using System;

namespace Obdator.Common.Extensions
{
    public static class Int32Extensions
    {
        /// <summary>
        /// Convert int to the Color element.
        /// </summary>
        public static System.Windows.Media.Color ToColor(this int color)
        {
            // Reads bytes from highest to lowest, so on little-endian systems 0xAARRGGBB maps to
            // A, R, G, B. Example: 0xFF0000FF gives opaque blue.
            var bytes = BitConverter.GetBytes(color);
            return System.Windows.Media.Color.FromArgb(bytes[3], bytes[2], bytes[1], bytes[0]);
        }
    }
}
