/*
 * Declares the verification page, whose non-generic base fixes the view, view model and navigation
 * types of GenericPage.
 */
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace BrilaTro.UI.Views;

public class VerificationPageX :
    GenericPage<VerificationView, VerificationViewModel, VerificationNavigation> {
    
}

public sealed partial class VerificationPage : VerificationPageX {
    public VerificationPage() {
        // Passes the generated InitializeComponent as a delegate, so Initialize decides when the
        // XAML is loaded.
        Initialize(InitializeComponent);
    }
}
