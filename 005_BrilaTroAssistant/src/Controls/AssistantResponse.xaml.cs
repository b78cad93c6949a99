/*
 * A WinUI user control for an assistant reply, with its AssistantDataPackage held in a dependency
 * property so XAML can set or bind it.
 */
using BrilaTro.Assistant.Models;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media.Imaging;

namespace BrilaTro.Assistant.Controls;

public sealed partial class AssistantResponse : UserControl
{
    public AssistantResponse()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Registered with a null default, so DataPackage reads null until a value is set.
    /// </summary>
    public static readonly DependencyProperty DataPackageProperty =
        DependencyProperty.Register(nameof(DataPackage), typeof(AssistantDataPackage), typeof(AssistantResponse), new PropertyMetadata(null));

    public AssistantDataPackage DataPackage
    {
        get => (AssistantDataPackage)GetValue(DataPackageProperty);
        set => SetValue(DataPackageProperty, value);
    }
}
