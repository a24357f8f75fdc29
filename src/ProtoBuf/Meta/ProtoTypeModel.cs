using ProtoBuf.Serializers;

namespace ProtoBuf.Meta
{
    /// <summary>
    /// Event handler for dynamic type-formatting.
    /// </summary>
    public delegate void TypeFormatEventHandler(object sender, TypeFormatEventArgs args);
    /// <summary>
    /// Event handler for reporting lock contention.
    /// </summary>
    public delegate void LockContentedEventHandler(object sender, LockContentedEventArgs args);
}
