/*
 * Edits a list of LLM prompts that are stored as rows of a custom data set, mapping the data set's
 * named columns to LLMPrompt objects and back. Assigning DataSet triggers LoadPrompts through
 * OnPropertyChanged, which rebuilds Prompts and selects the first one. PromptText then mirrors
 * either the selected prompt's text or its response-format schema, depending on the navigation
 * parameter's mode. While a prompt is selected, its changes are watched so JSON mode reaches
 * UseCode and {{...}} placeholders become variable mappings after a debounce. SaveAsync rewrites
 * the data set rows from Prompts by position before the base save, then refreshes prompt ids on
 * the UI thread.
 */
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Core;
using BrilaTro.UI.Models;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using DorsaFen;
using Microsoft.UI.Dispatching;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Text.Json;
using System.Text.RegularExpressions;

namespace BrilaTro.UI.ViewModels;

[Microsoft.UI.Xaml.Data.Bindable]
public partial class LLMPromptEditorViewModel : DataSetDataTypeViewModel<LLMPromptConfigNavigation>
{
    /// <summary>
    /// Column names that LoadPrompts and SaveAsync look up case-insensitively in
    /// DataSet.Definitions. ISJSONPROPERTY and PROMPTPROPERTY are also compared exactly against
    /// property names raised by the selected prompt in SelectedPrompt_PropertyChanged.
    /// </summary>
    private const string PROMPTPROPERTY = "Prompt";
    private const string ISSTICKYPROPERTY = "StickPrompt";
    private const string INDEXPROPERTY = "Index";
    private const string CATEGORYPROPERTY = "CategoryId";
    private const string ISJSONPROPERTY = "IsJSON";
    private const string PARENTINDEXPROPERTY = "ParentIndex";
    private const string VARIABLEMAPPINGPROPERTY = "PromptVariableMapping";
    private const string MODELNAMEPROPERTY = "DeploymentModelName";
    private const string PROMPTEXECUTIONPROPERTY = "ExecutionSettings";
    private const string RESPONSEFORMATPROPERTY = "JsonSchema";
    private const string ISRESPONSEFORMATPROPERTY = "HasResponseFormat";

    /// <summary>
    /// Captures the inner text of a double-brace block made of $, word characters, whitespace, =, _
    /// and -. For "Summarize {{$Doc}} now", group 1 is "$Doc"; DetectVariableNamesAsync reads that
    /// group as the last one.
    /// </summary>
    [GeneratedRegex(@"[{]{2}([\$\w\d\s\=_\-]+)[}]{2}")]
    private static partial Regex CodeBlockMatches();


    /// <summary>
    /// Captures the name that follows a single $ inside a captured block; for "$Doc = x" the
    /// captured name is "Doc".
    /// </summary>
    [GeneratedRegex(@"\${1}([A-z_\-\d]+)")]
    private static partial Regex VariableNameMatches();

    /// <summary>
    /// One LLMPrompt per data set record, in the order SaveAsync writes back by position; null when
    /// there is no data set.
    /// </summary>
    [ObservableProperty]
    private ObservableCollection<LLMPrompt> _prompts;

    /// <summary>
    /// Replacing this unhooks the old prompt in OnPropertyChanging and hooks the new one in
    /// OnPropertyChanged.
    /// </summary>
    [ObservableProperty]
    private LLMPrompt _selectedPrompt;

    /// <summary>
    /// Editor text, copied from and back into the selected prompt in OnPropertyChanged.
    /// </summary>
    [ObservableProperty]
    private string _promptText;

    /// <summary>
    /// Set by LoadLatestTestingDocAsync and refreshed after a test run in TestPromptsAsync.
    /// </summary>
    [ObservableProperty]
    private DocumentViewModel _testingDoc;

    public LLMPromptEditorViewModel()
    {
        OverrideConfirmDefinitionChangeOnSave = true;
        // Each command takes the prompt it acts on as its parameter rather than using
        // SelectedPrompt.
        DeletePromptCommand = new RelayCommand<LLMPrompt>(DeletePromptAction);
        DuplicatePromptCommand = new RelayCommand<LLMPrompt>(DuplicatePromptAction);
        ConfigurePromptCommand = new RelayCommand<LLMPrompt>(ConfigurePromptAction);
        ResponseFormatCommand = new RelayCommand<LLMPrompt>(ConfigureResponseFormatAction);
    }

    public RelayCommand<LLMPrompt> DeletePromptCommand { get; set; }
    public RelayCommand<LLMPrompt> DuplicatePromptCommand { get; set; }
    public RelayCommand<LLMPrompt> ConfigurePromptCommand { get; set; }
    public RelayCommand<LLMPrompt> ResponseFormatCommand { get; set; }
    /// <summary>
    /// View-supplied callbacks; ConfigurePromptAction and ConfigureResponseFormatAction do nothing
    /// while these are null.
    /// </summary>
    public Action<LLMPrompt> ConfigurePrompt;
    public Action<LLMPrompt> ConfigureResponseFormat;
    /// <summary>
    /// Raised only after a test run finishes without an exception.
    /// </summary>
    public Action TestingComplete;
    /// <summary>
    /// Replaced on every IsJSONChanged call, so only the newest pending delay updates UseCode.
    /// </summary>
    private CancellationTokenSource isJsonChangedTokenSource;
    /// <summary>
    /// Cancelled when a new scan starts and when the selection is about to change, because the scan
    /// writes into whatever prompt is selected when it finishes.
    /// </summary>
    private CancellationTokenSource? cancelVariableDetection;

    /// <summary>
    /// In response-format mode this only raises change notifications after the base load and
    /// returns, skipping project, service and data set loading. Otherwise it resolves the missing
    /// project and service, then loads the data set.
    /// </summary>
    public override async Task LoadAsync(LLMPromptConfigNavigation n)
    {
        SetBusy("Loading Dataset...");
        await base.LoadAsync(n);
        if (NavigationParameter.IsResponseFormatConfiguration)
        {
            RaisePropertyChanged(nameof(NavigationParameter));
            NavigationParameter.RaisePropertyChanged(nameof(NavigationParameter.UseCode));
            HideBusy();
            return;
        }

        // The data set record is fetched by id only when no PD was passed; it serves as the
        // fallback source for project and service ids.
        CustomDataSet ds = null;
        if (NavigationParameter.PD == null && NavigationParameter.PDId != null && ds == null)
            ds = (await Context.DataSetClient.GetByIdAsync(NavigationParameter.PDId))?.Result;
        if (NavigationParameter.Project == null)
            NavigationParameter.Project = await Context.GetProjectAsync(UserId ?? CurrentUserId, NavigationParameter.PD?.ProjectId ?? ds?.ProjectId ?? NavigationParameter.Project?.Id);
        if (Service == null)
        {
            // The fetched service is registered for this instance through Persistence; when
            // Persistence is null it is not stored.
            var stpd = await Context.GetServiceAsync(NavigationParameter.PD?.ServiceId ?? ds?.ServiceId);
            Persistence?.UpdateServiceByInstance(_instanceId, stpd);
        }

        // Neither call is awaited, so they run alongside the data set load. GetLastTestingDocAsync
        // sets and hides its own busy message, which can change the message shown here.
        LoadLatestTestingDocAsync();
        LoadServiceSettingsAsync();
        await LoadDataSetAsync(NavigationParameter.PD);
        HideBusy();
    }

