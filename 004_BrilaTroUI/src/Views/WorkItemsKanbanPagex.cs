/*
 * Shows work items as a kanban board and turns a card dragged onto another column into a status
 * change request. The board's own move is cancelled. A WorkItemProcessCallback carrying the origin
 * column index, card index and target key goes to the view model. The card is moved in
 * UpdateColumns only when the WorkItemProcessed event, subscribed in OnVMSet, reaches
 * OnVMWorkItemProcessed. Cards added to the first column are scrolled into view while nothing is
 * selected, so that handler is attached after load and again after each Data change.
 */
using BrilaTro.Core;

using BrilaTro.UI.ViewModels;

using BrilaTro.Common.Views;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Navigation;
using Microsoft.UI.Xaml.Controls;
using System;
using System.Linq;
using System.Text.Json;
using System.Threading.Tasks;
using Windows.Storage;
using Newtonsoft.Json;
using CommunityToolkit.Mvvm.Messaging;
using BrilaTro.UI.Controls;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;

using Windows.Foundation;
using BrilaTro.Helpers;

namespace BrilaTro.UI.Views
{
    /// <summary>
    /// Closes BaseContentView over WorkItemsViewModel and WorkItemsNavigation so the partial view
    /// below can derive from it.
    /// </summary>
    public class WorkFlowKanbanViewX : BrilaTro.Common.Views.BaseContentView<BrilaTro.UI.ViewModels.WorkItemsViewModel, BrilaTro.UI.ViewModels.WorkItemsNavigation>
    {
    }
    public sealed partial class WorkFlowKanbanView : WorkFlowKanbanViewX
    {
        public WorkFlowKanbanView()
        {
            this.Initialize(InitializeComponent);
        }

        #region Load/Set

        public override async Task DoNavigateToAsync(IGenericPage p, NavigationEventArgs e, WorkItemsNavigation n)
        {
            await VM.LoadAsync(n);
        }
        #endregion

        /// <summary>
        /// The base call runs first, then the view subscribes to the view model's WorkItemProcessed
        /// event, which is what finally moves a card.
        /// </summary>
        public override void OnVMSet(in WorkItemsViewModel vm)
        {
            base.OnVMSet(in vm);
            this.VM.WorkItemProcessed += this.OnVMWorkItemProcessed;
        }

        private void kbnWorkFlow_Loaded(object sender, RoutedEventArgs e)
        {
            // With no work items loaded the board has no columns; the load's own error is shown.
            if (kbnWorkFlow.Columns.Count == 0)
                return;
            // Removing before adding leaves a single subscription even if Loaded fires more than
            // once.
            kbnWorkFlow.Columns[0].CardsCollectionChanged -= Cards_CollectionChanged;
            kbnWorkFlow.Columns[0].CardsCollectionChanged += Cards_CollectionChanged;
        }

        public override void OnVMPropertyChanged(object sender, string PropertyName)
        {
            // When Data changes, the first column is hooked again with the same remove-then-add,
            // so repeated changes still leave one subscription.
            if (PropertyName == nameof(VM.Data) && VM.Data != null && kbnWorkFlow.Columns.Count > 0)
            {
                kbnWorkFlow.Columns[0].CardsCollectionChanged -= Cards_CollectionChanged;
                kbnWorkFlow.Columns[0].CardsCollectionChanged += Cards_CollectionChanged;
            }
            base.OnVMPropertyChanged(sender, PropertyName);
        }

        private async Task ProcessColumnUpdateAsync(int originColumnIndex, int selectedCardItemIndex, WorkItemsKanbanViewModel content, string targetType)
        {
            // Each of the three callbacks receives the work item data and a done flag.
            var wp = new WorkItemProcessCallback(originColumnIndex, selectedCardItemIndex, content, targetType);
            wp.Published = (wd, done) => 
            {
                // Only a completed publish saves the new status; that save is not awaited, so
                // OnWorkItemProcessed runs without waiting for it.
                if (done)
                {
                    _ = VM.UpdateItemStatusAsync(content, wd);
                    VM.OnWorkItemProcessed(this, wd);
                }
            };
            // Rejection and creation report back whether or not done is set.
            wp.Rejected = (wd, done) =>
            {
                VM.OnWorkItemProcessed(this,wd);               
            };
            wp.Created = (wd,done) =>
            {
                VM.OnWorkItemProcessed(this, wd);                
            };

            await VM.ProcessWorkItemAsync(wp);
        }

        /// <summary>
        /// A card dropped on another column asks for the work item to move to that column's status.
        /// </summary>
        private async void KbnWorkFlow_CardDragEnd(object sender, KanbanDragEndEventArgs args)
        {
            if (args.SelectedCard?.Content is not WorkItemsKanbanViewModel content || string.IsNullOrEmpty(args.TargetKey))
                return;
            // The column's own move is cancelled: the card moves in UpdateColumns once the action
            // succeeds.
            args.IsCancel = true;
            // The indices are those of the drag's origin; UpdateColumns uses them later to find
            // the card that was moved.
            await ProcessColumnUpdateAsync(args.SelectedColumnIndex, args.SelectedCardIndex, content, args.TargetKey);
        }

        private void KbnWorkFlow_CardTapped(object sender, KanbanTappedEventArgs args)
        {
            if (args.SelectedCard?.Content is WorkItemsKanbanViewModel content)
                VM.SelectedItem = content;
        }

        private void UpdateColumns(int originColumnIndex, int selectedCardItemIndex,string targetType)
        {
            // The destination is the first column whose Categories match targetType through
            // SpanContains with a comma separator; with no match, nothing moves.
            var column = kbnWorkFlow.Columns.FirstOrDefault(c => c.Categories.SpanContains(targetType, ","));
            if (column != null)
            {
                var selectedColumn = kbnWorkFlow.Columns[originColumnIndex];
                var selectedItem = selectedColumn.Cards[selectedCardItemIndex];
                if (selectedItem != null)
                {
                    // The same card object is added to the destination and then removed from the
                    // origin, so it moves rather than being copied.
                    column.Cards.Add(selectedItem);
                    selectedColumn?.Cards.Remove(selectedItem);
                }
            }
        }

        private void Cards_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null && e.NewItems.Count > 0)
            {
                // Only the last added card is scrolled to, and nothing scrolls while
                // VM.SelectedItem is set.
                var card = e.NewItems[e.NewItems.Count - 1] as KanbanCardItem;
                if (card==null) { return;  }
                if (this.VM.SelectedItem != null) { return; }

                card.RunInUIThread(() => 
                {                  
                   var panner = this.kbnWorkFlow;
                    // Column index 0 is the first column, the one this handler is attached to.
                    panner?.ScrollIntoView(0,card);
                });
            }
        }

        #region VM Events

        public void OnVMWorkItemProcessed(object sender, WorkItemProcessCallback e)
        {
            UpdateColumns(e.OriginIndex,e.SelectedItemIndex,e.TargetType);
        }
        #endregion

        public override async ValueTask DisposeAsync(bool forceGC = false)
        {
            // The first column's handler is detached before the board is disposed, and the base
            // class is disposed last.
            if (kbnWorkFlow != null && kbnWorkFlow.Columns.Count > 0)
            {
                kbnWorkFlow.Columns[0].Cards.CollectionChanged -= Cards_CollectionChanged;
            }
            if (kbnWorkFlow != null)
            {
                await kbnWorkFlow.DisposeAsync();
            }
            await base.DisposeAsync(forceGC).ConfigureAwait(false);
        }
    }
}
