/*
 * Implicit values run from BrushNormal at 0 to Forward at 4.
 */
namespace UnityEngine.Polybrush
{
    public enum PolyDirection
    {
        BrushNormal,
		VertexNormal,
		Up,
		Right,
		Forward
    }
}