    /// <summary>
    /// Fills in project, service and PD only where they are still unset, then loads the data. Any
    /// later assignment to DataSet is caught in OnPropertyChanged, which rebuilds Prompts.
    /// </summary>
    public async Task LoadDataSetAsync(ParameterDefViewModel pd, API.ProjectViewModel project = null, ParameterDefViewModel stpd = null)
    {
        InfoMessage = $"Use this feature to manage {pd?.Name}.";
        SetBusy("Loading Dataset...");
        if (NavigationParameter.Project == null)
            NavigationParameter.Project = project;
        if (Service == null)
            if (stpd != null)
                Persistence?.UpdateServiceByInstance(_instanceId, stpd);
        if (NavigationParameter.PD == null)
            NavigationParameter.PD = pd;
        SetPD(NavigationParameter.PD);
        await LoadDataSetDataAsync();
        HideBusy();
    }

    /// <summary>
    /// Enables response-format configuration only for the three listed service types. The LLM
    /// selection must be absent or equal to the listed value, ignoring case. The model name must be
    /// unset, empty, or one of the two listed names. For example, "brilatro-gpt-4" sets the flag,
    /// but any other name returns without changing it. No path here sets the flag to false.
    /// </summary>
    public async Task LoadServiceSettingsAsync()
    {
        if (Service == null)
            return;
        if (Service.ServiceTypeId != (int)AI.OpenAI && Service.ServiceTypeId != (int)AI.Together && Service.ServiceTypeId != (int)AI.xSemantic)
            return;
        var selectedLlm = BrilaTro.Tools.GetSetting<string>(Service, "LLMSelection", API.ValueType.Dropdown, null);
        var selectedModel = BrilaTro.Tools.GetSetting<string>(Service, MODELNAMEPROPERTY, API.ValueType.Text, null);

        if (selectedLlm != null && !selectedLlm.Equals("chatgpt", StringComparison.OrdinalIgnoreCase))
            return;

        if (selectedModel == null)
        {
            NavigationParameter.CanConfigureResponseFormat = true;
            return;
        }
        if (selectedModel.Equals("brilatro-gpt-4", StringComparison.OrdinalIgnoreCase) || selectedModel.Equals("brilatro-gpt-4-mini", StringComparison.OrdinalIgnoreCase) || selectedModel.Equals(string.Empty))
            NavigationParameter.CanConfigureResponseFormat = true;

        // Completes synchronously, so the whole method finishes before the first await returns to
        // the caller.
        await Task.FromResult(true);
    }

    /// <summary>
    /// Runs while SelectedPrompt still holds the outgoing prompt. The handler is removed from that
    /// prompt, and any pending variable scan is cancelled before it could write into the incoming
    /// prompt.
    /// </summary>
    protected override void OnPropertyChanging(PropertyChangingEventArgs e)
    {
        switch (e.PropertyName)
        {
            case nameof(SelectedPrompt):
                UnhookSelectedPrompt();
                cancelVariableDetection?.Cancel();
                break;
        }
        base.OnPropertyChanging(e);
    }

    protected override void OnPropertyChanged(PropertyChangedEventArgs args)
    {
        switch (args.PropertyName)
        {
            case nameof(DataSet):
                // LoadPrompts assigns SelectedPrompt, which re-enters this method for the
                // SelectedPrompt case below.
                LoadPrompts();
                break;
            case nameof(SelectedPrompt):
                // Hooks the prompt that is now in place, pairing with the unhook in
                // OnPropertyChanging.
                HookSelectedPrompt();
                IsJSONChanged();
                if (SelectedPrompt == null)
                    break;
                // In response-format mode, BeginEdit opens an edit session on Config so CancelEdit
                // can roll it back, and the editor shows the schema. If Config is null in that
                // mode, PromptText keeps its previous value.
                if (NavigationParameter.IsResponseFormatConfiguration && SelectedPrompt.Config != null)
                {
                    SelectedPrompt.Config.BeginEdit();
                    PromptText = SelectedPrompt?.Config.ResponseFormat;
                }
                else if (!NavigationParameter.IsResponseFormatConfiguration)
                {
                    PromptText = SelectedPrompt.Prompt;
                }
                break;
            case nameof(PromptText):
                if (SelectedPrompt == null)
                    break;
                // Setting PromptText in the case above re-enters here and writes the same value
                // straight back.
                if (NavigationParameter.IsResponseFormatConfiguration && SelectedPrompt.Config != null)
                {
                    SelectedPrompt.Config.ResponseFormat = PromptText;
                    // The flag follows the schema text: null or "" gives false, any other text
                    // gives true.
                    if (string.IsNullOrEmpty(PromptText))
                        SelectedPrompt.Config.IsResponseFormat = false;
                    else
                        SelectedPrompt.Config.IsResponseFormat = true;
                }
                else if (!NavigationParameter.IsResponseFormatConfiguration)
                {
                    // If the prompt raises a change for Prompt, SelectedPrompt_PropertyChanged
                    // restarts variable detection on the new text.
                    SelectedPrompt.Prompt = PromptText;
                }
                break;
        }
        base.OnPropertyChanged(args);
    }

    /// <summary>
    /// Closes the session opened by BeginEdit in response-format mode and does nothing in other
    /// modes. SelectedPrompt must be non-null when called.
    /// </summary>
    public void EndEdit()
    {
        if (NavigationParameter.IsResponseFormatConfiguration && SelectedPrompt.Config != null)
            SelectedPrompt.Config.EndEdit();
    }

    /// <summary>
    /// Rolls back the schema edit started by BeginEdit; the same mode and non-null SelectedPrompt
    /// conditions apply as in EndEdit.
    /// </summary>
    public void CancelEdit()
    {
        if (NavigationParameter.IsResponseFormatConfiguration && SelectedPrompt.Config != null)
            SelectedPrompt.Config.CancelEdit();
    }

