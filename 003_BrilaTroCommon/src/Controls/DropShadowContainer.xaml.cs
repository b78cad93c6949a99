/*
 * Holds one FrameworkElement in a Content dependency property, which defaults to null, and drops
 * that reference only after the base class has finished its asynchronous disposal.
 */
using Microsoft.UI.Xaml;

namespace BrilaTro.Common.Controls;

public sealed partial class DropShadowContainer
{
    public static readonly DependencyProperty ContentProperty = DependencyProperty.Register("Content", typeof(FrameworkElement), typeof(DropShadowContainer), new PropertyMetadata(null));

    public DropShadowContainer()
    { 
        Initialize(InitializeComponent);
    }

    public FrameworkElement Content
    {
        get => (FrameworkElement)GetValue(ContentProperty);
        set => SetValue(ContentProperty, value);
    }

    public override async ValueTask DisposeAsync()
    {
        await base.DisposeAsync();
        // Clearing Content after the base call lets base disposal still reach the hosted element.
        Content = null;
    }
   
}
