/*
 * Two coordinate-space choices, stored as 0 for World and 1 for Camera.
 */
namespace UnityEngine.Polybrush
{
    public enum MirrorCoordinateSpace
    {
        World = 0,
        Camera = 1
    }
}
