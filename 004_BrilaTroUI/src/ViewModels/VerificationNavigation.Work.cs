using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core;
using BrilaTro.Core.ViewModels;
using Microsoft.UI.Xaml.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Windows.Foundation;
using DocumentViewModel = BrilaTro.Common.ViewModels.DocumentViewModel;

namespace BrilaTro.UI.ViewModels;

public partial class VerificationNavigation
{
        private WorkItemProcessCallback _workDetails;
        /// <summary>
        /// The screen is read-only when set directly or when the work details mark it view-only;
        /// setting false cannot override the work details.
        /// </summary>
        public bool ViewOnly { get => _viewOnly || (WorkDetails?.ViewOnly ?? false); set => SetProperty(ref _viewOnly, value); }

        public WorkItemProcessCallback WorkDetails { get => _workDetails; set => SetProperty(ref _workDetails, value); }

        public WorkItemAction? WorkItemAction => WorkDetails?.Content?.Action;

        /// <summary>
        /// Actionable only in the Processing, ValidReaction, ValidResponse or UserClaimed states;
        /// no work details or no content gives false.
        /// </summary>
        public bool IsActionableWorkItem => WorkDetails?.Content?.Status == WorkItemStatus.Processing ||
                                            WorkDetails?.Content?.Status == WorkItemStatus.ValidReaction ||
                                            WorkDetails?.Content?.Status == WorkItemStatus.ValidResponse ||
                                            WorkDetails?.Content?.Status == WorkItemStatus.UserClaimed;

        /// <summary>
        /// Disposes the document and work item, then clears and drops the layout lists before the
        /// base releases its own state.
        /// </summary>
        public override async ValueTask DisposeAsync()
        {
            VerificationDoc?.Dispose();
            VerificationDoc = null;
            WorkDetails = null;
            WorkItem?.Dispose();
            WorkItem = null;
            SelectableLayouts?.Clear();
            SelectableLayouts = null;
            SelectableForTrainingLayouts?.Clear();
            SelectableForTrainingLayouts = null;
            SelectableForIntersectingLayouts?.Clear();
            SelectableForIntersectingLayouts = null;
            MultiSelectableLayouts?.Clear();
            MultiSelectableLayouts = null;
            IntersectingValueGroupings?.Clear();
            IntersectingValueGroupings = null;
            await base.DisposeAsync();
        }
}
