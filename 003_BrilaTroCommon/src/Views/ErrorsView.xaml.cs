using BrilaTro.Common.ViewModels;
using BrilaTro.Core;
using CommunityToolkit.WinUI;
using Microsoft.UI.Xaml.Navigation;
using Microsoft.Web.WebView2.Core;

namespace BrilaTro.Common.Views;

public sealed partial class ErrorsView : ErrorsViewX
{
	public ErrorsView()
	{
		Initialize(InitializeComponent);
    }


    public override async Task DoNavigateToAsync(IGenericPage p, NavigationEventArgs e, ErrorsNavigation n)
    {
        await VM.LoadAsync(n);
    }

    public override (bool, string) CanNavigate(NavigationEventArgs? e, ErrorsNavigation? n, bool checkLogin = true)
    {
        // Login is not checked for this view.
        return base.CanNavigate(e, n, false);
    }

    public override void OnVMPropertyChanged(object? sender, string PropertyName)
    {
        if (PropertyName == nameof(VM.ErrorHtml) && VM.ErrorHtml != null)
        {
            NavigateToHTML(VM.ErrorHtml);
        }
        base.OnVMPropertyChanged(sender, PropertyName);
    }

    private async Task NavigateToHTML(string html)
	{
        if (vwWebList == null) return;
        // CoreWebView2 must exist before NavigateToString can be called; this call creates it on
        // first use.
        await vwWebList.EnsureCoreWebView2Async();
        vwWebList.NavigateToString(html);
    }

    public override async ValueTask DisposeAsync(bool forceGC = false)
    {
        vwWebList?.CoreWebView2?.Stop();
        vwWebList?.Close();
        // Cleared so that later ErrorHtml changes stop at the null check instead of reaching a
        // closed control.
        vwWebList = null;
        await base.DisposeAsync(forceGC).ConfigureAwait(false);
    }
}
