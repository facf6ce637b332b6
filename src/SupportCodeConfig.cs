/*
 * Bundles four ordered lists of support code into one protocol buffer message: before and after
 * test-case hooks, step definitions and parameter types. Each list is a RepeatedField paired with
 * a static FieldCodec that carries its wire tag and element parser. WriteTo, CalculateSize and
 * MergeFrom(CodedInputStream) pass each list its own codec, so lists and codecs must stay matched.
 * The lists are created once and exposed only through getters, so callers change their contents in
 * place. Merging appends instead of overwriting, and Equals and GetHashCode compare the lists
 * element by element together with unknown fields.
 */
using Google.Protobuf;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;

namespace Io.Cucumber.Messages {
  public sealed class SupportCodeConfig : global::Google.Protobuf.IMessage<SupportCodeConfig>, global::Google.Protobuf.IMessage, global::System.IEquatable<SupportCodeConfig>, global::Google.Protobuf.IDeepCloneable<SupportCodeConfig>  {
    /// <summary>
    /// Null until an unrecognised field is read or merged.
    /// </summary>
    private global::Google.Protobuf.UnknownFieldSet _unknownFields;

    /// <summary>Field number for the "before_test_case_hooks" field.</summary>
    public const int BeforeTestCaseHooksFieldNumber = 1;

    /// <summary>Field number for the "after_test_case_hooks" field.</summary>
    public const int AfterTestCaseHooksFieldNumber = 2;

    /// <summary>Field number for the "step_definitions" field.</summary>
    public const int StepDefinitionsFieldNumber = 3;

    /// <summary>Field number for the "parameter_types" field.</summary>
    public const int ParameterTypesFieldNumber = 4;

