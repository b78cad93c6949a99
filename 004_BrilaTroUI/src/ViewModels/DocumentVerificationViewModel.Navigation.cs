using BrilaTro.API;
using DocumentViewModel = BrilaTro.Common.ViewModels.DocumentViewModel;

namespace BrilaTro.UI.ViewModels;

/// <summary>
/// The navigation values the view model's pieces read by their bare names.
/// </summary>
public partial class DocumentVerificationViewModel
{
    public DocumentViewModel? Doc => NavigationParameter?.Doc;

    public DocumentViewModel? VerificationDoc => NavigationParameter?.VerificationDoc;

    public bool IsCustomLabelleing => NavigationParameter?.IsCustomLabelleing == true;

    public bool IsStudio => NavigationParameter?.IsStudio == true;

    public int? ProjectId => NavigationParameter?.Project?.Id;

    public int? PDId => NavigationParameter?.ParamDefId;
}
