/*
 * Event data that carries an optional title and the navigation entry it concerns.
 */
using System;

#nullable enable
namespace BrilaTro.Core;
public class NavigationChangeEventArgs : EventArgs
{
    public string? Title { get; set; }

    public NavigationObject? Nav { get; set; }
}
