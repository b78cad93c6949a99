/*
 * Defines the documents page by binding the generic page base to the documents view, view model
 * and navigation types, then loading its markup and setting a document icon.
 */
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;
using BrilaTro.UI.Views;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.Hosting;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Windows.UI;

namespace BrilaTro.UI.Views
{
    public class DocumentsPageX : GenericPage<DocumentsView, DocumentsViewModel, BrilaTro.Common.ViewModels.DocumentsNavigation>
    {
        public DocumentsPageX() : base()
        {
        }
    }
    public sealed partial class DocumentsPage : DocumentsPageX
    {
        public DocumentsPage()
        {
            // Hands the generated InitializeComponent to the base's Initialize instead of calling
            // it here.
            base.Initialize(InitializeComponent);

            Icon = new SymbolIconSource() { Symbol = Symbol.Document };

        }
    }
}
