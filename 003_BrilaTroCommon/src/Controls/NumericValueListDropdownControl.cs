/*
 * Builds its whole UI in code: a drop-down button whose flyout holds a number box and an Add
 * button above a list of removable values. Values is the shared state that the commands change.
 * UpdateText rebuilds both the button caption and the list rows whenever Values, its items, Label
 * or Decimals change. OnValuesChanged moves the CollectionChanged subscription from the old
 * collection to the new one, so edits made elsewhere also refresh the display.
 */
using System.Collections.ObjectModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;

namespace BrilaTro.Common.Controls;

/// <summary>
/// Edits a list of numbers: a drop-down button shows the values, its flyout holds a number box to type a value
/// (Value, limited by Maximum and rounded to Decimals, changed by Step) that the Add button appends to Values, and
/// the list of values, each with a button that removes it.
/// </summary>
public sealed partial class NumericValueListDropdownControl : ContentControl
{
    public static readonly DependencyProperty ValuesProperty = DependencyProperty.Register(nameof(Values),
        typeof(ObservableCollection<double>), typeof(NumericValueListDropdownControl), new PropertyMetadata(null, OnValuesChanged));

    public static readonly DependencyProperty LabelProperty = DependencyProperty.Register(nameof(Label),
        typeof(string), typeof(NumericValueListDropdownControl), new PropertyMetadata(null, (d, e) => ((NumericValueListDropdownControl)d).UpdateText()));

    public static readonly DependencyProperty ValueProperty = DependencyProperty.Register(nameof(Value),
        typeof(double), typeof(NumericValueListDropdownControl), new PropertyMetadata(0d));

    public static readonly DependencyProperty StepProperty = DependencyProperty.Register(nameof(Step),
        typeof(double), typeof(NumericValueListDropdownControl), new PropertyMetadata(1d));

    public static readonly DependencyProperty DecimalsProperty = DependencyProperty.Register(nameof(Decimals),
        typeof(int), typeof(NumericValueListDropdownControl), new PropertyMetadata(2, (d, e) => ((NumericValueListDropdownControl)d).UpdateText()));

    public static readonly DependencyProperty MaximumProperty = DependencyProperty.Register(nameof(Maximum),
        typeof(double), typeof(NumericValueListDropdownControl), new PropertyMetadata(double.MaxValue));

    private readonly DropDownButton _button = new();
    /// <summary>
    /// Capped at 240 pixels so a long list scrolls inside the flyout instead of stretching it.
    /// </summary>
    private readonly ListView _list = new() { SelectionMode = ListViewSelectionMode.None, MaxHeight = 240 };

    public NumericValueListDropdownControl()
    {
        // Created before the UI, because the Add button and, through UpdateText, every delete
        // button read these properties.
        AddValueCommand = new RelayCommand(AddValue);
        RemoveValueCommand = new RelayCommand<double>(RemoveValue);

        // Minimum is set to double.MinValue, so only Maximum limits input; the bindings use this
        // control as Source and so work whatever the DataContext is.
        var numberBox = new NumberBox { SpinButtonPlacementMode = NumberBoxSpinButtonPlacementMode.Compact, Minimum = double.MinValue };
        numberBox.SetBinding(NumberBox.ValueProperty, new Binding { Source = this, Path = new PropertyPath(nameof(Value)), Mode = BindingMode.TwoWay });
        numberBox.SetBinding(NumberBox.SmallChangeProperty, new Binding { Source = this, Path = new PropertyPath(nameof(Step)) });
        numberBox.SetBinding(NumberBox.MaximumProperty, new Binding { Source = this, Path = new PropertyPath(nameof(Maximum)) });
        var add = new Button { Content = "Add", Command = AddValueCommand, Margin = new Thickness(5, 0, 0, 0) };
        var entry = new StackPanel { Orientation = Orientation.Horizontal };
        entry.Children.Add(numberBox);
        entry.Children.Add(add);
        var panel = new StackPanel { Spacing = 5 };
        panel.Children.Add(entry);
        panel.Children.Add(_list);
        _button.Flyout = new Flyout { Content = panel };
        Content = _button;
        // Gives the initial caption "<None>" (or "Label: <None>"), since Values starts null and
        // its callback has not run.
        UpdateText();
    }

