/*
 * Builds a page on a generic base typed by view, view model and navigation parameter, then gives
 * it a font icon.
 */
using Microsoft.UI.Xaml.Controls;
using BrilaTro.Common.Views;
using BrilaTro.Common.ViewModels;
using BrilaTro.UI.ViewModels;
using BrilaTro.Helpers;

namespace BrilaTro.UI.Views;

public class AdminDataTypePageX :
    GenericPage<AdminDataTypeView, AdminDataTypeViewModel, BaseNavigationParameter>;

public sealed partial class AdminDataTypePage : AdminDataTypePageX
{
    public AdminDataTypePage()
    {
        // The generated XAML loader is passed to the base as a delegate.
        Initialize(InitializeComponent);
        Icon = new FontIconSource() { Glyph = BrilaTro.Common.Tools.Glyph(0xE809) };
    }
}
