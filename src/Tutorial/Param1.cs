/*
 * Defines a plain value type that pairs an int field with a string field.
 */
namespace Tutorial
{
    public struct Param1
    {
        public int x;
        public string y;
    }
}
