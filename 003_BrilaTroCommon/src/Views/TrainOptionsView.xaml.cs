/*
 * Code-behind whose constructor only loads the view's XAML markup.
 */
using Microsoft.UI.Xaml.Controls;

namespace BrilaTro.Common.Views
{
    public sealed partial class TrainOptionsView : TrainOptionsViewX
    {
        public TrainOptionsView()
        {
            // Named XAML elements exist only after this call.
            this.InitializeComponent();
        }
    }
}
