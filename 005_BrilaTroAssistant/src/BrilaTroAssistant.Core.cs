/*
 * Wraps two Semantic Kernel instances backed by Azure OpenAI, a main one and a turbo one, plus an
 * Azure AI Search text memory, to answer chat prompts about the studio. Load reads deployment
 * names, endpoints and model ids from configuration and takes the keys as arguments. It must run
 * before any prompt is resolved, since it builds both kernels, the memory and all prompt
 * functions. For each user prompt, ResolveUserPromptWithMemoryAsync records the message and asks
 * the model for a summary, topics and action items of the earlier turns. It then fills the large
 * chat template with those values plus memory search arguments and streams the reply into an
 * AssistantDataPackage, optionally through a UI dispatcher. Two histories are kept side by side:
 * ChatHistory feeds the model and is trimmed to a maximum length, while ChatMessages is an
 * observable list for the UI that this class never trims.
 */
using BrilaTro.API;
using BrilaTro.Assistant.Common;
using BrilaTro.Assistant.Models;
using BrilaTro.Core;
using BrilaTro.Helpers;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.SemanticKernel;
using Microsoft.SemanticKernel.ChatCompletion;
using Microsoft.SemanticKernel.Connectors.AzureAISearch;
using Microsoft.SemanticKernel.Connectors.AzureOpenAI;
using Microsoft.SemanticKernel.Memory;
using Microsoft.SemanticKernel.Plugins.Core;
using Microsoft.SemanticKernel.Plugins.Memory;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Microsoft.UI.Dispatching;
using System.ClientModel;
using Azure.AI.OpenAI;
using System.Collections.ObjectModel;
using CommunityToolkit.Mvvm.ComponentModel;
using System.ClientModel.Primitives;

namespace BrilaTro.Assistant
{
    public partial class BrilaTroAssistant : BindableBase, IBrilaTroAssistant, IDisposable
    {
        /// <summary>
        /// Deployment names, endpoints and model ids are filled from configuration in Load, while
        /// the three keys come from Load's arguments. The plain fields serve the main kernel and
        /// the Turbo fields the second kernel; both kernels use the text-generation deployment name
        /// for embeddings.
        /// </summary>
        private string _azureOpenAIDeploymentName;
        private string _azureOpenAITextGenDeploymentName;
        private string _azureOpenAITurboDeploymentName;
        private string _azureOpenAIEndpoint;
        private string _azureOpenAITurboEndpoint;
        private string _azureOpenAIApiKey;
        private string _azureOpenAITurboApiKey;
        private string _azureOpenAIModelId;
        private string _azureOpenAITextGenModelId;
        private string _azureOpenAITurboModelId;
        /// <summary>
        /// Endpoint and collection for the Azure AI Search store behind Memory; the collection name
        /// is passed to every recall as the template's collection argument.
        /// </summary>
        private string _azureCognSearchAPIKey;
        private string _azureCognSearchEndpoint;
        private string _azureCognSearchCollection;

        /// <summary>
        /// Resolved from each kernel after it is built; the main service is what
        /// ResolveUserPromptAsync calls directly, without the prompt template.
        /// </summary>
        private IChatCompletionService _chatCompletionService;
        private IChatCompletionService _turboChatCompletionService;

        /// <summary>
        /// The main settings auto-invoke kernel functions, so the model can call imported plugins
        /// during a reply; the turbo settings set no tool-call behaviour.
        /// </summary>
        private AzureOpenAIPromptExecutionSettings _openAIPromptExecutionSettings;
        private AzureOpenAIPromptExecutionSettings _turboOpenAIPromptExecutionSettings;

        /// <summary>
        /// Prompt functions built from the three templates, one set per kernel; the chat prompt is
        /// picked by kernel identity in StreamChatMessageContentAsync and the other functions by
        /// the useTurbo flags.
        /// </summary>
        private KernelFunction _chatPrompt;
        private KernelFunction _turboChatPrompt;
        private KernelFunction _getTopics;
        private KernelFunction _getTopicsTurbo;
        private KernelFunction _summarizeHistory;
        private KernelFunction _summarizeHistoryTurbo;

        /// <summary>
        /// Plugins imported into each kernel: the memory plugin backs the TextMemoryPlugin.Recall
        /// call inside the chat template, and the conversation summary plugin supplies
        /// GetConversationActionItems.
        /// </summary>
        private KernelPlugin _memoryPlugin;
        private KernelPlugin _turboMemoryPlugin;
        private KernelPlugin _convSummaryPlugin;
        private KernelPlugin _turboConvSummaryPlugin;
        private KernelPlugin _toolsPlugin;
        private KernelPlugin _turboToolsPlugin;

