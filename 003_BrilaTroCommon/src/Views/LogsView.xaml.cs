/*
 * Closes the base content view over the logs view model and the logs navigation parameter type.
 */
using BrilaTro.Common.ViewModels;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Navigation;

namespace BrilaTro.Common.Views;

public class LogsViewX : BaseContentView<LogsViewModel, LogsNavigation>
{
}