    /// <summary>
    /// Shared parser whose factory gives each parse four empty lists to fill.
    /// </summary>
    private static readonly pb::MessageParser<SupportCodeConfig> _parser = new pb::MessageParser<SupportCodeConfig>(() => new SupportCodeConfig());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static global::Google.Protobuf.MessageParser<SupportCodeConfig> Parser { get { return _parser; } }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      get { return global::Io.Cucumber.Messages.MessagesReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    global::Google.Protobuf.Reflection.MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Tag 10 is field 1 with wire type 2: each Hook is written as a length-prefixed embedded
    /// message and read back with Hook.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Io.Cucumber.Messages.Hook> _repeated_beforeTestCaseHooks_codec
        = pb::FieldCodec.ForMessage(10, global::Io.Cucumber.Messages.Hook.Parser);
    /// <summary>
    /// Readonly, so the list object is fixed for the instance's life. Only the copy constructor
    /// assigns a different one, before outside code can see the instance.
    /// </summary>
    private readonly pbc::RepeatedField<global::Io.Cucumber.Messages.Hook> beforeTestCaseHooks_ = new pbc::RepeatedField<global::Io.Cucumber.Messages.Hook>();
    /// <summary>
    /// Same Hook type as the before list but with tag 18 (field 2). The tag alone keeps the two
    /// hook lists apart on the wire.
    /// </summary>
    private static readonly pb::FieldCodec<global::Io.Cucumber.Messages.Hook> _repeated_afterTestCaseHooks_codec
        = pb::FieldCodec.ForMessage(18, global::Io.Cucumber.Messages.Hook.Parser);
    private readonly pbc::RepeatedField<global::Io.Cucumber.Messages.Hook> afterTestCaseHooks_ = new pbc::RepeatedField<global::Io.Cucumber.Messages.Hook>();
    /// <summary>
    /// Tag 26: field 3, length-delimited StepDefinition messages.
    /// </summary>
    private static readonly pb::FieldCodec<global::Io.Cucumber.Messages.StepDefinition> _repeated_stepDefinitions_codec
        = pb::FieldCodec.ForMessage(26, global::Io.Cucumber.Messages.StepDefinition.Parser);
    private readonly pbc::RepeatedField<global::Io.Cucumber.Messages.StepDefinition> stepDefinitions_ = new pbc::RepeatedField<global::Io.Cucumber.Messages.StepDefinition>();
    /// <summary>
    /// Tag 34: field 4, length-delimited ParameterType messages.
    /// </summary>
    private static readonly pb::FieldCodec<global::Io.Cucumber.Messages.ParameterType> _repeated_parameterTypes_codec
        = pb::FieldCodec.ForMessage(34, global::Io.Cucumber.Messages.ParameterType.Parser);
    private readonly pbc::RepeatedField<global::Io.Cucumber.Messages.ParameterType> parameterTypes_ = new pbc::RepeatedField<global::Io.Cucumber.Messages.ParameterType>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SupportCodeConfig() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SupportCodeConfig(SupportCodeConfig other) : this() {
      // RepeatedField.Clone also clones each message element, so the copy's entries can be edited
      // without touching the source's.
      beforeTestCaseHooks_ = other.beforeTestCaseHooks_.Clone();
      afterTestCaseHooks_ = other.afterTestCaseHooks_.Clone();
      stepDefinitions_ = other.stepDefinitions_.Clone();
      parameterTypes_ = other.parameterTypes_.Clone();
      _unknownFields = global::Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SupportCodeConfig Clone() {
      return new SupportCodeConfig(this);
    }

    /// <summary>
    /// There is no setter: to replace the contents, call Clear and Add on the returned list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Io.Cucumber.Messages.Hook> BeforeTestCaseHooks {
      get { return beforeTestCaseHooks_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Io.Cucumber.Messages.Hook> AfterTestCaseHooks {
      get { return afterTestCaseHooks_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Io.Cucumber.Messages.StepDefinition> StepDefinitions {
      get { return stepDefinitions_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Io.Cucumber.Messages.ParameterType> ParameterTypes {
      get { return parameterTypes_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SupportCodeConfig);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SupportCodeConfig other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Lists compare by count and then element by element in order, so the same hooks in a
      // different order make two configs unequal.
      if(!beforeTestCaseHooks_.Equals(other.beforeTestCaseHooks_)) return false;
      if(!afterTestCaseHooks_.Equals(other.afterTestCaseHooks_)) return false;
      if(!stepDefinitions_.Equals(other.stepDefinitions_)) return false;
      if(!parameterTypes_.Equals(other.parameterTypes_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Lists are hashed even when empty. An empty list always yields the same hash, so equal
      // configs still match.
      hash ^= beforeTestCaseHooks_.GetHashCode();
      hash ^= afterTestCaseHooks_.GetHashCode();
      hash ^= stepDefinitions_.GetHashCode();
      hash ^= parameterTypes_.GetHashCode();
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
      // The order of these four writes fixes the byte layout: all before hooks, then after hooks,
      // then step definitions, then parameter types. An empty list writes nothing.
      beforeTestCaseHooks_.WriteTo(output, _repeated_beforeTestCaseHooks_codec);
      afterTestCaseHooks_.WriteTo(output, _repeated_afterTestCaseHooks_codec);
      stepDefinitions_.WriteTo(output, _repeated_stepDefinitions_codec);
      parameterTypes_.WriteTo(output, _repeated_parameterTypes_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Each element costs 1 tag byte, a varint length and the message bytes: one 5-byte Hook adds
      // 7, and two add 14.
      size += beforeTestCaseHooks_.CalculateSize(_repeated_beforeTestCaseHooks_codec);
      size += afterTestCaseHooks_.CalculateSize(_repeated_afterTestCaseHooks_codec);
      size += stepDefinitions_.CalculateSize(_repeated_stepDefinitions_codec);
      size += parameterTypes_.CalculateSize(_repeated_parameterTypes_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SupportCodeConfig other) {
      if (other == null) {
        return;
      }
      // Appends rather than replaces: 2 hooks merged with 3 leave 5, with this list's entries
      // first.
      beforeTestCaseHooks_.Add(other.beforeTestCaseHooks_);
      afterTestCaseHooks_.Add(other.afterTestCaseHooks_);
      stepDefinitions_.Add(other.stepDefinitions_);
      parameterTypes_.Add(other.parameterTypes_);
      _unknownFields = global::Google.Protobuf.UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Each matching tag adds to its list in arrival order. Tags for the same list may be
      // interleaved with other fields and still accumulate.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown tags, or a known field number with a different wire type, go to
            // _unknownFields and are written back after the lists.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // AddEntriesFrom parses the embedded Hook with the codec and adds it without clearing
            // existing entries, so parsing into a non-empty instance extends it.
            beforeTestCaseHooks_.AddEntriesFrom(input, _repeated_beforeTestCaseHooks_codec);
            break;
          }
          case 18: {
            afterTestCaseHooks_.AddEntriesFrom(input, _repeated_afterTestCaseHooks_codec);
            break;
          }
          case 26: {
            stepDefinitions_.AddEntriesFrom(input, _repeated_stepDefinitions_codec);
            break;
          }
          case 34: {
            parameterTypes_.AddEntriesFrom(input, _repeated_parameterTypes_codec);
            break;
          }
        }
      }
    }

  }
}
