/*
 * Specializes GenericPage with the document analysis view, view model and navigation types, adding
 * nothing else.
 */
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;

namespace BrilaTro.UI.Views {
    public class DocumentAnalysisPageX : GenericPage<DocumentAnalysisView, DocumentAnalysisViewModel, AnalysisNavigation> {
        public DocumentAnalysisPageX() {
        }
    }
}
