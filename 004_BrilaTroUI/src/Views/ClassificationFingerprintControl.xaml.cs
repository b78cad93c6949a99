using BrilaTro.Core.Views;

namespace BrilaTro.UI.Views;

/// <summary>
///   Represents a user interface control that edits the fingerprint options used to classify pictures.
/// </summary>
public sealed partial class ClassificationFingerprintControl : ClassificationFingerprintControlX
{
  public ClassificationFingerprintControl()
  {
    // The generated XAML loader is handed to the base class rather than called directly here.
    Initialize(InitializeComponent);
  }
}
