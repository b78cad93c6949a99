/*
 * Grid view that initializes through its base and, when navigated to, has its view model load
 * data.
 */
using System.Threading.Tasks;
using BrilaTro.Core;
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Xaml.Navigation;

namespace BrilaTro.UI.Views;

public sealed partial class ParamDefAnalyticsGridView : ParamDefAnalyticsGridViewX
{
    public ParamDefAnalyticsGridView()
    {
        this.Initialize(InitializeComponent);
    }

    public override async Task DoNavigateToAsync(IGenericPage p, NavigationEventArgs e, ParamDefNavigation n)
    {
        // The navigation value n passes unchanged to the view model's LoadAsync and is awaited.
        await VM.LoadAsync(n);
    }
}
