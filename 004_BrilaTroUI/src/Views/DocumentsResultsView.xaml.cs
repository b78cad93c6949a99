/*
 * Provides the content-view base for the documents results view.
 */
using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace BrilaTro.UI.Views;

/// <summary>
/// Binds the shared content view to the documents params view model and navigation.
/// </summary>
public class DocumentsResultsViewX : BaseContentView<DocumentsParamsViewModel, DocumentsParamsNavigation>
{
}
