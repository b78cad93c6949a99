/*
 * Specializes GenericWindow to host ParamDefSettingsView with ParamDefSettingsViewModel and
 * BaseParamDefNavigation. Its three constructors differ only in how many button captions they take
 * (close; primary and close; primary, secondary and close), and each forwards its arguments
 * unchanged to the matching base constructor without adding state or behavior.
 */
using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;

namespace BrilaTro.UI.Views;

/// <summary>
/// Pop-up window implementation to display the <see cref="ParamDefSettingsView"/> content.
/// </summary>
public class ParamDefSettingsWindow
    : GenericWindow<ParamDefSettingsView, ParamDefSettingsViewModel, BaseParamDefNavigation>
{    // ------------------------------------------------------------------
    /// <summary>
    /// nav defaults to null, so a window can be built without navigation data; how null is handled
    /// is left to the base class.
    /// </summary>
    public ParamDefSettingsWindow(
        string title,
        string closeButtonText,
        BaseParamDefNavigation nav = null)
        : base(
            title,
            closeButtonText,
            nav)
    {
    }

    // ------------------------------------------------------------------
    public ParamDefSettingsWindow(
        string title,
        string primaryButtonText,
        string closeButtonText,
        BaseParamDefNavigation nav = null)
        : base(
            title,
            primaryButtonText,
            closeButtonText,
            nav)
    {
    }

    // ------------------------------------------------------------------
    public ParamDefSettingsWindow(
        string title,
        string primaryButtonText,
        string secondaryButtonText,
        string closeButtonText,
        BaseParamDefNavigation nav = null)
        : base(
            title,
            primaryButtonText,
            secondaryButtonText,
            closeButtonText,
            nav)
    {
    }
}
