/*
 * Carries a work item with its roles, selected role, documents, action, method and comment as a
 * bindable navigation parameter; the MVVM toolkit's source generator supplies each property's
 * body, which raises change notifications.
 */
using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.UI.Xaml.Data;
using System.Collections.Generic;
using DocumentViewModel = BrilaTro.Common.ViewModels.DocumentViewModel;

namespace BrilaTro.UI.ViewModels
{
    [Bindable]
    public partial class WorkFlowItemBaseNavigation : BaseNavigationParameter
    {
        [ObservableProperty]
        public partial WorkItemViewModel WorkItem { get; set; }

        /// <summary>
        /// Roles holds the choices, while SelectedRole is stored separately, and nothing here
        /// checks that it is one of them.
        /// </summary>
        [ObservableProperty]
        public partial List<GroupRoleType> Roles { get; set; }

        [ObservableProperty]
        public partial GroupRoleType? SelectedRole { get; set; }

        [ObservableProperty]
        public partial ICollection<DocumentViewModel> Documents { get; set; }

        [ObservableProperty]
        public partial WorkItemAction? Action { get; set; }

        [ObservableProperty]
        public partial WorkItemMethod? Method { get; set; }

        /// <summary>
        /// A comment handed to the work-item dialog; null keeps the dialog's own.
        /// </summary>
        [ObservableProperty]
        public partial string Comment { get; set; }

        /// <summary>
        /// Uses the base's parameterless constructor, while the other two forward a user id or a
        /// user view model to the base.
        /// </summary>
        public WorkFlowItemBaseNavigation()
        {

        }

        public WorkFlowItemBaseNavigation(string userId) : base(userId)
        {

        }


        public WorkFlowItemBaseNavigation(UserViewModel user) : base(user)
        {

        }
    }
}
