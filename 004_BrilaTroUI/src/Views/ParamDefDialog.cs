using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Xaml.Controls;


namespace BrilaTro.UI.Views;

/// <summary>
/// Dialog for a single parameter definition; the in parameter is copied into a local for the base's
/// ref argument.
/// </summary>
public class ParamDefDialog : GenericPopup<ParamDefView, ParamDefViewModel, ParamDefNavigation>
{

    /// <summary>
    /// Overloads choose the button set; nav is optional.
    /// </summary>
    public ParamDefDialog(string title, string closeButtonText, in ParamDefNavigation nav = null) : base(title, closeButtonText, ref nav) { }
    public ParamDefDialog(string title, string primaryButtonText, string closeButtonText, in ParamDefNavigation nav = null) : base(title, primaryButtonText, closeButtonText, ref nav) { }
    public ParamDefDialog(string title, string primaryButtonText, string secondaryButtonText, string closeButtonText, in ParamDefNavigation nav = null) : base(title, primaryButtonText, secondaryButtonText, closeButtonText, ref nav) { }

}
