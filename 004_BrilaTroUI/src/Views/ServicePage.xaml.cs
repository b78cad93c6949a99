/*
 * Service page that lets its base class run XAML markup loading, then assigns a font-glyph icon.
 */
using Microsoft.UI.Xaml.Controls;
using BrilaTro.Helpers;

namespace BrilaTro.UI.Views;

public sealed partial class ServicePage : ServicePageX
{
    public ServicePage() : base()
    {
        base.Initialize(InitializeComponent);
        this.Icon = new FontIconSource() { Glyph = Tools.Glyph(0xe95e) };
    }
}
