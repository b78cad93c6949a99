/*
 * Defines a control for selecting Wallet items; its empty constructor adds nothing, so all
 * behavior comes from BindableBaseSelectionControl<Wallet>.
 */
using BrilaTro.API;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Windows.Foundation;
using Windows.Foundation.Collections;

namespace BrilaTro.Common.Controls
{
    public class WalletSelectionControl : BindableBaseSelectionControl<Wallet>
    {
        public WalletSelectionControl()
        {
        }
 
    }
}
