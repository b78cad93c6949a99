/*
 * Declares the about page as a generic page that hosts AboutView with AboutViewModel and
 * BaseNavigationParameter. AboutPage runs its XAML setup through Initialize and sets a font glyph
 * as its icon.
 */
using BrilaTro.Common.ViewModels;
using BrilaTro.Core;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Navigation;
using System.Drawing;
using BrilaTro.Helpers;

namespace BrilaTro.Common.Views
{
    public partial class AboutPageX : GenericPage<AboutView, AboutViewModel, BaseNavigationParameter>
    {
        public AboutPageX() : base()
        {
        }
    }

    public sealed partial class AboutPage : AboutPageX 
    {

        public AboutPage()
        {
            Initialize(InitializeComponent);
            this.Icon = new FontIconSource { Glyph = Tools.Glyph(0xE946) };
        }
    }
}
