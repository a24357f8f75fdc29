// Stand-in for protobuf-net's reader, writer, serialization context and type model as src/ProtoBuf
// names them. src/ProtoBuf only passes them along, so they hold no members beyond the callback kinds.
using System;

namespace ProtoBuf
{
    public sealed class ProtoReader
    {
    }

    public sealed class ProtoWriter
    {
    }

    public sealed class SerializationContext
    {
    }
}

namespace ProtoBuf.Meta
{
    public class TypeModel
    {
        internal enum CallbackType
        {
            BeforeSerialize,
            AfterSerialize,
            BeforeDeserialize,
            AfterDeserialize
        }
    }

    public sealed class TypeFormatEventArgs : EventArgs
    {
    }

    public sealed class LockContentedEventArgs : EventArgs
    {
    }
}
