/*
 * Navigation state for a document parameters view. It adds to document navigation the parent
 * document, the changed parameter fields and a flag for showing all verifications. Bindable makes
 * it available to XAML binding.
 */
using System.Collections.ObjectModel;
using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using DocumentViewModel = BrilaTro.Common.ViewModels.DocumentViewModel;

namespace BrilaTro.UI.ViewModels;

[Microsoft.UI.Xaml.Data.Bindable]
public class DocumentsParamsNavigation : DocumentsNavigation
{
    public DocumentsParamsNavigation()
    {
    }

    public DocumentsParamsNavigation(string userId) : base(userId)
    {
    }
    
    public DocumentViewModel ParentDoc { get; set; }
    
    public ObservableCollection<DocumentParameterViewModel> ChangedFields { get; set; }
    
    public bool ShowAllVerifications { get; set; }
}
