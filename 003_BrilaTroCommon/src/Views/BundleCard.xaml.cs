/*
 * A XAML control that exposes a bundles view model as a bindable property and passes its generated
 * InitializeComponent to the base control's Initialize.
 */
using BrilaTro.API;
using Microsoft.UI.Xaml;

namespace BrilaTro.Common.Views;

public sealed partial class BundleCard : BaseControl
{
    public BundlesViewModel Bundle
    {
        get => (BundlesViewModel)GetValue(BundleProperty);
        set => SetValue(BundleProperty, value);
    }

    /// <summary>
    /// Defaults to null, so Bundle reads null until it is set or bound; each change calls
    /// BundleChanged.
    /// </summary>
    public static readonly DependencyProperty BundleProperty = DependencyProperty.Register(
        nameof(Bundle),
        typeof(BundlesViewModel),
        typeof(BundleCard),
        new PropertyMetadata(null, BundleChanged));

    /// <summary>
    /// Its body is empty, so a new Bundle value triggers no extra work here.
    /// </summary>
    public static void BundleChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
    }


    public BundleCard()
    {
        Initialize(InitializeComponent);
    }
}
