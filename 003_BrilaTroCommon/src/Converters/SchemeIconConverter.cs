/*
 * Maps a sign-in scheme name to a Font Awesome brand icon, matched case-insensitively; unknown
 * names and non-string values give null.
 */
using BrilaTro.Helpers.Controls;
using Microsoft.UI.Xaml.Data;
using System;

namespace BrilaTro.Common.Converters {
    public class SchemeIconConverter : IValueConverter {
        public object Convert(object value, Type targetType, object parameter, string language) {
            if (value == null)
                return null;

            // A "fullname" parameter, in any case, returns null before the scheme is looked at.
            var pbLower = (parameter as string)?.ToLower();
            if (pbLower != null) {
                if (pbLower == "fullname")
                    return null;
            }

            // Both "azuread" and "microsoft" map to the Microsoft icon; the cast in the default
            // arm makes the switch yield a nullable enum, so an unmatched name boxes to null.
            var icon = (value as string)?.ToLower() switch {
                "azuread" => FontAwesomeIconBrands.Microsoft,
                "facebook" => FontAwesomeIconBrands.Facebook,
                "google" => FontAwesomeIconBrands.GoogleLogo,
                "twitter" => FontAwesomeIconBrands.Twitter,
                "github" => FontAwesomeIconBrands.GitHub,
                "linkedin" => FontAwesomeIconBrands.LinkedIn,
                "microsoft" => FontAwesomeIconBrands.Microsoft,
                "apikey" => FontAwesomeIconBrands.Key,
                _ => (FontAwesomeIconBrands?)null,
            };

            return icon;
        }

        public object ConvertBack(object value, Type targetType, object parameter, string language) {
            throw new NotImplementedException();
        }
    }
}
