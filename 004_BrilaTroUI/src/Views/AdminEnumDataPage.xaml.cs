/*
 * Hosts the enum data view and its view model in a generic page and gives the page a font icon.
 */
using BrilaTro.Common;
using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media.Animation;

namespace BrilaTro.UI.Views;

public class AdminEnumDataPageX : GenericPage<AdminEnumDataView, AdminEnumDataViewModel, BaseNavigationParameter>
{
}

public sealed partial class AdminEnumDataPage : AdminEnumDataPageX
{
    public AdminEnumDataPage()
    {
        Initialize(InitializeComponent);
        // The glyph comes from the numeric code point through the Glyph extension.
        Icon = new FontIconSource { Glyph = 0xE13A.Glyph() };
    }
}
