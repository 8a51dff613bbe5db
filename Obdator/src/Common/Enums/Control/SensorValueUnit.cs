namespace Obdator.Common.Enums.Control
{
    using Obdator.Common.Attributes;

    /// <summary>
    /// Defines units for different sensor value types.
    /// </summary>
    public enum SensorValueUnit
    {
        #region None
        /// <summary>
        /// No unit as in linear or value that doesn't have any units, e.g. percent
        /// </summary>
        [SensorUnit(SensorValueType.None, "NoUnit", "", true, 1, 0)]
        None = 0,
        #endregion

        #region Length
        /// <summary>
        /// Used for describing lengths
        /// </summary>
        [SensorUnit(SensorValueType.Length, "Millimeters", "Mm", false, 1000, 0)]
        Millimeters = 1,

        /// <summary>
        /// Used for describing lengths
        /// </summary>
        [SensorUnit(SensorValueType.Length, "Centimeters", "Cm", false, 100, 0)]
        Centimeters = 2,

        /// <summary>
        /// Used for describing lengths
        /// </summary>
        [SensorUnit(SensorValueType.Length, "Meters", "M", true, 1, 0)]
        Meters = 3,

        /// <summary>
        /// Used for describing lengths
        /// </summary>
        [SensorUnit(SensorValueType.Length, "Kilometers", "Km", false, 0.001f, 0)]
        Kilometers = 4,

        /// <summary>
        /// Used for describing lengths
        /// </summary>
        [SensorUnit(SensorValueType.Length, "Inches", "In", false, 39.37008f, 0)]
        Inches = 5,

        /// <summary>
        /// Used for describing lengths
        /// </summary>
        [SensorUnit(SensorValueType.Length, "Feet", "Ft", false, 3.28084f, 0)]
        Feet = 6,

        /// <summary>
        /// Used for describing lengths
        /// </summary>
        [SensorUnit(SensorValueType.Length, "Miles", "Mi", false, 0.0006213712f, 0)]
        Miles = 7,
        #endregion

        #region Speed
        /// <summary>
        /// Used for measuring speeds
        /// </summary>
        [SensorUnit(SensorValueType.Speed, "MetersPerSecond", "Ms", true, 1, 0)]
        MetersPerSecond = 8,

        /// <summary>
        /// Used for measuring speeds
        /// </summary>
        [SensorUnit(SensorValueType.Speed, "CentimetersPerSecond", "Cms", false, 100, 0)]
        CentimetersPerSecond = 9,

        /// <summary>
        /// Used for measuring speeds
        /// </summary>
        [SensorUnit(SensorValueType.Speed, "MetersPerMinute", "Mmin", false, 60, 0)]
        MetersPerMinute = 10,

        /// <summary>
        /// Used for measuring speeds
        /// </summary>
        [SensorUnit(SensorValueType.Speed, "KilometersPerHour", "Kmh", false, 3.6f, 0)]
        KilometersPerHour = 11,

        /// <summary>
        /// Used for measuring speeds
        /// </summary>
        [SensorUnit(SensorValueType.Speed, "FeetPerSecond", "Fts", false, 3.28084f, 0)]
        FeetPerSecond = 12,

        /// <summary>
        /// Used for measuring speeds
        /// </summary>
        [SensorUnit(SensorValueType.Speed, "FeetPerMinute", "Ftm", false, 196.8504f, 0)]
        FeetPerMinute = 13,

        /// <summary>
        /// Used for measuring speeds
        /// </summary>
        [SensorUnit(SensorValueType.Speed, "Knots", "Kn", false, 1.943844f, 0)]
        Knots = 14,

        /// <summary>
        /// Used for measuring speeds
        /// </summary>
        [SensorUnit(SensorValueType.Speed, "MilesPerHour", "Mih", false, 2.236936f, 0)]
        MilesPerHour = 15,

        /// <summary>
        /// Used for measuring speeds
        /// </summary>
        [SensorUnit(SensorValueType.Speed, "MillimetersPerSecond", "Mms", false, 1000, 0)]
        MillimetersPerSecond = 16,
        #endregion

        #region Acceleration
        /// <summary>
        /// Used for measuring accelerations, e.g. g-force but units are different.
        /// </summary>
        [SensorUnit(SensorValueType.Acceleration, "MetersPerSecondSquare", "Ms2", true, 1, 0)]
        MetersPerSquareSecond = 17,

        /// <summary>
        /// Used for measuring accelerations, e.g. g-force but units are different.
        /// </summary>
        [SensorUnit(SensorValueType.Acceleration, "CentimetersPerSecondSquare", "Cms2", false, 100, 0)]
        CentimeterPerSquareSecond = 18,
        #endregion

        #region Current
        /// <summary>
        /// Current in Amperes
        /// </summary>
        [SensorUnit(SensorValueType.Current, "Amperes", "A", true, 1, 0)]
        Amperes = 19,

        /// <summary>
        /// Current in Milliamperes
        /// </summary>
        [SensorUnit(SensorValueType.Current, "Milliamperes", "Ma", false, 1000, 0)]
        Milliamperes = 20,
        #endregion

        #region Voltage
        /// <summary>
        /// Voltage in Volts
        /// </summary>
        [SensorUnit(SensorValueType.Voltage, "Volts", "V", true, 1, 0)]
        Volts = 21,

        /// <summary>
        /// Voltage in millivolts.
        /// </summary>
        [SensorUnit(SensorValueType.Voltage, "Millivolts", "Mv", false, 1000, 0)]
        Millivolts = 22,
        #endregion

        #region Temperature
        /// <summary>
        /// Temperature in Celsius
        /// </summary>
        [SensorUnit(SensorValueType.Temperature, "Celsius", "CSign", true, 1, 0)]
        Celsius = 23,

        /// <summary>
        /// Temperature in Fahrenheit
        /// </summary>
        [SensorUnit(SensorValueType.Temperature, "Fahrenheit", "FSign", false, 9.0f/5.0f, 32)]
        Fahrenheit = 24,
        #endregion

        #region Angle
        /// <summary>
        /// Angle in degrees
        /// </summary>
        [SensorUnit(SensorValueType.Angle, "Degrees", "DSign", true, 1, 0)]
        Degrees = 25,

        /// <summary>
        /// Angle in radians
        /// </summary>
        [SensorUnit(SensorValueType.Angle, "Radians", "Rad", false, 0.0174533f, 0)]
        Radians = 26,

        /// <summary>
        /// Angle in grads, yikes! Sounds weird but there exists.
        /// </summary>
        [SensorUnit(SensorValueType.Angle, "Gradians", "Grad", false, 1.111111f, 0)]
        Gradians = 27,
        #endregion

        #region Percentage
        /// <summary>
        /// Percent
        /// </summary>
        [SensorUnit(SensorValueType.Percent, "Percent", "PSign", true, 100, 0)]
        Percents = 28,
        #endregion

        #region Rotational speed
        /// <summary>
        /// Indicates number of degrees something goes in a second.
        /// </summary>
        [SensorUnit(SensorValueType.RotationalSpeed, "DegreesPerSecond", "DsSign", true, 1, 0)]
        DegreesPerSecond = 29,

        /// <summary>
        /// Indicates number of radians something goes in a second.
        /// </summary>
        [SensorUnit(SensorValueType.RotationalSpeed, "RadiansPerSecond", "Rads", false, 0.0174533f, 0)]
        RadianssPerSecond = 30,

        /// <summary>
        /// Indicates number of degrees something goes in a minute.
        /// </summary>
        [SensorUnit(SensorValueType.RotationalSpeed, "DegreesPerMinute", "DmSign", false, 60, 0)]
        DegreesPerMinute = 31,

        /// <summary>
        /// Indicates number of radians something goes in a minute.
        /// </summary>
        [SensorUnit(SensorValueType.RotationalSpeed, "RadiansPerMinute", "Radm", false, 1.0472f, 0)]
        RadiansPerMinute = 32,

        /// <summary>
        /// Indicates number of full circles going around in a minute.
        /// </summary>
        [SensorUnit(SensorValueType.RotationalSpeed, "RevolutionsPerMinute", "Rpm", false, 0.1666667f, 0)]
        RevolutionsPerMinute = 33,

        /// <summary>
        /// Indicates number of full circles going around in a second
        /// </summary>
        [SensorUnit(SensorValueType.RotationalSpeed, "RevolutionsPerSecond", "Rps", false, 0.00277778f, 0)]
        RevolutionsPerSecond = 34,
        #endregion

        #region Rotational acceleration
        /// <summary>
        /// Indicates number of radians going around in a second square.
        /// </summary>
        [SensorUnit(SensorValueType.RotationAcceleration, "Alpha", "Rads2", true, 1, 0)]
        Alpha = 35,
        #endregion

        #region Pressure

        /// <summary>
        /// Pascals
        /// </summary>
        [SensorUnit(SensorValueType.Pressure, "Pascals", "Pa", false, 6894.757f, 0)]
        Pascals = 36,

        /// <summary>
        /// Kilo Pascals
        /// </summary>
        [SensorUnit(SensorValueType.Pressure, "Kilopascals", "Kpa", false, 6.894757f, 0)]
        Kilopascals = 37,

        /// <summary>
        /// Bars
        /// </summary>
        [SensorUnit(SensorValueType.Pressure, "Bars", "Bar", false, 0.06894757f, 0)]
        Bars = 38,

        /// <summary>
        /// Torr
        /// </summary>
        [SensorUnit(SensorValueType.Pressure, "Torrs", "Torrs", false, 51.71493f, 0)]
        Torr = 39,

        /// <summary>
        /// Pounds per square inch
        /// </summary>
        [SensorUnit(SensorValueType.Pressure, "PoundsPerSquareInch", "Psi", true, 1, 0)]
        PoundsPerSquareInch = 40,

        #endregion

        #region Radiation
        /// <summary>
        /// Dose rate is Sieverts Per Hour
        /// </summary>
        [SensorUnit(SensorValueType.Radiation, "SievertPerHour", "Svh", true, 1, 0)]
        SVPerHour = 41,
        /// <summary>
        /// Unit of measurement of radiation dose is centi Sieverts per hour
        /// </summary>
        [SensorUnit(SensorValueType.Radiation, "CentiSievertPerHour", "cSvh", false, 100, 0)]
        CentiSVPerHour = 42,
        /// <summary>
        /// Unit of measurement of radiation dose is milli sieverts per hour
        /// </summary>
        [SensorUnit(SensorValueType.Radiation, "MilliSievertPerHour", "mSvh", false, 1000, 0)]
        MilliSVPerHour = 43,
        /// <summary>
        /// Unit of measurement of radiation dose is Micro SievertsPerHour
        /// </summary>
        [SensorUnit(SensorValueType.Radiation, "MicroSievertPerHour", "uSvh", false, 1000000, 0)]
        MicroSVPerHour = 44,
        #endregion

        #region Force
        /// <summary>
        /// Newtons
        /// </summary>
        [SensorUnit(SensorValueType.Force, "Newtons", "N", true, 1, 0)]
        Newtons = 45,
        /// <summary>
        /// Pounds-force
        /// </summary>
        [SensorUnit(SensorValueType.Force, "PoundForce", "Lbf", false, 0.224809f, 0)]
        PoundForce = 46,

        #endregion

        #region Time
        /// <summary>
        /// Unit of time is Milliseconds
        /// </summary>
        [SensorUnit(SensorValueType.Time, "Milliseconds", "Msec", true, 1, 0)]
        Milliseconds = 47,
        /// <summary>
        /// Unit of time is Seconds
        /// </summary>
        [SensorUnit(SensorValueType.Time, "Seconds", "Sec", false, 0.001f, 0)]
        Seconds = 48,
        /// <summary>
        /// Unit of time is Minutes
        /// </summary>
        [SensorUnit(SensorValueType.Time, "Minutes", "Min", false, 1.666667E-05f, 0)]
        Minutes = 49,
        /// <summary>
        /// Unit of time is Hours
        /// </summary>
        [SensorUnit(SensorValueType.Time, "Hours", "Hr", false, 2.777778E-07f, 0)]
        Hours = 50,
        #endregion
    }
}
