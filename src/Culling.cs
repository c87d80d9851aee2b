/*
 * Culling holds the single-bit values 1, 2 and 4 and has no zero member, so default(Culling) names
 * none of them.
 */
namespace UnityEngine.Polybrush
{
    public enum Culling
    {
        Back = 1,
        Front = 2,
        FrontBack = 4,
    }
}
