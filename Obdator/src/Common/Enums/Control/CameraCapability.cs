/*
 * Gives fixed integer codes to camera features: pan, tilt, laser, lights, zoom, focus, exposure,
 * image modes and voltage, current and temperature readings.
 */
namespace Obdator.Common.Enums.Control
{
    /// <summary>
    /// Codes run without gaps from 0 to 30, so renumbering a member changes the integer its name
    /// converts to.
    /// </summary>
    public enum CameraCapability : int
    {
        PanAmplitude = 0,
        PanSpeed = 1,
        PanPosition = 2,
        PanDisplacement = 3,
        TiltAmplitude = 4,
        TiltSpeed = 5,
        TiltPosition = 6,
        TiltDisplacement = 7,
        Laser = 8,
        /// <summary>
        /// The four light switches take consecutive codes 9 to 12.
        /// </summary>
        Light1 = 9,
        Light2 = 10,
        Light3 = 11,
        Light4 = 12,
        LightIntensity = 13,
        ZoomSpeed = 14,
        ZoomPosition = 15,
        FocusAuto = 16,
        FocusManual = 17,
        AutoFocusSensitivity = 18,
        ExposureAuto = 19,
        ExposureManual = 20,
        ExposureCompensation = 21,
        Defog = 22,
        Stabilization = 23,
        LowLight = 24,
        Orientation = 25,
        Voltage = 26,
        PanCurrent = 27,
        TiltCurrent = 28,
        HeadTemperature = 29,
        BodyTemperature = 30
    }
}
