/*
 * Hosts a NavigationRootPage in a window and lets callers add tab items to the TabView inside its
 * NavigationView. CreateContent builds the base content, creates the page, caches the TabView from
 * the navigation view's Grid content in tabMain, then installs the page. AddTab appends items to
 * that TabView, looking it up again when tabMain is unset.
 */
using BrilaTro.Common.Controls;
using BrilaTro.Common.Views;
using BrilaTro.Helpers;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using System;
using System.Threading.Tasks;
using Windows.Foundation;
using Windows.Foundation.Collections;

namespace BrilaTro.UI.Views
{
    public class NavigationWindow : GenericWindow
    {
        private NavigationRootPage _rootPage;

        public NavigationWindow(string title, string closeButtonText) : this(title, null, null, closeButtonText)
        {

        }

        public NavigationWindow(string title, string primaryButtonText, string closeButtonText) : this(title, primaryButtonText, null, closeButtonText)
        {
        }

        public NavigationWindow(string title, string primaryButtonText, string secondaryButtonText, string closeButtonText)
            : base(title, primaryButtonText, secondaryButtonText, closeButtonText)
        {
            // Lets the hosted page draw into the title bar area instead of below it.
            AppWindow.ExtendsContentIntoTitleBar = true;
        }

        public TabView tabMain { get; set; }

        public override async Task<ContentDialogResult?> ShowAsync(bool awaitClose = true)
        {
            // The base result is returned unchanged, with awaitClose passed through.
            var res = await base.ShowAsync(awaitClose);
         

            return await Task.FromResult(res);
        }

        public override WindowControl CreateContent()
        {
            var wc = base.CreateContent();
         
            _rootPage = new NavigationRootPage();
            var nav = _rootPage.FindChildOfType<NavigationView>();

            // Only Grid content is searched; any other content leaves tabMain unset.
            if (nav.Content is Grid gridInner)
            {
                tabMain = gridInner.FindChildOfType<TabView>();
            }

            wc.SetContent(_rootPage);
            return wc;    
        }
        public void AddTab(TabViewItem tvi)
        {
            if (tvi is null)
                return;
            // This repeats the lookup in CreateContent, so it depends on _rootPage having been
            // created there first.
            if (tabMain is null)
            {
                var nav = _rootPage.FindChildOfType<NavigationView>();

                if (nav.Content is Grid gridInner)
                {
                    tabMain = gridInner.FindChildOfType<TabView>();
                }
            }
            tabMain.TabItems.Add(tvi);
        }
    }
}
