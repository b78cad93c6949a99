/*
 * Hosts DocView in a GenericPage with DocViewModel and DocNavigationParameter. DocPageX fixes the
 * generic arguments so that the XAML partial class DocPage can inherit it, and DocPage loads its
 * XAML through the base and sets a font icon.
 */
using BrilaTro.Common.ViewModels;
using BrilaTro.Core.Views;
using BrilaTro.Helpers;
using Microsoft.UI.Windowing;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Navigation;
using Microsoft.UI.Xaml.Shapes;
using System.Runtime.InteropServices.WindowsRuntime;
using Windows.Foundation;
using Windows.Foundation.Collections;

namespace BrilaTro.Common.Views
{
    public class DocPageX : GenericPage<DocView, DocViewModel, DocNavigationParameter>
    {
        public DocPageX()
        {
        }
    }
    public sealed partial class DocPage : DocPageX
    {
        public DocPage()
        {
            this.Initialize(this.InitializeComponent);
            // The icon glyph comes from the Glyph extension applied to the code point.
            this.Icon = new FontIconSource { Glyph = 0xE946.Glyph() };
        }
    }
}
