using System;
using System.Collections.Generic;
using System.Linq;
using BrilaTro.Common.Controls;
using BrilaTro.Core.Views;
using BrilaTro.UI.Models;
using BrilaTro.UI.Views;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace BrilaTro.UI.Views;

[ObservableObject]
public partial class DocumentsResultsBladeItemControl : CoreBladeItem, IDisposable
{
    public DocumentsResultsBladeItemControl()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Generated as the observable FilteredData property; it holds a separate list built from
    /// Field.Children, not the collection itself.
    /// </summary>
    [ObservableProperty] private List<FieldInfoHierarchy>? filteredData;

    public static readonly DependencyProperty FieldProperty =
        DependencyProperty.Register(nameof(FieldProperty), typeof(FieldInfoHierarchy), typeof(DocumentsResultsBladeItemControl),
            new PropertyMetadata(null, OnFieldPropertyChanged));

    public static readonly DependencyProperty ParameterConfigureCommandProperty =
        DependencyProperty.Register(nameof(ParameterConfigureCommand), typeof(IRelayCommand<FieldInfoHierarchy>),
            typeof(DocumentsResultsBladeItemControl), new PropertyMetadata(null));

    public static readonly DependencyProperty ParameterRefreshCommandProperty =
        DependencyProperty.Register(nameof(ParameterRefreshCommand), typeof(IRelayCommand<FieldInfoHierarchy>),
            typeof(DocumentsResultsBladeItemControl), new PropertyMetadata(null));

    public static readonly DependencyProperty ViewChildrenCommandProperty =
        DependencyProperty.Register(nameof(ViewChildrenCommand), typeof(IRelayCommand<FieldInfoHierarchy>),
            typeof(DocumentsResultsBladeItemControl), new PropertyMetadata(null));

    public static readonly DependencyProperty ShowHiddenProperty =
        DependencyProperty.Register(nameof(ShowHidden), typeof(bool),
            typeof(DocumentsResultsBladeItemControl), new PropertyMetadata(false));

    public static readonly DependencyProperty IsBusyProperty =
        DependencyProperty.Register(nameof(IsBusy), typeof(bool),
            typeof(DocumentsResultsBladeItemControl), new PropertyMetadata(false));

    public FieldInfoHierarchy? Field
    {
        get => (FieldInfoHierarchy)GetValue(FieldProperty);
        set => SetValue(FieldProperty, value);
    }

    public IRelayCommand<FieldInfoHierarchy> ParameterConfigureCommand
    {
        get => (IRelayCommand<FieldInfoHierarchy>)GetValue(ParameterConfigureCommandProperty);
        set => SetValue(ParameterConfigureCommandProperty, value);
    }

    public IRelayCommand<FieldInfoHierarchy> ParameterRefreshCommand
    {
        get => (IRelayCommand<FieldInfoHierarchy>)GetValue(ParameterRefreshCommandProperty);
        set => SetValue(ParameterRefreshCommandProperty, value);
    }

    public IRelayCommand<FieldInfoHierarchy> ViewChildrenCommand
    {
        get => (IRelayCommand<FieldInfoHierarchy>)GetValue(ViewChildrenCommandProperty);
        set => SetValue(ViewChildrenCommandProperty, value);
    }

    public bool ShowHidden
    {
        get => (bool)GetValue(ShowHiddenProperty);
        set => SetValue(ShowHiddenProperty, value);
    }

    public bool IsBusy
    {
        get => (bool)GetValue(IsBusyProperty);
        set => SetValue(IsBusyProperty, value);
    }

    /// <summary>
    /// Only a non-null FieldInfoHierarchy triggers a refresh, so setting Field to null (as Dispose
    /// does) leaves FilteredData as it was.
    /// </summary>
    public static void OnFieldPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is DocumentsResultsBladeItemControl control)
            if (e.NewValue is FieldInfoHierarchy field)
                control.SetFilteredData(field?.Children);
    }

    /// <summary>
    /// ToList builds a new list, so FilteredData does not follow later changes to the source
    /// collection; callers must refresh through UpdateFilteredData.
    /// </summary>
    private void SetFilteredData(ICollection<FieldInfoHierarchy> data)
    {
        FilteredData = data.ToList();
    }

    /// <summary>
    /// Re-takes the snapshot from the current Field's Children and does nothing when Field is null.
    /// </summary>
    public void UpdateFilteredData()
    {
        if (Field == null) return;
        SetFilteredData(Field.Children);
    }

    /// <summary>
    /// Releases the result controls first, then clears Field, the list and the commands.
    /// </summary>
    public void Dispose()
    {
        if (lstResults?.Items?.Count > 0)
            foreach (var item in lstResults.Items.OfType<DocumentsResultsControl>())
                item.DisposeAsync();
        // The change callback ignores null, so FilteredData must be cleared below rather than by
        // this assignment.
        Field = null;
        // Empties the list before dropping the reference, so a binding still holding this list
        // instance sees no items.
        FilteredData?.Clear();
        FilteredData = null;
        ParameterConfigureCommand = null;
        ParameterRefreshCommand = null;
        ViewChildrenCommand = null;
    }
}
