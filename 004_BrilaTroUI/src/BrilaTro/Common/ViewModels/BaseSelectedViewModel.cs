/*
 * Holds the current and previous single selection, a multi-selection collection, and callbacks
 * that take an item, which may be null. The flag ProcessSelectedItemsCollectionChanged subscribes
 * its handler to whichever SelectedItems collection exists when the flag is set. So SelectedItems
 * must be assigned before the flag is turned on, and a collection assigned later is not
 * subscribed.
 */
using BrilaTro.Common.Models;
using BrilaTro.Common.Services;
using BrilaTro.Core.Extensions;
using BrilaTro.Core.Services;
using BrilaTro.Core.ViewModels;
using CommunityToolkit.Mvvm.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;
using Syncfusion.Data.Extensions;
using Syncfusion.UI.Xaml.DataGrid;
using Syncfusion.UI.Xaml.DataGrid.Cells;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace BrilaTro.Common.ViewModels;

public partial class BaseSelectedViewModel<T,P>:BaseNavigationViewModel<P>
where T:class, INotifyPropertyChanged
where P:BaseNavigationParameter
{


    public T? PrevSelectedItem
    {
        get => field;
        set => SetProperty(ref field, value);
    }

    public T? SelectedItem
    {
        get => field;
        set => SetProperty(ref field, value);
    }

    public ObservableCollection<T>? SelectedItems 
    {
        get => field; 
        set => SetProperty(ref field, value); 
    }

    public bool ProcessSelectedItemsCollectionChanged
    {
        get => field;
        set
        {
            field = value;
            // Each true assignment adds one more subscription, so setting true twice makes the
            // handler run twice per change.
            if (value)
            {
                // When SelectedItems is null, the null-conditional skips the subscription while
                // the flag still reads true.
                SelectedItems?.CollectionChanged += SelectedItems_CollectionChanged!;
            }
            else
            { 
                // Removing a handler that was never attached leaves the event unchanged, so
                // setting false first is harmless.
                SelectedItems?.CollectionChanged -= SelectedItems_CollectionChanged!;
            }
        }
    }

    public bool FilterSelectedItemChanges { get; set; }

    public Action<T?>? Completed { get; set; }

    public Action<T?>? Cancelled { get; set; }


}
