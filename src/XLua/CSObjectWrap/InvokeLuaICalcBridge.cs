/*
 * Implements InvokeLua.ICalc over a Lua table: Add calls table:Add(a, b) under an error handler
 * and returns its integer result, while Mult reads and writes the table's Mult field directly
 * without calling any function.
 */
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class InvokeLuaICalcBridge : LuaBase, InvokeLua.ICalc
    {
        public InvokeLuaICalcBridge(int reference, LuaEnv luaenv) : base(reference, luaenv)
        {
        }
        public static LuaBase __Create(int reference, LuaEnv luaenv)
        {
            return new InvokeLuaICalcBridge(reference, luaenv);
        }

        /// <summary>
        /// Pushes self, a and b after the function, so the Lua side receives (self, a, b); with one
        /// result requested, the return value lands at errFunc + 1.
        /// </summary>
        public int Add(int a, int b)
        {
            var L = luaEnv.L;
            int errFunc = LuaAPI.load_error_func(L, luaEnv.errorFuncRef);
            LuaAPI.lua_getref(L, luaReference);
            LuaAPI.xlua_pushasciistring(L, "Add");
            if (0 != LuaAPI.xlua_pgettable(L, -2))
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            if (!LuaAPI.lua_isfunction(L, -1))
            {
                LuaAPI.xlua_pushasciistring(L, "no such function Add");
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            LuaAPI.lua_pushvalue(L, -2);
            LuaAPI.lua_remove(L, -3);
            LuaAPI.xlua_pushinteger(L, a);
            LuaAPI.xlua_pushinteger(L, b);
            int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            int __gen_ret = LuaAPI.xlua_tointeger(L, errFunc + 1);
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }

        public int Mult
        {
            get
            {
                var L = luaEnv.L;
                // Saves the top so the error path can reset the stack; no error handler is pushed
                // here because no function is called.
                int oldTop = LuaAPI.lua_gettop(L);
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.xlua_pushasciistring(L, "Mult");
                if (0 != LuaAPI.xlua_pgettable(L, -2))
                {
                    luaEnv.ThrowExceptionFromError(oldTop);
                }
                int __gen_ret = LuaAPI.xlua_tointeger(L, -1);
                // Pops the field value and the table.
                LuaAPI.lua_pop(L, 2);
                return __gen_ret;
            }
            set
            {
                var L = luaEnv.L;
                int oldTop = LuaAPI.lua_gettop(L);
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.xlua_pushasciistring(L, "Mult");
                LuaAPI.xlua_pushinteger(L, value);
                // psettable at -3 stores table.Mult = value and consumes the key and value,
                // leaving only the table, which the next line pops.
                if (0 != LuaAPI.xlua_psettable(L, -3))
                {
                    luaEnv.ThrowExceptionFromError(oldTop);
                }
                LuaAPI.lua_pop(L, 1);
            }
        }
    }
}
