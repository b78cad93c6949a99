/*
 * Backs a XAML resource dictionary, whose constructor loads the resources declared in its markup.
 */
using Microsoft.UI.Xaml;

namespace BrilaTro.Common.Views
{
    public sealed partial class MasterDetailDictionary : ResourceDictionary
    {
        public MasterDetailDictionary()
        {
            this.InitializeComponent();
        }
    }
}
