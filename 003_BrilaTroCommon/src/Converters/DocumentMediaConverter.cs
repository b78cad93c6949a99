/*
 * Turns the bytes of a document data item into a MediaSource for playback, working out the content
 * type to pass along with them. Any other value gives null.
 */
using System;
using BrilaTro.API;

using Microsoft.UI.Xaml.Data;
using BrilaTro.Helpers;
using Microsoft.UI.Xaml;
using Windows.Media.Core;
using Microsoft.UI.Text;
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.UI.Xaml.Media;
using Windows.ApplicationModel.Appointments.AppointmentsProvider;
using DorsaFen;
using Microsoft.Web.WebView2.Core;
using System.IO;

namespace BrilaTro.Common.Converters;


public partial class DocumentMediaConverter : IValueConverter
{
    public object Convert(object value, System.Type targetType, object parameter, string language)
    {

        if (value is DocumentDataViewModel ddvm)
        {
			string ct = ddvm.ContentType;
			if (string.IsNullOrEmpty(ct))
			{
				// When no content type is stored, one is derived from Text, or from Info when Text
				// is null.
				ct = ContentTypes.GetContentType(ddvm.Text ?? ddvm.Info);
            }

            if (string.IsNullOrEmpty(ct) && ddvm.Preview is not null)
			{
				// If the type is still unknown but a preview exists, the data is treated as PNG.
				ct = "image/png";
            }
			// The stream wraps Data and is handed on to the media source, so it is not disposed
			// here.
			MemoryStream stream = new(ddvm.Data);
			return MediaSource.CreateFromStream(stream.AsRandomAccessStream(), ct);
		}

        return null;
    }


    public object ConvertBack(object value, System.Type targetType, object parameter, string language)
    {
        throw new System.NotImplementedException();
    }
}
