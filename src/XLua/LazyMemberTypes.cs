/*
 * Enumerates kinds of member access: method calls, field and property reads and writes, and
 * events.
 */
namespace XLua
{
    public enum LazyMemberTypes
    {
        Method,
        FieldGet,
        FieldSet,
        PropertyGet,
        PropertySet,
        Event,
    }
}
