/*
 * Shows ClassificationImageKeysView bound to PictureDataTypeViewModel inside the generic popup,
 * driven by an optional BaseParamDefNavigation. All behaviour is inherited. The three constructors
 * only decide which buttons exist, from a lone close button up to primary, secondary and close,
 * and hand the navigation to the base by reference.
 */
using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Xaml.Controls;

namespace BrilaTro.UI.Views
{
    public class ClassificationImageKeysPopup : GenericPopup<ClassificationImageKeysView, PictureDataTypeViewModel, BaseParamDefNavigation>
    {

        public ClassificationImageKeysPopup(string title, string closeButtonText, BaseParamDefNavigation nav = null) : base(title, closeButtonText, ref nav) { }
        public ClassificationImageKeysPopup(string title, string primaryButtonText, string closeButtonText, BaseParamDefNavigation nav = null) : base(title, primaryButtonText, closeButtonText, ref nav) { }
        public ClassificationImageKeysPopup(string title, string primaryButtonText, string secondaryButtonText, string closeButtonText, BaseParamDefNavigation nav = null) : base(title, primaryButtonText, secondaryButtonText, closeButtonText, ref nav) { }

    }
}
