// Stand-in for UnityEngine: the vectors as plain structs, and Material and MaterialPropertyBlock as
// wrappers of native objects of the stand-in runtime.
using System;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);
    }

    public struct Vector2
    {
        public float x, y;

        public Vector2(float x, float y) => (this.x, this.y) = (x, y);
    }

    public class Material : Il2CppSystem.Object
    {
        public Material(IntPtr pointer) : base(pointer)
        {
        }
    }

    public class MaterialPropertyBlock : Il2CppSystem.Object
    {
        public MaterialPropertyBlock(IntPtr pointer) : base(pointer)
        {
        }
    }
}
