/*
 * Carries an ordering choice (a SourcesOrderType value) and a 64-bit seed as a protocol buffer
 * message. Parser creates a default instance, MergeFrom(CodedInputStream) fills it tag by tag, and
 * WriteTo and CalculateSize emit only non-default fields. The default ordering is Defined and the
 * default seed is 0. Both are omitted on the wire and skipped in hashing and merging, so a message
 * left at those values serialises to nothing beyond its unknown fields. Unrecognised fields are
 * kept in _unknownFields and take part in cloning, equality and output.
 */
using Google.Protobuf;
using pb = global::Google.Protobuf;

namespace Io.Cucumber.Messages {
  public sealed class SourcesOrder : global::Google.Protobuf.IMessage<SourcesOrder>, global::Google.Protobuf.IMessage, global::System.IEquatable<SourcesOrder>, global::Google.Protobuf.IDeepCloneable<SourcesOrder>  {
    private global::Google.Protobuf.UnknownFieldSet _unknownFields;

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// Every default check below compares against Defined, matching this starting value.
    /// </summary>
    private global::Io.Cucumber.Messages.SourcesOrderType type_ = global::Io.Cucumber.Messages.SourcesOrderType.Defined;

    /// <summary>Field number for the "seed" field.</summary>
    public const int SeedFieldNumber = 2;
    private ulong seed_;

    private static readonly pb::MessageParser<SourcesOrder> _parser = new pb::MessageParser<SourcesOrder>(() => new SourcesOrder());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static global::Google.Protobuf.MessageParser<SourcesOrder> Parser { get { return _parser; } }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      // Index 0 ties this class to its entry in the reflection descriptor, which ToString's JSON
      // output reads.
      get { return global::Io.Cucumber.Messages.MessagesReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    global::Google.Protobuf.Reflection.MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SourcesOrder() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SourcesOrder(SourcesOrder other) : this() {
      type_ = other.type_;
      seed_ = other.seed_;
      // Unknown fields are cloned so the copy's set is separate from the source's.
      _unknownFields = global::Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SourcesOrder Clone() {
      return new SourcesOrder(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Io.Cucumber.Messages.SourcesOrderType Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong Seed {
      get { return seed_; }
      set {
        seed_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SourcesOrder);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SourcesOrder other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      if (Seed != other.Seed) return false;
      // Type and Seed compare by value, and unknown fields must also match.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Type and seed are hashed only when non-default, mirroring WriteTo, so equal messages hash
      // alike.
      if (Type != global::Io.Cucumber.Messages.SourcesOrderType.Defined) hash ^= Type.GetHashCode();
      if (Seed != 0UL) hash ^= Seed.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // The enum goes out as its int value with tag 8 (field 1, varint), and the seed with tag 16
      // (field 2, varint).
      if (Type != global::Io.Cucumber.Messages.SourcesOrderType.Defined) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Type);
      }
      if (Seed != 0UL) {
        output.WriteRawTag(16);
        output.WriteUInt64(Seed);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Type != global::Io.Cucumber.Messages.SourcesOrderType.Defined) {
        // Enum size is that of its int as a varint: a small positive value costs 1 byte, giving 2
        // with the tag, while a negative one takes 10.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (Seed != 0UL) {
        // A seed of 1000 needs 2 varint bytes, adding 3 with the tag.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Seed);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SourcesOrder other) {
      if (other == null) {
        return;
      }
      // Defined and 0 in other never overwrite, so a merge cannot return Type to Defined or Seed
      // to 0.
      if (other.Type != global::Io.Cucumber.Messages.SourcesOrderType.Defined) {
        Type = other.Type;
      }
      if (other.Seed != 0UL) {
        Seed = other.Seed;
      }
      _unknownFields = global::Google.Protobuf.UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // Assigns the field directly. The Type setter adds no checks, so the effect is the
            // same. Numbers with no named SourcesOrderType member are kept as-is by the cast and
            // written back unchanged.
            type_ = (global::Io.Cucumber.Messages.SourcesOrderType) input.ReadEnum();
            break;
          }
          case 16: {
            // A repeated tag 16 replaces the earlier seed.
            Seed = input.ReadUInt64();
            break;
          }
        }
      }
    }

  }
}
