/*
 * Wraps API document data with bindable image sources for display, and groups a layout document, a
 * document and its preview data in one bindable holder. The copy constructor and the two Convert
 * methods turn API objects into this local type so that the UI can attach Image and PreviewImage
 * to them.
 */
using BrilaTro.API;
using DorsaFen;
using Microsoft.UI.Xaml.Media;
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace BrilaTro.Common.ViewModels
{
    public class DocumentPreviewViewModel : BindableBase
    {
        private API.DocumentViewModel _layoutDoc;

        private API.DocumentViewModel _doc;

        private DocumentDataViewModel _preview;

        public API.DocumentViewModel LayoutDoc
        {
            get { return _layoutDoc; }
            set { SetProperty(ref _layoutDoc, value); }
        }

        public API.DocumentViewModel Doc
        {
            get { return _doc; }
            set { SetProperty(ref _doc, value); }
        }

        public DocumentDataViewModel Preview
        {
            get { return _preview; }
            set { SetProperty(ref _preview, value); }
        }





    }
    public class DocumentDataViewModel : BrilaTro.API.DocumentDataViewModel
    {

        private ImageSource _image;

        private ImageSource _previewimage;

        public ImageSource Image
        {
            get { return _image; }
            set { SetProperty(ref _image, value); }
        }

        public ImageSource PreviewImage
        {
            get { return _previewimage; }
            set { SetProperty(ref _previewimage, value); }
        }

        public DocumentDataViewModel()
        { }

        /// <summary>
        /// Copies each listed field from the API object one by one. A field that is not listed here
        /// keeps its default in the copy, and Image and PreviewImage start as null.
        /// </summary>
        public DocumentDataViewModel(API.DocumentDataViewModel vm)
        {
            Id = vm.Id;
            DocumentId = vm.DocumentId;
            BlobId = vm.BlobId;
            Data = vm.Data;
            Preview = vm.Preview;
            PreviewFilename = vm.PreviewFilename;
            Type = vm.Type;
            ContentType = vm.ContentType;

            Availability = vm.Availability;
            Index = vm.Index;
            Height = vm.Height;
            Width = vm.Width;
            Text = vm.Text;
            Info = vm.Info;
        }

        public static DocumentDataViewModel Convert(API.DocumentDataViewModel vm)
        {
            return new DocumentDataViewModel(vm);
        }

        public static ObservableCollection<DocumentDataViewModel> Convert(ObservableCollection<API.DocumentDataViewModel> vms)
        {
            // Copies the input into a list, converts each element with the single-item Convert,
            // and returns a new collection in the same order. Adding to or removing from the
            // result does not change the input collection.
            return vms.ToList().ConvertAll<DocumentDataViewModel>(vm => Convert(vm)).ToObservableCollection();
        }
    }
}
