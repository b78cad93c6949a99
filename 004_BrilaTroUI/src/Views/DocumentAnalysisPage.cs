/*
 * Binds a content view base to the analysis view model and navigation types; the page passes
 * InitializeComponent to Initialize as a delegate.
 */
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;

namespace BrilaTro.UI.Views;

public class DocumentAnalysisViewX : BaseContentView<DocumentAnalysisViewModel, AnalysisNavigation>
{
}

public sealed partial class DocumentAnalysisPage : DocumentAnalysisPageX
{
    public DocumentAnalysisPage()
    {
        this.Initialize(InitializeComponent);
    }
}
