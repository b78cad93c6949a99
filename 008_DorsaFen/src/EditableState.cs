using System;

namespace DorsaFen;

/// <summary>
/// Edit state of a record (BindableBase.EditableValueState). Flags: callers combine them with |,
/// clear them with &amp;= ~ and test them with HasFlag. None, Unchanged, Normal and Unset all mean
/// no flag set. Lower-case and other spellings that callers use stand for the same flag; so do
/// Edit (an editor's change, BindableValueChanged) and Delete (Deleted), the names the LLM prompt
/// editor marks its prompts and records with, which the edited-records save counts.
/// </summary>
[Flags]
public enum EditableState : long
{
    None = 0,
    Unchanged = None,
    UnChanged = None,
    Normal = None,
    Unset = None,
    New = 1L << 0,
    Modified = 1L << 1,
    Changed = 1L << 2,
    Deleted = 1L << 3,
    Deleting = 1L << 4,
    Editing = 1L << 5,
    Invalid = 1L << 6,
    Removed = 1L << 7,
    Added = 1L << 8,
    Edited = 1L << 9,
    Saved = 1L << 10,
    Cancelled = 1L << 11,
    Updated = 1L << 12,
    Submitted = 1L << 13,
    Fixed = 1L << 14,
    ReadOnly = 1L << 15,
    Readonly = ReadOnly,
    Editable = 1L << 16,
    Selectable = 1L << 17,
    Item = 1L << 18,
    Dummy = 1L << 19,
    HasChanges = 1L << 20,
    hasChanges = HasChanges,
    IsChanged = 1L << 21,
    IsDeleted = 1L << 22,
    isDeleted = IsDeleted,
    IsNew = 1L << 23,
    IsTraining = 1L << 24,
    StateChanged = 1L << 25,
    BindableValueChanged = 1L << 26,
    AttributeValuesModified = 1L << 27,
    DocumentChanged = 1L << 28,
    SystemOperation = 1L << 29,
    SystemSettingValue = 1L << 30,
    ToBeDeleted = 1L << 31,
    OnAdd = 1L << 32,
    OnChanged = 1L << 33,
    OnRestore = 1L << 34,
    Add = 1L << 35,
    Edit = BindableValueChanged,
    Delete = Deleted,
    Insert = 1L << 38,
    Update = 1L << 39,
    Create = 1L << 40,
    Open = 1L << 41,
    Close = 1L << 42,
    Cancel = 1L << 43,
    Reset = 1L << 44,
}