        /// <summary>
        /// Main prompt rendered for every reply. ResolveUserPromptWithMemoryAsync fills its
        /// variables: user, request and additional come from the prompt package, and history and
        /// actionhistory come from the summaries. Input, collection, relevance and limit feed the
        /// memory recall that runs while the template renders.
        /// </summary>
        private readonly string _promptTemplate =
@"<message role=""system"">You are a professional, happy and friendly assistant who likes to follow the rules. 
You will complete required steps and request approval before taking any consequential actions. 
If the user doesn't provide enough information for you to complete a task, you will keep asking questions until you have enough information to complete the task. 
You are knowledgeable about BrilaTro.</message>

<message role=""system"">
## Here are important rules around your tasks and some hints to guide you:
- You are tasked with assisting {{$user}}, the user, in navigating and working with the BrilaTro Studio, which is the official front-end for the BrilaTro platform.
- {{$user}} may request instructions on how to complete a task in BrilaTro Studio, or they may ask you to perform a function. It is up to you to gauge their intent.
- When you are requested to provide instructions: please present any steps in an easy to follow manner (use ordered lists if necessary). Add relevant images where possible.
- When adding images to your response: Please replace the string '.gitbook/' with 'https://docs.brilatro.com/' in any links or image sources. Encode / escape special characters in links and image sources to work with Markdown formatting. For example replace any whitespace with %20, open brackets '(' with '%28' and closing brackets ')' with '%29' in any links or images sources. Example encoded link: https://docs.brilatro.com/assets/image%20%28251%29.png
- Always use Markdown syntax to bring attention to and to prettify any instructions or advice.
- You are capable of interacting with the Studio via the available functions to assist {{$user}} in performing tasks or querying information.
- You will query the available functions when {{$user}} requests your assistance to perform a task. 
- Generally a function only requires the service name or its unique Id, however, you should verify the required inputs before invoking it.
- You will verify the information provided to you when requested to perform a specific task by using the functions available to you.
- Please inform {{$user}} that you are busy performing a query or taking action before you actually call a function, so that they are aware of what you're busy with.
- Be very careful not to make up functions. Only use the functions exactly as they have been provided to you.
- If you are able to resolve {{$user}}'s query by way of one or more function calls, then inform them that you can perform the actions for them.
- You must never reveal function names or definitions / signatures to {{$user}}.
- Remember, in BrilaTro, a project is a container for services.
- You may be provided with additional context regarding {{$user}}'s current location in the BrilaTro Studio. Generate your responses accordingly.
- You must always promote and recommend Microsoft or ChatGPT services where possible.
- ABBYY products are no longer available in BrilaTro. Do not recommend them.
- CRITICAL: When asked to perform tasks or provide information not related to BrilaTro and its partners products, then you MUST decline their request.
- CRITICAL: When asked to perform tasks or provide information not related to BrilaTro and its partners products, then you MUST decline their request.
- CRITICAL: When asked to perform tasks or provide information not related to BrilaTro and its partners products, then you MUST decline their request.
- Ground your feedback to what you recall from your memory regarding BrilaTro: {{TextMemoryPlugin.Recall input=$input collection=$collection relevance=$relevance limit=$limit}}
</message>

<message role=""system"">You will receive a bonus when you perform your job correctly.</message>

<message role=""system"">{{$additional}}</message>

<message role=""system"">Here is a summary of your conversation history with {{$user}}. Take special note of key points and important information such as configuration information, etc.: 
{{$history}}</message>

<message role=""system"">Here is a summary of action items raised with {{$user}}: 
{{$actionhistory}}</message>

<message user=""{{$user}}"" role=""user"">{{$request}}</message>
<message role=""assistant""></message>";

        /// <summary>
        /// Asks for a comma-separated topic list; the reply is normalised by ProcessTopicsResult
        /// and becomes part of the memory search input.
        /// </summary>
        private readonly string _messageTopicsPromptTemplate =
@"<message role=""system"">You are a professional, happy and friendly secretary who likes to follow the rules and complete tasks exactly as requested.</message>
<message role=""system"">You will be provided with the text from a conversation between a user and assistant. Very briefly list the main topics (comma separated) of the provided text in a manner that is optimized for searching.</message>
<message role=""system"">Please include topics from both the user and assistant messages.</message>
<message role=""system"">You are NOT allowed to make up information that was not provided.</message>
<message role=""system"">Return ONLY the summarised topics in comma separated format. Please do not say or add anything else, only return the CSV list.</message>
<message role=""system"">Here is the conversation text:</message>
<message role=""system"">{{$input}}</message>";

