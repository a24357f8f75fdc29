/*
 * Lets C# call a Lua table's Add and Mult through XLua.
 */
using XLua;

namespace InvokeLua
{
    [CSharpCallLua]
    public interface ICalc
    {
        int Add(int a, int b);

        int Mult { get; set; }
    }
}
