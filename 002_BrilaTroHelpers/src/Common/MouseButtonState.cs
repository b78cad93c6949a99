namespace BrilaTro.Helpers.Common;

/// <summary>
/// The mouse button last pressed, as Tools.SetGlobalPointerMouseButton records it.
/// </summary>
public enum MouseButtonState
{
    None,
    Left,
    Middle,
    Right
}
