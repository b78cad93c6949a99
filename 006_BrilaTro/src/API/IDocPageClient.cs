using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading;

namespace BrilaTro.API
{
    /// <summary>What a layout analysis of the pages looks for.</summary>
    [System.Flags]
    public enum AnalysisFlags
    {
        None = 0,
        Standard = 1,
    }

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface IDocPageClient : IBase
    {
        /// <summary>Returns the pages of the documents</summary>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PortalResponse<ObservableCollection<DocumentDataViewModel>>> GetDocumentPageIdListAsync(List<int> docIds);

        /// <summary>Returns the pages of the documents</summary>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PortalResponse<ObservableCollection<DocumentDataViewModel>>> GetDocumentPageIdListAsync(List<int> docIds, CancellationToken cancellationToken);

        /// <summary>Runs the layout analysis of the pages for a service and returns their documents</summary>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PortalResponse<ObservableCollection<DocumentViewModel>>> AnalyzeAsync(List<int> pageIds, int? stpdId, AnalysisFlags? flags);

        /// <summary>Runs the layout analysis of the pages for a service and returns their documents</summary>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PortalResponse<ObservableCollection<DocumentViewModel>>> AnalyzeAsync(List<int> pageIds, int? stpdId, AnalysisFlags? flags, CancellationToken cancellationToken);

        /// <summary>Returns the analysed pages</summary>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PortalResponse<ObservableCollection<DocumentDataViewModel>>> GetAnalysisAsync(List<int> pageIds);

        /// <summary>Returns the analysed pages</summary>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PortalResponse<ObservableCollection<DocumentDataViewModel>>> GetAnalysisAsync(List<int> pageIds, CancellationToken cancellationToken);
    }
}
