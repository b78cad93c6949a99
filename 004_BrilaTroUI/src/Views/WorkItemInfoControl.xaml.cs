/*
 * Code-behind for a XAML control that hands its setup to the WorkItemInfoControlX base class.
 */
using BrilaTro.Core.Views;
using BrilaTro.UI.ViewModels;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Windows.ApplicationModel.Core;
using Windows.UI.Text;
namespace BrilaTro.UI.Views;

public sealed partial class WorkItemInfoControl : WorkItemInfoControlX
{
    public WorkItemInfoControl()
    {
        // The generated InitializeComponent is passed to Initialize, not called here.
        this.Initialize(InitializeComponent);
    }
}
