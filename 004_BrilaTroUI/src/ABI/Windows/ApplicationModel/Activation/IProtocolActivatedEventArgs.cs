/*
 * Lets managed code read the Uri of protocol-activation arguments held by a WinRT object, and lets
 * native callers read it from a managed implementation. The interface is attached to WinRT objects
 * through dynamic interface casting. Its Uri getter looks up the object's reference for the
 * projected interface and passes it to get_Uri, which calls the native vtable and wraps the result
 * as a LaunchUri. The other activation members are forwarded by recasting the same object to
 * IActivatedEventArgs. Do_Abi_get_Uri_0 runs the other way, turning a managed Uri into an ABI
 * pointer and any exception into an HRESULT.
 */
using System;
using WinRT;

namespace ABI.Windows.ApplicationModel.Activation
{
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("6095F4DD-B7C0-46AB-81FE-D90F36D00D24")]
    internal partial interface IProtocolActivatedEventArgs : global::Windows.ApplicationModel.Activation.IProtocolActivatedEventArgs, global::Windows.ApplicationModel.Activation.IActivatedEventArgs
    {
        public static nint AbiToProjectionVftablePtr;

        global::BrilaTro.Helpers.Common.LaunchUri global::Windows.ApplicationModel.Activation.IProtocolActivatedEventArgs.Uri
        {
            get
            {
                // The reference is fetched on every read, so get_Uri calls through this
                // interface's own pointer and uses its slot numbering.
                var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Windows.ApplicationModel.Activation.IProtocolActivatedEventArgs).TypeHandle);
                return IProtocolActivatedEventArgsMethods.get_Uri(_obj);
            }
        }

        global::Windows.ApplicationModel.Activation.ActivationKind global::Windows.ApplicationModel.Activation.IActivatedEventArgs.Kind
        {
            get
            {
                // Casting through IWinRTObject sends the call to whatever IActivatedEventArgs
                // implementation the object resolves to, so Kind, PreviousExecutionState and
                // SplashScreen share no code with this interface.
                return ((global::Windows.ApplicationModel.Activation.IActivatedEventArgs)(global::WinRT.IWinRTObject)this).Kind;
            }
        }

        global::Windows.ApplicationModel.Activation.ApplicationExecutionState global::Windows.ApplicationModel.Activation.IActivatedEventArgs.PreviousExecutionState
        {
            get
            {
                return ((global::Windows.ApplicationModel.Activation.IActivatedEventArgs)(global::WinRT.IWinRTObject)this).PreviousExecutionState;
            }
        }

        global::Windows.ApplicationModel.Activation.SplashScreen global::Windows.ApplicationModel.Activation.IActivatedEventArgs.SplashScreen
        {
            get
            {
                return ((global::Windows.ApplicationModel.Activation.IActivatedEventArgs)(global::WinRT.IWinRTObject)this).SplashScreen;
            }
        }

        public static unsafe int Do_Abi_get_Uri_0(nint thisPtr, nint* value)
        {
            // The value is zeroed before the try, so a native caller receives a null pointer if
            // reading or converting the Uri throws.
            global::BrilaTro.Helpers.Common.LaunchUri __value = null;
            *value = 0;
            try
            {
                __value = global::WinRT.ComWrappersSupport.FindObject<global::Windows.ApplicationModel.Activation.IProtocolActivatedEventArgs>(thisPtr).Uri;
                *value = global::ABI.System.Uri.FromManaged((global::System.Uri)__value);
            }
            catch (global::System.Exception __exception__)
            {
                // The exception is recorded as error info and reported as its HRESULT rather than
                // crossing into native code; 0 below is success.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        public static partial class IProtocolActivatedEventArgsMethods
        {
            internal static global::System.Guid IID { get; } = new global::System.Guid(new global::System.ReadOnlySpan<byte>(new byte[] { 221, 244, 149, 96, 192, 183, 171, 70, 129, 254, 217, 15, 54, 208, 13, 36 }));

            /// <summary>
            /// Reads Uri through the interface's first own vtable slot (6, after IInspectable's six)
            /// and hands it on as the project's LaunchUri; a null address stays null.
            /// </summary>
            public static unsafe global::BrilaTro.Helpers.Common.LaunchUri get_Uri(global::WinRT.IObjectReference _obj)
            {
                var ThisPtr = _obj.ThisPtr;
                nint __retval = default;
                try
                {
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                    var uri = global::ABI.System.Uri.FromAbi(__retval);
                    return uri is null ? null : new global::BrilaTro.Helpers.Common.LaunchUri(uri);
                }
                finally
                {
                    // This runs even when FromAbi or the LaunchUri constructor throws, so the
                    // native Uri is always released; if the call itself failed, __retval is still
                    // 0.
                    global::ABI.System.Uri.DisposeAbi(__retval);
                }
            }
        }
    }
}
