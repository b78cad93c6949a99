/*
 * Declares a content view that takes all its behavior from BaseContentView, typed to the UI
 * ProjectViewModel and BaseProjectNavigation.
 */
using Microsoft.UI.Xaml.Controls;
using Syncfusion.Data;
using Syncfusion.Data.Extensions;
using Syncfusion.UI.Xaml.Grid;
using Windows.ApplicationModel;

using Windows.Foundation;
using Windows.System.Profile;
using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;
using ProjectViewModel = BrilaTro.UI.ViewModels.ProjectViewModel;

namespace BrilaTro.UI.Views
{
    /// <summary>
    /// ProjectViewModel resolves through the using alias to BrilaTro.UI.ViewModels.
    /// </summary>
    public class ProjectInfoViewX : BaseContentView<ProjectViewModel, BaseProjectNavigation>
    {
        /// <summary>
        /// Empty; any setup happens in the base constructor.
        /// </summary>
        public ProjectInfoViewX()
        {
        }
    }
}
