/*
 * Resource dictionary whose entries come from its XAML, loaded in the constructor.
 */
using Microsoft.UI.Xaml;

namespace BrilaTro.UI.Views;

public sealed partial class RDDataTemplates : ResourceDictionary
{
    public RDDataTemplates() => InitializeComponent();
}
