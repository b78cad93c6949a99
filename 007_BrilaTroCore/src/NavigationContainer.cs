/*
 * Bundles what a page navigation needs: the page type fixed to TPage, a navigation parameter of
 * type TNav, and an optional transition. Every constructor chains to the parameterless one, so
 * PageType starts as typeof(TPage).
 */
using System;
using BrilaTro.Core.ViewModels;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media.Animation;

namespace BrilaTro.Core
{
    public class NavigationContainer<TPage, TNav>: INavigationContainer<TPage, TNav>
        where TPage : Page , IGenericPage<TNav>
        where TNav : CoreNavigationParameter, new()
    {
        public NavigationContainer()
        {
            PageType = typeof(TPage);
        }
        public NavigationContainer(TNav navpar) : this()
        {
            Parameter = navpar;
        }
        public NavigationContainer(TNav navpar, NavigationTransitionInfo transitionInfo) : this(navpar)
        {
            TransitionInfo = transitionInfo;
        }
        public NavigationContainer(TNav navpar, ICoreViewModel vm, NavigationTransitionInfo transitionInfo) : this(navpar)
        {
            TransitionInfo = transitionInfo;
            // Runs after this(navpar) has set Parameter, and writes the view model onto the
            // caller's navpar object itself.
            Parameter.OverrideVM = vm;
        }
        public Type PageType { get; set; }
        public ICoreNavigationParameter Parameter { get; set; }
        public NavigationTransitionInfo TransitionInfo { get; set; }
    }


}
