/*
 * Sets up the document queue page by closing the generic page over its view, view model and
 * navigation types, then setting its icon.
 */
using BrilaTro.Common.Views;
using BrilaTro.Helpers;
using Microsoft.UI.Xaml.Controls;

namespace BrilaTro.UI.Views
{
    public class DocumentQueuePageX : GenericPage<DocumentQueueView, ViewModels.DocumentQueueViewModel, ViewModels.DocumentQueueNavigation> { }

    public sealed partial class DocumentQueuePage : DocumentQueuePageX
    {
        public DocumentQueuePage() : base()
        {
            Initialize(InitializeComponent);
            // Tools.Glyph turns the numeric code into the icon's glyph.
            Icon = new FontIconSource { Glyph = Tools.Glyph(0xE821) };
        }
    }
}
