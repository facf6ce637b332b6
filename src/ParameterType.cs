/*
 * Defines ParameterType, a message with no declared fields whose only state is the set of unknown
 * fields collected while parsing or merging. That set decides equality, hash, size and the bytes
 * written, so an empty ParameterType is zero bytes long and equals any other empty one. Descriptor
 * reads entry 6 of the shared message-type list, the last type-info entry in MessagesReflection.
 */
using Google.Protobuf;
using pb = global::Google.Protobuf;

namespace Io.Cucumber.Messages {
  /// <summary>
  /// A parameter type. It has no fields of its own: whatever a peer sends is kept as unknown fields
  /// and written back unchanged.
  /// </summary>
  public sealed class ParameterType : global::Google.Protobuf.IMessage<ParameterType>, global::Google.Protobuf.IMessage, global::System.IEquatable<ParameterType>, global::Google.Protobuf.IDeepCloneable<ParameterType>  {
    /// <summary>
    /// Null means no unknown fields; each member checks for null instead of allocating an empty
    /// set.
    /// </summary>
    private global::Google.Protobuf.UnknownFieldSet _unknownFields;

    private static readonly pb::MessageParser<ParameterType> _parser = new pb::MessageParser<ParameterType>(() => new ParameterType());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static global::Google.Protobuf.MessageParser<ParameterType> Parser { get { return _parser; } }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      get { return global::Io.Cucumber.Messages.MessagesReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    global::Google.Protobuf.Reflection.MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ParameterType() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ParameterType(ParameterType other) : this() {
      // The copy receives a cloned unknown-field set, not the source's instance.
      _unknownFields = global::Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ParameterType Clone() {
      return new ParameterType(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // An argument of any other type becomes null through the as cast, so Equals returns false
      // for it.
      return Equals(other as ParameterType);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ParameterType other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // With a start of 1 and an XOR, the hash of an instance without unknown fields is always 1,
      // equal for all such instances as Equals requires.
      int hash = 1;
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
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ParameterType other) {
      if (other == null) {
        return;
      }
      // Merging only combines unknown fields; a null argument leaves this instance as it is.
      _unknownFields = global::Google.Protobuf.UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until ReadTag yields 0 at end of input. With no case for any field number, each
      // tag and its value go into the unknown-field set in arrival order, so writing reproduces
      // them.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
        }
      }
    }

  }
}
