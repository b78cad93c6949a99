/*
 * A content view typed to ConfigViewModel and BaseNavigationParameter, adding nothing beyond its
 * base class.
 */
using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Views;

namespace BrilaTro.UI.Views;

public class SettingsConnectivityViewX : BaseContentView<ConfigViewModel, BaseNavigationParameter>
{
    public SettingsConnectivityViewX() { }
}
