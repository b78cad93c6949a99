// Stand-in for ColorCode.WinUI: its namespace, which 002 Tools.5.cs names in a using; nothing calls its formatter.
namespace ColorCode.WinUI { }
