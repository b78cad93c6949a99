/*
 * Hosts the resend view in a generic page that uses the base navigation parameter, and hands the
 * generated InitializeComponent to the shared Initialize routine.
 */
using BrilaTro.Common.ViewModels;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Navigation;
using Windows.UI.Text;

namespace BrilaTro.Common.Views;

public class ResendPageX : GenericPage<ResendView, ResendViewModel, BaseNavigationParameter>
{
    public ResendPageX()
    {
    }
}

public sealed partial class ResendPage : ResendPageX
{
    public ResendPage()
    {
        Initialize(InitializeComponent);
    }
}
