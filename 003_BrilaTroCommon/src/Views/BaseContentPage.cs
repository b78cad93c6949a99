/*
 * Abstract content page base that keeps the page's RequestedTheme in step with the app-wide root
 * theme held by Tools: RegisterTheme copies the current theme and subscribes to its change event,
 * UnregisterTheme unsubscribes, and the handler applies each new theme.
 */
using BrilaTro.API;
using BrilaTro.Common.Controls;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core;
using BrilaTro.Core.Views;
using BrilaTro.Helpers;
using BrilaTro.Helpers.Controls;
using DorsaFen;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using System.Runtime.CompilerServices;
using Windows.System;

namespace BrilaTro.Common.Views;
public abstract class BaseContentPage<TVM, TNav> : CoreContentPage<TVM, TNav>, IBaseContentPage<TVM>
    where TVM : BaseViewModel<TNav>, IBaseViewModel<TNav>, new()
    where TNav : BaseNavigationParameter, IBaseNavigationParameter, new()
{
    private readonly int _instanceId;
    private readonly string _typeFullName = string.Empty;

    public BaseContentPage() : base()
    {
    }


    protected override void RegisterTheme()
    {
        RequestedTheme = Tools.RootTheme;
        // Removing the handler first keeps repeated RegisterTheme calls from attaching it twice.
        Tools.RootThemeChanged -= Tools_RootThemeChanged;
        Tools.RootThemeChanged += Tools_RootThemeChanged;
    }

    protected override void UnregisterTheme()
    {
        Tools.RootThemeChanged -= Tools_RootThemeChanged;
    }

    private void Tools_RootThemeChanged(object sender, ElementTheme e)
    {
        RequestedTheme = e;
    }
}
