/*
 * XAML page code-behind: navigation hands its parameter to an awaited load, and a hook that runs
 * before saving refreshes the solcDictionary list.
 */
using BrilaTro.API;
using BrilaTro.Core;
using BrilaTro.Core.Views;
using BrilaTro.UI.ViewModels;
using System.Threading.Tasks;

namespace BrilaTro.UI.Views
{
    public sealed partial class ParamDefDictionaryView : ParamDefDictionaryViewX
    {
        public ParamDefDictionaryView()
        {
            // InitializeComponent is passed as a delegate rather than called here, so the base
            // class decides when it runs.
            Initialize(InitializeComponent);
        }

        public override async Task DoNavigateToAsync(IGenericPage p, Microsoft.UI.Xaml.Navigation.NavigationEventArgs e, ParamDefNavigation n)
        {
            await VM.LoadAsync(n);
        }

        public override void VM_OnBeforeSaving(ParameterDefViewModel e)
        {
            // This runs before the save, so the list is refreshed ahead of it.
            solcDictionary.UpdateList();
        }
    }
}
