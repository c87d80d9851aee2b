/*
 * Explicit values run from 0 to 4, and Error is the last, at 4.
 */
namespace UnityEngine.Polybrush
{
    public enum ModelSource
    {
        Imported = 0,
        Asset = 1,
        Scene = 2,
        AdditionalVertexStreams = 3,
        Error = 4
    }
}
