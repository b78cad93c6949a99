/*
 * Non-generic base that fixes BaseContentView to the errors view model and navigation types and
 * adds nothing else.
 */
using CommunityToolkit.Mvvm.DependencyInjection;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

using BrilaTro.Common.ViewModels;

namespace BrilaTro.Common.Views;

public class ErrorsViewX : BaseContentView<ErrorsViewModel, ErrorsNavigation>
{
    public ErrorsViewX()
    {
    }
}
