using BrilaTro.Common.Controls;
using DorsaFen;

namespace BrilaTro.Common.Views
{
    /// <summary>
    /// Picker for DorsaFen WebMethod values; the namespace matches the other pickers, not the folder.
    /// </summary>
    public class WebMethodSelectionControl : EnumSelectionControl<WebMethod>
    {
        public WebMethodSelectionControl()
        {
        }
    }
}
