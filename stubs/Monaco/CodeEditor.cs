// Stand-in for Monaco.CodeEditor, the Monaco code editor control: plain. It edits its Text in a
// monospaced text box (original and modified side by side in diff mode), keeps its options,
// language providers and context keys, and runs the commands added for a key; it has no syntax
// colouring, suggestions or hovers.
using System.ComponentModel;
using System.Runtime.InteropServices.WindowsRuntime;
using Microsoft.UI.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Windows.Foundation;
using Windows.System;
using Windows.UI.Core;
using Monaco.Editor;
using Monaco.Languages;

namespace Monaco;

public partial class CodeEditor : UserControl, INotifyPropertyChanged, IDisposable, IAsyncDisposable
{
    public static readonly DependencyProperty TextProperty = Register(nameof(Text), typeof(string), string.Empty);
    public static readonly DependencyProperty ModifiedTextProperty = Register(nameof(ModifiedText), typeof(string), string.Empty);
    public static readonly DependencyProperty CodeLanguageProperty = Register(nameof(CodeLanguage), typeof(string), null);
    public static readonly DependencyProperty EnableDiffEditorProperty = Register(nameof(EnableDiffEditor), typeof(bool), false);
    public static readonly DependencyProperty ReadOnlyProperty = Register(nameof(ReadOnly), typeof(bool), false);

    private readonly TextBox _original = NewBox();
    private readonly TextBox _modified = NewBox();
    private readonly List<(int Keys, CommandHandler Handler, ContextKey Condition)> _commands = [];
    private readonly Dictionary<string, ContextKey> _contextKeys = [];
    private StandaloneEditorConstructionOptions _options;

    public CodeEditor()
    {
        Languages = new LanguagesHelper(this);
        Model = new TextModel(this);
        _original.TextChanged += (_, _) => Text = _original.Text;
        _modified.TextChanged += (_, _) => ModifiedText = _modified.Text;
        _original.KeyDown += OnBoxKeyDown;
        _modified.KeyDown += OnBoxKeyDown;
        Loaded += OnLoaded;
        Lay();
    }

    /// <summary>Raised once the editor is loaded and its Options exist.</summary>
    public new event RoutedEventHandler Loading;
    public new event TypedEventHandler<CodeEditor, WebKeyEventArgs> KeyDown;
    public event TypedEventHandler<CodeEditor, Exception> InternalException;
    public event TypedEventHandler<CodeEditor, string> TextChanged;
    public event TypedEventHandler<CodeEditor, string> ModifiedTextChanged;
    public event PropertyChangedEventHandler PropertyChanged;

    public string Text { get => (string)GetValue(TextProperty); set => SetValue(TextProperty, value); }
    public string ModifiedText { get => (string)GetValue(ModifiedTextProperty); set => SetValue(ModifiedTextProperty, value); }
    public string CodeLanguage { get => (string)GetValue(CodeLanguageProperty); set => SetValue(CodeLanguageProperty, value); }
    public bool EnableDiffEditor { get => (bool)GetValue(EnableDiffEditorProperty); set => SetValue(EnableDiffEditorProperty, value); }
    public bool ReadOnly { get => (bool)GetValue(ReadOnlyProperty); set => SetValue(ReadOnlyProperty, value); }

