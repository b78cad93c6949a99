/*
 * Exercises BrilaTroAssistant's turn methods on a Semantic Kernel whose chat completion service
 * and plugin functions are local lambdas. The Harness writes that kernel and those functions into
 * the assistant's private fields through reflection. Each test makes a fresh Harness, asks one or
 * two questions, and then checks four things: the reply package, the UI list (ChatMessages), the
 * model history (ChatHistory), and what the fake services were handed. The chat service and the
 * summary and recall lambdas append to lists the tests read, so their order and contents show
 * which text reached each stage of a turn.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using BrilaTro.Assistant;
using BrilaTro.Assistant.Models;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.SemanticKernel;
using Microsoft.SemanticKernel.ChatCompletion;
using Xunit;

namespace BrilaTro.Tests.Assistant;

/// <summary>
/// Drives BrilaTroAssistant's own turn logic on a kernel whose model calls are answered locally: the chat service
/// streams a fixed reply and records the request; the topic, summary, action-item and memory-recall functions
/// record their input. Load() is not used: it reads its settings from a WinUI resource dictionary.
/// </summary>
public class BrilaTroAssistantTests
{
    /// <summary>
    /// Stands in for the model. Both calls first store a new ChatHistory built from the incoming
    /// messages in Requests, so later changes to the assistant's history do not alter what a test
    /// sees was sent.
    /// </summary>
    private sealed class ChatService : IChatCompletionService
    {
        public List<ChatHistory> Requests { get; } = [];
        /// <summary>
        /// The empty middle chunk checks that an empty streamed piece adds nothing: the three
        /// pieces join to "Hello", the reply text every test expects.
        /// </summary>
        public string[] Chunks { get; set; } = ["Hel", "", "lo"];
        /// <summary>
        /// When set, the streaming call records the request and then throws before yielding any
        /// chunk; the non-streaming call ignores this flag.
        /// </summary>
        public bool Fail { get; set; }
        public IReadOnlyDictionary<string, object> Attributes { get; } = new Dictionary<string, object>();

        public Task<IReadOnlyList<ChatMessageContent>> GetChatMessageContentsAsync(ChatHistory chatHistory, PromptExecutionSettings executionSettings = null, Kernel kernel = null, CancellationToken cancellationToken = default)
        {
            Requests.Add(new ChatHistory(chatHistory));
            // The non-streaming path returns the chunks joined into one assistant message, so both
            // paths produce the same text.
            return Task.FromResult<IReadOnlyList<ChatMessageContent>>([new ChatMessageContent(AuthorRole.Assistant, string.Concat(Chunks))]);
        }

        public async IAsyncEnumerable<StreamingChatMessageContent> GetStreamingChatMessageContentsAsync(ChatHistory chatHistory, PromptExecutionSettings executionSettings = null, Kernel kernel = null, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            Requests.Add(new ChatHistory(chatHistory));
            // Because this is an async iterator, the exception surfaces on the consumer's first
            // MoveNextAsync, not when the method is called, and the request is still recorded
            // first.
            if (Fail)
                throw new InvalidOperationException("model unavailable");
            foreach (var chunk in Chunks)
            {
                // Forces each chunk to arrive on an asynchronous continuation instead of the whole
                // stream completing synchronously.
                await Task.Yield();
                yield return new StreamingChatMessageContent(AuthorRole.Assistant, chunk);
            }
        }
    }

    /// <summary>
    /// Builds one assistant per test with its kernel, chat service and private functions replaced.
    /// The lists record, in call order, what the summary and recall functions received.
    /// </summary>
    private sealed class Harness
    {
        public BrilaTroAssistant Assistant { get; } = new();
        public ChatService Chat { get; } = new();
        public List<string> SummaryInputs { get; } = [];
        public List<string> RecallInputs { get; } = [];
        /// <summary>
        /// Each entry is collection|relevance|limit as passed to Recall, for example docs|0.8|5.
        /// </summary>
        public List<string> RecallSettings { get; } = [];

        public Harness()
        {
            var builder = Kernel.CreateBuilder();
            // The same ChatService instance goes into the kernel's services and into
            // _chatCompletionService, so prompt-function calls and direct calls reach one
            // recorder.
            builder.Services.AddSingleton<IChatCompletionService>(Chat);
            var kernel = builder.Build();

            // Earlier conversation (holds an assistant turn) gives fenced topics; the current message gives repeats.
            var getTopics = KernelFunctionFactory.CreateFromMethod((string input) => input.Contains("assistant:") ? "`json`Projects`" : "OCR,ocr,,Forms", "GetTopics");
            // Records its input and wraps it as "summary of [...]", so a test can find the exact
            // summarised text inside the system prompt.
            var summarize = KernelFunctionFactory.CreateFromMethod((string input) => { SummaryInputs.Add(input); return $"summary of [{input}]"; }, "SummarizeHistory");
            // Action items come back fenced with backticks, like the earlier topics; the request
            // test asserts that no backtick reaches the system prompt.
            var convSummary = kernel.ImportPluginFromFunctions("ConversationSummaryPlugin",
                [KernelFunctionFactory.CreateFromMethod((string input) => "`json`follow up`", "GetConversationActionItems")]);
            // Recall records the query, collection, relevance and limit it is given, and always
            // returns the same memory text.
            kernel.ImportPluginFromFunctions("TextMemoryPlugin",
                [KernelFunctionFactory.CreateFromMethod((string input, string collection, double relevance, int limit) =>
                {
                    RecallInputs.Add(input);
                    RecallSettings.Add($"{collection}|{relevance}|{limit}");
                    return "BrilaTro memory";
                }, "Recall")]);

            // The template is read from the freshly constructed assistant before any field is
            // replaced, so _chatPrompt below is the assistant's own template compiled against the
            // test kernel.
            var template = (string)Field("_promptTemplate").GetValue(Assistant);
            // Kernel and ChatHistory are set through their property setters. The new empty
            // ChatHistory starts every test with no turns.
            typeof(BrilaTroAssistant).GetProperty(nameof(BrilaTroAssistant.Kernel)).SetValue(Assistant, kernel);
            typeof(BrilaTroAssistant).GetProperty(nameof(BrilaTroAssistant.ChatHistory)).SetValue(Assistant, new ChatHistory());
            Field("_chatCompletionService").SetValue(Assistant, Chat);
            Field("_getTopics").SetValue(Assistant, getTopics);
            Field("_summarizeHistory").SetValue(Assistant, summarize);
            Field("_convSummaryPlugin").SetValue(Assistant, convSummary);
            Field("_chatPrompt").SetValue(Assistant, kernel.CreateFunctionFromPrompt(template));
            // The collection name handed to Recall; it appears as the first part of each
            // RecallSettings entry.
            Field("_azureCognSearchCollection").SetValue(Assistant, "docs");
        }

        /// <summary>
        /// Looks up a private instance field by name. If the name does not match, GetField returns
        /// null and the Harness constructor throws.
        /// </summary>
        private static FieldInfo Field(string name) => typeof(BrilaTroAssistant).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic);

        /// <summary>
        /// Sends one user turn as "Ann" with page metadata "viewing Projects". The default
        /// maxHistory of 10 exceeds the four messages two turns produce, so only tests that pass a
        /// smaller value see trimming.
        /// </summary>
        public Task<AssistantDataPackage> AskAsync(string text, int maxHistory = 10) =>
            Assistant.ResolveUserPromptWithMemoryAsync(new PromptDataPackage(text) { User = "Ann", MetaData = "viewing Projects" }, new AssistantDataPackage(), maxHistory);
    }

    [Fact]
    public async Task Turn_StreamsReplyIntoBothListsAndCompletes()
    {
        var h = new Harness();

        var reply = await h.AskAsync("How do I add a service?");

        Assert.Equal("Hello", reply.Content);
        Assert.True(reply.Complete);
        // Assert.Same shows that the AssistantDataPackage passed in is the object both added to
        // ChatMessages and returned.
        Assert.Collection(h.Assistant.ChatMessages,
            m => Assert.Equal("How do I add a service?", Assert.IsType<PromptDataPackage>(m).Content),
            m => Assert.Same(reply, m));
        Assert.Collection(h.Assistant.ChatHistory,
            m => { Assert.Equal(AuthorRole.User, m.Role); Assert.Equal("How do I add a service?", m.Content); },
            m => { Assert.Equal(AuthorRole.Assistant, m.Role); Assert.Equal("Hello", m.Content); });
    }

    [Fact]
    public async Task Request_CarriesUserMetadataMemoryAndEarlierTurnsOnly()
    {
        var h = new Harness();
        await h.AskAsync("first question");
        // No earlier turns on the first request: nothing to summarise.
        Assert.Empty(h.SummaryInputs);
        // The recall query is current topics, a semicolon, then earlier topics. "OCR,ocr,,Forms"
        // becomes "ocr,forms": lowercased, deduplicated, empty entry dropped. The first turn has
        // no earlier conversation, so nothing follows the semicolon.
        Assert.Equal("ocr,forms;", h.RecallInputs[0]);

        await h.AskAsync("second question");

        // The summary covers the earlier turn, not the request being answered.
        Assert.Equal("user: first question\nassistant: Hello", Assert.Single(h.SummaryInputs));
        // Memory query: current topics (deduplicated, lowercased) ; earlier topics with code fences stripped.
        Assert.Equal("ocr,forms;projects", h.RecallInputs[1]);
        // Recall asks the docs collection with relevance 0.8 and a limit of 5 results.
        Assert.Equal("docs|0.8|5", h.RecallSettings[1]);

        // Requests[1] is the second turn's request; Requests[0] belongs to the first.
        var request = h.Chat.Requests[1];
        // The request being answered is the one user message; the earlier turn only arrives summarised.
        Assert.Equal("second question", Assert.Single(request, m => m.Role == AuthorRole.User).Content);
        // All system messages are joined, so the checks do not depend on how the template splits
        // them.
        var system = string.Join("\n", request.Where(m => m.Role == AuthorRole.System).Select(m => m.Content));
        Assert.Contains("assisting Ann", system);
        Assert.Contains("viewing Projects", system);
        Assert.Contains("BrilaTro memory", system);
        Assert.Contains("summary of [user: first question\nassistant: Hello]", system);
        Assert.Contains("follow up", system);
        // Backticks from fenced topics and action items must be stripped before the text reaches
        // the prompt.
        Assert.DoesNotContain("`", system);
    }

    [Fact]
    public async Task History_IsTrimmedFromTheOldestAfterTheReply()
    {
        var h = new Harness();
        await h.AskAsync("one", maxHistory: 3);
        await h.AskAsync("two", maxHistory: 3);

        // Trace with maxHistory 3. Turn one leaves "one", "Hello". Turn two adds "two", "Hello",
        // making four messages. Trimming after the reply drops the oldest, leaving three.
        Assert.Equal(["Hello", "two", "Hello"], h.Assistant.ChatHistory.Select(m => m.Content));
        // The UI list keeps every message.
        Assert.Equal(4, h.Assistant.ChatMessages.Count);
    }

    [Fact]
    public async Task FailedModelCall_EndsWithErrorTextCompleteAndCallback()
    {
        var h = new Harness();
        h.Chat.Fail = true;
        var callbacks = 0;
        // The callback returns null as its result; the counter shows it runs exactly once even
        // when streaming fails.
        h.Assistant.AfterMessageStream = () => { callbacks++; return null; };

        var reply = await h.AskAsync("anything");

        // StartsWith is used because the reply text is this prefix followed by the exception
        // message, and anything after that is not fixed here.
        Assert.StartsWith("An exception occurred while generating the response:\nmodel unavailable", reply.Content);
        Assert.True(reply.Complete);
        Assert.Equal(1, callbacks);
        // The failed reply never enters the model's history.
        Assert.DoesNotContain(h.Assistant.ChatHistory, m => m.Role == AuthorRole.Assistant);
    }

    [Fact]
    public async Task PlainPrompt_SendsHistoryJoinsChunksAndLeavesUiListAlone()
    {
        var h = new Harness();
        // Two earlier messages are placed straight into ChatHistory, bypassing the UI list.
        h.Assistant.ChatHistory.AddUserMessage("older");
        h.Assistant.ChatHistory.AddAssistantMessage("older reply");

        // With maxHistory 3, the four messages "older", "older reply", "now", "Hello" are trimmed
        // to the last three after the reply.
        var text = await h.Assistant.ResolveUserPromptAsync(new PromptDataPackage("now"), maxHistory: 3);

        Assert.Equal("Hello", text);
        // The request carries the whole earlier history plus the new prompt, so trimming happens
        // after the model call, not before it.
        Assert.Equal(["older", "older reply", "now"], h.Chat.Requests.Single().Select(m => m.Content));
        Assert.Equal(["older reply", "now", "Hello"], h.Assistant.ChatHistory.Select(m => m.Content));
        // Unlike the memory turn, ResolveUserPromptAsync leaves ChatMessages untouched.
        Assert.Empty(h.Assistant.ChatMessages);
    }
}
