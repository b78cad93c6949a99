/*
 * Groups view-model document summaries under an API summary header, passing both straight to the
 * base group.
 */
using BrilaTro.API;
using DorsaFen;
using System.Collections.ObjectModel;

namespace BrilaTro.Common.ViewModels
{
    public class DocumentsSummaryGroup : BaseGroup<API.DocumentsSummary,DocumentsSummary>
    {
        public DocumentsSummaryGroup(API.DocumentsSummary group, ObservableCollection<DocumentsSummary> data) : base(group, data)
        {
        }
    }
}
