/*
 * Connects the regex parameter-definition view to its view model: navigation awaits VM.LoadAsync
 * with the incoming ParamDefNavigation, and the before-saving hook calls dcRegex.UpdateDictionary.
 */
using System.Threading.Tasks;
using BrilaTro.API;
using BrilaTro.Core;
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Xaml.Navigation;

namespace BrilaTro.UI.Views;

public sealed partial class ParamDefRegexView : ParamDefRegexViewX
{
    #region Constructors and Core Functions

    // ------------------------------------------------------------------
    public ParamDefRegexView()
    {
        // InitializeComponent is passed as a delegate, not called here, so the base Initialize
        // decides when it runs.
        Initialize(InitializeComponent);
    }

    #endregion // Constructors and Core Functions

    #region Overrides

    // ------------------------------------------------------------------
    public override async Task DoNavigateToAsync(IGenericPage p, NavigationEventArgs e, ParamDefNavigation n)
    {
        // Only the navigation object n is used; p and e are ignored.
        await VM.LoadAsync(n);
    }

    // ------------------------------------------------------------------
    public override void VM_OnBeforeSaving(ParameterDefViewModel e)
    {
        dcRegex.UpdateDictionary();
    }

    #endregion // Overrides
}
