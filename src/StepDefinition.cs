/*
 * Defines StepDefinition, a message holding one nested StepDefinitionPattern in field 1 plus any
 * unknown fields. Writing, sizing and parsing all depend on whether pattern_ is null: a null
 * pattern is skipped on output and counts no bytes. Both merge paths create a pattern only when
 * the incoming data has one, then merge into it, so fields from several sources add up. Clone
 * copies the pattern as well.
 */
using Google.Protobuf;
using pb = global::Google.Protobuf;

namespace Io.Cucumber.Messages {
  /// <summary>
  /// A step definition and its pattern. An unset Pattern is null and is not written; a merge
  /// merges into the pattern that is there, or creates one.
  /// </summary>
  public sealed class StepDefinition : global::Google.Protobuf.IMessage<StepDefinition>, global::Google.Protobuf.IMessage, global::System.IEquatable<StepDefinition>, global::Google.Protobuf.IDeepCloneable<StepDefinition>  {
    private global::Google.Protobuf.UnknownFieldSet _unknownFields;

    /// <summary>Field number for the "pattern" field.</summary>
    public const int PatternFieldNumber = 1;
    /// <summary>
    /// Null when unset. The setter stores whatever reference it is given, including null, so a
    /// caller that still holds the pattern object can change this step through it.
    /// </summary>
    private global::Io.Cucumber.Messages.StepDefinitionPattern pattern_;

    private static readonly pb::MessageParser<StepDefinition> _parser = new pb::MessageParser<StepDefinition>(() => new StepDefinition());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static global::Google.Protobuf.MessageParser<StepDefinition> Parser { get { return _parser; } }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      get { return global::Io.Cucumber.Messages.MessagesReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    global::Google.Protobuf.Reflection.MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StepDefinition() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StepDefinition(StepDefinition other) : this() {
      // The pattern is cloned rather than shared, so changing a clone's Pattern.Type leaves the
      // source step's pattern as it was.
      pattern_ = other.pattern_ != null ? other.pattern_.Clone() : null;
      _unknownFields = global::Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StepDefinition Clone() {
      return new StepDefinition(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Io.Cucumber.Messages.StepDefinitionPattern Pattern {
      get { return pattern_; }
      set {
        pattern_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as StepDefinition);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(StepDefinition other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two null patterns as equal and otherwise calls the pattern's own
      // Equals, so steps compare by content, not by reference.
      if (!object.Equals(Pattern, other.Pattern)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (pattern_ != null) hash ^= Pattern.GetHashCode();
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
      if (pattern_ != null) {
        // Tag 10 is field 1 with wire type 2, length-delimited: (1 << 3) | 2. WriteMessage then
        // writes the pattern's length followed by its bytes.
        output.WriteRawTag(10);
        output.WriteMessage(Pattern);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (pattern_ != null) {
        // One byte for tag 10, plus the pattern's length prefix and body. A pattern with Source
        // "abc" and Regular_Expression is 7 bytes, so this gives 1 + 1 + 7 = 9.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Pattern);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(StepDefinition other) {
      if (other == null) {
        return;
      }
      if (other.pattern_ != null) {
        // Creating an empty pattern first and merging into it means that a step given Source "x"
        // by one merge and Type by a later one ends up with both.
        if (pattern_ == null) {
          Pattern = new global::Io.Cucumber.Messages.StepDefinitionPattern();
        }
        Pattern.MergeFrom(other.Pattern);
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
            // A second pattern field in the same input merges into the first instead of replacing
            // it.
            if (pattern_ == null) {
              Pattern = new global::Io.Cucumber.Messages.StepDefinitionPattern();
            }
            input.ReadMessage(Pattern);
            break;
          }
        }
      }
    }

  }
}
