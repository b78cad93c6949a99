/*
 * A WinUI user control that mirrors AssistantResponse but holds a PromptDataPackage in its
 * dependency property, so XAML can set or bind it.
 */
using BrilaTro.Assistant.Models;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media.Imaging;

namespace BrilaTro.Assistant.Controls;

public sealed partial class UserMessage : UserControl
{
    public UserMessage()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Defaults to null until a package is assigned.
    /// </summary>
    public static readonly DependencyProperty DataPackageProperty =
        DependencyProperty.Register(nameof(DataPackage), typeof(PromptDataPackage), typeof(UserMessage), new PropertyMetadata(null));

    public PromptDataPackage DataPackage
    {
        get => (PromptDataPackage)GetValue(DataPackageProperty);
        set => SetValue(DataPackageProperty, value);
    }
}
