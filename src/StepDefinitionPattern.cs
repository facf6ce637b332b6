/*
 * Stores a step definition pattern as its source text plus a StepDefinitionPatternType, and
 * converts it to and from the protocol buffer wire format. Source is never null, which its setter
 * enforces. MergeFrom(CodedInputStream) goes through that setter and the Type setter as it reads.
 * The default state is an empty Source with type Cucumber_Expression. WriteTo, CalculateSize,
 * GetHashCode and MergeFrom(StepDefinitionPattern) all skip fields at those values, while Equals
 * compares both fields plus any preserved unknown fields.
 */
using Google.Protobuf;
using pb = global::Google.Protobuf;

namespace Io.Cucumber.Messages {
  public sealed class StepDefinitionPattern : global::Google.Protobuf.IMessage<StepDefinitionPattern>, global::Google.Protobuf.IMessage, global::System.IEquatable<StepDefinitionPattern>, global::Google.Protobuf.IDeepCloneable<StepDefinitionPattern>  {
    private global::Google.Protobuf.UnknownFieldSet _unknownFields;

    /// <summary>Field number for the "source" field.</summary>
    public const int SourceFieldNumber = 1;
    /// <summary>
    /// Starts empty rather than null, so the Length checks below need no null guard.
    /// </summary>
    private string source_ = "";

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 2;
    /// <summary>
    /// Cucumber_Expression is the value treated as unset in every default check below.
    /// </summary>
    private global::Io.Cucumber.Messages.StepDefinitionPatternType type_ = global::Io.Cucumber.Messages.StepDefinitionPatternType.Cucumber_Expression;

    private static readonly pb::MessageParser<StepDefinitionPattern> _parser = new pb::MessageParser<StepDefinitionPattern>(() => new StepDefinitionPattern());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static global::Google.Protobuf.MessageParser<StepDefinitionPattern> Parser { get { return _parser; } }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      get { return global::Io.Cucumber.Messages.MessagesReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    global::Google.Protobuf.Reflection.MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StepDefinitionPattern() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StepDefinitionPattern(StepDefinitionPattern other) : this() {
      // Strings are immutable, so sharing the reference gives an independent copy.
      source_ = other.source_;
      type_ = other.type_;
      _unknownFields = global::Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StepDefinitionPattern Clone() {
      return new StepDefinitionPattern(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Source {
      get { return source_; }
      set {
        // Null throws ArgumentNullException; an empty string is the way to say there is no source.
        source_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Io.Cucumber.Messages.StepDefinitionPatternType Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as StepDefinitionPattern);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(StepDefinitionPattern other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String inequality here is ordinal, so patterns differing only in letter case are unequal.
      if (Source != other.Source) return false;
      if (Type != other.Type) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // An empty Source and the default type contribute nothing, matching the fields WriteTo
      // omits.
      if (Source.Length != 0) hash ^= Source.GetHashCode();
      if (Type != global::Io.Cucumber.Messages.StepDefinitionPatternType.Cucumber_Expression) hash ^= Type.GetHashCode();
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
      if (Source.Length != 0) {
        // Tag 10 is field 1 with wire type 2 (length-delimited): a length varint followed by the
        // UTF-8 bytes.
        output.WriteRawTag(10);
        output.WriteString(Source);
      }
      if (Type != global::Io.Cucumber.Messages.StepDefinitionPatternType.Cucumber_Expression) {
        // Tag 16 is field 2 as a varint, with the enum written as its int.
        output.WriteRawTag(16);
        output.WriteEnum((int) Type);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Source.Length != 0) {
        // ComputeStringSize covers the length prefix and the UTF-8 bytes. A 10-character ASCII
        // source costs 1 + 10, so 12 with the tag.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Source);
      }
      if (Type != global::Io.Cucumber.Messages.StepDefinitionPatternType.Cucumber_Expression) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(StepDefinitionPattern other) {
      if (other == null) {
        return;
      }
      // An empty Source in other leaves this text unchanged, so a merge cannot clear it.
      if (other.Source.Length != 0) {
        Source = other.Source;
      }
      // Likewise, Cucumber_Expression in other cannot replace a non-default type here.
      if (other.Type != global::Io.Cucumber.Messages.StepDefinitionPatternType.Cucumber_Expression) {
        Type = other.Type;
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
          case 10: {
            // ReadString decodes UTF-8 and yields an empty string for zero length, so the setter's
            // null check passes.
            Source = input.ReadString();
            break;
          }
          case 16: {
            // Numbers with no named member survive the cast and are written back unchanged by
            // WriteTo.
            Type = (global::Io.Cucumber.Messages.StepDefinitionPatternType) input.ReadEnum();
            break;
          }
        }
      }
    }

  }
}
