// Stand-in for xLua's marker attributes (no code generation runs here; the attributes only mark types).
using System;

namespace XLua
{
    public class LuaCallCSharpAttribute : Attribute
    {
        public LuaCallCSharpAttribute(GenFlag flag)
        {
        }
    }

    public class CSharpCallLuaAttribute : Attribute
    {
    }

    /// <summary>
    /// Marks a static method that the Lua VM calls back; kept so that the generated callbacks read as they do under Mono AOT.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class MonoPInvokeCallbackAttribute : Attribute
    {
        public MonoPInvokeCallbackAttribute(Type type)
        {
        }
    }
}
