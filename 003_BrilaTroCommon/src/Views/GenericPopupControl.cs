/*
 * A popup whose two constructors copy its inherited Content into PopupContent; the second also
 * passes the title and button texts to the base.
 */
using BrilaTro.Common.ViewModels;

namespace BrilaTro.Common.Views
{
    public class GenericPopupControl : GenericPopup
    {
        public GenericPopupControl()
        {
            // The base constructor has already run, so this copies whatever Content holds at that
            // point.
            PopupContent = Content;
        }

        public GenericPopupControl(string title, string primaryButtonText, string secondayButtonText, string closeButtonText) : base(title, primaryButtonText, secondayButtonText, closeButtonText)
        {
            PopupContent = Content;
        }
    }
}
