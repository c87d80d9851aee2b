/*
 * Bit flags for mirror axes, so they combine: X with Z gives 5.
 */
using System;

namespace UnityEngine.Polybrush
{
    [Flags]
    public enum BrushMirror
    {
        None = 0,
        X = 1 << 0,
        Y = 1 << 1,
        Z = 1 << 2,
    }
}
