/*
 * Fixes GenericPage to the errors view, view model and navigation types, as a non-generic base.
 */
using CommunityToolkit.Mvvm.DependencyInjection;

using BrilaTro.Common.ViewModels;

namespace BrilaTro.Common.Views;

public class ErrorsPageX : GenericPage<ErrorsView, ErrorsViewModel, ErrorsNavigation>
{
    public ErrorsPageX()
    {
    }
}