    public ObservableCollection<double> Values
    {
        get => (ObservableCollection<double>)GetValue(ValuesProperty);
        set => SetValue(ValuesProperty, value);
    }

    public string Label
    {
        get => (string)GetValue(LabelProperty);
        set => SetValue(LabelProperty, value);
    }

    /// <summary>
    /// The value the Add command appends.
    /// </summary>
    public double Value
    {
        get => (double)GetValue(ValueProperty);
        set => SetValue(ValueProperty, value);
    }

    public double Step
    {
        get => (double)GetValue(StepProperty);
        set => SetValue(StepProperty, value);
    }

    /// <summary>
    /// Added values are rounded to this many decimals, and shown with them.
    /// </summary>
    public int Decimals
    {
        get => (int)GetValue(DecimalsProperty);
        set => SetValue(DecimalsProperty, value);
    }

    public double Maximum
    {
        get => (double)GetValue(MaximumProperty);
        set => SetValue(MaximumProperty, value);
    }

    public IRelayCommand AddValueCommand { get; }

    public IRelayCommand<double> RemoveValueCommand { get; }

    /// <summary>
    /// Appends Value, capped at Maximum and rounded to Decimals; a list is created when Values is null. NaN (an
    /// empty number box) adds nothing.
    /// </summary>
    private void AddValue()
    {
        if (double.IsNaN(Value))
            return;
        // Assigning through the property runs OnValuesChanged, which subscribes to the new list
        // before Add, so the Add below refreshes the text.
        Values ??= new ObservableCollection<double>();
        // Caps first, then rounds: Value 12.3456 with Maximum 10 and Decimals 2 adds 10, and with
        // Maximum 100 it adds 12.35. Decimals is clamped to 0–15 because Math.Round rejects other
        // digit counts.
        Values.Add(Math.Round(Math.Min(Value, Maximum), Math.Clamp(Decimals, 0, 15)));
    }

    /// <summary>
    /// Removes only the first equal entry, so of two 1.5 values one stays; the parameter is the
    /// stored double itself, so the match is exact.
    /// </summary>
    private void RemoveValue(double value) => Values?.Remove(value);

    private static void OnValuesChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        var control = (NumericValueListDropdownControl)d;
        if (e.OldValue is ObservableCollection<double> oldValues)
            oldValues.CollectionChanged -= control.Values_CollectionChanged;
        if (e.NewValue is ObservableCollection<double> newValues)
            newValues.CollectionChanged += control.Values_CollectionChanged;
        control.UpdateText();
    }

    private void Values_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e) => UpdateText();

    /// <summary>
    /// Decimals 2 shows 3 as "3.00"; the current culture picks the decimal separator.
    /// </summary>
    private string Format(double value) => value.ToString("F" + Math.Clamp(Decimals, 0, 15));

    private void UpdateText()
    {
        // For example, Label "Sizes" with values 1 and 2.5 at Decimals 2 reads "Sizes: 1.00,
        // 2.50".
        var text = Values?.Count > 0 ? string.Join(", ", Values.Select(Format)) : "<None>";
        _button.Content = string.IsNullOrEmpty(Label) ? text : $"{Label}: {text}";
        // Rows are rebuilt from scratch on every change, and each delete button carries its own
        // value as CommandParameter.
        _list.Items.Clear();
        foreach (var value in Values ?? [])
        {
            var row = new StackPanel { Orientation = Orientation.Horizontal, Spacing = 5 };
            row.Children.Add(new TextBlock { Text = Format(value), VerticalAlignment = VerticalAlignment.Center, MinWidth = 80 });
            row.Children.Add(new Button { Content = new SymbolIcon(Symbol.Delete), Command = RemoveValueCommand, CommandParameter = value });
            _list.Items.Add(row);
        }
    }
}
