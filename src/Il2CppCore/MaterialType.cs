/*
 * Mirrors the native Core enum MaterialType as int values 0 through 4.
 */
using Il2CppInterop.Common.Attributes;

namespace Il2CppCore
{
    [OriginalName("Core.dll", "Core", "MaterialType")]
    public enum MaterialType : int
    {
        Default = 0,
        Ice = 1,
        Gray = 2,
        Wheat = 3,
        IceDoom = 4,
    }
}
