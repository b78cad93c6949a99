/*
 * Loads the parameter-definition view model from the ParamDefNavigation argument when navigated
 * to, and calls UpdateDictionary on the dcMapping element before a save. ParamDefMappingViewX only
 * closes the generic base class over these types.
 */
using System.Threading.Tasks;
using Microsoft.UI.Xaml.Navigation;
using BrilaTro.Core;
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;

namespace BrilaTro.UI.Views
{
    public class ParamDefMappingViewX : BaseSelectedContentView<API.ParameterDefViewModel, UI.ViewModels.ParamDefViewModel, ParamDefNavigation>
    {
    }

    public sealed partial class ParamDefMappingView : ParamDefMappingViewX
    {
        public ParamDefMappingView()
        {
            Initialize(InitializeComponent);
        }
        public override async Task DoNavigateToAsync(IGenericPage p, NavigationEventArgs e, ParamDefNavigation n)
        {
            await VM.LoadAsync(n);
        }

        /// <summary>
        /// The passed entity is not read here; only dcMapping is updated.
        /// </summary>
        public override void VM_OnBeforeSaving(API.ParameterDefViewModel e)
        {
            dcMapping.UpdateDictionary();
        }
    }
}
