/*
 * A page whose navigation hook passes the incoming EditUserNavigation to its view model for
 * loading.
 */
namespace BrilaTro.UI.Views
{
    using global::Microsoft.UI.Xaml.Navigation;

    using global::BrilaTro.UI.ViewModels;
    using global::BrilaTro.Core;

    public sealed partial class GeneralUserPreferencesView : GeneralUserPreferencesViewX
    {
        public GeneralUserPreferencesView()
        {
            this.Initialize(new global::System.Action(InitializeComponent));
        }

        public override async System.Threading.Tasks.Task DoNavigateToAsync(IGenericPage p, NavigationEventArgs e, EditUserNavigation n)
        {
            // The returned task finishes only once the view model load does; p and e are unused.
            await this.VM.LoadAsync(n);
        }
    }
}
