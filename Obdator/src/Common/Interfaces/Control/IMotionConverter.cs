/*
 * Converts one double motion value into another.
 */
namespace Obdator.Common.Interfaces.Control
{
    public interface IMotionConverter
    {
        double Convert(double value);
    }
}
