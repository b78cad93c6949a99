/*
 * Backs a XAML resource dictionary and loads its paired markup when constructed.
 */
namespace BrilaTro.UI.Views
{
    public sealed partial class KanBanDictionary : Microsoft.UI.Xaml.ResourceDictionary
    {
        public KanBanDictionary()
        {
            this.InitializeComponent();
        }
    }
}
