/*
 * Declares a ContentControl that only stores grid styling values as dependency properties, plus
 * thin event-argument subclasses and a control that holds a BrilaTroDataGrid. None of the
 * properties here registers a change callback, so setting them changes no layout or behavior
 * inside this code. Any effect comes from whatever template or code reads them. The two
 * event-argument classes pass every constructor argument unchanged to their Syncfusion base types.
 * They add no state of their own.
 */
using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Views;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Syncfusion.UI.Xaml.Controls.DataPager;
using Syncfusion.UI.Xaml.DataGrid;
using Windows.UI;

namespace BrilaTro.Common.Controls
{
    public class BrilaTroWASMDataGrid : ContentControl
    {
        /// <summary>
        /// Typed as DependencyObject rather than Style, so any dependency object is accepted. The
        /// default is null.
        /// </summary>
        public static readonly DependencyProperty DragIndicatorStyleProperty = DependencyProperty.Register(
            nameof(DragIndicatorStyle), typeof(DependencyObject), typeof(BrilaTroWASMDataGrid),
            new PropertyMetadata(null));

        public static readonly DependencyProperty DropLocationIndicatorStyleProperty =
            DependencyProperty.Register(
                nameof(DropLocationIndicatorStyle), typeof(DependencyObject), typeof(BrilaTroWASMDataGrid),
                new PropertyMetadata(null));

        public static readonly DependencyProperty HorizontalGridLinesBrushProperty =
            DependencyProperty.Register(
                nameof(HorizontalGridLinesBrush), typeof(DependencyObject), typeof(BrilaTroWASMDataGrid),
                new PropertyMetadata(null));

        /// <summary>
        /// Defaults to 0. No coerce or validate callback is given, so zero or negative heights are
        /// stored as set.
        /// </summary>
        public static readonly DependencyProperty RowHeightProperty = DependencyProperty.Register(
            nameof(RowHeight), typeof(int), typeof(BrilaTroWASMDataGrid), new PropertyMetadata(default(int)));

        /// <summary>
        /// Like the horizontal brush, typed as DependencyObject with a null default rather than as
        /// a Brush.
        /// </summary>
        public static readonly DependencyProperty VerticalGridLinesBrushProperty = DependencyProperty.Register(
            nameof(VerticalGridLinesBrush), typeof(DependencyObject), typeof(BrilaTroWASMDataGrid),
            new PropertyMetadata(null));

        public DependencyObject DragIndicatorStyle
        {
            get => (DependencyObject)GetValue(DragIndicatorStyleProperty);
            set => SetValue(DragIndicatorStyleProperty, value);
        }

        public DependencyObject DropLocationIndicatorStyle
        {
            get => (DependencyObject)GetValue(DropLocationIndicatorStyleProperty);
            set => SetValue(DropLocationIndicatorStyleProperty, value);
        }

        public DependencyObject HorizontalGridLinesBrush
        {
            get => (DependencyObject)GetValue(HorizontalGridLinesBrushProperty);
            set => SetValue(HorizontalGridLinesBrushProperty, value);
        }

        public int RowHeight
        {
            get => (int)GetValue(RowHeightProperty);
            set => SetValue(RowHeightProperty, value);
        }

        public DependencyObject VerticalGridLinesBrush
        {
            get => (DependencyObject)GetValue(VerticalGridLinesBrushProperty);
            set => SetValue(VerticalGridLinesBrushProperty, value);
        }
    }

    /// <summary>
    /// Shares its simple name with the Syncfusion type, so inside this namespace the unqualified
    /// name resolves to this subclass. That is why the base type is written fully qualified.
    /// </summary>
    public class AddNewRowInitiatingEventArgs : Syncfusion.UI.Xaml.DataGrid.AddNewRowInitiatingEventArgs
    {
        public AddNewRowInitiatingEventArgs(object originalSource) : base(originalSource)
        {
        }
    }
    public class GridItemsSourceChangedEventArgs : Syncfusion.UI.Xaml.DataGrid.GridItemsSourceChangedEventArgs
    {
        /// <summary>
        /// Forwards the source, both items sources and both collection views in the same order the
        /// base constructor takes them.
        /// </summary>
        public GridItemsSourceChangedEventArgs(object originalSource, object oldItemsSource, object newItemsSource, Syncfusion.UI.Xaml.Data.ICollectionViewAdv oldView, Syncfusion.UI.Xaml.Data.ICollectionViewAdv newView) : base(originalSource, oldItemsSource, newItemsSource, oldView, newView)
        {
        }
    }

    /// <summary>
    /// Holds a reference to a BrilaTroDataGrid. Nothing here reacts when that reference changes.
    /// </summary>
    public class BrilaTroWASMDataGridNewRowControl : ContentControl
    {
        public BrilaTroDataGrid DataGrid
        {
            get => (BrilaTroDataGrid)GetValue(DataGridProperty);
            set => SetValue(DataGridProperty, value);
        }

        /// <summary>
        /// The default resolves to null for this reference type, and no changed callback is
        /// registered.
        /// </summary>
        public static readonly DependencyProperty DataGridProperty =
              DependencyProperty.Register(nameof(DataGrid),
                  typeof(BrilaTroDataGrid),
                  typeof(BrilaTroWASMDataGridNewRowControl),
                  new PropertyMetadata(default));
    }
}
