/*
 * Defines the content view that shows document verification, bound to the verification view model
 * and navigation type.
 */
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;
using Microsoft.Extensions.DependencyInjection;

namespace BrilaTro.UI.Views;

public class DocumentVerificationViewX :
    BaseContentView<DocumentVerificationViewModel, VerificationNavigation>
{
}

public sealed partial class DocumentVerificationView : DocumentVerificationViewX
{
    /// <summary>
    /// Each view creates its own converter instance, and the setter lets callers replace it.
    /// </summary>
    public BrilaTro.UI.Converters.VerificationVisibilityConverter VisibilityConverter { get; set; } = new BrilaTro.UI.Converters.VerificationVisibilityConverter();
}
