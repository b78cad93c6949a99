/*
 * A thumbnail control holds three bindable dependency properties: the verification service it
 * shows, plus commands to open or remove it, so a parent view can set them in XAML; the properties
 * only store and return values.
 */
namespace BrilaTro.UI.Views;

using BrilaTro.API;
using BrilaTro.Common.Controls;
using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Views;
using CommunityToolkit.Mvvm.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using System.Diagnostics.CodeAnalysis;

public partial class VerificationServiceThumbControl : BaseControl
{
    /// <summary>
    /// The default of null means Service reads null until a binding or setter supplies one, and no
    /// change callback is registered.
    /// </summary>
    public static readonly DependencyProperty ServiceProperty = DependencyProperty.Register(
        nameof(Service), typeof(VerificationService), typeof(VerificationServiceThumbControl),
        new PropertyMetadata(null));

    /// <summary>
    /// This command's parameter type is ParameterDefViewModel, unlike the open command, which takes
    /// a VerificationService.
    /// </summary>
    public static readonly DependencyProperty RemoveVerificationServiceCommandProperty =
        DependencyProperty.Register(
            nameof(RemoveVerificationServiceCommand), typeof(AsyncRelayCommand<ParameterDefViewModel>),
            typeof(VerificationServiceThumbControl), new PropertyMetadata(null));

    public static readonly DependencyProperty OpenVerificationServiceCommandProperty = DependencyProperty.Register(
        nameof(OpenVerificationServiceCommand), typeof(RelayCommand<VerificationService>),
        typeof(VerificationServiceThumbControl),
        new PropertyMetadata(null));

    public VerificationServiceThumbControl()
    {
        Initialize(InitializeComponent);
    }

    [SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Expected import name")]
    public VerificationService? Service
    {
        // Casting an unset value of null to a reference type succeeds, so the getter returns null
        // instead of throwing.
        get => (VerificationService)GetValue(ServiceProperty);
        set => SetValue(ServiceProperty, value);
    }

    [SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Expected import name")]
    public AsyncRelayCommand<ParameterDefViewModel>? RemoveVerificationServiceCommand
    {
        get => (AsyncRelayCommand<ParameterDefViewModel>)GetValue(RemoveVerificationServiceCommandProperty);
        set => SetValue(RemoveVerificationServiceCommandProperty, value);
    }

    [SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Expected import name")]
    public RelayCommand<VerificationService>? OpenVerificationServiceCommand
    {
        // As with the other getters, the value comes straight from the dependency property store.
        get => (RelayCommand<VerificationService>)GetValue(OpenVerificationServiceCommandProperty);
        set => SetValue(OpenVerificationServiceCommandProperty, value);
    }
}
