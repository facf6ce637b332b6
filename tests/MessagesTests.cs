/*
 * xUnit tests that fix the exact bytes of small messages and check round trips through each
 * Parser. They also cover parse and merge rules for lists and scalars, deep cloning, equality and
 * hashing, descriptor names and field numbers, JSON ToString output, unknown-field preservation
 * and rejection of truncated input. Config builds a fresh object on every call, which lets tests
 * compare a mutated or merged config against an untouched one.
 */
using System;
using System.Linq;
using Google.Protobuf;
using Google.Protobuf.Reflection;
using Io.Cucumber.Messages;
using Xunit;

public class MessagesTests {
  static T RoundTrip<T>(MessageParser<T> parser, T message) where T : IMessage<T> {
    return parser.ParseFrom(message.ToByteArray());
  }

  static StepDefinition Step(string source, StepDefinitionPatternType type) {
    return new StepDefinition { Pattern = new StepDefinitionPattern { Source = source, Type = type } };
  }

  // Two before hooks, one after hook, two step definitions and one parameter type.
  static SupportCodeConfig Config() {
    var config = new SupportCodeConfig();
    config.BeforeTestCaseHooks.Add(new Hook());
    // Parsing 08 01 gives a hook that carries unknown field 1 with value 1. The two before hooks
    // therefore differ, and the round trip must keep that field to stay equal.
    config.BeforeTestCaseHooks.Add(Hook.Parser.ParseFrom(new byte[] { 0x08, 0x01 }));
    config.AfterTestCaseHooks.Add(new Hook());
    config.StepDefinitions.Add(Step("I have {int} cukes", StepDefinitionPatternType.Cucumber_Expression));
    config.StepDefinitions.Add(Step("^I eat (\\d+)$", StepDefinitionPatternType.Regular_Expression));
    config.ParameterTypes.Add(new ParameterType());
    return config;
  }

  [Fact]
  public void RuntimeConfigRoundTripsAndWritesNoDefaults() {
    var config = new RuntimeConfig { IsFailFast = true, IsStrict = true, MaxParallel = 300 };
    // 08-01 is field 1 set to true, and 18-01 is field 3 set to true. 20-AC-02 is field 4 as a
    // varint: 300 = 0x2C + 2 × 128, so the low seven bits go out as 0xAC with the continuation bit
    // set, then 0x02.
    Assert.Equal("08-01-18-01-20-AC-02", BitConverter.ToString(config.ToByteArray()));
    var parsed = RoundTrip(RuntimeConfig.Parser, config);
    Assert.Equal(config, parsed);
    Assert.True(parsed.IsFailFast && parsed.IsStrict && !parsed.IsDryRun);
    Assert.Equal(300UL, parsed.MaxParallel);
    // Fields left at false or 0 are not written, so this message is zero bytes.
    Assert.Empty(new RuntimeConfig { IsDryRun = false, MaxParallel = 0 }.ToByteArray());
  }

  [Fact]
  public void SourcesOrderRoundTripsItsTypeAndSeedAndKeepsAnUnnamedType() {
    var order = new SourcesOrder { Type = SourcesOrderType.Random, Seed = 300 };
    Assert.Equal("08-01-10-AC-02", BitConverter.ToString(order.ToByteArray()));
    Assert.Equal(order, RoundTrip(SourcesOrder.Parser, order));
    // 7 has no enum name, yet it is written and read back as the same number rather than being
    // dropped.
    Assert.Equal((SourcesOrderType) 7, RoundTrip(SourcesOrder.Parser, new SourcesOrder { Type = (SourcesOrderType) 7 }).Type);
    Assert.Empty(new SourcesOrder { Type = SourcesOrderType.Defined }.ToByteArray());
  }

  [Fact]
  public void StepDefinitionPatternRoundTripsAndRefusesANullSource() {
    var pattern = new StepDefinitionPattern { Source = "abc", Type = StepDefinitionPatternType.Regular_Expression };
    // 0A is field 1, length-delimited; 03 is the length of "abc", followed by its three ASCII
    // bytes. 10-01 is field 2 set to 1.
    Assert.Equal("0A-03-61-62-63-10-01", BitConverter.ToString(pattern.ToByteArray()));
    var parsed = RoundTrip(StepDefinitionPattern.Parser, pattern);
    Assert.Equal("abc", parsed.Source);
    Assert.Equal(StepDefinitionPatternType.Regular_Expression, parsed.Type);
    // The rejected assignment must leave the previous Source in place, which the next line checks.
    Assert.Throws<ArgumentNullException>(() => pattern.Source = null);
    Assert.Equal("abc", pattern.Source);
  }

