/*
 * Video signal kinds Differential (0) and Composite (1), each with a title.
 */
using Obdator.Common.Attributes;
using System;

namespace Obdator.Control.Enum
{
    public enum VideoSignalType
    {
        [Title("Differential")]
        Differential,

        [Title("Composite")]
        Composite
    }
}
