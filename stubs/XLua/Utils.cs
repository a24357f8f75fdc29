// Stand-in for xLua's Utils: the registration helpers the generated wraps call to build a type's class
// table. Not the real xLua runtime.
using System;
using KLua = KeraLua.Lua;

namespace XLua
{
    public static class Utils
    {
        // the class table is on the top from BeginClassRegister to EndClassRegister
        public const int CLS_IDX = -1;

        // instances of every type go through the translator's shared metatable, so there is nothing to add here
        public static void BeginObjectRegister(Type type, IntPtr L, ObjectTranslator translator, int meta_count, int method_count, int getter_count,
            int setter_count, int type_id = -1)
        {
        }

        public static void EndObjectRegister(Type type, IntPtr L, ObjectTranslator translator, LuaDLL.lua_CSFunction csIndexer,
            LuaDLL.lua_CSFunction csNewIndexer, Type base_type, LuaDLL.lua_CSFunction arrayIndexer, LuaDLL.lua_CSFunction arrayNewIndexer)
        {
        }

        public static void BeginClassRegister(Type type, IntPtr L, LuaDLL.lua_CSFunction creator, int class_field_count,
            int static_getter_count, int static_setter_count)
        {
            ObjectTranslatorPool.Instance.Find(L).BeginClassTable(L, type, class_field_count);
        }

        public static void EndClassRegister(Type type, IntPtr L, ObjectTranslator translator)
        {
            translator.EndClassTable(L, type);
        }

        public static void RegisterObject(IntPtr L, ObjectTranslator translator, int idx, string name, object obj)
        {
            KLua lua = KLua.FromIntPtr(L);
            idx = lua.AbsIndex(idx);
            LuaDLL.Lua.lua_pushstring(L, name);
            translator.PushAny(L, obj);
            lua.RawSet(idx);
        }

        public static void RegisterFunc(IntPtr L, int idx, string name, LuaDLL.lua_CSFunction func)
        {
            KLua lua = KLua.FromIntPtr(L);
            idx = lua.AbsIndex(idx);
            LuaDLL.Lua.lua_pushstring(L, name);
            ObjectTranslatorPool.Instance.Find(L).PushCSFunction(L, func);
            lua.RawSet(idx);
        }
    }
}
