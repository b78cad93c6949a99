/*
 * A WinUI user control that exposes a bindable collection of key and string-list pairs and,
 * through FinaliseValues, finds the StringObservableListControl children under agvLists and calls
 * UpdateList on each of them.
 */
using BrilaTro.Common.Views;
using BrilaTro.Helpers;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Navigation;
using System.Collections.ObjectModel;
using BrilaTro.Helpers.Controls;

namespace BrilaTro.Common.Controls;

public sealed partial class MultiStringObservableListControl : BaseControl
{
    /// <summary>
    /// Registered with a null default, so ItemsSource stays null until a binding or a caller sets
    /// it.
    /// </summary>
    public static readonly DependencyProperty ItemsSourceProperty =
        DependencyProperty.Register(nameof(ItemsSource), typeof(ObservableCollection<StringListKeyValuePair>), typeof(MultiStringObservableListControl), new PropertyMetadata(null));

    public MultiStringObservableListControl()
    {
        InitializeComponent();
    }

    public ObservableCollection<StringListKeyValuePair> ItemsSource
    {
        get => (ObservableCollection<StringListKeyValuePair>)GetValue(ItemsSourceProperty);
        set => SetValue(ItemsSourceProperty, value);
    }

    public void FinaliseValues()
    {
        var stringLists = Tools.FindChildrenOfType<StringObservableListControl>(agvLists);

        // If the helper returns null, nothing is found and the method returns without updating
        // anything.
        if (stringLists == null) return;

        foreach (var stringList in stringLists)
        {
            stringList.UpdateList();
        }
    }
}
