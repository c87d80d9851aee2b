/*
 * Colour channels and vector axes share the indices 0 to 3, so R equals X and A equals W.
 */
using System;

namespace UnityEngine.Polybrush
{
    public enum ComponentIndexType
    {
        Vector,
        Color,
        Index
    }

    public enum ComponentIndex
    {
        R = 0,
        X = 0,
        G = 1,
        Y = 1,
        B = 2,
        Z = 2,
        A = 3,
        W = 3
    }
}
