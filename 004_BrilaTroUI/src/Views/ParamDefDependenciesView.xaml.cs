/*
 * Page whose constructor hands InitializeComponent to the inherited Initialize, and whose
 * navigation override loads the view model from the ParamDefNavigation argument.
 */
using BrilaTro.Core;
using BrilaTro.UI.ViewModels;
using DorsaFen;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using System.Threading.Tasks;

namespace BrilaTro.UI.Views
{
    public sealed partial class ParamDefDependenciesView : ParamDefDependenciesViewX
    {
        #region Init

        public ParamDefDependenciesView()
        {
            Initialize(InitializeComponent);
        }

        #endregion Init
        public override async Task DoNavigateToAsync(IGenericPage p, Microsoft.UI.Xaml.Navigation.NavigationEventArgs e, ParamDefNavigation n)
        {

            // Awaited, so the override completes only after loading finishes.
            await VM.LoadAsync(n);
        }
    }

}
