/*
 * Runs the logo lookup of ServiceLogoConverter and hands back only the UriSource of the resulting
 * BitmapImage, or null when the logo is not a BitmapImage.
 */
using Microsoft.UI.Xaml.Data;
using System;

namespace BrilaTro.Common.Converters {
    public class ServiceLogoBitmapIconConverter : ServiceLogoConverter {
        public override object Convert(object value, Type targetType, object parameter, string language) {
            if (value == null)
                return value;

            var conv = base.Convert(value, targetType, parameter, language) as Microsoft.UI.Xaml.Media.Imaging.BitmapImage;

            return conv?.UriSource;
        }
    }
}
