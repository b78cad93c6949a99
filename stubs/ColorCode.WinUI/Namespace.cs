// Stand-in for ColorCode.WinUI: its namespace, which 002 Tools.UIThreadAndWindows.cs names in a using; nothing calls its formatter.
// A namespace is seen from another assembly only through a type declared in it.
namespace ColorCode.WinUI
{
    internal static class NamespaceMarker { }
}