    public StandaloneEditorConstructionOptions Options
    {
        get => _options;
        set
        {
            _options = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Options)));
        }
    }

    public LanguagesHelper Languages { get; }

    internal TextModel Model { get; }

    public ITextModel GetModel() => Model;

    /// <summary>The caret's line and column.</summary>
    public IAsyncOperation<Position> GetPositionAsync() => Task.FromResult(Model.PositionAt(_original.SelectionStart)).AsAsyncOperation();

    public IAsyncOperation<ContextKey> CreateContextKeyAsync(string key, bool defaultValue)
    {
        var contextKey = _contextKeys[key] = new ContextKey(key, defaultValue);
        return Task.FromResult(contextKey).AsAsyncOperation();
    }

    /// <summary>Runs handler when keybinding (KeyMod flags | KeyCode) is pressed and, if named, the context key is true.</summary>
    public IAsyncOperation<string> AddCommandAsync(int keybinding, CommandHandler handler, string context = null)
    {
        // The context key is looked up once, here, by exact name. A name not yet created by
        // CreateContextKeyAsync gives no condition, so the command then runs on every matching key
        // press. Monaco instead evaluates the context when the key is pressed and treats an unset
        // key as false.
        _commands.Add((keybinding, handler, context != null && _contextKeys.TryGetValue(context, out var key) ? key : null));
        return Task.FromResult($"command{_commands.Count}").AsAsyncOperation();
    }

    private static DependencyProperty Register(string name, Type type, object value) =>
        DependencyProperty.Register(name, type, typeof(CodeEditor), new PropertyMetadata(value, (d, e) => ((CodeEditor)d).OnChanged(e)));

    private static TextBox NewBox() => new()
    {
        AcceptsReturn = true,
        TextWrapping = TextWrapping.NoWrap,
        FontFamily = new FontFamily("Cascadia Mono,Consolas"),
        IsSpellCheckEnabled = false,
        HorizontalAlignment = HorizontalAlignment.Stretch,
        VerticalAlignment = VerticalAlignment.Stretch,
    };

    private void OnChanged(DependencyPropertyChangedEventArgs e)
    {
        if (e.Property == TextProperty)
        {
            if (_original.Text != Text)
                _original.Text = Text ?? string.Empty;
            TextChanged?.Invoke(this, Text);
        }
        else if (e.Property == ModifiedTextProperty)
        {
            if (_modified.Text != ModifiedText)
                _modified.Text = ModifiedText ?? string.Empty;
            ModifiedTextChanged?.Invoke(this, ModifiedText);
        }
        else if (e.Property == EnableDiffEditorProperty || e.Property == ReadOnlyProperty)
            Lay();
    }

    /// <summary>One box, or in diff mode the read-only original beside the modified text.</summary>
    private void Lay()
    {
        var grid = new Grid { ColumnSpacing = 4 };
        (_original.Parent as Grid)?.Children.Clear();
        grid.Children.Add(_original);
        _original.IsReadOnly = ReadOnly || EnableDiffEditor;
        if (EnableDiffEditor)
        {
            grid.ColumnDefinitions.Add(new ColumnDefinition());
            grid.ColumnDefinitions.Add(new ColumnDefinition());
            Grid.SetColumn(_modified, 1);
            grid.Children.Add(_modified);
            _modified.IsReadOnly = ReadOnly;
        }
        Content = grid;
    }

    private void OnLoaded(object sender, RoutedEventArgs e)
    {
        Options ??= new StandaloneEditorConstructionOptions { Language = CodeLanguage, Theme = ActualTheme == ElementTheme.Dark ? "vs-dark" : "vs" };
        Loading?.Invoke(this, e);
    }

    private void OnBoxKeyDown(object sender, KeyRoutedEventArgs e)
    {
        var ctrl = InputKeyboardSource.GetKeyStateForCurrentThread(VirtualKey.Control).HasFlag(CoreVirtualKeyStates.Down);
        var args = new WebKeyEventArgs(e.Key, ctrl);
        KeyDown?.Invoke(this, args);
        var keys = (int)e.Key | (ctrl ? KeyMod.CtrlCmd : 0);
        foreach (var (binding, handler, condition) in _commands.ToList())
        {
            if (binding != keys || condition is { Value: false })
                continue;
            args.Handled = true;
            try { handler([]); }
            catch (Exception ex) { InternalException?.Invoke(this, ex); }
        }
        e.Handled = args.Handled;
    }

    public void Dispose()
    {
        Loaded -= OnLoaded;
        _commands.Clear();
        _contextKeys.Clear();
        Languages.Clear();
    }

    public ValueTask DisposeAsync()
    {
        Dispose();
        return ValueTask.CompletedTask;
    }
}
