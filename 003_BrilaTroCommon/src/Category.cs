using Microsoft.UI.Xaml.Controls;

namespace BrilaTro.Common;

// Entries of a navigation menu: a category with its icon, a header text above a group of categories, and a
// separator line between groups.

public class CategoryBase
{
}

public class Category : CategoryBase
{
    public int Id { get; set; }

    public string Name { get; set; }

    public string Tooltip { get; set; }

    public string Comment { get; set; }

    public Symbol Glyph { get; set; }
}

public class CategorySeparator : CategoryBase
{
}

public class CategoryHeader : CategoryBase
{
    public string Name { get; set; }

    public string Comment { get; set; }
}
