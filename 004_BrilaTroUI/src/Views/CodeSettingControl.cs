/*
 * Hosts a Monaco code editor (txtCode) for the script held in a CodeSetting view model, plus
 * dependency properties that feed it settings and compile output. Assigning VM subscribes to its
 * PropertyChanged, so switching the language away from Python can swap untouched sample code for a
 * C# template and merge a default import list. Changes to Setting or Compilation look up a
 * per-compilation message in serialized compile results and show it through CompileResult. When
 * the editor loads, it is configured with completion and hover providers and demo key commands,
 * and its text changes are forwarded as events. Ctrl+S raises SaveChanges, and DisposeAsync
 * disposes the editor and detaches from VM.
 */
using System;
using System.Collections.Generic;

using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Navigation;
using BrilaTro.UI.Views;
using Windows.Globalization;
using Monaco.Editor;
using BrilaTro.Modules;
using System.Linq;
using System.Threading.Tasks;
using Monaco;
using System.ComponentModel;
using BrilaTro.API;
using CommunityToolkit.Mvvm.ComponentModel;
using Windows.System;
using Monaco.Helpers;
using BrilaTro.Common.Views;
using BrilaTro.Helpers;
using DorsaFen;
using Monaco.Languages;
using Windows.Foundation;

namespace BrilaTro.UI.Views;
public sealed partial class CodeSettingControl : BaseControl
{
    /// <summary>
    /// Shared by CodeChanged and ModifiedCodeChanged; the string is the text the editor reports in
    /// its matching event.
    /// </summary>
    public delegate void CodeChangedEventHandler(CodeSettingControl sender, string code);
    public event CodeChangedEventHandler CodeChanged;
    public event CodeChangedEventHandler ModifiedCodeChanged;

    /// <summary>
    /// Created in CodeLoadingAsync with an initial value of false and used as the context for the
    /// F5 command; it stays null until that setup has run.
    /// </summary>
    ContextKey _myCondition;
    bool _loading = false;

    public CodeSettingControl()
    {
        Initialize(InitializeComponent);
    }

    public ParameterDefViewModel PD
    {
        get => (ParameterDefViewModel)GetValue(PDProperty); set => SetValue(PDProperty, value);
    }

    public static readonly DependencyProperty PDProperty = DependencyProperty.Register(
    nameof(PD), typeof(ParameterDefViewModel),
    typeof(CodeSettingControl),
        new PropertyMetadata(null));
    /// <summary>
    /// The change callback hooks the new VM's PropertyChanged so that language switches reach
    /// LanguageChanged.
    /// </summary>
    public static readonly DependencyProperty VMProperty = DependencyProperty.Register(
      nameof(VM), typeof(CodeSetting),
      typeof(CodeSettingControl),
        new PropertyMetadata(null, OnVMPropertyChanged));
    /// <summary>
    /// Handed to the completion provider once, when the editor loads, so its value at that moment
    /// is the one used.
    /// </summary>
    public static readonly DependencyProperty ResultConstantsProperty = DependencyProperty.Register(
      nameof(ResultConstants), typeof(Dictionary<int, string>),
      typeof(CodeSettingControl),
        new PropertyMetadata(null));

    /// <summary>
    /// C# script template written into VM.Code by LanguageChanged; inside this verbatim string the
    /// doubled quotes become single quotes.
    /// </summary>
    static string code = @"
/*
Available Parameters are as follow
Project project   - current project
ParameterDef stpd - for Service Parameter Definition
ServiceTypeLookup serviceType 
Document doc      - document being verified
DocumentParameter par - the actual parameter being verified
ParameterDef def  - the definition of the parameter being verified 
Verification verification - the last verification record as processed internally
This function must return a new or modified verification record

enums:
VerificationStatus
VerificationStep
*/

float CalcConfidence()
{
    float conf = 0.70F + 0.05F;
    return conf;
}

verification.Value = ""Hallo from C# script"";
verification.Status = VerificationStatus.Verified;
verification.Confidence = CalcConfidence();

return verification;
";

