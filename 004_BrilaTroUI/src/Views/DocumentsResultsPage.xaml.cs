using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;
using BrilaTro.UI.WinUI.Controls;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Syncfusion.EJ2.DocumentEditor;
using Syncfusion.UI.Xaml.Grid;
using Syncfusion.UI.Xaml.Grid.Helpers;
using Syncfusion.UI.Xaml.GridCommon.ScrollAxis;
using Syncfusion.UI.Xaml.GridCommon.SortHelper;
using Windows.UI;
using static BrilaTro.UI.WinUI.Helpers.VisualHelpers;
using static BrilaTro.UI.WinUI.Views.DocumentsViewHelpers;

namespace BrilaTro.UI.Views;

/// <summary>
/// Non-generic base so the XAML root element can name it; XAML cannot declare a generic type, so
/// the page and its view model and navigation types are fixed here.
/// </summary>
public class DocumentsResultsPageX : GenericPage<DocumentsResultsView, DocumentsParamsViewModel, DocumentsParamsNavigation>
{
}

public sealed partial class DocumentsResultsPage : DocumentsResultsPageX
{
    public DocumentsResultsPage()
    {
        // Passes InitializeComponent to the base instead of calling it directly, leaving the base
        // to decide when the XAML tree is built.
        base.Initialize(InitializeComponent);
    }
}
