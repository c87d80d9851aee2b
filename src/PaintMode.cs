/*
 * Three modes with implicit values: Brush is 0, Fill is 1 and Flood is 2.
 */
using UnityEngine;

namespace UnityEngine.Polybrush
{
    public enum PaintMode
    {
        Brush,
        Fill,
        Flood
    }
}
