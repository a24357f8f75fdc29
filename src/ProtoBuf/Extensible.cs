namespace ProtoBuf
{
    using System.IO;

    /// <summary>
    /// Enumerates the different ways of applying variant integer base-128 encoding.
    /// </summary>
    public enum DataFormat
    {
        /// <summary>
        /// Default; little-endian variant encoding, not zigzag.
        /// </summary>
        Default,
        /// <summary>
        /// Zigzag variant encoding.
        /// </summary>
        ZigZag,
        /// <summary>
        /// Little-endian variant encoding.
        /// </summary>
        TwosComplement,
        /// <summary>
        /// Fixed-length encoding.
        /// </summary>
        FixedSize,
        /// <summary>
        /// Group encoding.
        /// </summary>
        Group,
    }
    /// <summary>
    /// Indicates types that support protobuf extensions.
    /// </summary>
    public interface IExtensible
    {
        /// <summary>
        /// Passing false lets a reader avoid allocating the on-demand store described on
        /// IExtension. The caller must then expect a null result when the entity has no extension
        /// data.
        /// </summary>
        IExtension GetExtensionObject(bool createIfMissing);
    }
    /// <summary>
    /// Details how an IExtension instance can store extra fields; the store
    /// is allocated on demand to minimise the impact for entities without
    /// extensions.
    /// </summary>
    public interface IExtension
    {
        /// <summary>
        /// Begins an append operation by providing a Stream that can be
        /// written to.
        /// </summary>
        Stream BeginAppend();
        /// <summary>
        /// Ends an append operation by unlocking the IExtension instance and
        /// specifying whether the operation succeeded
        /// </summary>
        void EndAppend(Stream stream, bool commit);
        /// <summary>
        /// Begins a query operation, providing a Stream that can be read
        /// from.
        /// </summary>
        Stream BeginQuery();
        /// <summary>
        /// Ends a query operation, allowing other threads to write.
        /// </summary>
        void EndQuery(Stream stream);
        /// <summary>
        /// Obtains the length of the data in the store
        /// </summary>
        int GetLength();
    }

    /// <summary>
    /// Controls how .proto fields are automatically inferred
    /// when not otherwise specified (implicit fields)
    /// </summary>
    public enum ImplicitFields
    {
        /// <summary>
        /// No members are implicitly serializable
        /// </summary>
        None = 0,
        /// <summary>
        /// All public properties are implicitly serializable
        /// </summary>
        AllPublic = 1,
        /// <summary>
        /// All public properties and fields are implicitly serializable
        /// </summary>
        AllFields = 2
    }

    /// <summary>Indicates the unit in which a time span is represented.</summary>
    internal enum TimeSpanScale
    {
        /// <summary>Data is represented in days.</summary>
        Days,
        /// <summary>Data is represented in hours.</summary>
        Hours,
        /// <summary>Data is represented in minutes.</summary>
        Minutes,
        /// <summary>Data is represented in seconds.</summary>
        Seconds,
        /// <summary>Data is represented in milliseconds.</summary>
        Milliseconds,
        /// <summary>Data is represented in ticks.</summary>
        Ticks,
        ///<remarks>This value is used internally; it is not intended for use from user-code.</remarks>
        MinMax = 15
    }

    /// <summary>
    /// Controls the encoding used for variable-length bytes data
    /// </summary>
    public enum PrefixStyle
    {
        /// <summary>
        /// No length prefix
        /// </summary>
        None = 0,
        /// <summary>
        /// Base-128 - this is the default encoding for .NET/protobuf "bytes"
        /// and for string data
        /// </summary>
        Base128 = 1,
        /// <summary>
        /// Fixed-length 32-bit, little-endian
        /// </summary>
        Fixed32 = 2,
        /// <summary>
        /// Fixed-length 32-bit, big-endian
        /// </summary>
        Fixed32BigEndian = 3,
    }
}
namespace ProtoBuf.Serializers
{
    /// <summary>
    /// A serializer for a whole type. It adds instance construction and lifecycle callbacks on top
    /// of IProtoSerializer.
    /// </summary>
    internal interface IProtoTypeSerializer : IProtoSerializer
    {
        /// <summary>
        /// Lets callers skip Callback entirely when the type defines no handler for that stage.
        /// </summary>
        bool HasCallbacks(ProtoBuf.Meta.TypeModel.CallbackType callbackType);
        /// <summary>
        /// CreateInstance should only be called when this returns true.
        /// </summary>
        bool CanCreateInstance();
        /// <summary>
        /// The reader is passed in so construction can use the current input position.
        /// </summary>
        object CreateInstance(ProtoReader source);
        /// <summary>
        /// value is the object being serialized or deserialized; callbackType selects which
        /// lifecycle stage runs.
        /// </summary>
        void Callback(object value, ProtoBuf.Meta.TypeModel.CallbackType callbackType, SerializationContext context);
    }
    /// <summary>
    /// Exposes the serializer that actually performs the work behind this wrapper.
    /// </summary>
    internal interface ISerializerProxy
    {
        IProtoSerializer Serializer { get; }
    }
}
