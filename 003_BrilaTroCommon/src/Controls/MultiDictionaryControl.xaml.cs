/*
 * Manages a bound collection of named string dictionaries. The flyout adds a new empty dictionary
 * under the typed name, the remove command deletes one, and FinaliseValues calls UpdateDictionary
 * on each DictionaryControl found under agvLists. When ItemsSource is replaced, its changed
 * callback moves the CollectionChanged handler from the old collection to the new one. Each
 * collection change then raises a property-change notification for ItemsSource.
 */
using BrilaTro.Common.Views;
using BrilaTro.Helpers;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.UI.Xaml;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;

namespace BrilaTro.Common.Controls;

public partial class MultiDictionaryControl : BaseControl
{
  [ObservableProperty]
  private string newDictionaryName;

  public RelayCommand<StringDictionaryKeyValuePair> RemoveDictionaryCommand { get; }

  public MultiDictionaryControl()
  {
    this.InitializeComponent();

    this.RemoveDictionaryCommand = new RelayCommand<StringDictionaryKeyValuePair>(RemoveDictionaryAction);
  }

  public static readonly DependencyProperty ItemsSourceProperty =
    DependencyProperty.Register(nameof(ItemsSource), typeof(ObservableCollection<StringDictionaryKeyValuePair>), typeof(MultiDictionaryControl),
    new PropertyMetadata(null, ItemsSourcePropertyChanged));

  public ObservableCollection<StringDictionaryKeyValuePair> ItemsSource
  {
    get { return (ObservableCollection<StringDictionaryKeyValuePair>)GetValue(ItemsSourceProperty); }
    set { SetValue(ItemsSourceProperty, value); }
  }

  private static void ItemsSourcePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
  {
    if (d is not MultiDictionaryControl control)
      return;

    // Unhooking the replaced collection stops its later changes from refreshing this control.
    if (e.OldValue is ObservableCollection<StringDictionaryKeyValuePair> oldCollection)
      control.RemoveEvents(oldCollection);

    if (e.NewValue is ObservableCollection<StringDictionaryKeyValuePair> newCollection)
    {
      control.UpdateDictionaryVisibility(newCollection);
      control.AddEvents(newCollection);
    }
    else
      control.UpdateDictionaryVisibility(null);
  }

  private void RemoveEvents(ObservableCollection<StringDictionaryKeyValuePair> itemsSource)
  {
    itemsSource.CollectionChanged -= ItemsSource_CollectionChanged;
  }

  private void AddEvents(ObservableCollection<StringDictionaryKeyValuePair> itemsSource)
  {
    itemsSource.CollectionChanged += ItemsSource_CollectionChanged;
  }

  private void ItemsSource_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
  {
    UpdateDictionaryVisibility(ItemsSource);
  }

  /// <summary>
  /// Raises a change notification for ItemsSource so bindings on it re-evaluate, for example after
  /// an add or a remove.
  /// </summary>
  public void UpdateDictionaryVisibility(ObservableCollection<StringDictionaryKeyValuePair> itemsSource)
  {
    OnPropertyChanged(nameof(ItemsSource));
  }

  public void FinaliseValues()
  {
    var children = Tools.FindChildrenOfType<DictionaryControl>(agvLists);
    // A null result means nothing is updated.
    if (children == null)
      return;

    foreach (var child in children)
      child.UpdateDictionary();
  }

  private void flyoutNewColumn_PrimaryButtonClicked(object sender, RoutedEventArgs args)
  {
    if (ItemsSource == null)
      return;

    // Adding fires CollectionChanged, which re-raises the ItemsSource notification. The name is
    // not checked, so an empty or repeated name is added as it stands.
    ItemsSource.Add(new StringDictionaryKeyValuePair(NewDictionaryName, new Dictionary<string, string>()));

    // Clearing the name resets the flyout input for the next entry, as the secondary button also
    // does.
    NewDictionaryName = string.Empty;
  }

  private void flyoutNewColumn_SecondaryButtonClicked(object sender, RoutedEventArgs args)
  {
    NewDictionaryName = string.Empty;
  }

  private void RemoveDictionaryAction(StringDictionaryKeyValuePair record)
  {
    if (record == null)
      return;

    // Removing a record that is not in the collection does nothing and raises no change event.
    ItemsSource?.Remove(record);
  }
}
