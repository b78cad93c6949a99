/*
 * Ties the process options view to its view model and navigation parameter types, and offers a
 * popup hosting that view. The popup's constructors differ only in how many button captions they
 * pass to the generic popup base, and each lets the navigation parameter default to null.
 */
using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Views;

using DorsaFen;

using Microsoft.UI.Dispatching;


namespace BrilaTro.Common.Views;

/// <summary>
/// Non-generic base so the XAML partial class can derive from it.
/// </summary>
public class ProcessOptionsViewX : BaseContentView<ProcessOptionsViewModel, ProcessOptionsNavigationParameter>
{
}

public class ProcessOptionsPopup : GenericPopup<ProcessOptionsView, ProcessOptionsViewModel, ProcessOptionsNavigationParameter>
{
    public ProcessOptionsPopup(string title, string closeButtonText, ProcessOptionsNavigationParameter nav = null)
        : base(title, closeButtonText, nav)
    {
    }

    public ProcessOptionsPopup(string title, string primaryButtonText, string closeButtonText, ProcessOptionsNavigationParameter nav = null)
        : base(title, primaryButtonText, closeButtonText, nav)
    {
    }

    public ProcessOptionsPopup(string title, string primaryButtonText, string secondaryButtonText, string closeButtonText, ProcessOptionsNavigationParameter nav = null)
        : base(title, primaryButtonText, secondaryButtonText, closeButtonText, nav)
    {
    }
}
