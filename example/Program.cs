/*
 * Builds three messages and passes each to Show: a runtime config, a Random source order with seed
 * 42, and a support-code config holding two empty hooks, two step definitions and one parameter
 * type. Show is generic over the message type, so one method serves all three.
 */
using System;
using Google.Protobuf;
using Io.Cucumber.Messages;

// Writes each message to bytes, parses the bytes back with the class's Parser, and prints the
// parsed message and its size.
class Program {
  static void Main() {
    // IsDryRun stays false, its default, so it adds no bytes to the printed size.
    var runtime = new RuntimeConfig { IsFailFast = true, IsStrict = true, MaxParallel = 4 };
    Show(RuntimeConfig.Parser, runtime);

    var order = new SourcesOrder { Type = SourcesOrderType.Random, Seed = 42 };
    Show(SourcesOrder.Parser, order);

    var supportCode = new SupportCodeConfig();
    supportCode.BeforeTestCaseHooks.Add(new Hook());
    supportCode.AfterTestCaseHooks.Add(new Hook());
    supportCode.StepDefinitions.Add(new StepDefinition {
      Pattern = new StepDefinitionPattern { Source = "I have {int} cukes" }
    });
    // The first pattern leaves Type at its zero value, Cucumber_Expression; this one sets
    // Regular_Expression.
    supportCode.StepDefinitions.Add(new StepDefinition {
      Pattern = new StepDefinitionPattern { Source = "^I eat (\\d+)$", Type = StepDefinitionPatternType.Regular_Expression }
    });
    supportCode.ParameterTypes.Add(new ParameterType());
    Show(SupportCodeConfig.Parser, supportCode);
  }

  static void Show<T>(MessageParser<T> parser, T message) where T : IMessage<T> {
    byte[] bytes = message.ToByteArray();
    T parsed = parser.ParseFrom(bytes);
    Console.WriteLine($"{typeof(T).Name} ({bytes.Length} bytes): {parsed}");
  }
}
