using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Navigation;
using System;
using System.Runtime.CompilerServices;
using System.Security.Principal;
using Windows.Devices.Input;
using Windows.Foundation;
using Windows.Gaming.Input;
using Windows.UI.Input;

namespace BrilaTro.UI.ViewModels
{
    /// <summary>
    /// Event data for a single touch or pointer contact, carrying the pointer id, the kind of
    /// device that produced it and where the contact happened.
    /// </summary>
    public class TouchEventArgs : EventArgs
    {
        /// <summary>
        /// The ID of the touch/pointer.
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// Sets the type of device that produces the touch/pointer event.
        /// </summary>
        public PointerDeviceType DeviceType { get; set; }

        /// <summary>
        /// The position of the touch/pointer.
        /// </summary>
        public Point Point { get; set; }
    }
}
