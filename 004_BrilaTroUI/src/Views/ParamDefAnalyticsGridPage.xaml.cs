/*
 * Page class whose constructor passes its InitializeComponent method to the base Initialize call.
 */
namespace BrilaTro.UI.Views;

public sealed partial class ParamDefAnalyticsGridPage : ParamDefAnalyticsGridPageX
{
    public ParamDefAnalyticsGridPage()
    {
        base.Initialize(InitializeComponent);
    }
}
