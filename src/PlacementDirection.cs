/*
 * Implicit values run from SurfaceNormal at 0 to Backward at 6.
 */
using UnityEngine;

namespace UnityEngine.Polybrush
{
    public enum PlacementDirection
    {
        SurfaceNormal,
        Up,
        Down,
        Left,
        Right,
        Forward,
        Backward
    }
}
