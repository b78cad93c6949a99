using System.Collections.Generic;
using System.Linq;
using Layout = BrilaTro.Common.Layout;

namespace BrilaTro.UI.Models;

/// <summary>
/// What the verification studio's view (DocumentVerificationView) reads of the field tree: the
/// checked and focused fields the field flyout targets, and the fields of the training layouts it
/// marks on the page.
/// </summary>
public partial class FieldInfoHierarchy
{
    /// <summary>
    /// The fields of the tree whose record is marked checked.
    /// </summary>
    public static List<FieldInfoHierarchy> GetCheckedFields(FieldInfoHierarchy? fields)
        => fields?.All((f, indent, index) => f.Rec?.UX?.IsChecked == true) ?? [];

    /// <summary>
    /// The fields of the tree whose record is marked focused.
    /// </summary>
    public static List<FieldInfoHierarchy> GetFocusedFields(FieldInfoHierarchy? fields)
        => fields?.All((f, indent, index) => f.Rec?.UX?.IsFocused == true) ?? [];

    /// <summary>
    /// Of the given fields, those whose layout is one of the training layouts.
    /// </summary>
    public static List<FieldInfoHierarchy> GetTrainingFields(List<FieldInfoHierarchy>? fields, List<Layout>? layouts)
        => fields?.Where(f => ContainsLayout(layouts, f)).ToList() ?? [];
}
