/*
 * A grid template column that keeps a copy of each row in its data grid's items source, so edits
 * can be set against the values the rows had when the source was loaded. Setup needs the column to
 * be attached to a grid; it runs from the constructor and again when a cell's panel loads, until a
 * copy exists. The copy is rebuilt whenever the grid's items source changes. Accept, discard and
 * delete events are declared, and a dependency property shows or collapses the delete button.
 */
using System.Collections.Generic;
using System.Dynamic;
using BrilaTro.Helpers;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Syncfusion.UI.Xaml.DataGrid;
using Syncfusion.UI.Xaml.DataGrid.Renderers;
using BrilaTro.Common.Models;



namespace BrilaTro.Common.Controls;

public sealed partial class GridRowDynamicChangesColumn : BrilaTroGridTemplateColumn
{
    #region DependencyProperties

    public GridRowDynamicChangesColumn()
    {
        InitializeComponent();
        InitializeEvents();
    }

    /// <summary>
    /// Null until the first successful copy; StackPanel_Loaded treats null as "setup not done yet".
    /// </summary>
    private IList<object> _originalValues;

    public event AcceptClickedEventHandler AcceptClicked;
    public event DiscardClickedEventHandler DiscardClicked;
    public event DeleteClickedEventHandler DeleteClicked;

    public SolidColorBrush SelectionForeground { get; set; }

    private void StackPanel_Loaded(object sender, RoutedEventArgs e)
    {
        // If the items source never yields a copy, setup is retried on each load.
        if (_originalValues == null) InitializeEvents();
    }
    #endregion

    #region Private Methods
    private void InitializeEvents()
    {
        // Without a grid yet, no handlers are hooked and no snapshot is taken; the call is
        // repeated when a cell of this column loads.
        if (this.DataGrid == null) return;

        // Removing before adding keeps one subscription however often setup runs.
        this.DataGrid.AddNewRowInitiating -= DataGrid_AddNewRowInitiating;
        this.DataGrid.AddNewRowInitiating += DataGrid_AddNewRowInitiating;

        LoadOriginalValues();

        this.DataGrid.ItemsSourceChanged -= DataGrid_ItemsSourceChanged;
        this.DataGrid.ItemsSourceChanged += DataGrid_ItemsSourceChanged;
    }

    private void DataGrid_ItemsSourceChanged(object sender, Syncfusion.UI.Xaml.DataGrid.GridItemsSourceChangedEventArgs e)
    {
        LoadOriginalValues();
    }

    private void DataGrid_AddNewRowInitiating(object sender, Syncfusion.UI.Xaml.DataGrid.AddNewRowInitiatingEventArgs e)
    {
    }

    private void LoadOriginalValues()
    {
        if (this.DataGrid.ItemsSource == null) return;
        // Only IList<object> sources are copied; a List<Customer> is not an IList<object>, so it
        // leaves the copy unset.
        var list = this.DataGrid.ItemsSource as IList<object>;
        if (list == null) return;
        _originalValues = new List<object>();
        foreach (dynamic obj in list)
        {
            // Dictionary rows become a new ExpandoObject holding the same values, so nested
            // objects are shared.
            if (obj is IDictionary<string, object> dict)
            {
                var eo = new ExpandoObject();
                foreach (var k in dict.Keys)
                    ((IDictionary<string, object>)eo).TryAdd(k, dict[k]);

                _originalValues.Add(eo);
            }
            else
            {
                // Any other row goes through Tools.DeepClone instead.
                var newO = Tools.DeepClone(obj);
                _originalValues.Add(newO);
            }
        }
    }

    #endregion

    public string KeyName
    {
        get => (string)GetValue(KeyNameProperty);
        set => SetValue(KeyNameProperty, value);
    }

    public bool HideDeleteButton
    {
        get => (bool)GetValue(HideDeleteButtonProperty);
        set => SetValue(HideDeleteButtonProperty, value);
    }

    private static void OnHideDeleteButtonChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        // Values that are not bool are ignored.
        if (d is GridRowDynamicChangesColumn control && e.NewValue is bool hideDelete)
        {
            control.SetDeleteButtonVisibility(hideDelete);
        }
    }

    private void SetDeleteButtonVisibility(bool hidden)
    {
        // If no child named btnDelete exists yet, the setting has no visible effect until it
        // changes again.
        var button = this.FindChild<Microsoft.UI.Xaml.Controls.Button>("btnDelete");
        if (button == null) return;

        if (hidden)
            button.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
        else
            button.Visibility = Microsoft.UI.Xaml.Visibility.Visible;
    }
}
