using System;
using Microsoft.Windows.ApplicationModel.Resources;

namespace BrilaTro.Helpers.Controls;
/// <summary>
/// Provides event data for the Expanding event of an Expander control.
/// </summary>
public class ExpanderExpandingEventArgs : EventArgs
{
    /// <summary>
    /// Initializes a new instance of the ExpanderExpandingEventArgs class.
    /// </summary>
    public ExpanderExpandingEventArgs()
    {

    }
}
