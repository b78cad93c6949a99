/*
 * Defines a navigation service built around a Frame and an observable list of NavigationObject
 * breadcrumbs. Pages are pushed in one of three ways: by generic page and parameter types into the
 * service's Frame, into a given Frame, or through an INavigationContainer. Other members pop, go
 * back, return to the root or jump to a chosen breadcrumb. Two events report breadcrumb selection
 * and navigation.
 */
using BrilaTro.Core.ViewModels;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media.Animation;
using System.Collections.ObjectModel;

namespace BrilaTro.Core
{
    public interface INavigationService
    {
        /// <summary>
        /// The constraints require TPage to be a Page implementing IGenericPage for the same TNav,
        /// so a mismatched parameter type fails at compile time. A null transitionInfo is allowed.
        /// </summary>
        public void Push<TPage, TNav>(TNav navpar, NavigationTransitionInfo? transitionInfo = null)
            where TPage : Page, IGenericPage<TNav>, IGenericPage
            where TNav : CoreNavigationParameter, ICoreNavigationParameter, new();

        public void Push<TPage, TNav>(Frame frame, TNav navpar, NavigationTransitionInfo? transitionInfo = null)
            where TPage : Page, IGenericPage<TNav>, IGenericPage
            where TNav : CoreNavigationParameter, ICoreNavigationParameter, new();

        public void Push(INavigationContainer container);

        public Task RefreshAsync();

        public bool TryGoBack();

        public NavigationObject Pop(bool goBack = true);

        public Frame Frame { get; }

        public ObservableCollection<NavigationObject> Breadcrumbs { get; set; }

        public NavigationObject SelectedBreadcrumb { get; set; }

        public void NavigateToRoot();

        public void ClearNavigate();

        public void NavigateBack();

        public NavigationObject PopTo(NavigationObject n);

        public NavigationObject AddPage(Page page, Microsoft.UI.Xaml.Controls.Frame frame, Microsoft.UI.Xaml.Navigation.NavigationEventArgs e);

        public NavigationObject GetTopMostPage();

        public NavigationObject GetBackPage();

        /// <summary>
        /// Both events pass the affected NavigationObject as their argument.
        /// </summary>
        public event EventHandler<NavigationObject>? OnBreadcrumbSelected;
        public event EventHandler<NavigationObject>? OnNavigated;
    }
}
