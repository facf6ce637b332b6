/*
 * Holds four run settings, three flags and an unsigned parallelism count, as a protocol buffer
 * message and moves them to and from the binary wire format. Parser creates an all-default
 * instance through the parameterless constructor. It then calls MergeFrom(CodedInputStream), which
 * reads tags until the input ends. WriteTo emits only fields that differ from their defaults, and
 * CalculateSize must predict exactly those bytes. Equals, GetHashCode, Clone and
 * MergeFrom(RuntimeConfig) all handle the four fields together with _unknownFields, so anything
 * read but not recognised survives copying, comparison and re-serialisation.
 */
using Google.Protobuf;
using pb = global::Google.Protobuf;

namespace Io.Cucumber.Messages {
  public sealed class RuntimeConfig : global::Google.Protobuf.IMessage<RuntimeConfig>, global::Google.Protobuf.IMessage, global::System.IEquatable<RuntimeConfig>, global::Google.Protobuf.IDeepCloneable<RuntimeConfig>  {
    /// <summary>
    /// Holds wire fields whose tags this class does not recognise. It stays null until one is read
    /// or merged, and every use below checks for null or passes it to UnknownFieldSet helpers.
    /// </summary>
    private global::Google.Protobuf.UnknownFieldSet _unknownFields;

    /// <summary>Field number for the "is_fail_fast" field.</summary>
    public const int IsFailFastFieldNumber = 1;
    private bool isFailFast_;

    /// <summary>Field number for the "is_dry_run" field.</summary>
    public const int IsDryRunFieldNumber = 2;
    private bool isDryRun_;

    /// <summary>Field number for the "is_strict" field.</summary>
    public const int IsStrictFieldNumber = 3;
    private bool isStrict_;

    /// <summary>Field number for the "max_parallel" field.</summary>
    public const int MaxParallelFieldNumber = 4;
    private ulong maxParallel_;

    /// <summary>
    /// Shared parser whose factory gives each parse a fresh instance for MergeFrom to fill.
    /// </summary>
    private static readonly pb::MessageParser<RuntimeConfig> _parser = new pb::MessageParser<RuntimeConfig>(() => new RuntimeConfig());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static global::Google.Protobuf.MessageParser<RuntimeConfig> Parser { get { return _parser; } }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      // The index selects this message's entry in the reflection descriptor, and ToString builds
      // its JSON output from that descriptor.
      get { return global::Io.Cucumber.Messages.MessagesReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    global::Google.Protobuf.Reflection.MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RuntimeConfig() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RuntimeConfig(RuntimeConfig other) : this() {
      isFailFast_ = other.isFailFast_;
      isDryRun_ = other.isDryRun_;
      isStrict_ = other.isStrict_;
      maxParallel_ = other.maxParallel_;
      // Unknown fields are cloned rather than shared, so merging into the copy's set leaves the
      // source's set as it was.
      _unknownFields = global::Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RuntimeConfig Clone() {
      return new RuntimeConfig(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsFailFast {
      get { return isFailFast_; }
      set {
        isFailFast_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsDryRun {
      get { return isDryRun_; }
      set {
        isDryRun_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsStrict {
      get { return isStrict_; }
      set {
        isStrict_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong MaxParallel {
      get { return maxParallel_; }
      set {
        maxParallel_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RuntimeConfig);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RuntimeConfig other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (IsFailFast != other.IsFailFast) return false;
      if (IsDryRun != other.IsDryRun) return false;
      if (IsStrict != other.IsStrict) return false;
      if (MaxParallel != other.MaxParallel) return false;
      // Unknown fields count too: two configs with equal settings are unequal if only one carries
      // an unrecognised field.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Default-valued fields are skipped, as in WriteTo. An all-default config with no unknown
      // fields hashes to 1.
      int hash = 1;
      if (IsFailFast != false) hash ^= IsFailFast.GetHashCode();
      if (IsDryRun != false) hash ^= IsDryRun.GetHashCode();
      if (IsStrict != false) hash ^= IsStrict.GetHashCode();
      if (MaxParallel != 0UL) hash ^= MaxParallel.GetHashCode();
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
      // False and zero are not written, so a reader sees the default either way. Each raw tag is
      // the field number times 8 plus wire type 0 (varint): field 1 gives 8 and field 4 gives 32.
      if (IsFailFast != false) {
        output.WriteRawTag(8);
        output.WriteBool(IsFailFast);
      }
      if (IsDryRun != false) {
        output.WriteRawTag(16);
        output.WriteBool(IsDryRun);
      }
      if (IsStrict != false) {
        output.WriteRawTag(24);
        output.WriteBool(IsStrict);
      }
      if (MaxParallel != 0UL) {
        output.WriteRawTag(32);
        output.WriteUInt64(MaxParallel);
      }
      if (_unknownFields != null) {
        // Unrecognised fields read earlier are written back after the known ones, so passing a
        // message through keeps data this class cannot interpret.
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (IsFailFast != false) {
        // One tag byte plus one varint byte for a bool.
        size += 1 + 1;
      }
      if (IsDryRun != false) {
        size += 1 + 1;
      }
      if (IsStrict != false) {
        size += 1 + 1;
      }
      if (MaxParallel != 0UL) {
        // The varint length grows with the value: MaxParallel 4 takes 1 byte and 300 takes 2, so
        // this adds 2 or 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(MaxParallel);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RuntimeConfig other) {
      // A null source is ignored rather than rejected.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so merging cannot reset a field: true merged with false
      // stays true, and MaxParallel 8 merged with 0 stays 8.
      if (other.IsFailFast != false) {
        IsFailFast = other.IsFailFast;
      }
      if (other.IsDryRun != false) {
        IsDryRun = other.IsDryRun;
      }
      if (other.IsStrict != false) {
        IsStrict = other.IsStrict;
      }
      if (other.MaxParallel != 0UL) {
        MaxParallel = other.MaxParallel;
      }
      _unknownFields = global::Google.Protobuf.UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. A tag seen twice
      // overwrites the earlier value.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any other tag is stored instead of dropped, including a known field number with an
            // unexpected wire type, such as 9 for field 1.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            IsFailFast = input.ReadBool();
            break;
          }
          case 16: {
            IsDryRun = input.ReadBool();
            break;
          }
          case 24: {
            IsStrict = input.ReadBool();
            break;
          }
          case 32: {
            // Reads the full 64-bit unsigned varint with no range check.
            MaxParallel = input.ReadUInt64();
            break;
          }
        }
      }
    }

  }
}
