/*
 * Gives callers a host's NavigationView and PageHeader, plus a read-only flag saying whether focus
 * is supported.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using BrilaTro.UI;
using BrilaTro.UI.Views;

namespace BrilaTro.UI;

public interface INavigationRoot
{
    NavigationView NavigationView { get; }
    PageHeader PageHeader { get; }

    bool IsFocusSupported { get; }
}
