/*
 * Gives a plain, settable implementation of the protocol-activation interfaces, so activation
 * details such as kind, previous state, caller package and data can be assembled in code and
 * passed wherever those interfaces are expected.
 */
using BrilaTro.Helpers.Common;
using Windows.ApplicationModel.Activation;
using Windows.Foundation.Collections;

namespace BrilaTro.UI.Models
{
    public class ProtocolActivatedEventArgs : IProtocolActivatedEventArgs, IActivatedEventArgs, IProtocolActivatedEventArgsWithCallerPackageFamilyNameAndData, IApplicationViewActivatedEventArgs
    {
        public ProtocolActivatedEventArgs() : base() { }

        public LaunchUri Uri { get; set; }
        public ActivationKind Kind { get; set; }
        public ApplicationExecutionState PreviousExecutionState { get; set; }
        public SplashScreen SplashScreen { get; set; }
        public string CallerPackageFamilyName { get; set; }
        public ValueSet Data { get; set; }
        public int CurrentlyShownApplicationViewId { get; set; }
    }
}
