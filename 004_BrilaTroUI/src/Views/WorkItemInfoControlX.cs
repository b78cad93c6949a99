/*
 * Closes the generic BaseContentView over WorkItemInfoControlViewModel and
 * WorkItemInfoControlNavigation, giving a non-generic base class that a view can derive from.
 */
using BrilaTro.Core;

using BrilaTro.UI.ViewModels;

using BrilaTro.Common.Views;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Navigation;
using Microsoft.UI.Xaml.Controls;
using System.Text.Json;
using Windows.Storage;
using Newtonsoft.Json;

namespace BrilaTro.UI.Views
{
    public class WorkItemInfoControlX : BrilaTro.Common.Views.BaseContentView<BrilaTro.UI.ViewModels.WorkItemInfoControlViewModel,BrilaTro.UI.ViewModels.WorkItemInfoControlNavigation>
    {

    }
}
