/*
 * Extends the API documents summary with a list of work-item summaries that starts empty.
 */
using System.Collections.Generic;

namespace BrilaTro.Common.ViewModels
{
    public class DocumentsSummary : API.DocumentsSummary
    {
        public List<API.DocumentsSummary> WorkItems { get; set; } = new List<API.DocumentsSummary>();
    }
}
