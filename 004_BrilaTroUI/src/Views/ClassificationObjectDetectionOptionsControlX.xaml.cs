/*
 * Declares a view control bound to PictureDataTypeViewModel through BaseDataTypeControl, adding no
 * members of its own.
 */
using BrilaTro.UI.ViewModels;
using CommunityToolkit.WinUI.Controls;
using Microsoft.UI.Xaml.Controls;
using Windows.Foundation;

namespace BrilaTro.UI.Views
{
    public class ClassificationObjectDetectionOptionsControlX : BaseDataTypeControl<PictureDataTypeViewModel>
    {
        /// <summary>
        /// The constructor performs no setup beyond what the base class constructor does.
        /// </summary>
        public ClassificationObjectDetectionOptionsControlX()
        {
        }
    }
}
