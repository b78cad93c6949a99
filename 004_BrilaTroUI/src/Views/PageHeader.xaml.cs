/*
 * Shows a page header whose breadcrumb GridView and refresh button delegate to a NavigationService
 * held in the NavSvc dependency property. Both the constructor and the NavSvc change callback call
 * SetNavSvc to bind the grid to the service's Breadcrumbs. Breadcrumb clicks pass through the
 * service's CanPopAsync check before they change the selected breadcrumb. On Loaded, the embedded
 * busy view's view model is handed to the MainViewModel. The two opacity properties only store
 * values, with defaults of 0.0 and 0.30.
 */
using System;
using System.Threading.Tasks;
using BrilaTro.Common.Views;
using BrilaTro.Core;
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace BrilaTro.UI.Views;

public sealed partial class PageHeader : BaseControl
{
    public static readonly DependencyProperty VMProperty = DependencyProperty.Register(
        nameof(VM),
        typeof(MainViewModel),
        typeof(PageHeader),
        new(null));
    
    
    public static readonly DependencyProperty NavSvcProperty = DependencyProperty.Register(
        nameof(NavSvc),
        typeof(NavigationService),
        typeof(PageHeader),
        new(null, NavSvcPropertyChanged));
    
    public static readonly DependencyProperty BackgroundColorOpacityProperty = DependencyProperty.Register(
    nameof(BackgroundColorOpacity),
    typeof(double),
    typeof(PageHeader),
    new(0.0));
    
    public static readonly DependencyProperty AcrylicOpacityProperty = DependencyProperty.Register(
    nameof(AcrylicOpacity),
    typeof(double),
    typeof(PageHeader),
    new(0.30));
    
    public PageHeader()
    {
        // grvPageHeader is created by InitializeComponent, so it can only be used after this call,
        // and the null check is still kept.
        Initialize(InitializeComponent);
        if (grvPageHeader is not null)
            grvPageHeader.ItemContainerStyle = Application.Current.Resources["ThinBorderlessGridViewItem"] as Style;

        // This binds a service that is already set at construction; later assignments arrive
        // through NavSvcPropertyChanged.
        SetNavSvc(NavSvc);
    }

    public MainViewModel VM
    {
        get => (MainViewModel)GetValue(VMProperty);
        set => SetValue(VMProperty, value);
    }
    
    public NavigationService NavSvc
    {
        get => (NavigationService)GetValue(NavSvcProperty);
        set => SetValue(NavSvcProperty, value);
    }
    
    public static void NavSvcPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        // A null new value fails the pattern match, so the previously bound breadcrumbs stay in
        // place.
        if (d is PageHeader control && e.NewValue is NavigationService svc)
            control.SetNavSvc(svc);
    }
    
    public double BackgroundColorOpacity
    {
        get => (double)GetValue(BackgroundColorOpacityProperty);
        set => SetValue(BackgroundColorOpacityProperty, value);
    }

    public double AcrylicOpacity
    {
        get => (double)GetValue(AcrylicOpacityProperty);
        set => SetValue(AcrylicOpacityProperty, value);
    }
    
    public void SetRefresh(bool enabled)
    {
        btnRefresh.IsEnabled = enabled;
    }
    
    /// <summary>
    /// Refreshes the page the header's navigation service shows; without a service there is nothing to refresh.
    /// </summary>
    private async void OnRefreshButtonClick(object sender, RoutedEventArgs e)
    {
        if (NavSvc != null)
            await NavSvc.RefreshAsync();
    }

    private void BreadcrumbBar_ItemClicked(BreadcrumbBar sender, BreadcrumbBarItemClickedEventArgs args)
    {
        NavSvc.SelectedBreadcrumb = args.Item as NavigationObject;
    }
    
    private void headerControl_Loaded(object sender, RoutedEventArgs e)
    {
        // VM is read without a null check, so the header needs its MainViewModel assigned before
        // it loads.
        VM.BusyQVM = vwBusy.VM;
    }

    private void SetNavSvc(NavigationService svc)
    {
        if (grvPageHeader is null || svc is null)
            return;
        // Clearing ItemsSource first makes the GridView rebind even when the same Breadcrumbs
        // collection is assigned again.
        grvPageHeader.ItemsSource = null;
        grvPageHeader.ItemsSource = svc.Breadcrumbs;
    }

    private void grvPageHeader_ItemClick(object sender, ItemClickEventArgs e)
    {
        // The event handler cannot await, so the async work is started and its task is discarded.
        _ = BreadcrumbClickedAsync(e);
    }

    private async Task BreadcrumbClickedAsync(ItemClickEventArgs e)
    {
        if (NavSvc is null)
            return;

        if (e.ClickedItem is not NavigationObject no)
            return;

        // When CanPopAsync returns false, the click is ignored and the current breadcrumb stays
        // selected.
        if (!await NavSvc.CanPopAsync(no))
            return;

        NavSvc.SelectedBreadcrumb = no;
    }
}
