/*
 * Copy-and-modify helpers for Unity vectors: each returns a new vector with some components
 * replaced, offset or negated. Unnamed components are left as they are.
 */
using UnityEngine;

namespace Il2Cpp;

using Il2CppSystem;

public static class Vector3Extensions
{
    /// <summary>
    /// A null argument keeps that component, so (1,2,3).With(y: 5) gives (1,5,3).
    /// </summary>
    public static Vector3 With(this Vector3 vector, float? x = null, float? y = null, float? z = null)
    {
        return new Vector3(x ?? vector.x, y ?? vector.y, z ?? vector.z);
    }

    /// <summary>
    /// A missing offset counts as zero: (1,2,3).Add(x: 2) gives (3,2,3).
    /// </summary>
    public static Vector3 Add(this Vector3 vector, float? x = null, float? y = null, float? z = null)
    {
        return vector.With(vector.x + (x ?? 0), vector.y + (y ?? 0), vector.z + (z ?? 0));
    }

    /// <summary>
    /// Negates only the flagged components: (1,2,3).Turn(z: true) gives (1,2,-3).
    /// </summary>
    public static Vector3 Turn(this Vector3 vector, bool x = false, bool y = false, bool z = false)
    {
        return new Vector3(x ? -vector.x : vector.x, y ? -vector.y : vector.y,
            z ? -vector.z : vector.z);
    }

    /// <summary>
    /// Two-dimensional forms of the same helpers, with the same null and flag rules.
    /// </summary>
    public static Vector2 With(this Vector2 vector, float? x = null, float? y = null)
    {
        return new Vector2(x ?? vector.x, y ?? vector.y);
    }

    public static Vector2 Add(this Vector2 vector, float? x = null, float? y = null)
    {
        return vector.With(vector.x + (x ?? 0), vector.y + (y ?? 0));
    }

    public static Vector2 Turn(this Vector2 vector, bool x = false, bool y = false)
    {
        return new Vector2(x ? -vector.x : vector.x, y ? -vector.y : vector.y);
    }
}
