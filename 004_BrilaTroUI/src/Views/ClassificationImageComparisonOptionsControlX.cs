/*
 * Declares a control base typed to the picture data type view model, adding no members of its own.
 */
using BrilaTro.UI.ViewModels;

namespace BrilaTro.UI.Views;

public class ClassificationImageComparisonOptionsControlX : BaseDataTypeControl<PictureDataTypeViewModel>
{
}