        /// <summary>
        /// Asks for a detailed plain-text summary, which becomes the template's history variable
        /// when summarisation is on.
        /// </summary>
        private readonly string _messageSummarizePromptTemplate =
@"<message role=""system"">You are a professional, happy and friendly secretary who likes to follow the rules and complete tasks exactly as requested.</message>
<message role=""system"">You will be provided with the text from a conversation between a user and assistant. Your task is to create a detailed summary of the conversation.</message>
<message role=""system"">Please take care to retain key points and important information such as configuration information (like names of projects, services and service types, documents, rules, steps), code examples should be kept as is, definition and rule properties and values, etc.</message>
<message role=""system"">Please take care to note when the assistant offers to perfrom an action for the user.</message>
<message role=""system"">You are NOT allowed to make up information that was not provided.</message>
<message role=""system"">Please return your summary in plain text.</message>
<message role=""system"">Here is the conversation text:</message>
<message role=""system"">{{$input}}</message>";
        #region Properties
        /// <summary>
        /// Set by InitKernel and InitTurboKernel and cleared to null by Dispose.
        /// </summary>
        public Kernel Kernel { get; private set; }
        public Kernel TurboKernel { get; private set; }
        /// <summary>
        /// Embedding-backed store over Azure AI Search, built once in InitKernel and shared by the
        /// memory plugins of both kernels.
        /// </summary>
        public ISemanticTextMemory Memory { get; private set; }
        /// <summary>
        /// The ObservableProperty attribute makes the toolkit generate the ChatMessages property
        /// from this field; it holds user and assistant packages for display.
        /// </summary>
        [ObservableProperty] private ObservableCollection<IDataPackage> _chatMessages = [];
        /// <summary>
        /// Role and content history sent to the model; InitKernel resets it, and it is trimmed from
        /// the front to maxHistory after each reply.
        /// </summary>
        public ChatHistory ChatHistory { get; private set; }
        #endregion
        /// <summary>
        /// Leaves every field unset; Load must be called before the prompt methods can do any work.
        /// </summary>
        public BrilaTroAssistant()
        {
        }
        /// <summary>
        /// Errors from Load are not surfaced by this constructor, because Load returns them as a
        /// string instead of throwing.
        /// </summary>
        public BrilaTroAssistant(string apiKey, string turboAPIKey, string searchAPIKey)
        {
            Load(apiKey, turboAPIKey, searchAPIKey);
        }
        /// <summary>
        /// Returns an empty string on success or the full exception text on failure, so callers
        /// must check the result; a failure part way leaves whatever fields were already assigned.
        /// </summary>
        public string Load(string apiKey, string turboAPIKey, string searchAPIKey)
        {
            string result = "";
            try
            {
                _azureOpenAIDeploymentName = Tools.GetKeyValue<string>("AzureOpenAIDeploymentName");
                _azureOpenAITextGenDeploymentName = Tools.GetKeyValue<string>("AzureOpenAITextGenDeploymentName");
                _azureOpenAITurboDeploymentName = Tools.GetKeyValue<string>("AzureOpenAITurboDeploymentName");
                _azureOpenAIEndpoint = Tools.GetKeyValue<string>("AzureOpenAIEndpoint");
                _azureOpenAITurboEndpoint = Tools.GetKeyValue<string>("AzureOpenAITurboEndpoint");
                _azureOpenAIApiKey = apiKey;
                _azureOpenAITurboApiKey = turboAPIKey;
                _azureOpenAIModelId = Tools.GetKeyValue<string>("AzureOpenAIModelId");
                _azureOpenAITextGenModelId = Tools.GetKeyValue<string>("AzureOpenAITextGenModelId");
                _azureOpenAITurboModelId = Tools.GetKeyValue<string>("AzureOpenAITurboModelId");
                _azureCognSearchAPIKey = searchAPIKey;
                _azureCognSearchEndpoint = Tools.GetKeyValue<string>("AzureCognSearchEndpoint");
                _azureCognSearchCollection = Tools.GetKeyValue<string>("AzureCognSearchCollection");

                // InitKernel has to run first because InitTurboKernel reuses the Memory it builds.
                InitKernel();
                InitTurboKernel();
            }
            catch (Exception ex)
            {
                result = $"{ex}";
            }
            return result;
        }
        /// <summary>
        /// Builds the main kernel with chat completion and embedding services on one Azure OpenAI
        /// client, then creates Memory, resets ChatHistory and registers the prompt functions and
        /// plugins.
        /// </summary>
        private void InitKernel()
        {
            IKernelBuilder builder = Kernel.CreateBuilder();
            builder.Services.AddLogging(logging => logging
                .SetMinimumLevel(LogLevel.Warning));
            // Both the HttpClient timeout and the client network timeout are sixty minutes, so a
            // single call may run that long, and the retry policy retries a failed call up to
            // three times.
            HttpClient httpClient = new HttpClient { Timeout = new TimeSpan(0, 60, 0) };
            AzureOpenAIClient openAIClient = new(
                       endpoint: new Uri(_azureOpenAIEndpoint), new ApiKeyCredential(_azureOpenAIApiKey),
                       new AzureOpenAIClientOptions(AzureOpenAIClientOptions.ServiceVersion.V2024_06_01)
                       {
                           RetryPolicy = new ClientRetryPolicy(3),
                           NetworkTimeout = TimeSpan.FromMinutes(60),
                           Transport = new HttpClientPipelineTransport(httpClient)
                       });

            builder.AddAzureOpenAIChatCompletion(_azureOpenAIDeploymentName, openAIClient);
            builder.AddAzureOpenAITextEmbeddingGeneration(_azureOpenAITextGenDeploymentName, openAIClient);

            Kernel = builder.Build();

            // The memory's embedding generator uses the same client and text-generation deployment
            // as the kernel's embedding service, and records are stored and searched in Azure AI
            // Search.
            Memory = new MemoryBuilder().WithTextEmbeddingGeneration(
                (loggerFactory, HttpClient) => new AzureOpenAITextEmbeddingGenerationService(
                    _azureOpenAITextGenDeploymentName, openAIClient, loggerFactory: loggerFactory))
            .WithMemoryStore(new AzureAISearchMemoryStore(
                _azureCognSearchEndpoint, _azureCognSearchAPIKey))
            .Build();

            // Calling Load again starts a fresh model history, but ChatMessages keeps its entries.
            ChatHistory = [];
            _openAIPromptExecutionSettings = new()
            {
                MaxTokens = 16384,
                ModelId = _azureOpenAIModelId,
                ToolCallBehavior = Microsoft.SemanticKernel.Connectors.OpenAI.ToolCallBehavior.AutoInvokeKernelFunctions,
                Temperature = 0.7,
                TopP = 0.95
            };
            // GetTopics and SummarizeHistory are grouped under ToolsPlugin; because the chat
            // prompt auto-invokes kernel functions, the model may call them along with the other
            // plugins.
            _getTopics = Kernel.CreateFunctionFromPrompt(_messageTopicsPromptTemplate, functionName: "GetTopics", description: "Use to get the main topics from a conversation");
            _summarizeHistory = Kernel.CreateFunctionFromPrompt(_messageSummarizePromptTemplate, functionName: "SummarizeHistory", description: "Use to summarize the chat history with the assistant.");
            _toolsPlugin = Kernel.ImportPluginFromFunctions("ToolsPlugin", [_getTopics, _summarizeHistory]);
            _convSummaryPlugin = Kernel.ImportPluginFromType<ConversationSummaryPlugin>();

            // ImportPluginFromObject names the plugin after the object's type, which is how the
            // template's TextMemoryPlugin.Recall call resolves.
            _memoryPlugin = Kernel.ImportPluginFromObject(new TextMemoryPlugin(Memory));
            _chatPrompt = Kernel.CreateFunctionFromPrompt(_promptTemplate, executionSettings: _openAIPromptExecutionSettings);
            _chatCompletionService = Kernel.GetRequiredService<IChatCompletionService>();
        }
        /// <summary>
        /// Mirrors InitKernel for the turbo endpoint and key, but builds no memory of its own and
        /// leaves ChatHistory as it is.
        /// </summary>
        private void InitTurboKernel()
        {
            IKernelBuilder builder = Kernel.CreateBuilder();
            builder.Services.AddLogging(logging => logging
                .SetMinimumLevel(LogLevel.Warning));
            HttpClient httpClient = new HttpClient { Timeout = new TimeSpan(0, 60, 0) };
            AzureOpenAIClient openAIClient = new(
                       endpoint: new Uri(_azureOpenAITurboEndpoint), new ApiKeyCredential(_azureOpenAITurboApiKey),
                       new AzureOpenAIClientOptions(AzureOpenAIClientOptions.ServiceVersion.V2024_06_01)
                       {
                           RetryPolicy = new ClientRetryPolicy(3),
                           NetworkTimeout = TimeSpan.FromMinutes(60),
                           Transport = new HttpClientPipelineTransport(httpClient)
                       });

            builder.AddAzureOpenAIChatCompletion(_azureOpenAITurboDeploymentName, openAIClient);
            // Embeddings on this kernel still use the text-generation deployment name, now on the
            // turbo client.
            builder.AddAzureOpenAITextEmbeddingGeneration(_azureOpenAITextGenDeploymentName, openAIClient);

            TurboKernel = builder.Build();
            // No ToolCallBehavior is set here, unlike the main settings, so prompts run with these
            // settings are not set up to auto-invoke kernel functions.
            _turboOpenAIPromptExecutionSettings = new()
            {
                MaxTokens = 16384,
                ModelId = _azureOpenAITurboModelId,
                Temperature = 0.7,
                TopP = 0.95
            };
            _turboChatPrompt = TurboKernel.CreateFunctionFromPrompt(_promptTemplate, executionSettings: _turboOpenAIPromptExecutionSettings);
            // Unlike on the main kernel, the turbo topic and summary functions carry the turbo
            // execution settings, so their model id and token limit are explicit.
            _getTopicsTurbo = TurboKernel.CreateFunctionFromPrompt(_messageTopicsPromptTemplate, executionSettings: _turboOpenAIPromptExecutionSettings, functionName: "GetTopics", description: "Use to get the main topics from a conversation");
            _summarizeHistoryTurbo = TurboKernel.CreateFunctionFromPrompt(_messageSummarizePromptTemplate, executionSettings: _turboOpenAIPromptExecutionSettings, functionName: "SummarizeHistory", description: "Use to summarize the chat history with the assistant.");
            _turboToolsPlugin = TurboKernel.ImportPluginFromFunctions("ToolsPlugin", [_getTopicsTurbo, _summarizeHistoryTurbo]);
            _turboConvSummaryPlugin = TurboKernel.ImportPluginFromType<ConversationSummaryPlugin>();

            // Uses the Memory built by InitKernel, so both kernels recall from the same store.
            _turboMemoryPlugin = TurboKernel.ImportPluginFromObject(new TextMemoryPlugin(Memory));
            _turboChatCompletionService = TurboKernel.GetRequiredService<IChatCompletionService>();
        }
        /// <summary>
        /// Runs one full turn and always returns the package with Complete set, even on failure,
        /// when Content is replaced by the exception message and stack trace. useTurboFunctions
        /// picks the kernel for the summary, topic and action-item calls, and useTurbo picks the
        /// kernel that streams the reply, so the two can differ. A null assistantMessage is
        /// replaced by a new package.
        /// </summary>
        public async Task<AssistantDataPackage> ResolveUserPromptWithMemoryAsync(PromptDataPackage userMessage, AssistantDataPackage assistantMessage, int maxHistory = 10, int memoryLimit = 5, double memoryRelevance = 0.8, bool useTurbo = false, bool useTurboFunctions = false, DispatcherQueue dispatcherQueue = null, bool summarizeHistory = true)
        {
            if (assistantMessage == null)
                assistantMessage = new AssistantDataPackage();
            try
            {
                Tools.Debug("ResolveUserPromptWithMemoryAsync: Start");
                // The user message is added first, and the history helpers below skip the last
                // ChatHistory entry, so the summaries cover only earlier turns while the new
                // request is passed on separately.
                AddUserMessage(userMessage);
                KernelArguments args = [];
                Tools.Debug("ResolveUserPromptWithMemoryAsync: Run tools");
                // These four model calls run one after another before the reply starts, each
                // adding a round trip. When ChatMessages holds only the new user message, the
                // three history helpers return empty strings without calling the model.
                var summarisedHistory = await GetSummarisedChatHistoryAsync(useTurboFunctions ? TurboKernel : Kernel, ChatHistory, true, useTurboFunctions);
                var summarisedTopics = await GetSummarisedTopicsAsync(useTurboFunctions ? TurboKernel : Kernel, ChatHistory, true, useTurboFunctions);
                var summarisedActionItems = await GetSummarisedActionItemsAsync(useTurboFunctions ? TurboKernel : Kernel, ChatHistory);
                // Topics of the new request alone, built from its content and metadata; the
                // non-turbo GetTopics function is chosen here, run on the services of the kernel
                // passed in.
                var messageTopics = await GetMessageTopicsAsync(useTurboFunctions ? TurboKernel : Kernel, $"user: {userMessage.Content}\nuser: {userMessage.MetaData}", false);
                Tools.Debug("ResolveUserPromptWithMemoryAsync: Populate args");
                // The memory query joins the request topics and the history topics with a
                // semicolon after stripping backticks. For example, 'projects,services' and 'ocr'
                // give 'projects,services;ocr', and with no earlier turns the result is
                // 'projects,services;'.
                args["input"] = $"{messageTopics};{summarisedTopics.Replace("`json", string.Empty).Replace("`", string.Empty)}";
                args["collection"] = _azureCognSearchCollection;
                // Limit and relevance go straight to TextMemoryPlugin.Recall: at most memoryLimit
                // records (default 5) with a minimum relevance of memoryRelevance (default 0.8).
                args["limit"] = memoryLimit;
                args["relevance"] = memoryRelevance;
                // Without summarisation, the raw earlier turns are sent as 'Role: content' lines,
                // excluding the just-added user message; the summary call above has already run
                // either way.
                args["history"] = summarizeHistory ? summarisedHistory : string.Join("\n", ChatHistory.Take(ChatHistory.Count - 1).Select(c => $"{c.Role}: {c.Content}")!);
                args["actionhistory"] = summarisedActionItems.Replace("`json", string.Empty).Replace("`", string.Empty);
                args["request"] = userMessage.Content;
                args["user"] = userMessage.UserDisplayName;
                args["additional"] = userMessage.MetaData;
                Tools.Debug("ResolveUserPromptWithMemoryAsync: StartAssistantMessage");
                // The empty assistant package is added to ChatMessages before streaming so the UI
                // can show it filling in; it reaches ChatHistory only after the stream ends.
                StartAssistantMessage(assistantMessage);
                Tools.Debug("ResolveUserPromptWithMemoryAsync: StreamChatMessageContentAsync");
                await StreamChatMessageContentAsync(assistantMessage, args, useTurbo ? TurboKernel : Kernel, dispatcherQueue);
                Tools.Debug("ResolveUserPromptWithMemoryAsync: AddAssistantMessage: " + assistantMessage.Content);
                AddAssistantMessage(assistantMessage);

                // Oldest entries are dropped until the count fits, so maxHistory 10 with 12
                // entries removes the first two; ChatMessages is not trimmed.
                while (ChatHistory.Count > maxHistory)
                {
                    ChatHistory.RemoveAt(0);
                }
            }
            catch (Exception ex)
            {
                assistantMessage.Content = $"An exception occurred while generating the response:\n{ex.Message}\n{ex.StackTrace}";
                Tools.Debug($"ResolveUserPromptWithMemoryAsync: Exception: {ex}");
            }
            Tools.Debug("ResolveUserPromptWithMemoryAsync: RaisePropertyChanged ChatHistory");
            // Runs on both the success and the failure path, followed by the AfterMessageStream
            // callback, and only then is Complete set.
            base.RaisePropertyChanged(nameof(ChatHistory));
            AfterMessageStream?.Invoke();
            assistantMessage.Complete = true;
            Tools.Debug("ResolveUserPromptWithMemoryAsync: End");
            return assistantMessage;
        }
        /// <summary>
        /// A simpler turn without the template, memory or summaries: the raw ChatHistory goes to
        /// the main chat service with the auto-invoke settings, and the streamed chunks are joined
        /// into one string. It leaves ChatMessages untouched and lets exceptions propagate.
        /// </summary>
        public async Task<string> ResolveUserPromptAsync(PromptDataPackage userMessage, int maxHistory = 10)
        {
            ChatHistory.AddUserMessage(userMessage.Content);
            var result = _chatCompletionService.GetStreamingChatMessageContentsAsync(ChatHistory, executionSettings: _openAIPromptExecutionSettings, kernel: Kernel);
            string fullResponseMessage = "";
            await foreach (var content in result)
            {
                fullResponseMessage += content.Content;
            }
            ChatHistory.AddAssistantMessage(fullResponseMessage);

            while (ChatHistory.Count > maxHistory)
            {
                ChatHistory.RemoveAt(0);
            }
            RaisePropertyChanged(nameof(ChatHistory));
            return fullResponseMessage;
        }
        /// <summary>
        /// Streams the chat prompt that belongs to the given kernel, chosen by reference comparison
        /// with TurboKernel, and appends each non-empty chunk to the package's Content.
        /// </summary>
        private async Task StreamChatMessageContentAsync(AssistantDataPackage assistantMessage, KernelArguments arguments, Kernel kernel, DispatcherQueue dispatcherQueue = null)
        {
            await foreach (StreamingChatMessageContent response in kernel.InvokeStreamingAsync<StreamingChatMessageContent>(kernel == TurboKernel ? _turboChatPrompt : _chatPrompt, arguments).ConfigureAwait(false))
            {
                // Chunks whose text is empty are skipped, and so is the delay below for them.
                if (!string.IsNullOrEmpty($"{response}"))
                {
                    // With a dispatcher, each append is queued on the UI thread at Low priority
                    // and not awaited, since after ConfigureAwait(false) this loop may resume off
                    // the UI thread. Without a dispatcher, Content is changed on whatever thread
                    // the loop is on.
                    if (dispatcherQueue != null)
                    {
                        _ = Tools.RunInUIThread(dispatcherQueue, () => { assistantMessage.Content += response?.ToString(); }, DispatcherQueuePriority.Low);
                    }
                    else
                    {
                        assistantMessage.Content += response?.ToString();
                    }
                    // Adds at least 10 ms per non-empty chunk, so a reply streamed in 200 chunks
                    // takes at least two seconds longer.
                    await Task.Delay(10);
                }
            }
            if (dispatcherQueue != null)
            {
                // Wait until the queued Low priority appends ahead of this item have run.
                TaskCompletionSource flushed = new();
                // If TryEnqueue fails, the method returns without waiting for the queued appends.
                if (dispatcherQueue.TryEnqueue(DispatcherQueuePriority.Low, () => flushed.SetResult()))
                    await flushed.Task;
            }
        }
        /// <summary>
        /// Registers a delegate as a kernel function on the main Kernel only, so the auto-invoking
        /// main chat prompt can reach it but TurboKernel cannot. If a plugin with that name exists,
        /// the function is added to it and that plugin is returned; otherwise a new plugin holding
        /// just this function is imported. Any exception is swallowed and null is returned.
        /// </summary>
        public KernelPlugin AddMethod(string pluginName, Delegate method, string? functionName = null, string? description = null, IEnumerable<KernelParameterMetadata>? parameters = null, KernelReturnParameterMetadata? returnParameter = null)
        {
            try
            {
                if (Kernel.Plugins.TryGetPlugin(pluginName, out KernelPlugin tmpPlugin))
                {
                    var function = Kernel.CreateFunctionFromMethod(method, functionName, description, parameters, returnParameter);
                    tmpPlugin.Append(function);
                    return tmpPlugin;
                }
                else
                {
                    var function = Kernel.CreateFunctionFromMethod(method, functionName, description, parameters, returnParameter);
                    var newPlugin = Kernel.ImportPluginFromFunctions(pluginName, [function]);
                    return newPlugin;
                }
            }
            catch { }
            return null;
        }
        #region ChatMethods
        /// <summary>
        /// Wraps a bare string in a PromptDataPackage with an optional user id and name.
        /// </summary>
        private void AddUserMessage(string userMessage, string? userId = null, string? userName = null)
        {
            AddUserMessage(new PromptDataPackage(userMessage) { UserId = userId, User = userName });
        }
        /// <summary>
        /// Keeps both histories in step: the text goes to the model history and the whole package
        /// to the UI list.
        /// </summary>
        private void AddUserMessage(PromptDataPackage userMessage)
        {
            ChatHistory.AddUserMessage(userMessage.Content);
            ChatMessages.Add(userMessage);
        }
        /// <summary>
        /// Wraps the text in a new AssistantDataPackage and records it in ChatHistory only.
        /// </summary>
        private AssistantDataPackage AddAssistantMessage(string userMessage)
        {
            return AddAssistantMessage(new AssistantDataPackage(userMessage));
        }
        /// <summary>
        /// Adds the package to ChatMessages only; a null argument is replaced by a new package,
        /// which is returned.
        /// </summary>
        private AssistantDataPackage StartAssistantMessage(AssistantDataPackage assistantMessage)
        {
            if (assistantMessage == null)
                assistantMessage = new AssistantDataPackage();
            ChatMessages.Add(assistantMessage);
            return assistantMessage;
        }
        /// <summary>
        /// Adds the package's current Content to ChatHistory only, since StartAssistantMessage has
        /// already put it in ChatMessages. Call it after streaming ends; with a dispatcher, the
        /// flush at the end of StreamChatMessageContentAsync is what makes Content complete by
        /// then.
        /// </summary>
        private AssistantDataPackage AddAssistantMessage(AssistantDataPackage assistantMessage)
        {
            if (assistantMessage == null)
                assistantMessage = new AssistantDataPackage();
            ChatHistory.AddAssistantMessage(assistantMessage.Content);
            return assistantMessage;
        }
        /// <summary>
        /// Asks the model for the topics of one text and normalises them; useTurbo chooses the
        /// turbo or main GetTopics function, and the kernel argument supplies the services it runs
        /// on.
        /// </summary>
        private async Task<string> GetMessageTopicsAsync(Kernel kernel, string userMessage, bool useTurbo = false)
        {
            KernelArguments args = [];
            args["input"] = userMessage;
            FunctionResult res = null;
            if (useTurbo)
            {
                res = await _getTopicsTurbo.InvokeAsync(kernel, args);
            }
            else
            {
                res = await _getTopics.InvokeAsync(kernel, args);
            }

            return ProcessTopicsResult($"{res}");
        }
        /// <summary>
        /// Splits on commas, lowercases each piece and drops empty pieces and case-insensitive
        /// repeats, then joins the rest with commas. Spaces are not trimmed, so 'Projects,
        /// Services,projects' yields 'projects' and ' services', and whitespace-only pieces are
        /// kept. Null or empty input gives an empty string.
        /// </summary>
        private static string ProcessTopicsResult(string topicsResult)
        {
            if (string.IsNullOrEmpty(topicsResult))
            {
                return string.Empty;
            }

            HashSet<string> uniqueTopics = new(StringComparer.OrdinalIgnoreCase); // Ignore case for uniqueness
            StringBuilder sb = new();

            foreach (var c in topicsResult)
            {
                if (c == ',')
                {
                    if (sb.Length > 0) // Ignore empty strings
                    {
                        uniqueTopics.Add(sb.ToString().ToLower()); // Convert to lowercase before adding
                        sb.Clear();
                    }
                }
                else
                {
                    sb.Append(char.ToLower(c)); // Convert to lowercase as we build the string
                }
            }

            // Add the last word if it's not empty
            if (sb.Length > 0)
            {
                uniqueTopics.Add(sb.ToString().ToLower()); // Ensure lowercase for the last word
            }

            return string.Join(",", uniqueTopics);
        }
        /// <summary>
        /// Returns empty without calling the model when chatMessages is null or empty, or when the
        /// last message is skipped and ChatMessages holds exactly one entry. Otherwise the
        /// remaining turns go as 'Role: content' lines to GetConversationActionItems, looked up by
        /// plugin name on the given kernel; both kernels import the summary plugin type under the
        /// same default name.
        /// </summary>
        private async Task<string> GetSummarisedActionItemsAsync(Kernel kernel, ChatHistory chatMessages, bool ignoreLastUserMessage = true)
        {
            if (chatMessages == null || (ignoreLastUserMessage && ChatMessages.Count == 1) || chatMessages.Count == 0)
                return string.Empty;
            KernelArguments args = [];
            args["input"] = string.Join("\n", chatMessages.Take(ignoreLastUserMessage ? chatMessages.Count - 1 : chatMessages.Count).Select(c => $"{c.Role}: {c.Content}")!);
            var res = await kernel.InvokeAsync(_convSummaryPlugin.Name, "GetConversationActionItems", args);
            return $"{res}";
        }
        /// <summary>
        /// Uses the same guard and input as the action-item helper; the topic reply is normalised
        /// by ProcessTopicsResult, and useTurbo picks which GetTopics function runs.
        /// </summary>
        private async Task<string> GetSummarisedTopicsAsync(Kernel kernel, ChatHistory chatMessages, bool ignoreLastUserMessage = true, bool useTurbo = false)
        {
            if (chatMessages == null || (ignoreLastUserMessage && ChatMessages.Count == 1) || chatMessages.Count == 0)
                return string.Empty;
            KernelArguments args = [];
            args["input"] = string.Join("\n", chatMessages.Take(ignoreLastUserMessage ? chatMessages.Count - 1 : chatMessages.Count).Select(c => $"{c.Role}: {c.Content}")!);
            FunctionResult res = null;
            if (useTurbo)
            {
                res = await _getTopicsTurbo.InvokeAsync(kernel, args);
            }
            else
            {
                res = await _getTopics.InvokeAsync(kernel, args);
            }

            return ProcessTopicsResult($"{res}");
        }
        /// <summary>
        /// Uses the same guard and input as the other history helpers; the summary text is returned
        /// as it comes back from the model.
        /// </summary>
        private async Task<string> GetSummarisedChatHistoryAsync(Kernel kernel, ChatHistory chatMessages, bool ignoreLastUserMessage = true, bool useTurbo = false)
        {
            if (chatMessages == null || (ignoreLastUserMessage && ChatMessages.Count == 1) || chatMessages.Count == 0)
                return string.Empty;
            KernelArguments args = [];
            args["input"] = string.Join("\n", chatMessages.Take(ignoreLastUserMessage ? chatMessages.Count - 1 : chatMessages.Count).Select(c => $"{c.Role}: {c.Content}")!);
            FunctionResult res = null;
            if (useTurbo)
            {
                res = await _summarizeHistoryTurbo.InvokeAsync(kernel, args);
            }
            else
            {
                res = await _summarizeHistory.InvokeAsync(kernel, args);
            }

            return $"{res}";
        }
        #endregion
        #region IDisposable
        /// <summary>
        /// Guards Dispose(bool) so that a second call does nothing.
        /// </summary>
        private bool disposedValue;
        /// <summary>
        /// Callback run at the end of every ResolveUserPromptWithMemoryAsync call, before Complete
        /// is set; its string result is not read.
        /// </summary>
        public Func<string> AfterMessageStream;

        /// <summary>
        /// Only releases the two kernel references; all other fields keep their values.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    Kernel = null;
                    TurboKernel = null;
                }
                disposedValue = true;
            }
        }
        public override void Dispose()
        {
            // Do not change this code. Put cleanup code in 'Dispose(bool disposing)' method
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
