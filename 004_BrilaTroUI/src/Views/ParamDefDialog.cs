using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Xaml.Controls;


namespace BrilaTro.UI.Views;

/// <summary>
/// Dialog for a single parameter definition; the in parameter is handed on to the base as is.
/// </summary>
public class ParamDefDialog : GenericPopup<ParamDefView, ParamDefViewModel, ParamDefNavigation>
{

    /// <summary>
    /// Overloads choose the button set; nav is optional.
    /// </summary>
    public ParamDefDialog(string title, string closeButtonText, in ParamDefNavigation nav = null) : base(title, closeButtonText, in nav) { }
    public ParamDefDialog(string title, string primaryButtonText, string closeButtonText, in ParamDefNavigation nav = null) : base(title, primaryButtonText, closeButtonText, in nav) { }
    public ParamDefDialog(string title, string primaryButtonText, string secondaryButtonText, string closeButtonText, in ParamDefNavigation nav = null) : base(title, primaryButtonText, secondaryButtonText, closeButtonText, in nav) { }

}
