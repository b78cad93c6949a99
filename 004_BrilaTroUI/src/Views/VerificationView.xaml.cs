using  BrilaTro.Common.Views;
using  BrilaTro.UI.ViewModels;

namespace BrilaTro.UI.Views;

/// <summary>
/// Custom verification page that extends BaseContentView
/// </summary>
public class VerificationViewX : BaseContentView<VerificationViewModel, VerificationNavigation>
{
    /// <summary>
    /// Initializes a new instance of the <see cref="VerificationViewX"/> class
    /// </summary>
    public VerificationViewX()
    {
    }
}
