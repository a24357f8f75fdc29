/*
 * Serializes System.Uri through a string serializer. Write hands the tail the AbsoluteUri, and
 * Read turns the tail's string back into a Uri, mapping an empty string to null.
 */
using System;
using ProtoBuf.Meta;

namespace ProtoBuf.Serializers {
  internal sealed class UriDecorator : ProtoDecoratorBase {
    private static readonly System.Type expectedType = typeof (System.Uri);

    public UriDecorator(TypeModel model, IProtoSerializer tail) : base(tail) {}
    public override System.Type ExpectedType { get { return expectedType; } }
    public override bool RequiresOldValue { get { return false; } }
    public override bool ReturnsValue { get { return true; } }
    /// <summary>
    /// AbsoluteUri throws for a relative Uri, so only absolute URIs can be written.
    /// </summary>
    public override void Write(object value, ProtoWriter dest) { Tail.Write(((System.Uri) value).AbsoluteUri, dest);}
    public override object Read(object value, ProtoReader source) {
      string s = (string) Tail.Read(null, source);
      return s.Length == 0 ? null : new Uri(s);
    }
  }
}
