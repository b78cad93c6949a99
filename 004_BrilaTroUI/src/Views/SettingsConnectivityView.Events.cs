/*
 * Sets up the connectivity settings view: the constructor hands its XAML setup to the inherited
 * Initialize, HookEvents and UnhookEvents attach and detach the Loaded handler, and disposal
 * defers to the base class.
 */
using System.Threading.Tasks;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using BrilaTro.Common.ViewModels;
using BrilaTro.UI.ViewModels;
using BrilaTro.Core.Views;

namespace BrilaTro.UI.Views
{

  public sealed partial class SettingsConnectivityView : SettingsConnectivityViewX
  {
    public SettingsConnectivityView()
    {
      this.Initialize(this.InitializeComponent);
    }

    protected override void OnInitialized()
    {
      base.OnInitialized();
    }

    public void HookEvents()
    {
      // Detaching first leaves only one Loaded subscription even when HookEvents runs repeatedly.
      this.UnhookEvents();

      this.Loaded += this.SettingsConnectivityView_Loaded;
    }

    public void UnhookEvents()
    {
      this.Loaded -= this.SettingsConnectivityView_Loaded;
    }

    private void SettingsConnectivityView_Loaded(object sender, RoutedEventArgs e)
    {
    }

    public override async ValueTask DisposeAsync(bool forceGC = false)
    {
      await base.DisposeAsync(forceGC);
    }
  }

}
