/*
 * Pairs the XAML-defined control with its base class, leaving component setup to that base.
 */
using Microsoft.UI.Xaml.Controls;

using BrilaTro.Core.Views;

namespace BrilaTro.UI.Views;

public sealed partial class ClassificationObjectDetectionOptionsControl : ClassificationObjectDetectionOptionsControlX
{
    public ClassificationObjectDetectionOptionsControl()
    {
        // InitializeComponent is passed as a method group, not called here; the base class's
        // Initialize controls its use.
        Initialize(InitializeComponent);
    }
}
