/*
 * Declares an empty internal class, PositionConst, which can be used only within its own assembly.
 */
namespace Platform.Global
{
    internal class PositionConst
    {
    }
}
