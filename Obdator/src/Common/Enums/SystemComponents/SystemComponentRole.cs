/*
 * Lists the roles a system component can take, each tagged with a display title and a separate
 * sort key. The stored integer and the SortOrder key are independent. For example, Top is 1 but
 * sorts at 3000, after Main (10, sorted at 1000), so display ordering must read the SortOrder
 * attribute, not the numeric value. Sort keys fall in bands: 0 for None, the 1000s for main roles,
 * the 2000s for inspection, reel, skidsteer and arm parts, and the 3000s for positions. In the
 * 3000s the hundreds digit picks the side: Top 3000, Front 3100, Left 3200, Middle 3300, Right
 * 3400, Rear 3500, Bottom 3600.
 */
using Obdator.Common.Attributes;


namespace Obdator.Common.Enums.SystemComponents
{
    /// <summary>
    /// Defines the different device roles within the system.
    /// </summary>
    public enum SystemComponentRole
    {
        /// <summary> No Usage </summary>
        [Title("None")]
        [SortOrder(0f)]
        None = 0,


        /// <summary> General </summary>
        [Title("Main")]
        [SortOrder(1000f)]
        Main = 10,

        /// <summary>
        /// Primary and Secondary follow Main in steps of 10 inside the 1000 band, so the three sort
        /// as 1000, 1010, 1020.
        /// </summary>
        [Title("Primary")]
        [SortOrder(1010f)]
        Primary = 11,

        [Title("Secondary")]
        [SortOrder(1020f)]
        Secondary = 12,


        /// <summary> Inspection </summary>
        [Title("Inspection")]
        [SortOrder(2000f)]
        Inspection = 13,

        [Title("Observation")]
        [SortOrder(2010f)]
        Observation = 14,

        [Title("Diagnostic")]
        [SortOrder(2020f)]
        Diagnostic = 15,


        /// <summary> Reel </summary>
        [Title("ReelEncoder")]
        [SortOrder(2030f)]
        ReelEncoder = 22,


        /// <summary> Skidsteer </summary>
        [Title("Wrist")]
        [SortOrder(2040f)]
        Wrist = 23,

        [Title("Gripper")]
        [SortOrder(2050f)]
        Gripper = 24,


        /// <summary> Arm </summary>
        [Title("Rotary")]
        [SortOrder(2060f)]
        Rotary = 31,

        [Title("Raise")]
        [SortOrder(2070f)]
        Raise = 32,

        [Title("Straight")]
        [SortOrder(2080f)]
        Straight = 33,

        [Title("Lateral")]
        [SortOrder(2090f)]
        Lateral = 34,



        /// <summary> Top </summary>
        [Title("Top")]
        [SortOrder(3000f)]
        Top = 1,

        /// <summary>
        /// Corner positions take the group key plus 10 or 20, so TopLeft (3010) sorts just before
        /// TopRight (3020).
        /// </summary>
        [Title("TopLeft")]
        [SortOrder(3010f)]
        TopLeft = 3,

        [Title("TopRight")]
        [SortOrder(3020f)]
        TopRight = 4,


        /// <summary> Left </summary>
        [Title("Left")]
        [SortOrder(3200f)]
        Left = 6,


        /// <summary> Right </summary>
        [Title("Right")]
        [SortOrder(3400f)]
        Right = 7,


        /// <summary> Middle  </summary>
        [Title("Middle")]
        [SortOrder(3300f)]
        Middle = 5,


        /// <summary> Front </summary>
        [Title("Front")]
        [SortOrder(3100f)]
        Front = 16,

        /// <summary>
        /// Numeric values run against display order here. FrontTop is 27 but sorts at 3110, ahead
        /// of FrontLeft (3120), FrontMiddle (26, 3130), FrontRight (3140) and FrontBottom (25,
        /// 3150).
        /// </summary>
        [Title("FrontTop")]
        [SortOrder(3110f)]
        FrontTop = 27,

        [Title("FrontMiddle")]
        [SortOrder(3130f)]
        FrontMiddle = 26,

        [Title("FrontBottom")]
        [SortOrder(3150f)]
        FrontBottom = 25,

        [Title("FrontLeft")]
        [SortOrder(3120f)]
        FrontLeft = 18,

        [Title("FrontRight")]
        [SortOrder(3140f)]
        FrontRight = 19,


        /// <summary> Bottom </summary>
        [Title("Bottom")]
        [SortOrder(3600f)]
        Bottom = 2,

        [Title("BottomLeft")]
        [SortOrder(3610f)]
        BottomLeft = 8,

        [Title("BottomRight")]
        [SortOrder(3620f)]
        BottomRight = 9,


        /// <summary> Rear </summary>
        [Title("Rear")]
        [SortOrder(3500f)]
        Rear = 17,

        /// <summary>
        /// The Rear subgroup mirrors Front: RearTop 3510, RearLeft 3520, RearMiddle 3530, RearRight
        /// 3540, RearBottom 3550.
        /// </summary>
        [Title("RearTop")]
        [SortOrder(3510f)]
        RearTop = 30,

        [Title("RearMiddle")]
        [SortOrder(3530f)]
        RearMiddle = 29,

        [Title("RearBottom")]
        [SortOrder(3550f)]
        RearBottom = 28,

        [Title("RearLeft")]
        [SortOrder(3520f)]
        RearLeft = 20,

        [Title("RearRight")]
        [SortOrder(3540f)]
        RearRight = 21,

        /// <summary> Straight </summary>
        [Title("StraightFrontLeft")]
        [SortOrder(3170f)]
        StraightFrontLeft = 36,

        /// <summary>
        /// Right sorts ahead of Left here: StraightFrontRight is 3160 and StraightFrontLeft is
        /// 3170. This keeps the straight front roles inside the Front band, after FrontBottom.
        /// </summary>
        [Title("StraightFrontRight")]
        [SortOrder(3160f)]
        StraightFrontRight = 35,

        [Title("StraightRearLeft")]
        [SortOrder(3570f)]
        StraightRearLeft = 38,

        [Title("StraightRearRight")]
        [SortOrder(3560f)]
        StraightRearRight = 37,

        /// <summary> Lateral</summary>
        [Title("LateralFrontLeft")]
        [SortOrder(3190f)]
        LateralFrontLeft = 40,

        [Title("LateralFrontRight")]
        [SortOrder(3180f)]
        LateralFrontRight = 39,

        [Title("LateralRearLeft")]
        [SortOrder(3590f)]
        LateralRearLeft = 42,

        [Title("LateralRearRight")]
        [SortOrder(3580f)]
        LateralRearRight = 41,
    }
}
