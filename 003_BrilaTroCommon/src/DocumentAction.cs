/*
 * Three actions on a document: view, save or delete.
 */
namespace BrilaTro.Common;

public enum DocumentAction
{
    View,
    Save,
    Delete,
}
