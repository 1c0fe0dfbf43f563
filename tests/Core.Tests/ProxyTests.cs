using System;
using System.Linq;
using Il2Cpp;
using Il2CppCore;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using UnityEngine;
using Xunit;
using MonoScriptData = Il2Cpp.UnitySourceGeneratedAssemblyMonoScriptTypes_v1.MonoScriptData;

namespace Core.Tests;

public class ProxyTests
{
    [Fact]
    public void MonoScriptData_PropertiesRoundTripThroughNativeMemory()
    {
        Assert.NotEqual(IntPtr.Zero, new UnitySourceGeneratedAssemblyMonoScriptTypes_v1().Pointer);

        var blank = UnitySourceGeneratedAssemblyMonoScriptTypes_v1.Get();
        Assert.Null(blank.FilePathsData);
        Assert.Null(blank.TypesData);

        var paths = new Il2CppStructArray<byte>(new Il2CppSystem.Object().Pointer);
        var types = new Il2CppStructArray<byte>(new Il2CppSystem.Object().Pointer);
        var data = new MonoScriptData { FilePathsData = paths, TypesData = types, TotalTypes = 7, TotalFiles = 3, IsEditorOnly = true };

        // A second wrapper over the same pointer must read every value back; Same needs the stored
        // wrappers themselves.
        var again = new MonoScriptData(data.Pointer);
        Assert.Same(paths, again.FilePathsData);
        Assert.Same(types, again.TypesData);
        Assert.Equal(7, again.TotalTypes);
        Assert.Equal(3, again.TotalFiles);
        Assert.True(again.IsEditorOnly);
    }

    [Fact]
    public void ResetOnBoardDieAttribute_GivesBackItsDefaultValueOrNull()
    {
        var value = new Il2CppSystem.Object();
        var attribute = new ResetOnBoardDieAttribute(value);

        Assert.Same(value, attribute.DefaultValue);
        Assert.Same(value, attribute._DefaultValue_k__BackingField);
        // The parameterless constructor leaves the field zeroed, so the getter reads null.
        Assert.Null(new ResetOnBoardDieAttribute().DefaultValue);

        // Clearing the backing field must show through the getter, which reads the same native
        // slot.
        attribute._DefaultValue_k__BackingField = null;
        Assert.Null(attribute.DefaultValue);
    }

    [Fact]
    public void DefaultValue_OnAZeroPointerThrowsTheNativeException()
    {
        Assert.Throws<Il2CppException>(() => new ResetOnBoardDieAttribute(IntPtr.Zero).DefaultValue);
    }

    [Fact]
    public void GameMaterial_HoldsWhatIsSetUntilCleared()
    {
        // Static blocks start zeroed, so the three references read null before anything is set.
        Assert.Null(GameMaterial.MaterialsDic);
        Assert.Null(GameMaterial.propBlock);
        Assert.Null(GameMaterial.UIHightLight);

        // Material and MaterialPropertyBlock only wrap a pointer, so their native objects come
        // from the runtime by class lookup.
        var ice = new Material(IL2CPP.il2cpp_object_new(IL2CPP.GetIl2CppClass("UnityEngine.CoreModule.dll", "UnityEngine", "Material")));
        var block = new MaterialPropertyBlock(IL2CPP.il2cpp_object_new(IL2CPP.GetIl2CppClass("UnityEngine.CoreModule.dll", "UnityEngine", "MaterialPropertyBlock")));
        var materials = new Il2CppSystem.Collections.Generic.Dictionary<MaterialType, Material>();
        materials.Add(MaterialType.Ice, ice);

        GameMaterial.MaterialsDic = materials;
        GameMaterial.propBlock = block;
        GameMaterial.UIHightLight = ice;

        Assert.Same(materials, GameMaterial.MaterialsDic);
        foreach (var pair in GameMaterial.MaterialsDic) Assert.Equal((MaterialType.Ice, ice), (pair.Key, pair.Value));
        Assert.Same(block, GameMaterial.propBlock);
        Assert.Same(ice, GameMaterial.UIHightLight);

        // Each static field has its own block, so clearing one leaves the others.
        GameMaterial.UIHightLight = null;
        Assert.Null(GameMaterial.UIHightLight);
        Assert.Same(block, GameMaterial.propBlock);
    }

    [Fact]
    public unsafe void PrivateImplementationDetails_CopiesTheWholeBlocks()
    {
        var details = IL2CPP.GetIl2CppClass("Core.dll", "", "<PrivateImplementationDetails>");
        var small = Enumerable.Range(1, 179).Select(i => (byte)i).ToArray();
        var large = Enumerable.Range(1, 333).Select(i => (byte)(i * 7)).ToArray();
        // A value field copies its whole size from the pointer: 179 and 333 bytes here.
        fixed (byte* bytes = small) IL2CPP.il2cpp_field_static_set_value(IL2CPP.GetIl2CppField(details, "91484719DDF24550303163ED96AB7111E5B95E138FB1787D94BF0553A41B1AB6"), bytes);
        fixed (byte* bytes = large) IL2CPP.il2cpp_field_static_set_value(IL2CPP.GetIl2CppField(details, "AF9CF236F63837CB9EC9A9F21C67E2C6B1BEEEB751D2129287F68388EC2F846C"), bytes);

        var first = _PrivateImplementationDetails_._91484719DDF24550303163ED96AB7111E5B95E138FB1787D94BF0553A41B1AB6;
        var second = _PrivateImplementationDetails_.AF9CF236F63837CB9EC9A9F21C67E2C6B1BEEEB751D2129287F68388EC2F846C;

        Assert.Equal(small, new ReadOnlySpan<byte>(&first, sizeof(_PrivateImplementationDetails_.ValueTypeNPrivateSealed0)).ToArray());
        Assert.Equal(large, new ReadOnlySpan<byte>(&second, sizeof(_PrivateImplementationDetails_.ValueTypeNPrivateSealed1)).ToArray());
    }
}
