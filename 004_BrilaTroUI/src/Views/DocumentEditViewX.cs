/*
 * Declares the base for the document editor view, tied to the documents view model and documents
 * navigation, with two hooks for moving rich-edit content in and out as bytes.
 */
using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Views;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;
using System;
using System.Runtime.InteropServices.WindowsRuntime;
using System.Threading.Tasks;
using Windows.Devices.Enumeration;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Windows.Media.SpeechRecognition;
using Windows.Media.SpeechSynthesis;
using Windows.Storage;
using Windows.Storage.Streams;
using Windows.UI;

namespace BrilaTro.UI.Views
{
    public class DocumentEditViewX : BaseContentView<ViewModels.DocumentsViewModel, BrilaTro.Common.ViewModels.DocumentsNavigation>
    {
        /// <summary>
        /// Returns the editor content as bytes in the format named by contenttype. This base
        /// version always throws, so each concrete view must override it.
        /// </summary>
        public virtual Task<byte[]> GetRichEditDataAsync(string contenttype) { throw new NotImplementedException("You must override GetRichEditData"); }
        /// <summary>
        /// Loads bytes in the given content type into the editor. It also throws unless a derived
        /// view overrides it.
        /// </summary>
        public virtual Task SetRichEditDataAsync(byte[] data, string contenttype) { throw new NotImplementedException("You must override GetRichEditData"); }

    }
}
