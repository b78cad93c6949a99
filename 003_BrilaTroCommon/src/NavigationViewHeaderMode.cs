/*
 * Header display choices for a navigation view: always, never or minimal.
 */
namespace BrilaTro.Common;

public enum NavigationViewHeaderMode
{
    Always,
    Never,
    Minimal,
}
