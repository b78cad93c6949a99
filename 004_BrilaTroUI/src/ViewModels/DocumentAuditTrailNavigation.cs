/*
 * Adds the document to show to the service navigation context of its base, and the Bindable
 * attribute lets XAML bindings reach it.
 */
using BrilaTro.Common.ViewModels;
using BrilaTro.API;
using Microsoft.UI.Xaml.Data;
using DocumentViewModel = BrilaTro.Common.ViewModels.DocumentViewModel;

namespace BrilaTro.UI.ViewModels;


[Bindable]
public class DocumentAuditTrailNavigation
    : BaseServiceNavigation
{
    public DocumentAuditTrailNavigation() { }
    public DocumentAuditTrailNavigation(string userId) : base(userId)
    {
    }

    public DocumentAuditTrailNavigation(UserViewModel user) : base(user)
    {
    }

    private DocumentViewModel _doc;
    public DocumentViewModel Doc
    {
        get => _doc;
        set => SetProperty(ref _doc, value);
    }
}
