/*
 * Builds the file descriptor for every message and enum in this namespace once, in a static
 * constructor, from an embedded Base64 image of the compiled schema. Each message class's
 * Descriptor reads MessageTypes at a fixed index, so the order of the type-info entries here
 * decides which descriptor a class gets: SourcesOrder 0, RuntimeConfig 1, SupportCodeConfig 2,
 * Hook 3, StepDefinition 4, StepDefinitionPattern 5, ParameterType 6. The two enum types are
 * registered alongside them.
 */
using pbr = global::Google.Protobuf.Reflection;

namespace Io.Cucumber.Messages {

  /// <summary>Holder for reflection information generated from messages.proto</summary>
  public static partial class MessagesReflection {

    #region Descriptor
    /// <summary>File descriptor for messages.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once by the static constructor, which runs before the first read of Descriptor, so
    /// the getter never sees it unset.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static MessagesReflection() {
      // The pieces are joined and decoded into the serialized schema that FromGeneratedCode
      // parses. Any edited byte changes or breaks every descriptor built from it.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg5tZXNzYWdlcy5wcm90bxIUaW8uY3VjdW1iZXIubWVzc2FnZXMiUgoMU291",
            "cmNlc09yZGVyEjQKBHR5cGUYASABKA4yJi5pby5jdWN1bWJlci5tZXNzYWdl",
            "cy5Tb3VyY2VzT3JkZXJUeXBlEgwKBHNlZWQYAiABKAQiYgoNUnVudGltZUNv",
            "bmZpZxIUCgxpc19mYWlsX2Zhc3QYASABKAgSEgoKaXNfZHJ5X3J1bhgCIAEo",
            "CBIRCglpc19zdHJpY3QYAyABKAgSFAoMbWF4X3BhcmFsbGVsGAQgASgEIogC",
            "ChFTdXBwb3J0Q29kZUNvbmZpZxI6ChZiZWZvcmVfdGVzdF9jYXNlX2hvb2tz",
            "GAEgAygLMhouaW8uY3VjdW1iZXIubWVzc2FnZXMuSG9vaxI5ChVhZnRlcl90",
            "ZXN0X2Nhc2VfaG9va3MYAiADKAsyGi5pby5jdWN1bWJlci5tZXNzYWdlcy5I",
            "b29rEj4KEHN0ZXBfZGVmaW5pdGlvbnMYAyADKAsyJC5pby5jdWN1bWJlci5t",
            "ZXNzYWdlcy5TdGVwRGVmaW5pdGlvbhI8Cg9wYXJhbWV0ZXJfdHlwZXMYBCAD",
            "KAsyIy5pby5jdWN1bWJlci5tZXNzYWdlcy5QYXJhbWV0ZXJUeXBlIgYKBEhv",
            "b2siTgoOU3RlcERlZmluaXRpb24SPAoHcGF0dGVybhgBIAEoCzIrLmlvLmN1",
            "Y3VtYmVyLm1lc3NhZ2VzLlN0ZXBEZWZpbml0aW9uUGF0dGVybiJmChVTdGVw",
            "RGVmaW5pdGlvblBhdHRlcm4SDgoGc291cmNlGAEgASgJEj0KBHR5cGUYAiAB",
            "KA4yLy5pby5jdWN1bWJlci5tZXNzYWdlcy5TdGVwRGVmaW5pdGlvblBhdHRl",
            "cm5UeXBlIg8KDVBhcmFtZXRlclR5cGUqKwoQU291cmNlc09yZGVyVHlwZRIL",
            "CgdERUZJTkVEEAASCgoGUkFORE9NEAEqTAoZU3RlcERlZmluaXRpb25QYXR0",
            "ZXJuVHlwZRIXChNDVUNVTUJFUl9FWFBSRVNTSU9OEAASFgoSUkVHVUxBUl9F",
            "WFBSRVNTSU9OEAFiBnByb3RvMw=="));
      // An empty dependency array means the schema refers to no other file. Each
      // GeneratedClrTypeInfo pairs a class and its Parser with its property names in field-number
      // order. Hook and ParameterType pass null because they declare no fields.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::Io.Cucumber.Messages.SourcesOrderType), typeof(global::Io.Cucumber.Messages.StepDefinitionPatternType), }, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Io.Cucumber.Messages.SourcesOrder), global::Io.Cucumber.Messages.SourcesOrder.Parser, new[]{ "Type", "Seed" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Io.Cucumber.Messages.RuntimeConfig), global::Io.Cucumber.Messages.RuntimeConfig.Parser, new[]{ "IsFailFast", "IsDryRun", "IsStrict", "MaxParallel" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Io.Cucumber.Messages.SupportCodeConfig), global::Io.Cucumber.Messages.SupportCodeConfig.Parser, new[]{ "BeforeTestCaseHooks", "AfterTestCaseHooks", "StepDefinitions", "ParameterTypes" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Io.Cucumber.Messages.Hook), global::Io.Cucumber.Messages.Hook.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Io.Cucumber.Messages.StepDefinition), global::Io.Cucumber.Messages.StepDefinition.Parser, new[]{ "Pattern" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Io.Cucumber.Messages.StepDefinitionPattern), global::Io.Cucumber.Messages.StepDefinitionPattern.Parser, new[]{ "Source", "Type" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Io.Cucumber.Messages.ParameterType), global::Io.Cucumber.Messages.ParameterType.Parser, null, null, null, null, null)
          }));
    }
    #endregion

  }
  #region Enums
  /// <summary>
  /// The run order: Defined, the default, keeps the order as given; Random shuffles it by the seed.
  /// </summary>
  public enum SourcesOrderType {
    /// <summary>
    /// Zero is the value an unset field holds, so a SourcesOrder of type Defined writes no bytes. A
    /// number with no name, such as 7, still round-trips as itself.
    /// </summary>
    [pbr::OriginalName("DEFINED")] Defined = 0,
    [pbr::OriginalName("RANDOM")] Random = 1,
  }

  /// <summary>
  /// The kind of a step-definition pattern: a Cucumber expression, the default, or a regular
  /// expression.
  /// </summary>
  public enum StepDefinitionPatternType {
    /// <summary>
    /// OriginalName keeps the schema's upper-case names, which ToString prints, for example
    /// REGULAR_EXPRESSION.
    /// </summary>
    [pbr::OriginalName("CUCUMBER_EXPRESSION")] Cucumber_Expression = 0,
    [pbr::OriginalName("REGULAR_EXPRESSION")] Regular_Expression = 1,
  }

  #endregion

}
