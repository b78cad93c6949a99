/*
 * A tooltip that carries one ParameterDefViewModel in the dependency property PD, so callers can
 * set it directly or by data binding.
 */
using Windows.Foundation;
using Windows.Foundation.Collections;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;
using BrilaTro.API;

namespace BrilaTro.Common.Controls;

public sealed partial class ParamDefTooltipControl : ToolTip
{
    public ParamDefTooltipControl()
    {
        // Loads the control's XAML markup; its named elements are not ready before this call.
        this.InitializeComponent();
    }

    public ParameterDefViewModel PD
    {
        // Reads through the property system, so a bound value is returned too; null until
        // something is assigned.
        get { return (ParameterDefViewModel)GetValue(PDProperty); }
        set { SetValue(PDProperty, value); }
    }

    /// <summary>
    /// The default metadata leaves PD null.
    /// </summary>
    public static readonly DependencyProperty PDProperty =
        DependencyProperty.Register(
            "PD", typeof(ParameterDefViewModel),
            typeof(ParamDefTooltipControl),
            new PropertyMetadata(default(ParameterDefViewModel)));
}
