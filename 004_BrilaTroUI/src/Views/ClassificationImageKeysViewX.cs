/*
 * Declares a view class whose behavior comes entirely from its generic base content view.
 */
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;

namespace BrilaTro.UI.Views
{
    public class ClassificationImageKeysViewX : BaseContentView<PictureDataTypeViewModel, Common.ViewModels.BaseParamDefNavigation>
    {
    }
}
