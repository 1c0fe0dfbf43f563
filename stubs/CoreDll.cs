// Stand-in for the game's compiled Core.dll: the stand-in runtime's table entries for the classes,
// fields and methods that the proxies in src/ look up. The game's own data are not here, and what
// they would fill stays blank.
using System;

namespace Il2CppInterop.Runtime
{
    public static unsafe partial class IL2CPP
    {
        private static Class[] CoreDll()
        {
            var monoScriptData = new Class("Core.dll", "", "MonoScriptData", new[]
            {
                new Field("FilePathsData", IntPtr.Size, isReference: true),
                new Field("TypesData", IntPtr.Size, isReference: true),
                new Field("TotalTypes", sizeof(int)),
                new Field("TotalFiles", sizeof(int)),
                new Field("IsEditorOnly", sizeof(bool)),
            });
            var defaultValue = new Field("<DefaultValue>k__BackingField", IntPtr.Size, isReference: true);

            return new[]
            {
                new Class("Core.dll", "", "UnitySourceGeneratedAssemblyMonoScriptTypes_v1", methods: new[]
                {
                    // Get: a new MonoScriptData, boxed, with its fields blank.
                    new Method(100663320, true, (_, _) => il2cpp_object_new(monoScriptData.Handle)),
                    // .ctor
                    new Method(100663321, false, (_, _) => IntPtr.Zero),
                }, nested: new[] { monoScriptData }),
                new Class("Core.dll", "Core", "ResetOnBoardDieAttribute", new[] { defaultValue }, new[]
                {
                    // get_DefaultValue
                    new Method(100663414, false, (self, _) => *(IntPtr*)(self + defaultValue.Offset)),
                    // .ctor()
                    new Method(100663415, false, (_, _) => IntPtr.Zero),
                    // .ctor(Object): the argument's slot holds the object pointer itself.
                    new Method(100663416, false, (self, args) =>
                    {
                        il2cpp_gc_wbarrier_set_field(self, self + defaultValue.Offset, (IntPtr)args[0]);
                        return IntPtr.Zero;
                    }),
                }),
                new Class("Core.dll", "Core", "GameMaterial", new[]
                {
                    new Field("MaterialsDic", IntPtr.Size, isReference: true, isStatic: true),
                    new Field("propBlock", IntPtr.Size, isReference: true, isStatic: true),
                    new Field("UIHightLight", IntPtr.Size, isReference: true, isStatic: true),
                }),
                // The array-init blocks stay blank: their content is the game's.
                new Class("Core.dll", "", "<PrivateImplementationDetails>", new[]
                {
                    new Field("91484719DDF24550303163ED96AB7111E5B95E138FB1787D94BF0553A41B1AB6", 179, isStatic: true),
                    new Field("AF9CF236F63837CB9EC9A9F21C67E2C6B1BEEEB751D2129287F68388EC2F846C", 333, isStatic: true),
                }, nested: new[]
                {
                    new Class("Core.dll", "", "__StaticArrayInitTypeSize=179"),
                    new Class("Core.dll", "", "__StaticArrayInitTypeSize=333"),
                }),
            };
        }
    }
}
