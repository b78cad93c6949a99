/*
 * Adds shared view behaviour to CoreContentView: theme tracking, teaching-tip binding, alert and
 * action-sheet dialogs, user and assistant context, Excel export and grid disposal. Most members
 * read VM, its NavigationParameter or UserPreferences, so the view model should be set before they
 * run; the alert overloads dereference VM without a null check. Teaching tips are matched to
 * stored preference entries by key, and missing entries are created and added.
 */
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.Controls;
using BrilaTro.Core;
using BrilaTro.Core.ViewModels;
using BrilaTro.Core.Views;
using CoreTools = BrilaTro.Core.Tools;
using BrilaTro.Helpers;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls.Primitives;
using Syncfusion.UI.Xaml.Grids;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.UI.Xaml.Data;
using BrilaTro.Common.ViewModels;
using BrilaTro.Helpers.Controls;
using Microsoft.UI.Xaml.Controls;


namespace BrilaTro.Common.Views
{
    public class BaseContentView<TVM, TNav> : CoreContentView<TVM, TNav>, IBaseContentView<TVM, TNav>
        where TVM : CoreViewModel<TNav>, IBaseViewModel<TNav>, new()
        where TNav : BaseNavigationParameter, IBaseNavigationParameter, new()
    {
        /// <summary>
        /// Set on the first BindTeachingTooltips call so tips are bound once per view instance.
        /// </summary>
        bool _teachingTipsLoaded;

        public BaseContentView() : base()
        {
        }

        protected override void RegisterTheme()
        {
            RequestedTheme = Tools.RootTheme;
            // Unsubscribing first stops repeated registration from adding the handler twice.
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

        protected override void LoadDependencyDefaults()
        {
            // The view model's setting wins; Tools.IsSimpleView is the fallback when the lookup
            // through VM gives null.
            IsSimpleView = VM?.IsSimpleView ?? Tools.IsSimpleView;
        }

        /// <summary>
        /// Tips are on only outside wizard mode and when ShowTeachingTips is exactly true; a null
        /// VM, preferences object or value counts as off.
        /// </summary>
        public override bool TeachingTipsEnabled => !IsWizard && VM?.UserPreferences?.ShowTeachingTips == true;

        public override bool IsTeachingTipsEnabled()
        {
            return TeachingTipsEnabled;
        }


        public override async Task BindTeachingTooltips(bool forceRebind = false)
        {
            if (_teachingTipsLoaded)
                return;

            // The flag is set before the enabled check, so a first call while tips are disabled
            // also makes later calls return at once.
            _teachingTipsLoaded = true;

            if (!IsTeachingTipsEnabled()) return;
            List<XamlTeachingButton> tts = Tools.GetAllTeachingTips(this);
            await foreach (var tt in tts.ToAsyncEnumerable())
            {
                // Key example: view type A.B.OrdersView with tip FilterTip gives
                // A.B.OrdersView.FilterTip, so equal tip names in different views stay separate.
                string fullName = GetType().FullName + "." + tt.TipName;

                tt.TipData = VM?.UserPreferences?.TeachingTips?.FirstOrDefault(tt => tt.Name == fullName);

                // No stored entry: a new one is created, its open state taken from a fresh enabled
                // check, and added to the preferences so the next lookup finds it.
                if(tt.TipData == null)
                {
                    tt.TipData = new TeachingTipData { Name = fullName, IsOpen = IsTeachingTipsEnabled() };
                    VM?.UserPreferences?.AddTeachingTip(tt.TipData);//Setting open = IsTeachingTipsEnabled()
                }
            }
        }



        protected override async Task UnbindTeachingTips()
        {
            if (!IsTeachingTipsEnabled())
                return;

            List<XamlTeachingButton> tts = Tools.GetAllTeachingTips(this);
            foreach (XamlTeachingButton tt in tts)
            {
                // Pointing TipData at an empty object detaches the button from the preferences
                // entry before it is disposed.
                tt.SetBinding(XamlTeachingButton.TipDataProperty, new Binding { Source = new object() });
                await tt.DisposeAsync();
            }
        }

        public override async Task DisplayAlertAsync(string title, string message, string cancel)
        {
            // Each overload first posts a notification of the form title - message, for example
            // Save - Done, then shows the dialog on the window named by the navigation parameter
            // in the current actual theme.
            base.SendNotification(title + " - " + message);

            await CoreTools.DisplayAlertAsync(title, message, cancel, VM.NavigationParameter.AppWindowId, Tools.ActualTheme);
        }

        public override async Task<bool> DisplayAlertAsync(string title, string message, string accept, string cancel)
        {
            base.SendNotification(title + " - " + message);

            var result = await CoreTools.DisplayAlertAsync(title, message, accept, cancel, VM.NavigationParameter.AppWindowId, Tools.ActualTheme);

            return result;
        }

        public override async Task<ContentDialogResult> DisplayAlertAsync(string title, string message, string primary, string secondary, string cancel)
        {
            base.SendNotification(title + " - " + message);

            var result = await CoreTools.DisplayAlertAsync(title, message, primary, secondary, cancel, VM.NavigationParameter.AppWindowId, Tools.ActualTheme);

            return result;
        }


        public override async Task<(ContentDialogResult result, MessageDialogSelectOption[] selectedOptions)> DisplayAlertAsync(string title, string message, string primary, string secondary,
            string cancel, params MessageDialogSelectOption[] options)
        {
            base.SendNotification(title + " - " + message);

            var response = await CoreTools.DisplayAlertAsync(title, message, primary, secondary, cancel, VM.NavigationParameter.AppWindowId, Tools.ActualTheme, options);

            return response;
        }


        public override async Task<string> DisplayActionSheetAsync(string title, string cancel, string destruction, params string[] buttons)
        {
            string result = await Tools.DisplayActionSheetAsync(title, cancel, destruction, buttons);

            return result;
        }

        protected override void SetPermissionsUserId()
        {
            if (VM?.NavigationParameter != null)
                Tools.CurrentViewUserId = VM.NavigationParameter.User?.Id ?? VM.NavigationParameter.UserId ?? VM.UserId ?? VM.CurrentUserId;
        }

        protected override void SetMetaData()
        {
            // The assistant prompt names the viewer from CurrentUser or else the context's user,
            // and the screen from the view model title or else the navigation title.
            if (VM?.NavigationParameter != null)
                BrilaTro.Assistant.Tools.MetaData = $"Additional Context: {VM?.CurrentUser?.FullName ?? VM?.Context?.CurrentUser?.FullName} is currently viewing {VM?.Title ?? VM?.NavigationParameter?.Title} in the BrilaTro Studio and expects you to complete requests based on this, unless otherwise specified.";
        }


        /// <summary>
        /// The grid menu's "Export to Excel" exports the view's first grid; views with an export of
        /// their own override this.
        /// </summary>
        public override async Task VM_OnExportToExcelAsync(object sender, EventArgs args)
        {
            // Only the first grid found in the child tree is exported; a view with no grid does
            // nothing.
            var grid = CoreTools.FindChildrenOfType<BrilaTroDataGrid>(this)?.FirstOrDefault();
            if (grid != null)
                await grid.ExportBrilaTroDataGridToExcelAsync();
        }

        protected override void DisposeDataGrids()
        {
            var grids = CoreTools.FindChildrenOfType<BrilaTroDataGrid>(this);

            if (grids?.Count == 0)
                return;

            foreach (var grid in grids)
            {
                // Exceptions are swallowed so that one grid failing to dispose does not stop the
                // rest.
                try
                {
                    grid.Dispose();
                }
                catch
                {
                }
            }
        }


        protected override void DisposeTreeGrids()
        {
            var grids = CoreTools.FindChildrenOfType<BrilaTroTreeGrid>(this);

            if (grids?.Count == 0)
                return;

            foreach (var grid in grids)
            {
                try
                {
                    grid.Dispose();
                }
                catch
                {
                }
            }
        }

    }
}
