/*
 * Lists the application variants, each with a display name in a Description attribute.
 */
using System.ComponentModel;

namespace Obdator.Core.Enum
{
    public enum ApplicationType
    {
        [Description("ICON™")]
        Icon,
        [Description("ICON™ RPT")]
        RPT,
        [Description("ICON™ Diagnostics")]
        Diagnostics
    }
}
