namespace BrilaTro.UI.Views;
using BrilaTro.UI.ViewModels;

using BrilaTro.Common.Views;
using BrilaTro.Helpers;
using BrilaTro.UI;
using BrilaTro.UI.Views;
using CommunityToolkit.Mvvm.Input;
using Microsoft.UI.Input;
using Microsoft.UI.Text;
using Microsoft.UI.Windowing;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Documents;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using Windows.Graphics;
using Windows.Storage;
using Windows.System;
using Application = Microsoft.UI.Xaml.Application;

/// <summary>
/// Non-generic subclass that closes the generic page type, since XAML can name only a non-generic
/// root type; the .xaml file uses it as its root element.
/// </summary>
public class FieldsTreePageX : GenericPage<FieldsTreeView, DocumentVerificationViewModel, VerificationNavigation>
{
}

public sealed partial class FieldsTreePage : FieldsTreePageX
{
    public FieldsTreePage()
    {
        // Passes InitializeComponent for the base to call, so the layout loads inside the base's
        // setup.
        Initialize(InitializeComponent);
        // Tab icon glyph built from the code point 0xE748 by the shared helper.
        Icon = new FontIconSource { Glyph = BrilaTro.UI.Tools.Glyph(0xE748) };
    }
}

/// <summary>
/// Closed generic base for the tree view, usable as a XAML root.
/// </summary>
public class FieldsTreeViewX : BaseContentView<DocumentVerificationViewModel, VerificationNavigation>
{
}
