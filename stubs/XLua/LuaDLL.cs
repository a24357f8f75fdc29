// Stand-in for xLua's native Lua API (LuaDLL.Lua): the functions the generated wraps and bridges call,
// handed on to the Lua 5.4 VM of the KeraLua package. Not the real xLua plugin.
using System;
using System.Runtime.InteropServices;
using System.Text;
using KLua = KeraLua.Lua;

namespace XLua
{
    public enum LuaTypes
    {
        LUA_TNONE = -1,
        LUA_TNIL = 0,
        LUA_TBOOLEAN = 1,
        LUA_TLIGHTUSERDATA = 2,
        LUA_TNUMBER = 3,
        LUA_TSTRING = 4,
        LUA_TTABLE = 5,
        LUA_TFUNCTION = 6,
        LUA_TUSERDATA = 7,
        LUA_TTHREAD = 8,
    }
}

namespace XLua.LuaDLL
{
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate int lua_CSFunction(IntPtr L);

    public static class Lua
    {
        internal const int LUA_REGISTRYINDEX = -1001000;

        internal static KLua S(IntPtr L)
        {
            return KLua.FromIntPtr(L);
        }

        public static int load_error_func(IntPtr L, int Ref)
        {
            S(L).RawGetInteger(LUA_REGISTRYINDEX, Ref);
            return S(L).GetTop();
        }

        public static void lua_getref(IntPtr L, int reference)
        {
            S(L).RawGetInteger(LUA_REGISTRYINDEX, reference);
        }

        public static int lua_gettop(IntPtr L)
        {
            return S(L).GetTop();
        }

        public static void lua_settop(IntPtr L, int newTop)
        {
            S(L).SetTop(newTop);
        }

        public static void lua_pop(IntPtr L, int amount)
        {
            S(L).Pop(amount);
        }

        public static void lua_pushvalue(IntPtr L, int idx)
        {
            S(L).PushCopy(idx);
        }

        public static void lua_remove(IntPtr L, int idx)
        {
            S(L).Remove(idx);
        }

        public static int lua_pcall(IntPtr L, int nArgs, int nResults, int errfunc)
        {
            return (int)S(L).PCall(nArgs, nResults, errfunc);
        }

        public static bool lua_isfunction(IntPtr L, int stackPos)
        {
            return S(L).Type(stackPos) == KeraLua.LuaType.Function;
        }

        public static LuaTypes lua_type(IntPtr L, int index)
        {
            return (LuaTypes)(int)S(L).Type(index);
        }

        public static bool lua_toboolean(IntPtr L, int index)
        {
            return S(L).ToBoolean(index);
        }

        public static void lua_pushboolean(IntPtr L, bool value)
        {
            S(L).PushBoolean(value);
        }

        public static string lua_tostring(IntPtr L, int index)
        {
            byte[] bytes = S(L).ToBuffer(index, false);
            return bytes == null ? null : Encoding.UTF8.GetString(bytes);
        }

        public static void lua_pushstring(IntPtr L, string str)
        {
            if (str == null)
            {
                S(L).PushNil();
            }
            else
            {
                S(L).PushBuffer(Encoding.UTF8.GetBytes(str));
            }
        }

        public static void xlua_pushasciistring(IntPtr L, string str)
        {
            lua_pushstring(L, str);
        }

        // t[k] with t at index and k on the top, run protected: k is replaced by the value, or by the error
        public static int xlua_pgettable(IntPtr L, int idx)
        {
            KLua lua = S(L);
            idx = lua.AbsIndex(idx);
            int top = lua.GetTop();
            lua.RawGetInteger(LUA_REGISTRYINDEX, ObjectTranslatorPool.Instance.Find(L).getRef);
            lua.PushCopy(idx);
            lua.PushCopy(top);
            lua.Remove(top);
            return (int)lua.PCall(2, 1, 0);
        }

        // t[k] = v with t at index and k, v on the top, run protected: k and v are popped, an error is left on the top
        public static int xlua_psettable(IntPtr L, int idx)
        {
            KLua lua = S(L);
            idx = lua.AbsIndex(idx);
            int top = lua.GetTop();
            lua.RawGetInteger(LUA_REGISTRYINDEX, ObjectTranslatorPool.Instance.Find(L).setRef);
            lua.PushCopy(idx);
            lua.PushCopy(top - 1);
            lua.PushCopy(top);
            int ret = (int)lua.PCall(3, 0, 0);
            if (ret != 0)
            {
                lua.Copy(-1, top - 1);
                lua.SetTop(top - 1);
                return ret;
            }
            lua.SetTop(top - 2);
            return 0;
        }

        public static int xlua_tointeger(IntPtr L, int idx)
        {
            return (int)S(L).ToInteger(idx);
        }

        public static void xlua_pushinteger(IntPtr L, int value)
        {
            S(L).PushInteger(value);
        }

        public static bool xlua_is_eq_str(IntPtr L, int index, string str)
        {
            return S(L).Type(index) == KeraLua.LuaType.String && lua_tostring(L, index) == str;
        }

        // Raising a Lua error from C# would unwind native frames over managed ones, so the message goes back
        // with the translator's error mark and the Lua side of every C# function raises it.
        public static int luaL_error(IntPtr L, string message)
        {
            S(L).RawGetInteger(LUA_REGISTRYINDEX, ObjectTranslatorPool.Instance.Find(L).errorMarkRef);
            lua_pushstring(L, message);
            return 2;
        }
    }
}
