/*
 * Binds the generic page to the logs view, view model and navigation types, handing
 * InitializeComponent to Initialize.
 */
using BrilaTro.Common.ViewModels;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Navigation;

namespace BrilaTro.Common.Views;

public class LogsPageX : GenericPage<LogsView, LogsViewModel, LogsNavigation>
{
}

public sealed partial class LogsPage : LogsPageX
{
    public LogsPage()
    {
        Initialize(InitializeComponent);
    }
}
