/*
 * Defines Hook, a message that declares no fields, so every tag read from input lands in
 * _unknownFields, and that set alone drives equality, hashing, size and output. Parser builds a
 * fresh Hook and merges bytes into it. Descriptor reads entry 3 of the shared message-type list,
 * which must stay in step with the order of the type-info entries in MessagesReflection. A Hook
 * with no unknown fields serializes to zero bytes.
 */
using Google.Protobuf;
using pb = global::Google.Protobuf;

namespace Io.Cucumber.Messages {
  /// <summary>
  /// A test-case hook. It has no fields of its own: whatever a peer sends is kept as unknown fields
  /// and written back unchanged.
  /// </summary>
  public sealed class Hook : global::Google.Protobuf.IMessage<Hook>, global::Google.Protobuf.IMessage, global::System.IEquatable<Hook>, global::Google.Protobuf.IDeepCloneable<Hook>  {
    /// <summary>
    /// Stays null until a field is read or merged in; every member below treats null as empty.
    /// </summary>
    private global::Google.Protobuf.UnknownFieldSet _unknownFields;

    private static readonly pb::MessageParser<Hook> _parser = new pb::MessageParser<Hook>(() => new Hook());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static global::Google.Protobuf.MessageParser<Hook> Parser { get { return _parser; } }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      get { return global::Io.Cucumber.Messages.MessagesReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    global::Google.Protobuf.Reflection.MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Hook() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Hook(Hook other) : this() {
      // The copy gets its own clone of the unknown fields rather than sharing the other hook's
      // set.
      _unknownFields = global::Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Hook Clone() {
      return new Hook(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Hook);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Hook other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Two hooks are equal only when their unknown fields match; two fresh hooks, both null here,
      // are equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the unknown-field hash, so every Hook without unknown fields
      // hashes to 1, in line with Equals.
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
    public void MergeFrom(Hook other) {
      if (other == null) {
        return;
      }
      // Adds the other hook's unknown fields to this one's; with no declared fields there is
      // nothing else to combine.
      _unknownFields = global::Google.Protobuf.UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at end of input, which ends the loop. Every other tag falls to default,
      // where MergeFieldFrom reads that field's value and keeps it; for example, bytes 08 01
      // become unknown field 1 with value 1.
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
