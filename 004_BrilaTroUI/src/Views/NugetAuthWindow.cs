/*
 * A page that, when navigated to, awaits its view model's LoadAsync with the ParamDefNavigation
 * value; the empty class below fixes the generic base view's type arguments.
 */
using System.Threading.Tasks;
using BrilaTro.Common.Views;
using BrilaTro.Core;
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Xaml.Navigation;


namespace BrilaTro.UI.Views;

public sealed partial class ParamDefDatabaseView : ParamDefDatabaseViewX
{
    public ParamDefDatabaseView()
    {
        Initialize(InitializeComponent);
    }

    public override async Task DoNavigateToAsync(IGenericPage p, NavigationEventArgs e, ParamDefNavigation n)
    {
        await VM.LoadAsync(n);
    }
}

public class ParamDefDatabaseViewX : BaseContentView<ParamDefViewModel, ParamDefNavigation>
{
}