    private void HookSelectedPrompt()
    {
        if (SelectedPrompt == null)
            return;
        // Removing before adding keeps at most one subscription even if the same prompt is hooked
        // twice.
        SelectedPrompt.PropertyChanged -= SelectedPrompt_PropertyChanged;
        SelectedPrompt.PropertyChanged += SelectedPrompt_PropertyChanged;
    }

    private void UnhookSelectedPrompt()
    {
        if (SelectedPrompt == null)
            return;
        SelectedPrompt.PropertyChanged -= SelectedPrompt_PropertyChanged;
    }

    private void SelectedPrompt_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        switch (e.PropertyName)
        {
            case ISJSONPROPERTY:
                IsJSONChanged();
                break;
            case PROMPTPROPERTY:
                PromptChanged();
                break;
        }
    }

    /// <summary>
    /// In response-format mode UseCode is left untouched. Otherwise the previous pending update is
    /// cancelled and a new one is started.
    /// </summary>
    private void IsJSONChanged()
    {
        if (SelectedPrompt == null)
            return;
        if (NavigationParameter.IsResponseFormatConfiguration)
            return;
        isJsonChangedTokenSource?.Cancel();
        isJsonChangedTokenSource = new CancellationTokenSource();
        // Not awaited; a cancellation is swallowed inside the task.
        IsJSONChangedAsync(isJsonChangedTokenSource.Token);
    }

    private async Task IsJSONChangedAsync(CancellationToken cancellationToken)
    {
        if (cancellationToken.IsCancellationRequested)
            return;
        try
        {
            // The 10 ms delay merges rapid toggles, so only the last call in that window sets
            // UseCode. It reads IsJSON from whichever prompt is selected at that moment.
            await Task.Delay(10, cancellationToken);
            NavigationParameter.UseCode = SelectedPrompt.IsJSON;
        }
        catch (TaskCanceledException)
        {
        }
    }

    private void PromptChanged()
    {
        DetectVariableNames(SelectedPrompt.Prompt);
    }

    /// <summary>
    /// Each call cancels the previous scan before starting a new one, so only the latest text is
    /// scanned.
    /// </summary>
    private void DetectVariableNames(string prompt)
    {
        cancelVariableDetection?.Cancel();
        cancelVariableDetection = new CancellationTokenSource();
        _ = DetectVariableNamesAsync(prompt, cancelVariableDetection);
    }

    /// <summary>
    /// Reconciles the AutoDetect entries of VariableParameterMapping with the $names found inside
    /// {{...}} blocks. Entries whose AutoDetect is false are never renamed or removed here. Empty
    /// text returns without touching the mapping.
    /// </summary>
    private async Task DetectVariableNamesAsync(string prompt, CancellationTokenSource cancellationToken)
    {
        try
        {
            if (string.IsNullOrEmpty(prompt))
            {
                return;
            }
            if (cancellationToken.IsCancellationRequested)
                return;
            // A 2-second debounce: each edit cancels the pending delay, so the scan runs only 2 s
            // after typing stops.
            await Task.Delay(2000, cancellationToken.Token);
            var variableNames = new List<string>();
            var matches = CodeBlockMatches().Matches(prompt);

            foreach (Match match in matches)
            {
                if (!match.Success)
                    continue;
                // Group 0 is the whole match, so the last group is the captured inner text.
                var val = match.Groups?.Values?.LastOrDefault()?.Value;
                if (val == null)
                    continue;
                var varMatches = VariableNameMatches().Matches(val);
                foreach (Match varMatch in varMatches)
                {
                    if (!varMatch.Success)
                        continue;
                    var varMatchVal = varMatch.Groups?.Values?.LastOrDefault()?.Value;
                    if (varMatchVal == null)
                        continue;
                    variableNames.Add(varMatchVal);
                }
            }

            // prof holds the detected names that have no AutoDetect entry with the exact same
            // name, without duplicates; these are the new names. currentVariableNames holds the
            // AutoDetect entries whose names no longer appear; these are the stale ones.
            var prof = variableNames.Where(v => SelectedPrompt.Config.VariableParameterMapping.FirstOrDefault(vp => vp.VariableName.Equals(v) && vp.AutoDetect) == null).Distinct().ToList();
            var currentVariableNames = SelectedPrompt.Config.VariableParameterMapping.Where(v => !variableNames.Contains(v.VariableName) && v.AutoDetect).Select(v => v.VariableName).ToList();
            // Each stale entry is replaced at its own list position by the new name at the same
            // position in prof, keeping its ParamDefId. For example, with stale [Doc] and new
            // [File], renaming $Doc to $File in the text keeps Doc's parameter binding under File.
            foreach (var variableName in currentVariableNames)
            {
                try
                {
                    // This lookup ignores case, while the stale list was built with exact
                    // comparison.
                    var parameterVariable = SelectedPrompt.Config.VariableParameterMapping?.FirstOrDefault(v => v.VariableName.Equals(variableName, StringComparison.OrdinalIgnoreCase) && v.AutoDetect);
                    var pvVn = parameterVariable?.VariableName;
                    if (pvVn == null)
                        continue;
                    var ndx = currentVariableNames.IndexOf(variableName);
                    var var = SelectedPrompt.Config.VariableParameterMapping.IndexOf(parameterVariable);
                    SelectedPrompt.Config.VariableParameterMapping.Remove(parameterVariable);
                    // When prof has no name at ndx, the entry stays removed, either through this
                    // continue or through the exception swallowed by the catch below.
                    if (prof.Count == 0 || prof.Count < ndx)
                        continue;
                    SelectedPrompt.Config.VariableParameterMapping.Insert(var, new LLMPromptVariable(prof[ndx], parameterVariable.ParamDefId));
                }
                catch { }
            }

            // Recomputed after the renames so names already inserted are not added again. Each
            // remaining new name is then appended as a fresh entry.
            prof = variableNames.Where(v => SelectedPrompt.Config.VariableParameterMapping.FirstOrDefault(vp => vp.VariableName.Equals(v) && vp.AutoDetect) == null).Distinct().ToList();
            foreach (var variableName in prof)
            {
                var parameterVariable = SelectedPrompt.Config.VariableParameterMapping?.FirstOrDefault(v => v.VariableName.Equals(variableName, StringComparison.OrdinalIgnoreCase) && v.AutoDetect);
                var pd = parameterVariable?.VariableName;
                // The check ignores case, so "doc" is not appended when an AutoDetect "Doc"
                // already exists.
                if (pd == null)
                    SelectedPrompt.Config.VariableParameterMapping.Add(new LLMPromptVariable(variableName));
            }
        }
        catch (TaskCanceledException) { }
    }

    /// <summary>
    /// "Add" and "TestPrompts" are handled here, and every command string, these two included, is
    /// then passed to the base class too.
    /// </summary>
    public override async Task CommandActionAsync(string p)
    {
        switch (p)
        {
            case "Add":
                AddPrompt();
                break;
            case "TestPrompts":
                await TestPromptsAsync();
                break;
        }
        await base.CommandActionAsync(p);
    }

    /// <summary>
    /// Adds a column to the data set and clears NewFieldName. In simple view, each existing record
    /// gets an empty value for the new column and is flagged Edit.
    /// </summary>
    public ParameterDefViewModel CreateNewField(string fieldName, API.ValueType vt)
    {
        var newPD = DataSet.CreateNewField(fieldName, vt);
        DataSet.AddField(newPD);
        NewFieldName = null;

        if (IsSimpleView)
        {
            foreach (var record in DataSet.Data)
            {
                record.AddValue(newPD.Id, string.Empty);
                record.EditableValueState |= EditableState.Edit;
            }
        }
        return newPD;
    }

    /// <summary>
    /// Columns are found by name, and a missing column skips that property for every record. A
    /// value that fails to parse leaves the default in place.
    /// </summary>
    private void LoadPrompts()
    {
        if (DataSet == null)
        {
            Prompts = null;
            return;
        }
        Prompts = new ObservableCollection<LLMPrompt>();
        var promptPD = DataSet.Definitions.FirstOrDefault(d => d.Name.Equals(PROMPTPROPERTY, StringComparison.OrdinalIgnoreCase));
        var isStickyPD = DataSet.Definitions.FirstOrDefault(d => d.Name.Equals(ISSTICKYPROPERTY, StringComparison.OrdinalIgnoreCase));
        var indexPD = DataSet.Definitions.FirstOrDefault(d => d.Name.Equals(INDEXPROPERTY, StringComparison.OrdinalIgnoreCase));
        var categoryPD = DataSet.Definitions.FirstOrDefault(d => d.Name.Equals(CATEGORYPROPERTY, StringComparison.OrdinalIgnoreCase));
        var isJsonPD = DataSet.Definitions.FirstOrDefault(d => d.Name.Equals(ISJSONPROPERTY, StringComparison.OrdinalIgnoreCase));
        var parentIndexPD = DataSet.Definitions.FirstOrDefault(d => d.Name.Equals(PARENTINDEXPROPERTY, StringComparison.OrdinalIgnoreCase));
        var variableMappingPD = DataSet.Definitions.FirstOrDefault(d => d.Name.Equals(VARIABLEMAPPINGPROPERTY, StringComparison.OrdinalIgnoreCase));
        var modelNamePD = DataSet.Definitions.FirstOrDefault(d => d.Name.Equals(MODELNAMEPROPERTY, StringComparison.OrdinalIgnoreCase));
        var responseFormatPD = DataSet.Definitions.FirstOrDefault(d => d.Name.Equals(RESPONSEFORMATPROPERTY, StringComparison.OrdinalIgnoreCase));
        var hasResponseFormatPD = DataSet.Definitions.FirstOrDefault(d => d.Name.Equals(ISRESPONSEFORMATPROPERTY, StringComparison.OrdinalIgnoreCase));

        foreach (var record in DataSet.Data)
        {
            var prompt = new LLMPrompt() { Id = record.KeyId };
            if (promptPD != null)
                prompt.Prompt = record.FindValue(promptPD.Id).Value;

            if (isStickyPD != null && bool.TryParse(record.FindValue(isStickyPD.Id)?.Value, out var isSticky))
            {
                // Config is created on demand. The parent-index branch below creates it on both
                // sides, so from there on every prompt has a Config.
                prompt.Config ??= new LLMPromptConfig();
                prompt.Config.IsSticky = isSticky;
            }
            if (indexPD != null && int.TryParse(record.FindValue(indexPD.Id)?.Value, out var index))
            {
                prompt.Config ??= new LLMPromptConfig();
                prompt.Config.Index = index;
            }
            if (categoryPD != null && int.TryParse(record.FindValue(categoryPD.Id)?.Value, out var categoryId))
            {
                prompt.Config ??= new LLMPromptConfig();
                prompt.Config.CategoryId = categoryId;
            }
            if (isJsonPD != null && bool.TryParse(record.FindValue(isJsonPD.Id)?.Value, out var isJson))
                prompt.IsJSON = isJson;

            // A parsable ParentIndex marks a child prompt; an empty or unparsable one marks a
            // top-level prompt.
            if (parentIndexPD != null && int.TryParse(record.FindValue(parentIndexPD.Id)?.Value, out var parentIndex))
            {
                prompt.Config ??= new LLMPromptConfig();
                prompt.Config.IsChildPrompt = true;
                prompt.Config.ParentIndex = parentIndex;
            }
            else
            {
                prompt.Config ??= new LLMPromptConfig();
                prompt.Config.IsChildPrompt = false;
            }

            // The variable mapping is read only for child prompts. It is parsed as camelCase JSON,
            // and a parse failure is swallowed, leaving the mapping LLMPromptConfig starts with.
            if (variableMappingPD != null && prompt.Config.IsChildPrompt)
            {
                var mapping = record.FindValue(variableMappingPD.Id)?.Value;
                if (!string.IsNullOrEmpty(mapping))
                {
                    try
                    {
                        var options = new JsonSerializerOptions() { AllowTrailingCommas = true, IncludeFields = false, PropertyNameCaseInsensitive = true, PropertyNamingPolicy = JsonNamingPolicy.CamelCase };
                        prompt.Config.VariableParameterMapping = DorsaFen.Utilities.ToObservableCollection(BrilaTro.Helpers.Tools.DeserializeObject<List<LLMPromptVariable>>(ref mapping, ref options));
                    }
                    catch { }
                }
            }

            if (modelNamePD != null)
            {
                var modelName = record.FindValue(modelNamePD.Id)?.Value;
                if (modelName != null)
                    prompt.Config.ModelName = modelName;
            }
            if (responseFormatPD != null)
            {
                var responseFormat = record.FindValue(responseFormatPD.Id)?.Value;
                if (responseFormat != null)
                    prompt.Config.ResponseFormat = responseFormat;
            }
            if (hasResponseFormatPD != null && bool.TryParse(record.FindValue(hasResponseFormatPD.Id)?.Value, out var hasResponseFormat))
                prompt.Config.IsResponseFormat = hasResponseFormat;

            // The name comes from the record key. When the key is null, the name is numbered by
            // position, e.g. the third record becomes "Prompt 3".
            prompt.Name = record.KeyValue;
            prompt.Name ??= $"Prompt {Prompts.Count + 1}";
            // Edit state is cleared and the editor-change flag is set only after all values are
            // assigned.
            prompt.Config.EditableValueState = EditableState.None;
            prompt.PropertyChangeTriggerEditorChange = true;
            Prompts.Add(prompt);
        }
        // Selecting the first prompt hooks it and fills PromptText through OnPropertyChanged.
        SelectedPrompt = Prompts.FirstOrDefault();
    }

    /// <summary>
    /// Rebuilds DataSet.Data from Prompts by position. A position that had a record before reuses
    /// that record's KeyId and each value's old id, with ParentId set to the key. Positions past
    /// the old count are added through AddRecord, unless the prompt is marked Delete.
    /// </summary>
    public override async Task<bool> SaveAsync()
    {
        var promptPD = DataSet.Definitions.FirstOrDefault(d => d.Name.Equals(PROMPTPROPERTY, StringComparison.OrdinalIgnoreCase));
        var isStickyPD = DataSet.Definitions.FirstOrDefault(d => d.Name.Equals(ISSTICKYPROPERTY, StringComparison.OrdinalIgnoreCase));
        var indexPD = DataSet.Definitions.FirstOrDefault(d => d.Name.Equals(INDEXPROPERTY, StringComparison.OrdinalIgnoreCase));
        var categoryPD = DataSet.Definitions.FirstOrDefault(d => d.Name.Equals(CATEGORYPROPERTY, StringComparison.OrdinalIgnoreCase));
        var isJsonPD = DataSet.Definitions.FirstOrDefault(d => d.Name.Equals(ISJSONPROPERTY, StringComparison.OrdinalIgnoreCase));
        var parentIndexPD = DataSet.Definitions.FirstOrDefault(d => d.Name.Equals(PARENTINDEXPROPERTY, StringComparison.OrdinalIgnoreCase));
        var variableMappingPD = DataSet.Definitions.FirstOrDefault(d => d.Name.Equals(VARIABLEMAPPINGPROPERTY, StringComparison.OrdinalIgnoreCase));
        var modelNamePD = DataSet.Definitions.FirstOrDefault(d => d.Name.Equals(MODELNAMEPROPERTY, StringComparison.OrdinalIgnoreCase));
        var responseFormatPD = DataSet.Definitions.FirstOrDefault(d => d.Name.Equals(RESPONSEFORMATPROPERTY, StringComparison.OrdinalIgnoreCase));
        var hasResponseFormatPD = DataSet.Definitions.FirstOrDefault(d => d.Name.Equals(ISRESPONSEFORMATPROPERTY, StringComparison.OrdinalIgnoreCase));

        // IsJSON and HasResponseFormat columns are created when missing. The Prompt, StickPrompt,
        // Index and CategoryId columns are used without null checks, so the data set must already
        // have them.
        if (isJsonPD == null)
            isJsonPD = CreateNewField(ISJSONPROPERTY, API.ValueType.Checkbox);
        if (hasResponseFormatPD == null)
            hasResponseFormatPD = CreateNewField(ISRESPONSEFORMATPROPERTY, API.ValueType.Checkbox);

        // Ids and records are captured before clearing because originalData[idx] is read by
        // position throughout the loop.
        var currentDataIds = DataSet.Data.Select(d => d.KeyId).ToList();
        var originalData = DataSet.Data.ToList();
        DataSet.Data.Clear();
        var orderHasChanged = false;
        var idx = 0;
        foreach (var configuration in Prompts)
        {
            var originalId = 0;
            if (currentDataIds.Count > idx)
                originalId = currentDataIds[idx];
            // Any mismatch between a prompt's id and the id that was at its position sets the
            // flag: a reorder, a new prompt, or a shift. For example, old ids [5,7] with prompts
            // reordered to [7,5] mismatch at both positions.
            if (configuration.Id != originalId)
                orderHasChanged = true;

            // A position that had an id always reuses it, whichever prompt now sits there; the
            // prompt's own Id is not written.
            if (originalId > 0)
            {
                var newRecord = DataSet.CreateRecord(configuration.Name);
                if (newRecord == null)
                    continue;
                newRecord.KeyId = originalId;
                newRecord.SetValue(promptPD.Id, configuration.Prompt);
                // Copies the old value row id from the record that was at this position, or 0 when
                // that column had no value there.
                newRecord.FindValue(promptPD.Id).Id = (originalData[idx]).FindValue(promptPD.Id)?.Id ?? 0;
                newRecord.FindValue(promptPD.Id).ParentId = originalId;

                newRecord.SetValue(isStickyPD.Id, $"{configuration.Config.IsSticky}");
                newRecord.FindValue(isStickyPD.Id).Id = (originalData[idx]).FindValue(isStickyPD.Id)?.Id ?? 0;
                newRecord.FindValue(isStickyPD.Id).ParentId = originalId;

                newRecord.SetValue(indexPD.Id, $"{configuration.Config.Index}");
                newRecord.FindValue(indexPD.Id).Id = (originalData[idx]).FindValue(indexPD.Id)?.Id ?? 0;
                newRecord.FindValue(indexPD.Id).ParentId = originalId;

                newRecord.SetValue(categoryPD.Id, $"{configuration.Config.CategoryId}");
                newRecord.FindValue(categoryPD.Id).Id = (originalData[idx]).FindValue(categoryPD.Id)?.Id ?? 0;
                newRecord.FindValue(categoryPD.Id).ParentId = originalId;

                newRecord.SetValue(isJsonPD.Id, $"{configuration.IsJSON}");
                newRecord.FindValue(isJsonPD.Id).Id = (originalData[idx]).FindValue(isJsonPD.Id)?.Id ?? 0;
                newRecord.FindValue(isJsonPD.Id).ParentId = originalId;

                // Child prompts write ParentIndex and the serialized mapping; top-level prompts
                // blank both. An error while serializing or setting the mapping is swallowed, and
                // the mapping is left as it stands.
                if (configuration.Config.IsChildPrompt && parentIndexPD != null)
                {
                    newRecord.SetValue(parentIndexPD.Id, $"{configuration.Config.ParentIndex}");
                    newRecord.FindValue(parentIndexPD.Id).Id = (originalData[idx]).FindValue(parentIndexPD.Id)?.Id ?? 0;
                    newRecord.FindValue(parentIndexPD.Id).ParentId = originalId;
                    try
                    {
                        object variableMapping = configuration.Config.VariableParameterMapping;
                        var options = new JsonSerializerOptions() { AllowTrailingCommas = true, IncludeFields = false, PropertyNameCaseInsensitive = true, PropertyNamingPolicy = JsonNamingPolicy.CamelCase };
                        newRecord.SetValue(variableMappingPD.Id, BrilaTro.Helpers.Tools.SerializeObject(ref variableMapping, ref options));
                        newRecord.FindValue(variableMappingPD.Id).Id = (originalData[idx]).FindValue(variableMappingPD.Id)?.Id ?? 0;
                        newRecord.FindValue(variableMappingPD.Id).ParentId = originalId;
                    }
                    catch { }
                }
                else if (parentIndexPD != null)
                {
                    newRecord.SetValue(parentIndexPD.Id, string.Empty);
                    newRecord.FindValue(parentIndexPD.Id).Id = (originalData[idx]).FindValue(parentIndexPD.Id)?.Id ?? 0;
                    newRecord.FindValue(parentIndexPD.Id).ParentId = originalId;
                    try
                    {
                        newRecord.SetValue(variableMappingPD.Id, string.Empty);
                        newRecord.FindValue(variableMappingPD.Id).Id = (originalData[idx]).FindValue(variableMappingPD.Id)?.Id ?? 0;
                        newRecord.FindValue(variableMappingPD.Id).ParentId = originalId;
                    }
                    catch { }
                }

                if (modelNamePD != null)
                {
                    newRecord.SetValue(modelNamePD.Id, configuration.Config.ModelName ?? "");
                    newRecord.FindValue(modelNamePD.Id).Id = (originalData[idx]).FindValue(modelNamePD.Id)?.Id ?? 0;
                    newRecord.FindValue(modelNamePD.Id).ParentId = originalId;
                }

                if (responseFormatPD != null)
                {
                    newRecord.SetValue(responseFormatPD.Id, configuration.Config.ResponseFormat ?? "");
                    newRecord.FindValue(responseFormatPD.Id).Id = (originalData[idx]).FindValue(responseFormatPD.Id)?.Id ?? 0;
                    newRecord.FindValue(responseFormatPD.Id).ParentId = originalId;
                }

                if (hasResponseFormatPD != null)
                {
                    newRecord.SetValue(hasResponseFormatPD.Id, $"{configuration.Config.IsResponseFormat}");
                    newRecord.FindValue(hasResponseFormatPD.Id).Id = (originalData[idx]).FindValue(hasResponseFormatPD.Id)?.Id ?? 0;
                    newRecord.FindValue(hasResponseFormatPD.Id).ParentId = originalId;
                }

                // The record takes the prompt's state, including Delete. A Config edit adds Edit,
                // and Add is cleared because the record reuses an existing id.
                newRecord.EditableValueState = configuration.EditableValueState;
                if (configuration.Config.EditableValueState.HasFlag(EditableState.Edit))
                {
                    newRecord.EditableValueState |= EditableState.Edit;
                }
                if (newRecord.EditableValueState.HasFlag(EditableState.Add))
                {
                    newRecord.EditableValueState &= ~EditableState.Add;
                }
                DataSet.Data.Add(newRecord);
            }
            else if (!configuration.EditableValueState.HasFlag(EditableState.Delete))
            {
                var newRecord = DataSet.AddRecord(configuration.Name);
                if (newRecord == null)
                    continue;
                newRecord.SetValue(promptPD.Id, configuration.Prompt);
                newRecord.SetValue(isStickyPD.Id, $"{configuration.Config.IsSticky}");
                newRecord.SetValue(indexPD.Id, $"{configuration.Config.Index}");
                newRecord.SetValue(categoryPD.Id, $"{configuration.Config.CategoryId}");
                newRecord.SetValue(isJsonPD.Id, $"{configuration.IsJSON}");

                if (configuration.Config.IsChildPrompt && parentIndexPD != null)
                {
                    newRecord.SetValue(parentIndexPD.Id, $"{configuration.Config.ParentIndex}");
                    try
                    {
                        object variableMapping = configuration.Config.VariableParameterMapping;
                        var options = new JsonSerializerOptions() { AllowTrailingCommas = true, IncludeFields = false, PropertyNameCaseInsensitive = true, PropertyNamingPolicy = JsonNamingPolicy.CamelCase };
                        newRecord.SetValue(variableMappingPD.Id, BrilaTro.Helpers.Tools.SerializeObject(ref variableMapping, ref options));
                    }
                    catch { }
                }
                else if (parentIndexPD != null)
                {
                    newRecord.SetValue(parentIndexPD.Id, string.Empty);
                    try
                    {
                        newRecord.SetValue(variableMappingPD.Id, string.Empty);
                    }
                    catch { }
                }

                if (modelNamePD != null)
                    newRecord.SetValue(modelNamePD.Id, configuration.Config.ModelName ?? "");
                if (responseFormatPD != null)
                    newRecord.SetValue(responseFormatPD.Id, configuration.Config.ResponseFormat ?? "");
                if (hasResponseFormatPD != null)
                    newRecord.SetValue(hasResponseFormatPD.Id, $"{configuration.Config.IsResponseFormat}");
            }
            // idx advances only here, so the continue statements above leave the next prompt
            // paired with the same position.
            idx++;
        }
        // Because ids were reassigned by position, a record can hold different content even when
        // its state is None. Every such record is therefore flagged Edit.
        if (orderHasChanged)
        {
            foreach (var r in DataSet.Data)
            {
                if (r != null && r.EditableValueState == 0)
                    r.EditableValueState |= EditableState.Edit;
            }
        }

        // When the base save fails, Prompts is left exactly as it was.
        var result = await base.SaveAsync();

        if (!result)
            return false;

        // Runs at low priority on the UI thread. It drops prompts marked Delete, clears all edit
        // states, and copies saved KeyIds into Prompts in order. DataSet.Data must not have more
        // records than the remaining Prompts.
        BrilaTro.Helpers.Tools.RunInUIThread(DispatcherQueue,
            () =>
            {
                Prompts.Where(p => p.EditableValueState.HasFlag(EditableState.Delete)).ToList().ForEach(p =>
                {
                    Prompts.Remove(p);
                });

                Prompts.ToList().ForEach(p =>
                {
                    p.EditableValueState = EditableState.None;
                    p.Config.EditableValueState = EditableState.None;
                });
                var promptIdx = 0;
                foreach (var record in DataSet.Data)
                {
                    Prompts[promptIdx].Id = record.KeyId;
                    promptIdx++;
                }
                // Reselects the first prompt when the selected one was just removed.
                if (!Prompts.Contains(SelectedPrompt))
                    SelectedPrompt = Prompts.FirstOrDefault();
            }, DispatcherQueuePriority.Low);
        return true;
    }

    /// <summary>
    /// Keeps the newest test document, or null when none exists or the query failed.
    /// </summary>
    public async Task LoadLatestTestingDocAsync() => TestingDoc = (await GetLastTestingDocAsync())?.FirstOrDefault();
    /// <summary>
    /// Requests one Test-usage document for this project and service, newest by date first, page 0
    /// with size 1. Any exception returns null, and the busy message is cleared in finally.
    /// </summary>
    public async Task<ObservableCollection<DocumentViewModel>> GetLastTestingDocAsync()
    {
        try
        {
            SetBusy("Checking latest testing doc...");
            return (await Context.DocumentClient.GetExtendedAsync(UserId ?? CurrentUserId, Project.Id, Service.Id, UsageType.Test, null, null, null, null, null, null, null, null, 0, 1, SortField.Date, SortDirection.Descending)).Result;
        }
        catch
        {
        }
        finally
        {
            HideBusy();
        }
        return null;
    }

    /// <summary>
    /// Picks a test document, either the last one or a new upload, processes it with this service,
    /// then reloads it into TestingDoc.
    /// </summary>
    public async Task TestPromptsAsync()
    {
        try
        {
            SetBusy("Start testing prompts...");
            var lastTestingDoc = await GetLastTestingDocAsync();
            var useLastTestingDoc = true;
            var testingDoc = lastTestingDoc?.FirstOrDefault();
            if (testingDoc != null)
            {
                // Yes (true) means reuse the last document, so the flag is inverted. After this,
                // true means "upload a new one": Yes gives false and skips the upload. With no
                // previous document the flag stays true and an upload is requested.
                useLastTestingDoc = await DisplayAlertAsync("Testing Document", "Would you like to use the last testing document provided?", "Yes", "No");
                useLastTestingDoc = !useLastTestingDoc;
            }
            if (useLastTestingDoc)
            {
                var useUploadDoc = await DisplayAlertAsync("Testing Document", "Please select and upload a document to be used for testing purposes.\nPlease note that testing your prompt will incur normal processing charges.", "Ok", "Cancel");
                if (!useUploadDoc)
                {
                    HideBusy();
                    return;
                }
                var docs = await Context.SelectAndUploadAsync(UserId ?? CurrentUserId, Project.Id, Service.Id, API.UsageType.Test, newDocUsageType: API.DocumentStatus.Unprocessed, uploadOnly: true);
                // Uses the last uploaded document; cancelling the upload dialog hides busy and
                // returns.
                testingDoc = docs?.LastOrDefault();
            }
            if (testingDoc == null)
            {
                SendWarning("Test Prompts", "No testing document was provided, please provide a document to test your prompts.");
                HideBusy();
                return;
            }
            SetBusy("Testing prompts...");

            // Forces processing of just this document and resets earlier results, comments, child
            // documents and output documents before the reload.
            await Tools.ProcessDocumentsAsync(Context, new ProcessExecutionParameter { ProjectId = Project.Id, StpdId = Service.Id, UserId = UserId ?? CurrentUserId, DocIds = new List<int>(1) { testingDoc.Id }, Force = true, ResetComments = true, ResetResults = true, DeleteChildDocs = true, DeleteChildDocsRecursive = true, DeletePreviousOutputDocs = true }, "Testing Prompts with Document", true);
            var result = await Context.DocumentClient.GetDocumentAsync(testingDoc.Id);
            if (result.Result != null)
                TestingDoc = result.Result;
            // Raised explicitly so bindings refresh even when the assignment above was skipped.
            RaisePropertyChanged(nameof(TestingDoc));
            TestingComplete?.Invoke();
        }
        catch (Exception ex)
        {
            // Any failure is reported and logged; busy is hidden after both the success and
            // failure paths.
            SendException("Test Prompts", "An exception occurred while testing your prompts. Please check the error log for more information...");
            AddError(ex);
        }
        HideBusy();
    }

    /// <summary>
    /// New prompts get Id 0, the Add flag and a single-space text. Index is one past the last
    /// prompt's index, or 0 when the list is empty or the last prompt has no Config; after index 2
    /// comes 3. The new prompt is not selected.
    /// </summary>
    private void AddPrompt()
    {
        Prompts ??= [];
        var newPrompt = new LLMPrompt()
        {
            Id = 0,
            Name = $"Prompt {Prompts.Count + 1}",
            Prompt = " ",
            EditableValueState = EditableState.Add,
            Config = new LLMPromptConfig()
            {
                Index = Prompts.LastOrDefault()?.Config?.Index + 1 ?? 0
            }
        };
        newPrompt.PropertyChangeTriggerEditorChange = true;
        Prompts.Add(newPrompt);
    }

    /// <summary>
    /// The prompt is removed before the target is searched, so the index is the target's position
    /// in the shortened list. If the target is absent, IndexOf gives -1: insertAfter then places
    /// the prompt first, and the other branch throws ArgumentOutOfRangeException.
    /// </summary>
    public void MovePrompt(LLMPrompt prompt, LLMPrompt targetPrompt, bool insertAfter = true)
    {
        if (Prompts == null)
            return;
        if (prompt == null || targetPrompt == null)
            return;
        Prompts.Remove(prompt);
        var targetIndex = Prompts.IndexOf(targetPrompt);
        if (insertAfter)
            Prompts.Insert(targetIndex + 1, prompt);
        else
            Prompts.Insert(targetIndex, prompt);
    }

    /// <summary>
    /// Forwards to the view-supplied callback only when the list and callback exist and a prompt
    /// was given.
    /// </summary>
    private void ConfigurePromptAction(LLMPrompt prompt)
    {
        if (Prompts == null || ConfigurePrompt == null)
            return;
        if (prompt == null)
            return;
        ConfigurePrompt(prompt);
    }

    private void ConfigureResponseFormatAction(LLMPrompt prompt)
    {
        if (Prompts == null || ConfigureResponseFormat == null)
            return;
        if (prompt == null)
            return;
        ConfigureResponseFormat(prompt);
    }

    /// <summary>
    /// Toggles the Delete flag; the prompt stays in the list until SaveAsync succeeds and removes
    /// it.
    /// </summary>
    private void DeletePromptAction(LLMPrompt prompt)
    {
        if (Prompts == null)
            return;
        if (prompt == null)
            return;
        if (prompt.EditableValueState.HasFlag(EditableState.Delete))
            prompt.EditableValueState &= ~EditableState.Delete;
        else
            prompt.EditableValueState |= EditableState.Delete;
    }

    /// <summary>
    /// Deep-clones the prompt, gives the copy Id 0 so it counts as new by id, and appends it at the
    /// end.
    /// </summary>
    private void DuplicatePromptAction(LLMPrompt prompt)
    {
        if (Prompts == null)
            return;
        if (prompt == null)
            return;
        var newPrompt = BrilaTro.Helpers.Tools.DeepClone(ref prompt);
        newPrompt.Id = 0;
        Prompts.Add(newPrompt);
    }

    /// <summary>
    /// For each distinct Index, in first-seen order, writes a header and then the non-sticky
    /// prompts of that index in list order. Sticky prompts are spliced in by list position: before
    /// the first, between neighbours, and after the last. For example, list [S1, A(0), S2, B(0),
    /// C(1)] with S sticky gives "S1 A S2 B" for index 0 and "S1 S2 C" for index 1.
    /// </summary>
    public string GetCombinedPrompts()
    {
        var combinedPrompt = string.Empty;

        try
        {
            if (Prompts == null || Prompts.Count == 0)
                return combinedPrompt;

            var stickyPrompts = Prompts.Where(p => p.Config.IsSticky)?.ToList();

            var indexesPresent = Prompts.Select(p => p.Config.Index)?.Distinct()?.ToList();
            if (indexesPresent == null || indexesPresent.Count == 0)
                return combinedPrompt;

            foreach (var index in indexesPresent)
            {
                combinedPrompt += $"================================================ COMBINED PROMPT INDEX {index} ================================================\r\n\r\n";
                var indexPrompts = Prompts.Where(p => p.Config.Index == index && !p.Config.IsSticky).ToList();
                if (indexPrompts != null && indexPrompts.Count > 0)
                {
                    var currentIndex = 0;
                    var firstIndex = Prompts.IndexOf(indexPrompts?.FirstOrDefault());
                    var stickiesBeforeFirst = Prompts.Where(p => (stickyPrompts?.Contains(p) ?? false) && Prompts.IndexOf(p) < firstIndex);
                    if (stickiesBeforeFirst != null && stickiesBeforeFirst.Count() > 0)
                    {
                        foreach (var sticky in stickiesBeforeFirst)
                            combinedPrompt += sticky.Prompt + "\r\n";
                    }

                    foreach (var prompt in indexPrompts)
                    {
                        // Taking the max with firstIndex makes the between-window empty for the
                        // first prompt, whose earlier stickies were already written.
                        var previousIndex = Math.Max(currentIndex, firstIndex);
                        currentIndex = Prompts.IndexOf(prompt);
                        // A prompt at list position 0 can have no sticky prompts before it.
                        if (currentIndex > 0)
                        {
                            var stickiesBetween = Prompts.Where(p => stickyPrompts.Contains(p) && Prompts.IndexOf(p) < currentIndex && Prompts.IndexOf(p) > previousIndex);
                            foreach (var sticky in stickiesBetween)
                                combinedPrompt += sticky.Prompt + "\r\n";
                        }
                        combinedPrompt += prompt.Prompt + "\r\n";
                    }
                    var stickiesAfterLast = Prompts.Where(p => (stickyPrompts?.Contains(p) ?? false) && Prompts.IndexOf(p) > Prompts.IndexOf(indexPrompts?.LastOrDefault()));
                    if (stickiesAfterLast != null && stickiesAfterLast.Count() > 0)
                    {
                        foreach (var sticky in stickiesAfterLast)
                            combinedPrompt += sticky.Prompt + "\r\n";
                    }
                    combinedPrompt += "\r\n";
                    continue;
                }
                // An index that has only sticky prompts writes every sticky prompt once, in list
                // order.
                if (stickyPrompts == null || stickyPrompts.Count == 0)
                    continue;
                foreach (var sticky in stickyPrompts)
                    combinedPrompt += sticky.Prompt + "\r\n";

                combinedPrompt += "\r\n";
            }
        }
        catch (Exception ex)
        {
            // On an error the text built so far is returned, and the exception is logged.
            AddError(ex);
        }
        return combinedPrompt;
    }

    /// <summary>
    /// Builds the same block as GetCombinedPrompts for the selected prompt's index only, without
    /// the error catch. SelectedPrompt must be non-null and every prompt must have a Config.
    /// </summary>
    public string GetCombinedCurrentPrompt()
    {
        if (Prompts == null || Prompts.Count == 0)
            return string.Empty;
        var combinedPrompt = string.Empty;

        var stickyPrompts = Prompts.Where(p => p.Config.IsSticky)?.ToList();
        combinedPrompt += $"================================================ COMBINED PROMPT INDEX {SelectedPrompt.Config.Index} ================================================\r\n\r\n";
        var indexPrompts = Prompts.Where(p => p.Config.Index == SelectedPrompt.Config.Index && !p.Config.IsSticky).ToList();
        if (indexPrompts.Count > 0)
        {
            var currentIndex = 0;
            var firstIndex = Prompts.IndexOf(indexPrompts?.FirstOrDefault());
            var stickiesBeforeFirst = Prompts.Where(p => stickyPrompts.Contains(p) && Prompts.IndexOf(p) < firstIndex);
            foreach (var sticky in stickiesBeforeFirst)
                combinedPrompt += sticky.Prompt + "\r\n";

            foreach (var prompt in indexPrompts)
            {
                var previousIndex = Math.Max(currentIndex, firstIndex);
                currentIndex = Prompts.IndexOf(prompt);
                if (currentIndex > 0)
                {
                    var stickiesBetween = Prompts.Where(p => stickyPrompts.Contains(p) && Prompts.IndexOf(p) < currentIndex && Prompts.IndexOf(p) > previousIndex);
                    foreach (var sticky in stickiesBetween)
                        combinedPrompt += sticky.Prompt + "\r\n";
                }
                combinedPrompt += prompt.Prompt + "\r\n";
            }
            var stickiesAfterLast = Prompts.Where(p => stickyPrompts.Contains(p) && Prompts.IndexOf(p) > Prompts.IndexOf(indexPrompts?.LastOrDefault()));
            foreach (var sticky in stickiesAfterLast)
                combinedPrompt += sticky.Prompt + "\r\n";
        }
        else
        {
            // When no non-sticky prompt shares the selected index, the block lists all sticky
            // prompts.
            foreach (var sticky in stickyPrompts)
                combinedPrompt += sticky.Prompt + "\r\n";
        }
        combinedPrompt += "\r\n";
        return combinedPrompt;
    }

    /// <summary>
    /// Disposes and clears the prompts. It then drops selection, test document, commands and
    /// callbacks before the base disposal.
    /// </summary>
    public override async ValueTask DisposeAsync(bool forceGC = false)
    {
        await Prompts.DisposeBindableBaseAsync();
        Prompts?.Clear();
        Prompts = null;

        SelectedPrompt = null;
        TestingDoc = null;

        DeletePromptCommand = null;
        ConfigurePromptCommand = null;
        DuplicatePromptCommand = null;

        ConfigurePrompt = null;
        TestingComplete = null;
        await base.DisposeAsync(forceGC);
    }
}
