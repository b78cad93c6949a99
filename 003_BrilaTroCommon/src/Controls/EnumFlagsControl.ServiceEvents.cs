/*
 * Closes EnumFlagsControl over two service-event enums for XAML use, and declares a
 * BaseControl-derived control that passes InitializeComponent to Initialize.
 */
using BrilaTro.Helpers;
using BrilaTro.Common.Views;

namespace BrilaTro.Common.Controls;

public class ServiceEventTypeEnumControl : EnumFlagsControl<BrilaTro.API.ServiceEventType>
{
}

public class ServiceEventStatusEnumControl : EnumFlagsControl<BrilaTro.API.ServiceEventStatus>
{
}

public sealed partial class ServiceEventFlagsControl : BaseControl
{
    public ServiceEventFlagsControl()
    {

        Initialize(InitializeComponent);

    }

}
