/*
 * Declares the reports page, a GenericPage that hosts ReportsView with ReportsViewModel and
 * ReportsNavigation. After XAML setup, its constructor gives the page a font icon.
 */
using BrilaTro.Common.ViewModels;
using BrilaTro.Core;
using BrilaTro.Helpers;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Navigation;

namespace BrilaTro.Common.Views;

public class ReportsPageX : GenericPage<ReportsView, ReportsViewModel, ReportsNavigation>
{
    public ReportsPageX()
    {
    }
}

public sealed partial class ReportsPage : ReportsPageX
{
    public ReportsPage()
    {
        Initialize(InitializeComponent);

        Icon = new FontIconSource() { Glyph = BrilaTro.Common.Tools.Glyph(0xE9F9) };
    }
}
