using System.Collections.ObjectModel;
using System.Linq.Expressions;
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core.ViewModels;
using BrilaTro.Core.Views;
using BrilaTro.UI.Views;
using Microsoft.UI.Xaml.Controls;

namespace BrilaTro.UI.ViewModels;

// A work-queue loader written against another product's client (WorkItemClient.QueryAsync with
// search text, tags, paging and sort lists, a Success flag, item Guids, Source and ReLoad), which
// nothing here defines and nothing calls. Kept out of the build; LoadWorkQueueAsync loads the queue.
public partial class WorkItemsViewModel
{
    private async Task LoadWorkItems( bool loadSummary = false )
    {
        var response = await Context.WorkItemClient.QueryAsync( SearchString,
                                                                Type,
                                                                new List<WorkItemStatus> { WorkItemStatus.Pending },
                                                                UserId,
                                                                default( int? ),
                                                                default( int? ),
                                                                Tags.Select( t => t.Id ),
                                                                default( bool? ),
                                                                default( int? ),
                                                                default(bool?),
                                                                default( int? ),
                                                                Start,
                                                                Count,
                                                                Sorts.Any() ? Sorts : default );
        if ( response.Success && response.Result is not null )
        {
            // Source is replaced with the Guids of this page alone, while the board keeps the
            // cards added by earlier loads.
            Source = response.Result.AsEnumerable().Select( d => d.Guid ).ToList();
            await SetWorkItems( response.Result );
        }
        else
        {
            // A failed or empty response turns off ReLoad, and existing cards stay as they are.
            ReLoad = false;
        }
    }
}
