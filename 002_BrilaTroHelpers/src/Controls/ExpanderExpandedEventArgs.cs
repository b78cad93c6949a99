using System;
using Microsoft.Windows.ApplicationModel.Resources;

namespace BrilaTro.Helpers.Controls;
/// <summary>
/// Provides event data for the Expanded event of an Expander control.
/// </summary>
public class ExpanderExpandedEventArgs : EventArgs
{
    /// <summary>
    /// Initializes a new instance of the ExpanderExpandedEventArgs class.
    /// </summary>
    public ExpanderExpandedEventArgs()
    {

    }
}
