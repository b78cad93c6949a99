/*
 * Edits a bound list of strings from a text box. Pressing Enter appends the typed text to the
 * Values collection, and the commands add or remove an entry. Values, Label and ValueText are
 * dependency properties, so they can be bound from XAML. The synchronous wrappers pass the async
 * method's task and AddError to Utilities.Await.
 */
using BrilaTro.Common.Views;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using DorsaFen;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;

namespace BrilaTro.Common.Controls;

public sealed partial class StringObservableListDropdownControl : BaseControl
{
    /// <summary>
    /// The control changes this collection in place rather than replacing it, so anything holding
    /// the same ObservableCollection sees each add and remove through its change notifications.
    /// </summary>
    public static readonly DependencyProperty ValuesProperty = DependencyProperty.Register(
        nameof(Values),
        typeof(ObservableCollection<string>),
        typeof(StringObservableListDropdownControl),
        new PropertyMetadata(null, ValuesChanged));

    public static readonly DependencyProperty LabelProperty = DependencyProperty.Register(
        nameof(Label),
        typeof(string),
        typeof(StringObservableListDropdownControl),
        new PropertyMetadata(null, LabelChanged));

    /// <summary>
    /// Holds the text being typed; a successful add resets it to an empty string.
    /// </summary>
    public static readonly DependencyProperty ValueTextProperty = DependencyProperty.Register(
        nameof(ValueText),
        typeof(string),
        typeof(StringObservableListDropdownControl),
        new PropertyMetadata(null, ValueTextChanged));

    public StringObservableListDropdownControl()
    {
        Initialize(InitializeComponent);

        // These wrap the async methods so XAML can bind them, with the command parameter as the
        // string to add or remove.
        AddStringCommand = new AsyncRelayCommand<string>(AddStringToListAsync);
        RemoveStringCommand = new AsyncRelayCommand<string>(RemoveStringFromListAsync);
    }

    public AsyncRelayCommand<string> AddStringCommand { get; }
    public AsyncRelayCommand<string> RemoveStringCommand { get; }

    public ObservableCollection<string>? Values
    {
        get => GetValue(ValuesProperty) as ObservableCollection<string>;
        set => SetValue(ValuesProperty, value);
    }

    public static void ValuesChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is StringObservableListDropdownControl sender && e.NewValue is ObservableCollection<string> newValue)
        {
        }
    }

    public string Label
    {
        get => (string)GetValue(LabelProperty);
        set => SetValue(LabelProperty, value);
    }

    public static void LabelChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is StringObservableListDropdownControl sender && e.NewValue is string newValue)
        {
        }
    }

    public string ValueText
    {
        get => (string)GetValue(ValueTextProperty);
        set => SetValue(ValueTextProperty, value);
    }

    public static void ValueTextChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is StringObservableListDropdownControl sender && e.NewValue is string newString)
        {
        }
    }

    public void AddStringToList(string value) => Utilities.Await(AddStringToListAsync(value), AddError);

    public async Task AddStringToListAsync(string? value)
    {
        // Null or empty input is ignored, so Enter on an empty box adds nothing; " " is still
        // added because only IsNullOrEmpty is checked.
        if (string.IsNullOrEmpty(value))
            return;

        // Add does not check for an existing entry, so adding "a" twice gives two entries.
        Values.Add(value);
        ValueText = string.Empty; // Reset the input box for a smoother UI experience
        // Awaiting an already completed task keeps the method async without doing any real
        // asynchronous work.
        await Task.FromResult(true);
    }

    public void RemoveStringFromList(string value) => Utilities.Await(RemoveStringFromListAsync(value), AddError);

    public async Task RemoveStringFromListAsync(string? value)
    {
        if (string.IsNullOrEmpty(value))
            return;

        // Remove drops only the first matching entry and does nothing if the string is absent.
        Values.Remove(value);
        await Task.FromResult(true);
    }

    public void TextBox_PreviewKeyDown(object sender, KeyRoutedEventArgs e)
    {
        // For example, typing "abc" and pressing Enter appends "abc" and empties the box; other
        // keys are ignored.
        if (e.Key == Windows.System.VirtualKey.Enter)
        {
            AddStringToList(ValueText);
        }
    }
}
