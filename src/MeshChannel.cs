/*
 * Flag bits, one per mesh channel: All is 0xFF with all eight bits set, and Position with Color
 * gives 0x05.
 */
using System;

namespace UnityEngine.Polybrush
{
    [Flags]
    public enum MeshChannel
    {
        Null            = 0x00,
        Position        = 0x01,
        Normal          = 0x02,
        Color           = 0x04,
        Tangent         = 0x08,
        UV0             = 0x10,
        UV2             = 0x20,
        UV3             = 0x40,
        UV4             = 0x80,
        All             = 0xFF
    }

}
