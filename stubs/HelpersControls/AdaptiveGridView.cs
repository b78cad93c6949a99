// Stand-in for the Windows Community Toolkit AdaptiveGridView the Helpers assembly carries (source
// absent): a plain GridView.
using Microsoft.UI.Xaml.Controls;

namespace BrilaTro.Helpers.Controls;

public class AdaptiveGridView : GridView { }
