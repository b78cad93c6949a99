/*
 * Runs an audit page whose side menu lists only the entity kinds found in the loaded audit data,
 * and whose grid shows only the columns that suit the chosen kind. Navigating to the page makes
 * the view model load with the navigation parameter. When the view model then reports that
 * LoadedEntities changed, the menu is rebuilt: every item is hidden, the items for loaded kinds
 * are shown, and the first visible item is selected and applied. Choosing a menu item maps its Tag
 * string to an AuditEntity and to a column-name list from Tools. It then sets the view model's
 * entity filter and hides every grid column not in that list. The item Tags must match the strings
 * used in both switches.
 */
using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Navigation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace BrilaTro.Common.Views
{
    public sealed partial class AuditView : AuditViewX
    {
        public AuditView()
        {
            Initialize(InitializeComponent);
        }

        public override async Task DoNavigateToAsync(IGenericPage p, NavigationEventArgs e, AuditNavigationParameter n)
        {
            await VM.LoadAsync(n);
        }

        public override (bool, string) CanNavigate(NavigationEventArgs e, AuditNavigationParameter n, bool checkLogin = true)
        {
            // The caller's checkLogin value is dropped, because the base check is always called
            // with false.
            return base.CanNavigate(e, n, false);
        }

        public override void OnVMPropertyChanged(object sender, string propertyName)
        {
            switch (propertyName)
            {
                // Rebuilding the menu here, before the base handler runs, keeps menu visibility in
                // step with each new set of loaded entities.
                case "LoadedEntities":
                    LoadMenuItems();
                    break;
                default:
                    break;
            }

            base.OnVMPropertyChanged(sender, propertyName);
        }

        public void NavigationView_ItemInvoked(object sender, Microsoft.UI.Xaml.Controls.NavigationViewItemInvokedEventArgs e)
        {
            // The Tag of the invoked container is the key that LoadAuditByEntity switches on, so
            // each menu item needs a Tag whose text matches one of its cases.
            LoadAuditByEntity(((Microsoft.UI.Xaml.FrameworkElement)e.InvokedItemContainer).Tag.ToString());
        }

        private void LoadAuditByEntity(string entity)
        {
            // A tag that matches no case, including a null one, does nothing, so the previous
            // filter and column layout stay in place.
            switch (entity)
            {
                case "Projects":
                    LoadData(Tools.ProjectsList, AuditEntity.Projects);
                    break;

                case "Services":
                    LoadData(Tools.ServicesList, AuditEntity.Services);
                    break;

                case "Documents":
                    LoadData(Tools.DocumentsList, AuditEntity.DocumentSet);
                    break;

                case "Work-Items":
                    LoadData(Tools.WorkItemsList, AuditEntity.WorkItems);
                    break;

                case "ParamDef":
                    LoadData(Tools.ParamDefList, AuditEntity.ParamDef);
                    break;

                case "Accounts":
                    LoadData(Tools.AccountsList, AuditEntity.Accounts);
                    break;

                case "Roles":
                    LoadData(Tools.RolesList, AuditEntity.Roles);
                    break;

                case "Bundles":
                    LoadData(Tools.BundlesList, AuditEntity.Bundles);
                    break;

                case "Classes":
                    LoadData(Tools.ClassesList, AuditEntity.Classes);
                    break;

                case "User Settings":
                    LoadData(Tools.UserSettingsList, AuditEntity.UserSettings);
                    break;

                case "Contact":
                    LoadData(Tools.ContactList, AuditEntity.ContactData);
                    break;

                case "DataSet":
                    LoadData(Tools.DataSetList, AuditEntity.DataSets);
                    break;

            }
        }

        /// <summary>
        /// The filter is set first, and then each column's visibility is set from the list. For
        /// example, with the list {"Date","User"}, a column mapped to "Date" is shown and one
        /// mapped to "Details" is hidden. If dataGrid or its Columns is null, only the filter
        /// changes.
        /// </summary>
        public void LoadData(List<string> itemsToShow, AuditEntity entity)
        {
            VM.NavigationParameter.EntityFilter = entity;
            dataGrid?.Columns?.ToList()?.ForEach(column =>
                {
                    column.IsHidden = !itemsToShow.Contains(column.MappingName);
                });
        }

        private void LoadMenuItems()
        {
            // Everything is hidden first so that items from an earlier load don't stay visible
            // when the new data lacks those kinds.
            navService.MenuItems.OfType<NavigationViewItem>().ToList().ForEach(item => item.Visibility = Visibility.Collapsed);

            // A null or empty entity list shows the empty text, hides the grid and shrinks the
            // pane to zero width, then returns without selecting anything.
            if ((VM.LoadedEntities?.Count ?? 0) == 0)
            {
                VM.GridVisibility = Visibility.Collapsed;
                VM.ShowEmptyText = Visibility.Visible;
                navService.OpenPaneLength = 0;
                return;
            }

            VM.GridVisibility = Visibility.Visible;
            VM.ShowEmptyText = Visibility.Collapsed;
            navService.OpenPaneLength = 110;

            var loadedEntities = VM.LoadedEntities;
            // A duplicate entity just sets the same item visible again, and a value with no case
            // leaves its item hidden.
            foreach (var entity in loadedEntities)
            {
                switch (entity)
                {
                    case AuditEntity.Projects:
                        SetNavigationItemVisisbility("Projects", Visibility.Visible);
                        break;
                    case AuditEntity.Services:
                        SetNavigationItemVisisbility("Services", Visibility.Visible);
                        break;
                    case AuditEntity.DocumentSet:
                        SetNavigationItemVisisbility("Documents", Visibility.Visible);
                        break;
                    case AuditEntity.WorkItems:
                        SetNavigationItemVisisbility("Work-Items", Visibility.Visible);
                        break;
                    case AuditEntity.ParamDef:
                        SetNavigationItemVisisbility("ParamDef", Visibility.Visible);
                        break;
                    case AuditEntity.Accounts:
                        SetNavigationItemVisisbility("Accounts", Visibility.Visible);
                        break;
                    case AuditEntity.Roles:
                        SetNavigationItemVisisbility("Roles", Visibility.Visible);
                        break;
                    case AuditEntity.Bundles:
                        SetNavigationItemVisisbility("Bundles", Visibility.Visible);
                        break;
                    case AuditEntity.Classes:
                        SetNavigationItemVisisbility("Classes", Visibility.Visible);
                        break;
                    case AuditEntity.UserSettings:
                        SetNavigationItemVisisbility("User Settings", Visibility.Visible);
                        break;
                    case AuditEntity.ContactData:
                        SetNavigationItemVisisbility("Contact", Visibility.Visible);
                        break;
                    case AuditEntity.DataSets:
                        SetNavigationItemVisisbility("DataSet", Visibility.Visible);
                        break;
                }
            }

            // The first visible item in menu order, not in LoadedEntities order, is applied and
            // then marked selected. If nothing is visible, null reaches LoadAuditByEntity and
            // matches no case.
            LoadAuditByEntity(navService.MenuItems.OfType<NavigationViewItem>().Where(item => item.Visibility == Visibility.Visible).FirstOrDefault()?.Tag.ToString());
            navService.SelectedItem = navService.MenuItems.OfType<NavigationViewItem>().Where(item => item.Visibility == Visibility.Visible).FirstOrDefault();
        }

        private void SetNavigationItemVisisbility(string tag, Visibility visibility)
        {
            // Only the first item whose Tag text equals the given tag is changed.
            navService.MenuItems.OfType<NavigationViewItem>().Where(item => item.Tag?.ToString() == tag).FirstOrDefault().Visibility = visibility;
        }
    }
}
