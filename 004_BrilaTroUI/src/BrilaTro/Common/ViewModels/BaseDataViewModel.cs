/*
 * Extends the selection view model with state for a list screen: a fully loaded observable
 * collection, an incrementally loaded list, delete and undelete commands, and flags. Only Data and
 * IncrementalData raise change notifications, through SetProperty. T must be a class with a
 * parameterless constructor that reports its own property changes.
 */
using BrilaTro.Common.Models;
using BrilaTro.Common.Services;
using BrilaTro.Core.Extensions;
using BrilaTro.Core.Services;
using BrilaTro.Core.ViewModels;
using BrilaTro.UI.Extensions;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Syncfusion.UI.Xaml.DataGrid;
using Syncfusion.UI.Xaml.DataGrid.Cells;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace BrilaTro.Common.ViewModels;

public partial class BaseDataViewModel<T,P>:BaseSelectedViewModel<T,P>
where T:class, INotifyPropertyChanged, new()
where P:BaseNavigationParameter
{
    public IRelayCommand? DeleteCommand { get; protected set; }

    public IRelayCommand? UndeleteCommand { get; protected set; }

    public ObservableCollection<T>? Data
    {
        get => field;
        set => SetProperty(ref field, value);
    }

    /// <summary>
    /// A plain auto-property, so changing it raises no notification and bindings keep the value
    /// they first read.
    /// </summary>
    public int DataFetchSize { get; set; }

    public IncrementalList<T>? IncrementalData
    {
        get => field;
        set => SetProperty(ref field, value);
    }

    public bool AutoTriggerSelectedItemOnDataSet { get; set; }

    /// <summary>
    /// Only this class and subclasses can set it, and setting it notifies nobody.
    /// </summary>
    public bool AnyChecked { get; protected set; }

    public bool RebindChildrenOnChanged { get; protected set; }

    public string? BindChildrenName { get; protected set; }
}
