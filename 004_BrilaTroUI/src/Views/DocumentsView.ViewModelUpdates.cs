/*
 * Keeps the documents page's deferred elements in step with its DocumentsViewModel by hand. On
 * load it subscribes to the model's PropertyChanged event and routes each change to an Update
 * method. Each Update method realizes an element with FindName or unloads it with UnloadObject,
 * then pushes model values into it. Converters are fetched by resource key and called directly
 * rather than through bindings. The subscription is dropped on unload, and every Update method
 * copes with a null model.
 */
using BrilaTro.Common;
using BrilaTro.SDK.Client;
using BrilaTro.UI.Controls;
using BrilaTro.UI.ViewModels;
using CommunityToolkit.WinUI.Converters;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Syncfusion.UI.Xaml.CellGrid.Helpers;
using Syncfusion.UI.Xaml.Grids;
using Syncfusion.XlsIO;
using System;
using System.ComponentModel;
using System.Text;
using Windows.ApplicationModel.DataTransfer;
using Windows.Storage;
using Windows.System;

namespace BrilaTro.UI.Views;

public sealed partial class DocumentsView : DocumentsViewX
{
    /// <summary>
    /// The model currently subscribed to, kept so the handler is removed from the same instance
    /// that received it.
    /// </summary>
    private DocumentsViewModel boundViewModel;

    public DocumentsView()
    {
        this.InitializeComponent();
        this.Loaded += DocumentsView_Loaded;
        this.Unloaded += DocumentsView_Unloaded;
    }

    private void DocumentsView_Loaded(object sender, RoutedEventArgs e)
    {
        // Loading again after an unload re-subscribes and refreshes every element.
        AttachViewModel(VM);
    }

    private void DocumentsView_Unloaded(object sender, RoutedEventArgs e)
    {
        if (boundViewModel != null)
        {
            // Removing the handler stops the model from raising events into an unloaded page.
            boundViewModel.PropertyChanged -= ViewModel_PropertyChanged;
            boundViewModel = null;
        }
    }

    private void AttachViewModel(DocumentsViewModel viewModel)
    {
        // Detaching first leaves exactly one subscription, on the current model only, when the
        // view loads again while still bound.
        if (boundViewModel != null)
        {
            boundViewModel.PropertyChanged -= ViewModel_PropertyChanged;
        }
        boundViewModel = viewModel;
        if (boundViewModel != null)
        {
            boundViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }
        // Runs even when the model is null, giving each element the state its Update method
        // derives from missing values.
        RefreshBindings();
    }

    private void RefreshBindings()
    {
        UpdateSummaryDocs();
        UpdateShowDoc();
        UpdateDataGrid();
    }

    private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        switch (e.PropertyName)
        {
            // A null or empty property name signals that any property may have changed, so
            // everything is refreshed.
            case null:
            case "":
                RefreshBindings();
                break;
            case nameof(DocumentsViewModel.SummaryClassActive):
                UpdateSummaryDocs();
                break;
            case nameof(DocumentsViewModel.CanShowDoc):
                UpdateShowDoc();
                break;
            // These only feed the filter control, which is updated in place without realizing or
            // unloading anything.
            case nameof(DocumentsViewModel.Categories):
            case nameof(DocumentsViewModel.NavigationParameter):
                UpdateFilterControl();
                break;
            case nameof(DocumentsViewModel.DataLoaded):
            case nameof(DocumentsViewModel.DisplayData):
                UpdateDataGrid();
                break;
        }
    }

    private void UpdateSummaryDocs()
    {
        var summary = boundViewModel?.SummaryClassActive;
        // The converter's result decides whether the summary view is realized; the raw model value
        // is passed, not a bool.
        bool hasSummary = (bool)ConvertWith("IsNullOrEmptyConverter", summary, typeof(bool), "!");
        if (hasSummary)
        {
            // FindName realizes the deferred element so that vwSummaryDocs refers to it in the
            // block below.
            FindName("vwSummaryDocs");
        }
        else if (vwSummaryDocs != null)
        {
            UnloadObject(vwSummaryDocs);
        }

        if (vwSummaryDocs != null)
        {
            vwSummaryDocs.Visibility = (Visibility)ConvertWith("IsNullOrEmptyVisibilityConverter", summary, typeof(Visibility), "!");
            vwSummaryDocs.VM = boundViewModel;
        }
    }

    private void UpdateShowDoc()
    {
        // A missing model counts as unable to show a document.
        bool canShowDoc = boundViewModel?.CanShowDoc ?? false;
        bool hideDoc = (bool)ConvertWith("BoolNegationConverter", canShowDoc, typeof(bool), null);

        // The filter control and spSearch follow hideDoc, while docControls follows canShowDoc
        // itself.
        if (hideDoc)
        {
            FindName("vwFilterControl");
        }
        else if (vwFilterControl != null)
        {
            UnloadObject(vwFilterControl);
        }

        if (vwFilterControl != null)
        {
            vwFilterControl.Visibility = (Visibility)ConvertWith("BoolToVisibilityConverter", canShowDoc, typeof(Visibility), "!");
        }

        if (hideDoc)
        {
            FindName("spSearch");
        }
        else if (spSearch != null)
        {
            UnloadObject(spSearch);
        }

        if (canShowDoc)
        {
            FindName("docControls");
        }
        else if (docControls != null)
        {
            UnloadObject(docControls);
        }

        // Called last so that a filter control realized above receives the model, categories and
        // navigation parameter.
        UpdateFilterControl();
    }

    private void UpdateFilterControl()
    {
        // Does nothing while the filter control is not realized; UpdateShowDoc pushes the values
        // once it is.
        if (vwFilterControl == null)
        {
            return;
        }
        vwFilterControl.VM = boundViewModel;
        vwFilterControl.Categories = boundViewModel?.Categories;
        vwFilterControl.Nav = boundViewModel?.NavigationParameter;
    }

    private void UpdateDataGrid()
    {
        // The grid exists only after data has loaded; otherwise it is unloaded.
        bool dataLoaded = boundViewModel?.DataLoaded ?? false;
        if (dataLoaded)
        {
            FindName("dataGrid");
        }
        else if (dataGrid != null)
        {
            UnloadObject(dataGrid);
        }

        if (dataGrid != null)
        {
            // Re-run on each DisplayData change to replace the grid's source.
            dataGrid.ItemsSource = boundViewModel?.DisplayData;
        }
    }

    private object ConvertWith(string converterKey, object value, Type targetType, object parameter)
    {
        // The language argument is null, so converters receive no culture.
        return LookupConverter(converterKey).Convert(value, targetType, parameter, null);
    }

    private IValueConverter LookupConverter(string key)
    {
        // A converter in this page's resources takes precedence over an application-wide one with
        // the same key.
        if (Resources.TryGetValue(key, out var localConverter))
        {
            return (IValueConverter)localConverter;
        }
        return (IValueConverter)Application.Current.Resources[key];
    }
}

public partial class DocumentsViewX : PageBase<DocumentsViewModel>
{

}
