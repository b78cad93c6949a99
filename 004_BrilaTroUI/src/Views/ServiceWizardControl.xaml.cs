/*
 * Shows a wizard control for a parameter definition and hides its description text when that
 * parameter is the wizard's own STPD. The ParentPD and Wizard dependency properties each re-run
 * the visibility check when set to a non-null value, so the result holds whichever is assigned
 * last. Disposal disposes a child DropShadowContainer, runs base disposal, then clears both
 * properties.
 */
using System.Threading.Tasks;
using BrilaTro.API;
using BrilaTro.Common.Controls;
using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Views;
using BrilaTro.Helpers;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace BrilaTro.UI.Views;

public partial class ServiceWizardControl : BaseControl
{
    public static readonly DependencyProperty ParentPDProperty = DependencyProperty.Register(
        nameof(ParentPD),
        typeof(ParameterDefViewModel), // Property type
        typeof(ServiceWizardControl), // Owner type
        new PropertyMetadata(null, ParentPDPropertyChanged)
    );

    public static readonly DependencyProperty WizardProperty = DependencyProperty.Register(
        nameof(Wizard),
        typeof(WizardViewModel), // Property type
        typeof(ServiceWizardControl), // Owner type
        new PropertyMetadata(null, WizardPropertyChanged)
    );

    public ServiceWizardControl()
    {
        Initialize(InitializeComponent);
        // ParentPD still holds its null default here, so this returns at once; the change
        // callbacks handle later assignments.
        SetDescriptionVisibility(ParentPD);
    }

    public ServiceWizardControl(WizardViewModel wizard, ParameterDefViewModel parentPD)
    {
        Initialize(InitializeComponent);
        Wizard = wizard;
        ParentPD = parentPD;
        SetDescriptionVisibility(ParentPD);
    }

    public ParameterDefViewModel ParentPD
    {
        get => (ParameterDefViewModel)GetValue(ParentPDProperty);
        set => SetValue(ParentPDProperty, value);
    }

    private static void ParentPDPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        // A null new value is ignored, so clearing ParentPD leaves the description's last
        // visibility in place.
        if (d is ServiceWizardControl control && e.NewValue is ParameterDefViewModel newProperties)
        {
            control.SetDescriptionVisibility(newProperties);
        }
    }

    public WizardViewModel Wizard
    {
        get => (WizardViewModel)GetValue(WizardProperty);
        set => SetValue(WizardProperty, value);
    }

    private static void WizardPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is ServiceWizardControl control && e.NewValue is WizardViewModel newProperties)
        {
            // Re-checks against the current ParentPD because the result depends on both
            // properties.
            control.SetDescriptionVisibility(control.ParentPD);
        }
    }

    private void SetDescriptionVisibility(ParameterDefViewModel parentPD)
    {
        if (parentPD == null)
            return;
        // If Wizard is not a Wizard instance, the left side is null, so the text shows unless
        // parentPD's Id is also null.
        txtDescription.Visibility =
            (Wizard as Wizard)?.STPD?.Id != parentPD?.Id
                ? Visibility.Visible
                : Visibility.Collapsed;
    }

    public override async ValueTask DisposeAsync()
    {
        var wzMain = Tools.FindChildOfType<DropShadowContainer>(this);

        if (wzMain is not null)
        {
            wzMain.DisposeAsync().ConfigureAwait(false);
        }

        await base.DisposeAsync();
        // Setting null here fires the callbacks, which skip null values and change nothing.
        ParentPD = null;
        Wizard = null;
    }
}
