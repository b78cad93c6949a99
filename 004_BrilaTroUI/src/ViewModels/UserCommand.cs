namespace BrilaTro.UI.ViewModels;

/// <summary>
/// The command parameters of the edit buttons (New, Update, Delete, Cancel), as view models receive
/// them in CanCommandAction and CommandActionAsync.
/// </summary>
public static class UserCommand
{
    public const string New = "New";
    public const string Update = "Update";
    public const string Delete = "Delete";
    public const string Cancel = "Cancel";
}
