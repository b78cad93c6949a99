/*
 * Carries a settable Handled flag and filter property name for event handlers.
 */
using System;

namespace BrilaTro.Core
{
    public class NavFilterEventArgs : EventArgs
    {
        public NavFilterEventArgs()
        {
        }
        public bool Handled { get; set; }
        public string FilterPropertyName { get; set; }
    }
}
