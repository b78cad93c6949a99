/*
 * Presents DataSetView with DataSetViewModel as a generic popup configured by an optional
 * DataSetNavigation. No behaviour is added. The three constructors select one, two or three
 * buttons by the captions supplied and forward the navigation by reference, null when omitted.
 */
using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Xaml.Controls;


namespace BrilaTro.UI.Views
{
    public class DataSetDialog : GenericPopup<DataSetView, DataSetViewModel, DataSetNavigation>
    {

        public DataSetDialog(string title, string closeButtonText, DataSetNavigation nav = null) : base(title, closeButtonText, ref nav) { }
        public DataSetDialog(string title, string primaryButtonText, string closeButtonText, DataSetNavigation nav = null) : base(title, primaryButtonText, closeButtonText, ref nav) { }
        public DataSetDialog(string title, string primaryButtonText, string secondaryButtonText, string closeButtonText, DataSetNavigation nav = null) : base(title, primaryButtonText, secondaryButtonText, closeButtonText, ref nav) { }

    }
}
