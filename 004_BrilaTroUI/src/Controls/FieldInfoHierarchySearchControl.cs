using BrilaTro.Common.Controls;
using BrilaTro.UI.Models;

namespace BrilaTro.UI.Controls;

/// <summary>
/// XAML cannot name generic type arguments, so the search over field hierarchies gets a closed,
/// non-generic search control.
/// </summary>
public class FieldInfoHierarchySearchControl : SearchControl<FieldInfoHierarchy>
{
}
