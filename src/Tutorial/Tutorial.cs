/*
 * Declares a two-value enum and a one-method adding interface, both exposed to Lua through xLua's
 * LuaCallCSharp attribute.
 */
namespace Tutorial
{
    using UnityEngine;
    using UnityEngine.UI;
    using XLua;

    [LuaCallCSharp(XLua.GenFlag.No)]
    public enum TestEnum
    {
        E1,
        E2,
    }

    [LuaCallCSharp(XLua.GenFlag.No)]
    public interface Calc
    {
        int add(int a, int b);
    }
}
