/*
 * Code-behind for a XAML view, which adds only a constructor to its base class.
 */
namespace BrilaTro.UI.Views;

public sealed partial class ParamDefConditionsView : ParamDefConditionsViewX
{
    /// <summary>
    /// Passes InitializeComponent uncalled, as a delegate, to the inherited Initialize.
    /// </summary>
    public ParamDefConditionsView() => Initialize(InitializeComponent);
}
