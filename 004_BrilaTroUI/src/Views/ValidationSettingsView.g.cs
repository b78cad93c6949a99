using System.Threading.Tasks;
using BrilaTro.Core;
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Xaml.Navigation;

namespace BrilaTro.UI.Views
{
    public sealed partial class ValidationSettingsView : ValidationSettingsViewX
    {
        public ValidationSettingsView()
        {
            this.Initialize(InitializeComponent);
        }

        public override async Task DoNavigateToAsync(IGenericPage p, NavigationEventArgs e, ParamDefNavigation n)
        {
            await VM.LoadAsync(n);
        }
    }
}
