/*
 * Picks user groups from a hierarchy by reusing the generic base control for GroupViewModel items
 * and passing it the resource key of the template used to display each group.
 */
using BrilaTro.API;
using CommunityToolkit.WinUI.Controls;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using System.Runtime.CompilerServices;
using System.Text.Json;
using Windows.UI;
using GroupViewModel = BrilaTro.API.GroupViewModel;

namespace BrilaTro.Common.Controls
{
    public class UserGroupSelectionHierarchyControl : BindableBaseSelectionHierarchyControl<GroupViewModel>
    {
        public UserGroupSelectionHierarchyControl() : base("GroupViewModelDisplayTemplate") { }

    }
}
