/*
 * Sets up a partial control by handing its generated InitializeComponent to Initialize as a
 * delegate, and declares an empty picture data-type control.
 */
using BrilaTro.UI.ViewModels;

namespace BrilaTro.UI.Views;

public sealed partial class ClassificationSignatureControl
{
    public ClassificationSignatureControl()
    {
        Initialize(InitializeComponent);
    }
}

public class ClassificationSignatureControlX : BaseDataTypeControl<PictureDataTypeViewModel> { }