  [Fact]
  public void SupportCodeConfigRoundTripsEveryListInOrder() {
    var config = Config();
    var parsed = RoundTrip(SupportCodeConfig.Parser, config);
    Assert.Equal(config, parsed);
    Assert.Equal(2, parsed.BeforeTestCaseHooks.Count);
    // Only the first before hook equals a new Hook; the second still holds its unknown field.
    Assert.Equal(new Hook(), parsed.BeforeTestCaseHooks[0]);
    Assert.Single(parsed.AfterTestCaseHooks);
    Assert.Equal(new[] { "I have {int} cukes", "^I eat (\\d+)$" }, parsed.StepDefinitions.Select(s => s.Pattern.Source));
    Assert.Equal(StepDefinitionPatternType.Regular_Expression, parsed.StepDefinitions[1].Pattern.Type);
    Assert.Single(parsed.ParameterTypes);
  }

  [Fact]
  public void ParsingAppendsListEntriesInArrivalOrderAndLetsTheLastScalarWin() {
    // Step definitions "a" and "b" with a before hook between them, then MaxParallel sent twice.
    var config = SupportCodeConfig.Parser.ParseFrom(new byte[] { 0x1A, 0x05, 0x0A, 0x03, 0x0A, 0x01, 0x61, 0x0A, 0x00, 0x1A, 0x05, 0x0A, 0x03, 0x0A, 0x01, 0x62 });
    // List entries are appended in the order they arrive, so a field of another list in between
    // does not reorder them.
    Assert.Equal(new[] { "a", "b" }, config.StepDefinitions.Select(s => s.Pattern.Source));
    Assert.Single(config.BeforeTestCaseHooks);
    // Field 4 arrives as 5 and then 7, and the later value replaces the earlier one.
    Assert.Equal(7UL, RuntimeConfig.Parser.ParseFrom(new byte[] { 0x20, 0x05, 0x20, 0x07 }).MaxParallel);
  }

  [Fact]
  public void MergingAppendsListsAndMergesANestedPattern() {
    var merged = new SupportCodeConfig();
    merged.MergeFrom(Config());
    merged.MergeFrom(Config());
    // Two merges of a config with two before hooks append to give 2 + 2 = 4; equal entries are not
    // deduplicated.
    Assert.Equal(4, merged.BeforeTestCaseHooks.Count);
    Assert.Equal(2, merged.AfterTestCaseHooks.Count);
    Assert.Equal(4, merged.StepDefinitions.Count);
    Assert.Equal(2, merged.ParameterTypes.Count);
    Assert.Equal(Config().StepDefinitions.Concat(Config().StepDefinitions), merged.StepDefinitions);

    var step = new StepDefinition();
    step.MergeFrom(new StepDefinition { Pattern = new StepDefinitionPattern { Source = "x" } });
    step.MergeFrom(new StepDefinition { Pattern = new StepDefinitionPattern { Type = StepDefinitionPatternType.Regular_Expression } });
    Assert.Equal(Step("x", StepDefinitionPatternType.Regular_Expression), step);
  }

  [Fact]
  public void MergingSwitchesOnAndOverwritesButNeverResets() {
    var config = new RuntimeConfig { IsFailFast = true, MaxParallel = 4 };
    // A source that holds only defaults cannot switch a flag back off, so IsFailFast stays true,
    // while a set value such as MaxParallel 8 overwrites.
    config.MergeFrom(new RuntimeConfig { IsDryRun = true });
    config.MergeFrom(new RuntimeConfig { MaxParallel = 8 });
    Assert.Equal(new RuntimeConfig { IsFailFast = true, IsDryRun = true, MaxParallel = 8 }, config);

    var order = new SourcesOrder { Type = SourcesOrderType.Random, Seed = 5 };
    order.MergeFrom(new SourcesOrder());
    Assert.Equal(new SourcesOrder { Type = SourcesOrderType.Random, Seed = 5 }, order);
    order.MergeFrom(new SourcesOrder { Seed = 9 });
    Assert.Equal(9UL, order.Seed);

    var pattern = new StepDefinitionPattern { Source = "x", Type = StepDefinitionPatternType.Regular_Expression };
    // An empty pattern brings only defaults, so Source and Type are kept.
    pattern.MergeFrom(new StepDefinitionPattern());
    Assert.Equal(new StepDefinitionPattern { Source = "x", Type = StepDefinitionPatternType.Regular_Expression }, pattern);
  }

