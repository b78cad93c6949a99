/*
 * Declares the Windows Runtime protocol-activation arguments interface, identified by its GUID and
 * contract attributes, whose single Uri property returns the application's LaunchUri type.
 */
using System.Runtime.InteropServices;
using Windows.Foundation;
using Windows.Foundation.Metadata;
using GuidAttribute = System.Runtime.InteropServices.GuidAttribute;

namespace Windows.ApplicationModel.Activation;

[ContractVersion(typeof(UniversalApiContract), 65536u)]
[global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
[global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.ApplicationModel.Activation.IProtocolActivatedEventArgs))]
[Guid("6095F4DD-B7C0-46AB-81FE-D90F36D00D24")]
public partial interface IProtocolActivatedEventArgs : IActivatedEventArgs
{
    BrilaTro.Helpers.Common.LaunchUri Uri { get; }
}
