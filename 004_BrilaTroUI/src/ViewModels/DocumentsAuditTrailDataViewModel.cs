/*
 * Row model for the audit trail grid. It extends a document view model with a display name, a user
 * display name and a category name, each stored in its own backing field through SetProperty.
 */
using BrilaTro.API;
using System.ComponentModel.DataAnnotations;
using DorsaFen;

namespace BrilaTro.UI.ViewModels;

public class DocumentsAuditTrailDataViewModel : DocumentViewModel
{
    private string _name;
    private string _userName;
    private string _category;

    public DocumentsAuditTrailDataViewModel()
    {
    }

    /// <summary>
    /// Hands the new row to AssignByProperties on the source document, so the caller's initializer
    /// can then set Name, UserName and Category on top.
    /// </summary>
    public DocumentsAuditTrailDataViewModel(DocumentViewModel verification) : this()
    {
        verification.AssignByProperties(this);
    }

    
    public string Name
    {
        get => _name;
        set => SetProperty(ref _name, value);
    }
    public string UserName
    {
        get => _userName;
        set => SetProperty(ref _userName, value);
    }
    public string Category
    {
        get => _category;
        set => SetProperty(ref _category, value);
    }
}
