/*
 * Binds the base content view to DocViewModel and DocNavigationParameter, and its constructor only
 * calls the base constructor.
 */
using BrilaTro.Common.ViewModels;
using CommunityToolkit.WinUI.Controls;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;

namespace BrilaTro.Common.Views
{
    public class DocViewX : BaseContentView<DocViewModel, DocNavigationParameter>
    {
        public DocViewX() : base()
        {
        }
    }
}
