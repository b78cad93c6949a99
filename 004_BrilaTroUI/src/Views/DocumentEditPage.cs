/*
 * Ties a generic page base to the document editor view, the documents view model and documents
 * navigation, and hands the page's generated component setup to that base.
 */
using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;
using BrilaTro.UI.Views;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;
using Microsoft.Web.WebView2.Core;
using System.Text.Json;

namespace BrilaTro.UI.Views
{
    public class DocumentEditPageX : GenericPage<DocumentEditView, DocumentsViewModel, DocumentsNavigation>
    {

    }
    public sealed partial class DocumentEditPage : DocumentEditPageX
    {
        public DocumentEditPage()
        {
            // InitializeComponent is passed as a delegate rather than called here, so the base
            // Initialize decides when the generated setup runs.
            Initialize(InitializeComponent);
        }
    }
}
