/*
 * Declares an empty, non-generic class that fixes BaseContentView's type arguments to
 * ServiceViewModel and ProjectServiceNavigation.
 */
using BrilaTro.Common;
using BrilaTro.Common.Controls;
using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;
using BrilaTro.UI.Views;
using Microsoft.UI.Xaml.Controls;
using Microsoft.Windows.AppLifecycle;

namespace BrilaTro.UI.Views;

public class BasicServiceViewX : BaseContentView<ServiceViewModel, ProjectServiceNavigation>
{
}
