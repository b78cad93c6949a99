/*
 * Defines the document verification page by closing GenericPage over the verification view, view
 * model and navigation type. Its constructor passes the XAML-generated InitializeComponent to the
 * base Initialize.
 */
using BrilaTro.Common;
using BrilaTro.Common.Views;
using BrilaTro.Core.ViewModels;
using BrilaTro.Core.Views;
using BrilaTro.UI.ViewModels;
using BrilaTro.UI.Views;
using Microsoft.Extensions.DependencyInjection;

namespace BrilaTro.UI.Views;

public class DocumentVerificationPageX :
    GenericPage<DocumentVerificationView, DocumentVerificationViewModel, VerificationNavigation>
{
}

public sealed partial class DocumentVerificationPage : DocumentVerificationPageX
{
    public DocumentVerificationPage()
    {
        // The InitializeComponent method group is passed in, not called here, so the base
        // Initialize decides when the XAML is loaded.
        Initialize(InitializeComponent);
    }
}
