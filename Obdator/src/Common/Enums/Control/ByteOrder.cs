namespace Obdator.Common.Enums.Control
{
    /// <summary>
    /// Byte order of numbers written to or read from a byte array.
    /// </summary>
    public enum ByteOrder
    {
        LittleEndian,

        BigEndian
    }
}
