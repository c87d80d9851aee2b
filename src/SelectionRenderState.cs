/*
 * Flag bits: None is 0, and Wireframe with Outline gives 0x3.
 */
using System;

namespace UnityEngine.Polybrush
{
    [Flags]
    public enum SelectionRenderState
    {
        None = 0x0,
        Wireframe = 0x1,
        Outline = 0x2
    }
}
