/*
 * Wraps a ReCaptchaControl in the generic popup, passing the title and button texts to the base
 * constructor and then sizing the hosted control.
 */
namespace BrilaTro.Common.Controls
{
    using Microsoft.UI.Text;
    using Microsoft.UI.Xaml;
    using Microsoft.UI.Xaml.Media.Imaging;

    using BrilaTro.Common.Views;

    using System.Diagnostics.CodeAnalysis;
    using System.Numerics;
    using System.Runtime.CompilerServices;

    public class ReCaptchaControlPopup : GenericPopup<ReCaptchaControl>
    {
        public ReCaptchaControlPopup(string title, string acceptButtonText, string cancelButtonText) : base(title, acceptButtonText, cancelButtonText)
        {
            // Keeps the hosted control at least 400 tall and stretched vertically within its
            // container.
            Control.MinHeight = 400;
            Control.VerticalAlignment = VerticalAlignment.Stretch;
          
        }
    }
}
