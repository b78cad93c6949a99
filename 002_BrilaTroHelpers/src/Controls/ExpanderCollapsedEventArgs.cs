using System;
using Microsoft.Windows.ApplicationModel.Resources;

namespace BrilaTro.Helpers.Controls;
/// <summary>
/// Provides event data for the Collapsed event of an Expander control.
/// </summary>
public class ExpanderCollapsedEventArgs : EventArgs
{
    /// <summary>
    /// Initializes a new instance of the ExpanderCollapsedEventArgs class.
    /// </summary>
    public ExpanderCollapsedEventArgs()
    {

    }
}
