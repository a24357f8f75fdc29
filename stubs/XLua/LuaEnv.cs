// Stand-in for xLua's LuaEnv: one Lua 5.4 state (from the KeraLua package) with the CS global, the custom
// loaders that require tries and the initers of the generated code. Not the real xLua runtime.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text;
using KLua = KeraLua.Lua;

namespace XLua
{
    public class LuaException : Exception
    {
        public LuaException(string message) : base(message)
        {
        }
    }

    public class LuaEnv : IDisposable
    {
        public delegate byte[] CustomLoader(ref string filepath);

        static List<Action<LuaEnv, ObjectTranslator>> initers = new List<Action<LuaEnv, ObjectTranslator>>();

        public IntPtr L;
        public ObjectTranslator translator;
        public int errorFuncRef = -1;

        internal List<CustomLoader> customLoaders = new List<CustomLoader>();
        KLua lua;

        public static void AddIniter(Action<LuaEnv, ObjectTranslator> initer)
        {
            initers.Add(initer);
        }

        public LuaEnv()
        {
            // the generated register adds its initer in its static constructor
            Type register = typeof(LuaEnv).Assembly.GetType("XLua.CSObjectWrap.XLua_Gen_Initer_Register__");
            if (register != null)
            {
                RuntimeHelpers.RunClassConstructor(register.TypeHandle);
            }

            lua = new KLua(true);
            lua.Encoding = Encoding.UTF8;
            L = lua.Handle;
            translator = new ObjectTranslator(this, L);
            ObjectTranslatorPool.Instance.Add(L, translator);
            errorFuncRef = translator.OpenLib(L);

            foreach (var initer in initers)
            {
                initer(this, translator);
            }
        }

        public void AddLoader(CustomLoader loader)
        {
            customLoaders.Add(loader);
        }

        /// <summary>
        /// Unlike xLua's DoString, no environment table can be passed, so the chunk always runs
        /// against the global table.
        /// </summary>
        public object[] DoString(string chunk, string chunkName = "chunk")
        {
            int oldTop = LuaDLL.Lua.lua_gettop(L);
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            if (lua.LoadBuffer(Encoding.UTF8.GetBytes(chunk), chunkName) != KeraLua.LuaStatus.OK)
            {
                ThrowExceptionFromError(oldTop);
            }
            if (LuaDLL.Lua.lua_pcall(L, 0, -1, errFunc) != 0)
            {
                ThrowExceptionFromError(oldTop);
            }
            int top = LuaDLL.Lua.lua_gettop(L);
            object[] ret = new object[top - errFunc];
            for (int i = 0; i < ret.Length; i++)
            {
                ret[i] = translator.GetObject(L, errFunc + 1 + i, typeof(object));
            }
            LuaDLL.Lua.lua_settop(L, oldTop);
            return ret;
        }

        public void ThrowExceptionFromError(int oldTop)
        {
            string err = LuaDLL.Lua.lua_tostring(L, -1);
            if (err == null)
            {
                err = "Unknown Lua Error";
            }
            LuaDLL.Lua.lua_settop(L, oldTop);
            throw new LuaException(err);
        }

        public void Dispose()
        {
            if (lua == null)
            {
                return;
            }
            // Live DelegateBridges are not checked before closing, unlike xLua, which throws when
            // C# still holds Lua callbacks of this env.
            lua.Close();
            ObjectTranslatorPool.Instance.Remove(L);
            lua = null;
            L = IntPtr.Zero;
        }
    }

    public abstract class LuaBase : IDisposable
    {
        protected bool disposed;
        protected readonly int luaReference;
        protected readonly LuaEnv luaEnv;

        public LuaBase(int reference, LuaEnv luaenv)
        {
            luaReference = reference;
            luaEnv = luaenv;
        }

        internal void push(IntPtr L)
        {
            LuaDLL.Lua.lua_getref(L, luaReference);
        }

        public virtual void Dispose()
        {
            if (!disposed && luaEnv.L != IntPtr.Zero)
            {
                KLua.FromIntPtr(luaEnv.L).Unref(KeraLua.LuaRegistry.Index, luaReference);
            }
            disposed = true;
        }
    }
}