  [Fact]
  public void CloneIsDeepAndEqualsAgreesWithGetHashCode() {
    var config = Config();
    var clone = config.Clone();
    Assert.Equal(config, clone);
    Assert.Equal(config.GetHashCode(), clone.GetHashCode());
    // Editing a nested pattern in the clone and adding to its list must leave the original equal
    // to a fresh Config(), which shows that lists and patterns were copied, not shared.
    clone.StepDefinitions[0].Pattern.Source = "changed";
    clone.ParameterTypes.Add(new ParameterType());
    Assert.NotEqual(config, clone);
    Assert.Equal(Config(), config);

    var step = Step("x", StepDefinitionPatternType.Regular_Expression);
    var stepClone = step.Clone();
    stepClone.Pattern.Type = StepDefinitionPatternType.Cucumber_Expression;
    Assert.Equal(StepDefinitionPatternType.Regular_Expression, step.Pattern.Type);

    var runtime = new RuntimeConfig { IsStrict = true, MaxParallel = 2 };
    Assert.Equal(runtime.GetHashCode(), runtime.Clone().GetHashCode());
    Assert.NotEqual(new RuntimeConfig(), new RuntimeConfig { IsFailFast = true, IsDryRun = true });
    Assert.NotEqual(new StepDefinitionPattern { Source = "A" }, new StepDefinitionPattern { Source = "a" });
  }

  [Fact]
  public void EachDescriptorNamesItsClassAndItsFields() {
    var expected = new (MessageDescriptor Descriptor, Type Clr, string[] Fields)[] {
      (RuntimeConfig.Descriptor, typeof(RuntimeConfig), new[] { "is_fail_fast", "is_dry_run", "is_strict", "max_parallel" }),
      (SourcesOrder.Descriptor, typeof(SourcesOrder), new[] { "type", "seed" }),
      (StepDefinitionPattern.Descriptor, typeof(StepDefinitionPattern), new[] { "source", "type" }),
      (SupportCodeConfig.Descriptor, typeof(SupportCodeConfig), new[] { "before_test_case_hooks", "after_test_case_hooks", "step_definitions", "parameter_types" }),
      (Hook.Descriptor, typeof(Hook), new string[0]),
      (StepDefinition.Descriptor, typeof(StepDefinition), new[] { "pattern" }),
      (ParameterType.Descriptor, typeof(ParameterType), new string[0]),
    };
    foreach (var (descriptor, clr, fields) in expected) {
      Assert.Equal(clr.Name, descriptor.Name);
      Assert.Equal(clr, descriptor.ClrType);
      // Names must come out in field-number order, and the numbers must run 1, 2, and so on with
      // no gap. For Hook and ParameterType both sequences are empty.
      Assert.Equal(fields, descriptor.Fields.InFieldNumberOrder().Select(f => f.Name));
      Assert.Equal(Enumerable.Range(1, fields.Length), descriptor.Fields.InFieldNumberOrder().Select(f => f.FieldNumber));
    }
  }

  [Fact]
  public void ToStringPrintsTheSetFieldsAsJson() {
    // MaxParallel is a 64-bit integer, so the JSON shows it as the string "300"; unset fields are
    // left out.
    Assert.Equal("{ \"isFailFast\": true, \"maxParallel\": \"300\" }", new RuntimeConfig { IsFailFast = true, MaxParallel = 300 }.ToString());
    var config = new SupportCodeConfig();
    config.StepDefinitions.Add(Step("^a$", StepDefinitionPatternType.Regular_Expression));
    config.ParameterTypes.Add(new ParameterType());
    // Enum values print by their schema name, and an empty ParameterType prints as { }.
    Assert.Equal("{ \"stepDefinitions\": [ { \"pattern\": { \"source\": \"^a$\", \"type\": \"REGULAR_EXPRESSION\" } } ], \"parameterTypes\": [ { } ] }", config.ToString());
  }

  [Fact]
  public void UnknownFieldsComeBackByteForByte() {
    // A SupportCodeConfig whose one before hook carries field 5 = 150 and field 2 = "hi".
    var bytes = new byte[] { 0x0A, 0x07, 0x28, 0x96, 0x01, 0x12, 0x02, 0x68, 0x69 };
    var config = SupportCodeConfig.Parser.ParseFrom(bytes);
    // 0A 07 wraps the hook's seven bytes. Because Hook declares no fields, both fields are kept as
    // unknown and written back in the order read, so the output equals the input, also after
    // Clone.
    Assert.Equal(bytes, config.ToByteArray());
    Assert.Equal(bytes, config.Clone().ToByteArray());
  }

  [Fact]
  public void TruncatedInputIsRefused() {
    var bytes = Config().ToByteArray();
    // Dropping the last byte cuts the final field short, so parsing must throw instead of
    // returning a partial config.
    Assert.Throws<InvalidProtocolBufferException>(() => SupportCodeConfig.Parser.ParseFrom(bytes.Take(bytes.Length - 1).ToArray()));
    // 0xAC has its continuation bit set but no byte follows, which leaves an unfinished varint.
    Assert.Throws<InvalidProtocolBufferException>(() => RuntimeConfig.Parser.ParseFrom(new byte[] { 0x20, 0xAC }));
  }
}
