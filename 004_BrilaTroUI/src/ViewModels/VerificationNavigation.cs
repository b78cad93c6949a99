/*
 * Holds the navigation state for verifying a document on top of DocumentsNavigation: the
 * verification document, work-item details, and the layout and grouping lists the page offers for
 * selection. ProcessLaunchUriAsync fills the work item, project, service and document ids from a
 * resolved launch URI. The copy constructor takes over another instance's values and gives this
 * instance its own lists. DisposeAsync disposes the owned view models and empties the lists before
 * the base cleanup runs.
 */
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

namespace BrilaTro.UI.ViewModels
{
    [Bindable]
    public class VerificationNavigation : DocumentsNavigation
    {
        private DocumentViewModel _verifcationDoc;
        private bool _viewOnly;
        private WorkItemProcessCallback _workDetails;
        private WorkItemViewModel _workItem;
        /// <summary>
        /// Field initializers run per instance, so every instance built by the plain constructors
        /// starts with its own copies of these default lists.
        /// </summary>
        private List<Layout> _selectableLayouts = [Layout.All, Layout.Object, Layout.Value, Layout.Measurement];
        private List<Layout> _selectableForTrainingLayouts = [Layout.All, Layout.TextToImage, Layout.ImageToText, Layout.Label, Layout.Object];
        private List<Layout> _selectableForIntersectingLayouts = [Layout.Value];
        private List<Layout> _multiSelectableLayouts = [Layout.All, Layout.TextToImage, Layout.ImageToText, Layout.Object];
        private List<GroupingType> _intersectingValueGroupings = [GroupingType.Value];

        public VerificationNavigation() { }

        public VerificationNavigation(string userId) : base(userId) { }

        public VerificationNavigation(BrilaTro.Helpers.Common.LaunchUri launchUri) : base(launchUri) { }

        public VerificationNavigation(VerificationNavigation nav) : base(nav.UserId)
        {
            DorsaFen.Utilities.AssignByProperties(nav, this);
            // Rebuilds each list that came over from nav as a new List with the same items, so
            // clearing or editing it here cannot change the lists nav holds. The null checks keep
            // a null list null.
            _selectableLayouts = _selectableLayouts?.ToList();
            _selectableForTrainingLayouts = _selectableForTrainingLayouts?.ToList();
            _selectableForIntersectingLayouts = _selectableForIntersectingLayouts?.ToList();
            _multiSelectableLayouts = _multiSelectableLayouts?.ToList();
            _intersectingValueGroupings = _intersectingValueGroupings?.ToList();
        }

        public int VerificationId { get; set; }

        public DocumentViewModel VerificationDoc { get => _verifcationDoc; set => SetProperty(ref _verifcationDoc, value); }

        /// <summary>
        /// True if either the local flag or WorkDetails says view-only. Setting false does not
        /// override WorkDetails: with _viewOnly false and WorkDetails.ViewOnly true, the getter
        /// still returns true.
        /// </summary>
        public bool ViewOnly { get => _viewOnly || (WorkDetails?.ViewOnly ?? false); set => SetProperty(ref _viewOnly, value); }

        public int? ParamDefId { get; set; }

        public WorkItemProcessCallback WorkDetails { get => _workDetails; set => SetProperty(ref _workDetails, value); }

        public List<Layout> SelectableLayouts { get => _selectableLayouts; set => SetProperty(ref _selectableLayouts, value); }

        public List<Layout> SelectableForTrainingLayouts { get => _selectableForTrainingLayouts; set => SetProperty(ref _selectableForTrainingLayouts, value); }

        /// <summary>
        /// Recomputed on every read. It maps the training layouts to groupings and wraps each one
        /// as a nullable GroupingType.
        /// </summary>
        public List<GroupingType?> SelectabelForTrainingGroups => BrilaTro.Common.Tools.ConvertToGroupingList(SelectableForTrainingLayouts).ConvertAll(g => { return new GroupingType?(g); }).ToList();

        public List<Layout> SelectableForIntersectingLayouts { get => _selectableForIntersectingLayouts; set => SetProperty(ref _selectableForIntersectingLayouts, value); }

        public List<Layout> MultiSelectableLayouts { get => _multiSelectableLayouts; set => SetProperty(ref _multiSelectableLayouts, value); }

        public List<GroupingType> IntersectingValueGroupings { get => _intersectingValueGroupings; set => SetProperty(ref _intersectingValueGroupings, value); }

        public WorkItemViewModel WorkItem { get => _workItem; set => SetProperty(ref _workItem, value); }

        public WorkItemAction? WorkItemAction => WorkDetails?.Content?.Action;

        /// <summary>
        /// A null WorkDetails or Content makes every comparison false, so the result is false.
        /// </summary>
        public bool IsActionableWorkItem => WorkDetails?.Content?.Status == WorkItemStatus.Processing ||
                                            WorkDetails?.Content?.Status == WorkItemStatus.ValidReaction ||
                                            WorkDetails?.Content?.Status == WorkItemStatus.ValidResponse ||
                                            WorkDetails?.Content?.Status == WorkItemStatus.UserClaimed;

        public bool IsPreviewsExpand { get; set; }

        /// <summary>
        /// The layout version custom-training values are labelled against.
        /// </summary>
        public int? LayoutVersionId { get; set; }

        /// <summary>
        /// Two cases count. A CustomLabelling document counts while Pending or Processing. In the
        /// studio, a Training, Evaluation or Synthesis document counts while in Verification,
        /// Pending or Processing. For example, Usage Training with Status Verification gives true
        /// with IsStudio set and false without it.
        /// </summary>
        public bool IsCustomLabelleing => (Doc?.Usage == UsageType.CustomLabelling && (Doc?.Status == DocumentStatus.Pending || Doc?.Status == DocumentStatus.Processing)) || (IsStudio && (Doc?.Usage == UsageType.Training || Doc?.Usage == UsageType.Evaluation || Doc?.Usage == UsageType.Synthesis) && (Doc?.Status == DocumentStatus.Verification || Doc?.Status == DocumentStatus.Pending || Doc?.Status == DocumentStatus.Processing));

        public override async Task ProcessLaunchUriAsync(IContext ctx)
        {

            var workDetails = await BrilaTro.Common.Tools.ResolveWorkItemAsync(ctx, LaunchUri);
            // Nothing was resolved, so every property keeps its previous value.
            if (workDetails == null)
            {
                return;
            }
            WorkItem = workDetails.Value.Work;
            Project = workDetails.Value.Project;
            ServiceId = workDetails.Value.Param.Id;
            DocId = workDetails.Value.Work.DocumentId;
            // A work item without a verification id stores 0.
            VerificationId = workDetails.Value.Work.VerificationId ?? 0;
        }

        /// <summary>
        /// Disposes the document and work item before dropping the references. Each list is cleared
        /// before it is set to null, and base cleanup runs last.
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
}
