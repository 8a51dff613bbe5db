using System;
using System.Numerics;

namespace Obdator.Common.Extensions
{
    /// <summary>
    /// Extend the Quaternion type with roll, pitch, and yaw.
    /// </summary>
    public static class QuaternionExtensions
    {
        /// <summary>
        /// Convert quaternion to pitch in degrees.
        /// </summary>
        public static float Pitch(this Quaternion q)
        {
            // Rotation about the X axis, from -180 to 180 degrees.
            return (float)(Math.Atan2(2 * (q.W * q.X + q.Y * q.Z), 1 - 2 * (q.X * q.X + q.Y * q.Y)) * 180 / Math.PI);
        }

        /// <summary>
        /// Convert quaternion to roll in degrees.
        /// </summary>
        public static float Roll(this Quaternion q)
        {
            // Limited to -90 to 90 degrees. An unnormalized quaternion can push the Asin argument
            // past 1, which yields NaN.
            return (float)(Math.Asin(2 * (q.W * q.Y - q.Z * q.X)) * 180 / Math.PI);
        }

        /// <summary>
        /// Convert quaternion to yaw in degrees.
        /// </summary>
        public static float Yaw(this Quaternion q)
        {
            // Rotation about the Z axis, from -180 to 180 degrees.
            return (float)(Math.Atan2(2 * (q.W * q.Z + q.X * q.Y), 1 - 2 * (q.Y * q.Y + q.Z * q.Z)) * 180 / Math.PI);
        }
    }
}
