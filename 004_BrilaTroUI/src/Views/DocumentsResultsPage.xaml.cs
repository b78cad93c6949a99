/*
 * Defines the documents results page on the shared generic page base, typed to the results view,
 * the documents params view model and its navigation type.
 */
using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Syncfusion.UI.Xaml.Grid;
using Windows.UI;

namespace BrilaTro.UI.Views;

/// <summary>
/// Fixes the generic arguments in one non-generic class, which the XAML partial page can name as
/// its base.
/// </summary>
public class DocumentsResultsPageX : GenericPage<DocumentsResultsView, DocumentsParamsViewModel, DocumentsParamsNavigation>
{
}

public sealed partial class DocumentsResultsPage : DocumentsResultsPageX
{
    public DocumentsResultsPage()
    {
        // Passes the XAML-generated InitializeComponent as a delegate, so the base decides when it
        // runs.
        base.Initialize(InitializeComponent);
    }
}