    /// <summary>
    /// Namespaces merged into VM.Imports together with the template; BrilaTro.Helpers in this list
    /// is the entry LanguageChanged tests for.
    /// </summary>
    List<string> imports = new()
    {
        "System",
        "System.IO",
        "System.Collections.Generic",
        "System.Linq",
        "System.Threading.Tasks",
        "System.Text",
        "System.Text.RegularExpressions",
        "System.Net",
        "System.Net.Http",
        "DorsaFen",
        "BrilaTro.Helpers",
        "BrilaTro.DAL",
        "BrilaTro.DAL.Models",
        "BrilaTro.Modules",

    };
    public CodeSetting VM
    {
        get => (CodeSetting)GetValue(VMProperty); set => SetValue(VMProperty, value);
    }
    public Dictionary<int, string> ResultConstants
    {
        get => (Dictionary<int, string>)GetValue(ResultConstantsProperty); set => SetValue(ResultConstantsProperty, value);
    }
    private static void OnVMPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is CodeSettingControl control) control.BindVMChanges();
    }
    /// <summary>
    /// Removing the handler before adding it keeps a single subscription when this runs more than
    /// once for the same VM.
    /// </summary>
    public void BindVMChanges()
    {
        if (VM == null) return;
        VM.PropertyChanged -= VM_PropertyChanged;
        VM.PropertyChanged += VM_PropertyChanged;
    }
    public void UnbindVMChanges()
    {
        if (VM == null) return;
        VM.PropertyChanged -= VM_PropertyChanged;
    }

    private void CodeSettingControl_Loaded(object sender, RoutedEventArgs e)
    {
        // Copies the control's current theme onto the editor once, at load.
        txtCode.RequestedTheme = this.ActualTheme;     
    }


    private void PvtMain_SizeChanged(object sender, SizeChangedEventArgs e)
    {

    }
    private void ExprMain_Toggled(object sender, EventArgs e)
    {

    }
    private void VM_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
        // Only the Language property triggers work; every other property name falls through.
        switch (e.PropertyName)
        {
            case "Language":
                LanguageChanged();
                break;
        }
    }
    void LanguageChanged()
    {
        // Switching to Python leaves both the code and the imports as they are.
        if (VM.Language != CodeLanguage.Python)
        {
            // Only when the imports still lack BrilaTro.Helpers and the code still mentions
            // Fibonacci are imports merged and the sample script loaded, so user-written code is
            // never overwritten.
            if (!VM.Imports.Contains("BrilaTro.Helpers") && VM.Code.Contains("Fibonacci"))
            {
                VM.MergeImports(imports);
                VM.Code = code;
            }
        }
    }

    public ParameterDefSettingViewModel Setting
    {
        get => (ParameterDefSettingViewModel)GetValue(SettingProperty); set => SetValue(SettingProperty, value);
    }
    public string Compilation { get => (string)GetValue(CompilationProperty); set => SetValue(CompilationProperty, value); }
    public string CompileResult { get => (string)GetValue(CompileResultProperty); set => SetValue(CompileResultProperty, value); }

    /// <summary>
    /// Compilation and Setting share one change callback, so a change to either re-runs the
    /// compile-result lookup with the other's current value.
    /// </summary>
    public static readonly DependencyProperty CompilationProperty =
        DependencyProperty.Register(nameof(Compilation), typeof(string), typeof(CodeSettingControl),
            new PropertyMetadata(null, OnCompilePropertyChanged));
    public static readonly DependencyProperty SettingProperty = DependencyProperty.Register(
        nameof(Setting),
        typeof(ParameterDefSettingViewModel), typeof(CodeSettingControl),
          new PropertyMetadata(null, OnCompilePropertyChanged));
    /// <summary>
    /// Defaults to "None", which stays until a lookup finds a matching entry.
    /// </summary>
    public static readonly DependencyProperty CompileResultProperty =
    DependencyProperty.Register(nameof(CompileResult), typeof(string), typeof(CodeSettingControl),
        new PropertyMetadata("None"));

    static void OnCompilePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is CodeSettingControl control)
        {
            // Dispatch is on the runtime type of the new value; a null new value matches neither
            // case, so CompileResult keeps its last text.
            switch (e.NewValue)
            {
                case ParameterDefSettingViewModel psvm:
                    control.SetCompileResults(psvm, control.Compilation);
                    break;
                case string ownerDefName:
                    control.SetCompileResults(control.Setting, ownerDefName);
                    break;
            }
        }
    }
    public void SetCompileResults(ParameterDefSettingViewModel setting, string compilation)
    {
        // With no compilation name or no serialized results, the method returns and CompileResult
        // is left unchanged.
        if (string.IsNullOrWhiteSpace(compilation)) return;
        if (string.IsNullOrWhiteSpace(setting?.CompileResults))
        {
            return;
        }
        var ser = setting.CompileResults;
        // CompileResults is a serialized map from compilation name to message. For example, if it
        // holds {"A":"ok"} and compilation is "A", CompileResult becomes "ok"; if "A" maps to an
        // empty string, it becomes "No compilation results"; for "B" nothing changes.
        var compileResults = BrilaTro.Helpers.Tools.DeserializeObject<Dictionary<string, string>>(ref ser);
        if (compileResults != null && compileResults.ContainsKey(compilation))
        {
            CompileResult = compileResults[compilation];
            if (string.IsNullOrWhiteSpace(CompileResult))
                CompileResult = "No compilation results";
        }
    }
    private void txtCode_InternalException(CodeEditor sender, Exception args)
    {
        // Editor exceptions are only written to the debug log; they are not rethrown.
        BrilaTro.Common.Tools.Debug(args.ToString());
    }
    private async void txtCode_Loading(object sender, RoutedEventArgs e)
    {
        await CodeLoadingAsync();
    }
    async Task CodeLoadingAsync()
    {
        txtCode.Options.Folding = true;
        txtCode.Options.ParameterHints = new IEditorParameterHintOptions() { Enabled = true };
        txtCode.Options.Suggest = new ISuggestOptions() { FilterGraceful = true, InsertHighlight = true };
        txtCode.Options.SuggestSelection = SuggestSelection.First | SuggestSelection.RecentlyUsedByPrefix;
        txtCode.Options.TabCompletion = TabCompletion.On;
        IAsyncOperation<IList<ILanguageExtensionPoint>> languages = txtCode.Languages.GetLanguagesAsync();
        var language = "csharp";
        // Providers are registered for "csharp" only, whatever VM.Language holds.
        await txtCode.Languages.RegisterCompletionItemProviderAsync(language, new BrilaTro.Common.LanguageProvider(ResultConstants));
        await txtCode.Languages.RegisterHoverProviderAsync(language, new EditorHoverProvider());
        _myCondition = await txtCode.CreateContextKeyAsync("MyCondition", false);
        // The command is registered with the context key's Key, so it is tied to MyCondition;
        // after the dialog closes, the key is reset and focus returns to the editor.
        string _ = await txtCode.AddCommandAsync(KeyCode.F5, async (args) =>
        {
            // Perform a simple MessageDialog
            var dlg = new BrilaTro.Common.Views.MessageDialog("You Hit F5!");
            await dlg.ShowAsync();
            _myCondition?.Reset();
            txtCode.Focus(FocusState.Programmatic);
        }, _myCondition.Key);
        // Ctrl+R shows the full range of the editor's model in a dialog.
        string __ = await txtCode.AddCommandAsync(KeyMod.CtrlCmd | KeyCode.KEY_R, async (args) =>
        {
            var range = await txtCode.GetModel().GetFullModelRangeAsync();
            var dlg = new BrilaTro.Common.Views.MessageDialog("Document Range: " + range.ToString());
            await dlg.ShowAsync();
            txtCode.Focus(FocusState.Programmatic);
        }
            );
        // Ctrl+W shows the word under the cursor with its start and end columns, or "No Word
        // Found" when there is none.
        string ___ = await txtCode.AddCommandAsync(KeyMod.CtrlCmd | KeyCode.KEY_W, async (args) =>
        {
            // Get current cursor position asynchronously
            var positionAtCursor = await txtCode.GetPositionAsync();
            var model = txtCode.GetModel();
            var wordAtPosition = await model.GetWordAtPositionAsync(positionAtCursor);

            model = null;

            if (wordAtPosition == null)
            {
                var dlg = new BrilaTro.Common.Views.MessageDialog($"No Word Found.");
                await dlg.ShowAsync();

            }
            else
            {
                var dlg = new BrilaTro.Common.Views.MessageDialog($"Word: {wordAtPosition.Word}[{wordAtPosition.StartColumn}, {wordAtPosition.EndColumn}]");
                await dlg.ShowAsync();
            }

            txtCode.Focus(FocusState.Programmatic);
        });
        // Ctrl+L shows the cursor's line followed by the line count and every line of the model.
        string ____ = await txtCode.AddCommandAsync(KeyMod.CtrlCmd | KeyCode.KEY_L, async (args) =>
        {
            var positionAtCursor = await txtCode.GetPositionAsync();
            var model = txtCode.GetModel();
            var lineAtCursor = await model.GetLineContentAsync(positionAtCursor.LineNumber);
            model = null;
            var lines = await txtCode.GetModel().GetLinesContentAsync();
            var count = await txtCode.GetModel().GetLineCountAsync();

            var dlg = new BrilaTro.Common.Views.MessageDialog($"Current Line: {lineAtCursor}\nAll Lines [{count}]:\n{string.Join("\n", lines)}");
            await dlg.ShowAsync();
            txtCode.Focus(FocusState.Programmatic);

        });
        string _____ = await txtCode.AddCommandAsync(KeyMod.CtrlCmd | KeyCode.KEY_U, async (args) =>
        {
            var range = new Monaco.Range(2, 10, 3, 8);
            var text = await txtCode.GetModel().GetValueInRangeAsync(range);
            var dlg = new BrilaTro.Common.Views.MessageDialog($"Segment {range}: {text}");
            await dlg.ShowAsync();
            txtCode.Focus(FocusState.Programmatic);
        });
        // Text handlers are attached last, so CodeChanged and ModifiedCodeChanged fire only after
        // all the setup above has completed.
        txtCode.TextChanged += TxtCode_TextChanged;
        txtCode.ModifiedTextChanged += TxtCode_ModifiedTextChanged;
    }

    private void TxtCode_TextChanged(CodeEditor sender, string args)
    {
        // Forwards the editor's text with this control as the sender.
        CodeChanged?.Invoke(this, args);
    }

    private void TxtCode_ModifiedTextChanged(CodeEditor sender, string args)
    {
        // Same forwarding as TxtCode_TextChanged, but for the editor's ModifiedTextChanged
        // notification.
        ModifiedCodeChanged?.Invoke(this, args);
    }

    /// <summary>
    /// The only place that raises this event passes string.Empty as misc.
    /// </summary>
    public delegate void SaveChangesEventHandler(CodeSettingControl sender, string misc);

    public event SaveChangesEventHandler SaveChanges;

    private void txtCode_KeyDown(CodeEditor sender, WebKeyEventArgs args) {
        // Any key without Ctrl is ignored; with Ctrl, only S raises SaveChanges.
        if(!args.CtrlKey) return;
        if (args.Key ==  VirtualKey.S) {
            SaveChanges?.Invoke(this, string.Empty);
            return;
        }
    }

    /// <summary>
    /// The editor is disposed before the base control. UnbindVMChanges returns early when VM is
    /// null, so it has to run before VM is cleared, or the handler would stay attached.
    /// </summary>
    public override async ValueTask DisposeAsync()
    {
        await txtCode.DisposeAsync();
        await base.DisposeAsync();
        UnbindVMChanges();
        VM = null;
    }
}
