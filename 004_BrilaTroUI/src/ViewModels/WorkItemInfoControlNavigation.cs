using BrilaTro.Common.ViewModels;
using BrilaTro.API;

namespace BrilaTro.UI.ViewModels
{
    /// <summary>
    /// The navigation model for the WorkItemInfo and WorkflowInfo control
    /// </summary>
    [Microsoft.UI.Xaml.Data.Bindable]
    public class WorkItemInfoControlNavigation : BaseNavigationParameter
    {
        /// <summary>
        /// The currently selected workflow item
        /// </summary>
        private WorkItemViewModel _workitem;
        /// <summary>
        /// SetProperty raises change notification, so bound controls update when the item is
        /// replaced.
        /// </summary>
        public WorkItemViewModel WorkItem
        {
            get => _workitem;
            set => SetProperty(ref _workitem, value);
        }
        public WorkItemInfoControlNavigation() : base() { }

        /// <summary>
        /// Both overloads hand the user to the base parameter.
        /// </summary>
        public WorkItemInfoControlNavigation(string userId) : base(userId)
        {
        }

        public WorkItemInfoControlNavigation(UserViewModel user) : base(user)
        {
        }
    }
}
