/*
 * A WinUI control that lets the user check several members of the enum T in a flyout list and
 * shows the checked names as summary text on a button. The checked state lives in Options, and
 * Values, CombinedValues, Items and BaseValues are other bindable views of it, kept in step by
 * property-changed callbacks. Closing the flyout rebuilds Selection from the checked options and
 * assigns a new Values list. ValuesChanged then re-checks Options, refreshes Selection and, when
 * IsCombinedFlag is set, writes CombinedValues. SelectionChanged copies the checked keys as ints
 * into BaseValues and Items and raises SelectionsChanged.
 */
using BrilaTro.Helpers;
using DorsaFen;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace BrilaTro.Common.Controls;

public class EnumMultiSelectionControl<T> : ContentControl where T : Enum
{
    #region None
    public string None
    {
        get => (string)GetValue(NoneProperty);
        set => SetValue(NoneProperty, value);
    }

    /// <summary>
    /// The default placeholder is "&lt;None&gt;". When None changes, NoneChanged rebuilds Selection
    /// so the summary uses the new placeholder text.
    /// </summary>
    public static readonly DependencyProperty NoneProperty = DependencyProperty.Register("None", typeof(string), typeof(EnumMultiSelectionControl<T>), new PropertyMetadata("<None>", new PropertyChangedCallback(NoneChanged)));
    public static void NoneChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        EnumMultiSelectionControl<T>? ctrl = d as EnumMultiSelectionControl<T>;
        // A null new value is ignored, so the summary keeps its previous text.
        if (ctrl != null && e.NewValue is string opt)
            ctrl.Selection = ctrl.Options.GetCheckedInfo(opt);
    }
    #endregion

    #region Values
    public IList<T>? Values
    {
        get
        {
            object o = GetValue(ValuesProperty);
            return o as IList<T>;
        }
        set => SetValue(ValuesProperty, value);
    }

    public static readonly DependencyProperty ValuesProperty = DependencyProperty.Register("Values", typeof(IList<T>), typeof(EnumMultiSelectionControl<T>), new PropertyMetadata(null, new PropertyChangedCallback(ValuesChanged)));
    /// <summary>
    /// A list checks the matching options and refreshes the summary. Null or any non-list value
    /// unchecks every option and shows the None text instead.
    /// </summary>
    public static void ValuesChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        EnumMultiSelectionControl<T>? ctrl = d as EnumMultiSelectionControl<T>;
        if (ctrl == null) return;

        if (e.NewValue is IList<T> vals)
        {
            ctrl.Options.SetChecked(vals);
            ctrl.Selection = ctrl.Options.GetCheckedInfo(ctrl.None);
            // An empty list writes the default value to CombinedValues.
            if (ctrl.IsCombinedFlag)
                ctrl.CombinedValues = vals.Count > 0 ? vals.EnumCollectionToFlag() : default;
            return;
        }
        ctrl.Options.ClearChecked();
        ctrl.Selection = ctrl.None;
        if (ctrl.IsCombinedFlag) ctrl.CombinedValues = default;
    }
    #endregion

    #region CombinedValues
    public T CombinedValues
    {
        get
        {
            object o = GetValue(CombinedValuesProperty);
            return o is T val ? val : default;
        }
        set => SetValue(CombinedValuesProperty, value);
    }

    /// <summary>
    /// The metadata default is null, so the getter falls back to default(T) whenever the stored
    /// value is not a T.
    /// </summary>
    public static readonly DependencyProperty CombinedValuesProperty = DependencyProperty.Register("CombinedValues", typeof(T), typeof(EnumMultiSelectionControl<T>), new PropertyMetadata(null, new PropertyChangedCallback(CombinedValuesChanged)));
    public static void CombinedValuesChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is not EnumMultiSelectionControl<T> ctrl) return;
        if (e.NewValue is T vals)
        {
            // The flag value is expanded into its member list so it can be compared with the
            // current Values.
            List<T> valuesCheck = BrilaTro.Helpers.Tools.EnumsFlagsToList(vals);
            // Values is replaced only when the two sets differ in either direction or Values is
            // null. This stops the loop in which ValuesChanged writes CombinedValues back here:
            // when the expansion matches the list that produced it, nothing further is set.
            if (ctrl.Values == null || ctrl.Values.Any(v => !valuesCheck.Contains(v)) || valuesCheck.Any(v => !ctrl.Values.Contains(v)))
                ctrl.Values = valuesCheck;
        }
    }
    #endregion

    #region Items properties
    public IList<object>? Items
    {
        get
        {
            object o = GetValue(ItemsProperty);
            return o as IList<object>;
        }
        set => SetValue(ItemsProperty, value);
    }

    public static readonly DependencyProperty ItemsProperty = DependencyProperty.Register("Items", typeof(IList<object>), typeof(EnumMultiSelectionControl<T>), new PropertyMetadata(null, new PropertyChangedCallback(ItemsPropertyChanged)));
    /// <summary>
    /// Items accepts several shapes. An IList&lt;T&gt; goes straight to Values, and an
    /// IList&lt;int?&gt; is routed through BaseValues. Any other non-null object is converted with
    /// Utilities.CloneAs into an IList&lt;T&gt;, and null clears the selection.
    /// </summary>
    public static void ItemsPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        EnumMultiSelectionControl<T>? ctrl = d as EnumMultiSelectionControl<T>;
        if (ctrl == null) return;

        if (e.NewValue is IList<T> vals)
        {
            ctrl.Values = vals;
            if (ctrl.IsCombinedFlag)
                ctrl.CombinedValues = vals.EnumCollectionToFlag();
        }
        else if (e.NewValue is IList<int?> items)
        {
            // Null entries are dropped before assignment, for example {1, null, 4} becomes
            // BaseValues [1, 4], and BaseValuesChanged then parses those ints into enum members.
            ctrl.BaseValues = items.Where(i => i != null).ToList().ConvertAll(i => i!.Value);
        }
        else if (e.NewValue is not null)
        {
            IList<T>? vals1 = Utilities.CloneAs<IList<T>>(e.NewValue);
            ctrl.Values = vals1;
            if (ctrl.IsCombinedFlag)
                ctrl.CombinedValues = vals1.EnumCollectionToFlag();
        }
        else
        {
            ctrl.Values = null;
            if (ctrl.IsCombinedFlag)
                ctrl.CombinedValues = default;
        }
    }
    #endregion

    #region BaseValus properties
    public IList<int>? BaseValues
    {
        get
        {
            object o = GetValue(BaseValuesProperty);
            return o as IList<int>;
        }
        set => SetValue(BaseValuesProperty, value);
    }

    public static readonly DependencyProperty BaseValuesProperty = DependencyProperty.Register("BaseValues", typeof(IList<int>), typeof(EnumMultiSelectionControl<T>), new PropertyMetadata(null, new PropertyChangedCallback(BaseValuesChanged)));
    /// <summary>
    /// Each int is turned into its decimal text and parsed with Enum.Parse. A numeric string yields
    /// the enum value with that underlying number, so 2 becomes (T)2. If any parse throws, the
    /// empty catch leaves Values and CombinedValues as they were.
    /// </summary>
    public static void BaseValuesChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        EnumMultiSelectionControl<T>? ctrl = d as EnumMultiSelectionControl<T>;
        if (ctrl == null) return;

        if (e.NewValue is IList<int> vals)
        {
            try
            {
                List<T> nwvals = [.. vals.Select(f => (T)Enum.Parse(typeof(T), $"{f}"))];
                ctrl.Values = nwvals;
                if (ctrl.IsCombinedFlag)
                    ctrl.CombinedValues = nwvals.EnumCollectionToFlag();
            }
            catch { }
        }
        else
        {
            ctrl.Values = null;
            if (ctrl.IsCombinedFlag)
                ctrl.CombinedValues = default;
        }
    }
    #endregion

    #region Options
    /// <summary>
    /// SelectionsChanged is raised from SelectionChanged with the whole Options list, checked and
    /// unchecked entries alike.
    /// </summary>
    public delegate void SelectionsChangedEventHandler(List<KeyValueCheckPair<T, string>> selection);
    public event SelectionsChangedEventHandler? SelectionsChanged;
    /// <summary>
    /// The list is bound one-way as the ListView's ItemsSource. Each entry pairs an enum Key with
    /// its display Value and a checked flag.
    /// </summary>
    public List<KeyValueCheckPair<T, string>> Options
    {
        get => (List<KeyValueCheckPair<T, string>>)GetValue(OptionsProperty);
        set => SetValue(OptionsProperty, value);
    }
    /// <summary>
    /// Checks are cleared before Values is applied, so a newly assigned list never keeps checks
    /// from an earlier selection. The summary text is then rebuilt from the result.
    /// </summary>
    public void Init(List<KeyValueCheckPair<T, string>> options)
    {
        if (options == null)
            return;
        options.ClearChecked();
        options.SetChecked(Values);
        Selection = options.GetCheckedInfo(None);
    }
    public static readonly DependencyProperty OptionsProperty = DependencyProperty.Register("Options", typeof(List<KeyValueCheckPair<T, string>>), typeof(EnumMultiSelectionControl<T>), new PropertyMetadata(null, new PropertyChangedCallback(OptionsChanged)));
    public static void OptionsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        EnumMultiSelectionControl<T>? ctrl = d as EnumMultiSelectionControl<T>;
        if (ctrl != null && e.NewValue is List<KeyValueCheckPair<T, string>> options)
            ctrl.Init(options);
    }
    #endregion

    #region Label
    public string Label
    {
        get => (string)GetValue(LabelProperty);
        set => SetValue(LabelProperty, value);
    }
    public static readonly DependencyProperty LabelProperty = DependencyProperty.Register("Label", typeof(string), typeof(EnumMultiSelectionControl<T>), new PropertyMetadata(null, new PropertyChangedCallback(LabelChanged)));
    public static void LabelChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        EnumMultiSelectionControl<T>? ctrl = d as EnumMultiSelectionControl<T>;
        if (ctrl != null && e.NewValue is string label)
            ctrl.label.Text = label;
    }
    #endregion

    #region Selection
    public string Selection
    {
        get => (string)GetValue(SelectionProperty);
        set => SetValue(SelectionProperty, value);
    }
    public static readonly DependencyProperty SelectionProperty = DependencyProperty.Register("Selection", typeof(string), typeof(EnumMultiSelectionControl<T>), new PropertyMetadata(null, new PropertyChangedCallback(SelectionChanged)));
    /// <summary>
    /// Shows the summary text, or the None text when the value is null. It then mirrors the checked
    /// keys into BaseValues and Items.
    /// </summary>
    public static void SelectionChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        EnumMultiSelectionControl<T>? ctrl = d as EnumMultiSelectionControl<T>;
        if (ctrl != null)
        {
            if (e.NewValue is string selection)
                ctrl.selection.Text = selection;
            else
                ctrl.selection.Text = ctrl.None;

            if (ctrl.BaseValues != null)
            {
                // Enum keys become their underlying ints, so checked members with values 2 and 8
                // give [2, 8].
                List<int> checks = ctrl.Options.GetChecked().ToList().ConvertAll(c => Convert.ToInt32(c.Key));
                // The existing list is cleared and refilled in place rather than replaced. Bound
                // collections therefore keep their identity, and BaseValuesChanged is not raised
                // by the mutation.
                ctrl.BaseValues.Clear();
                foreach (int itm in checks)
                    ctrl.BaseValues.Add(itm);
            }

            if (ctrl.Items != null)
            {
                List<int> checks = ctrl.Options.GetChecked().ToList().ConvertAll(c => Convert.ToInt32(c.Key));
                ctrl.Items.Clear();
                foreach (int itm in checks)
                    ctrl.Items.Add(itm);
            }

            ctrl.SelectionsChanged?.Invoke(ctrl.Options);
        }
    }
    #endregion

    #region IsCombinedFlag
    /// <summary>
    /// False by default. When true, every path that assigns Values also writes the OR-combined flag
    /// value into CombinedValues.
    /// </summary>
    public bool IsCombinedFlag
    {
        get => (bool)GetValue(IsCombinedFlagProperty);
        set => SetValue(IsCombinedFlagProperty, value);
    }
    public static readonly DependencyProperty IsCombinedFlagProperty = DependencyProperty.Register("IsCombinedFlag", typeof(bool), typeof(EnumMultiSelectionControl<T>), new PropertyMetadata(false));
    #endregion

    #region BorderBrush
    /// <summary>
    /// BorderBrush is inherited from Control, so the constructor hooks this with
    /// RegisterPropertyChangedCallback to forward changes to the inner button.
    /// </summary>
    public static void BorderBrushPropertyChanged(DependencyObject d, DependencyProperty dp)
    {
        EnumMultiSelectionControl<T>? ctrl = d as EnumMultiSelectionControl<T>;
        if (ctrl != null)
        {
            ctrl.SetBorderBrush();
        }
    }

    public void SetBorderBrush()
    {
        // Returns without doing anything if the inner button has not been created yet.
        if (button is null) return;

        button.BorderBrush = BorderBrush;
    }
    #endregion
    private readonly Button button;
    internal readonly TextBlock label;
    internal readonly TextBlock selection;
    private readonly Flyout flyout;
    internal readonly ListView listview;

    /// <summary>
    /// Resource dictionary holding the item template used for each option row.
    /// </summary>
    private static Uri resdictyuri = new("ms-appx:///BrilaTro.UI.WinUI.Common/Styles/RDEnumFlags.xaml", UriKind.RelativeOrAbsolute);

    public EnumMultiSelectionControl()
    {
        RequestedTheme = Tools.ActualTheme;
        Background = Application.Current.Resources["ComboBoxBackground"] as SolidColorBrush;
        label = new TextBlock() { Text = "Options:", TextWrapping = TextWrapping.Wrap };
        // At construction None still holds its default, so the summary starts as "<None>".
        selection = new TextBlock()
        {
            Text = this.None,
            Margin = new Thickness(5, 0, 0, 0),
            TextWrapping = TextWrapping.Wrap
        };

        // MaxWidth is copied once here, and later changes to the control's MaxWidth do not reach
        // this grid.
        Grid labelGrid = new() { MaxWidth = MaxWidth };
        labelGrid.ColumnDefinitions.Add(new() { Width = new(1, GridUnitType.Auto) });
        labelGrid.ColumnDefinitions.Add(new() { Width = new(1, GridUnitType.Star) });
        Grid.SetColumn(label, 0);
        Grid.SetColumn(selection, 1);
        labelGrid.Children.Add(label);
        labelGrid.Children.Add(selection);

        listview = new();
        listview.Name = "lstOptions";
        listview.ItemTemplate = Tools.GetResourceDictionaryValue<DataTemplate>(resdictyuri, "EnumFlagsItemTemplate");
        // Source is the control itself, so assigning a new Options list refreshes the rows.
        listview.SetBinding(ListView.ItemsSourceProperty, new Binding() { Path = new PropertyPath("Options"), Source = this, Mode = BindingMode.OneWay });

        flyout = new()
        {
            Content = listview,
        };

        // The Closed handler is attached only at run time, so the designer never rewrites
        // Selection or Values.
        if (!Windows.ApplicationModel.DesignMode.DesignModeEnabled)
        {
            flyout.Closed += (s, e) => 
            {
                // Selection is updated before Values, so BaseValues and Items are refreshed first.
                // ValuesChanged then recomputes the same summary.
                this.Selection = Options.GetCheckedInfo(None);
                // Keeps an ObservableCollection only when the current Values is exactly that type,
                // and otherwise assigns a List. In both cases a new object is assigned, so
                // ValuesChanged always runs.
                if (Values != null && Values.GetType() == typeof(ObservableCollection<T>))
                    Values = Options.GetChecked().Select(kvp => kvp.Key).ToObservableCollection();
                else
                    Values = Options.GetChecked().Select(kvp => kvp.Key).ToList();
            };
        }

        SolidColorBrush themeDDBrush = Tools.GetResource<SolidColorBrush>("ThemeDropdownColor");
        button = new()
        {
            Background = Application.Current.Resources["ComboBoxBackground"] as SolidColorBrush,
            BorderBrush = BorderBrush ?? themeDDBrush,
            BorderThickness = new(1),
            Content = labelGrid,
            Flyout = flyout
        };
        Content = button;

        // Runs after the button exists. Assigning Options triggers OptionsChanged and Init, which
        // checks against Values and builds the first summary. Options are sorted by display text.
        Options = Utilities.GetEnumKeyValues<T>().OrderBy(o => o.Value).ToList();

        RegisterPropertyChangedCallback(ContentControl.BorderBrushProperty, EnumMultiSelectionControl<T>.BorderBrushPropertyChanged);
    }
}
