/*
 * Extends a document view model with a list of extraction results.
 */
using BrilaTro.API;

namespace BrilaTro.Common
{
    public class DocumentExtractionResult : DocumentViewModel
    {
        public List<DocumentExtraction> ExtractionResults { get; set; }

    }
}
