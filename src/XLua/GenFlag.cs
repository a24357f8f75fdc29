/*
 * Lists flag values passed to attributes such as LuaCallCSharp; GCOptimize is obsolete in favor of
 * GCOptimizeAttribute.
 */
namespace XLua
{
    public enum GenFlag
    {
        No,
        [System.Obsolete("use GCOptimizeAttribute instead")]
        GCOptimize
    }
}
