/*
 * Picks a background brush that shows how far a document's training has progressed, using the
 * light or dark variant of the app's status colors for the current theme. Trained documents get
 * the success color. Otherwise the brush depends on whether any training fields exist, whether any
 * parameters are trained, and whether all of them are. Theme resources are read as colors and fall
 * back to transparent when they are missing or are not a Color.
 */
using System;
using BrilaTro.API;
using BrilaTro.Helpers;

using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml;
using Microsoft.UI;
using Microsoft.UI.Xaml.Media;
using Windows.UI;


namespace BrilaTro.Common.Converters;

public partial class DocumentTrainingColorConverter : IValueConverter
{
    public object Convert(object value, System.Type targetType, object parameter, string language)
    {
        if (value is DocumentViewModel doc)
        {
            if (Tools.ActualTheme == ElementTheme.Light)
            {
                // Trained takes priority over the counts, so a trained document gets the success
                // color even when it has no fields.
                if (doc.Trained)
                {
                    return new SolidColorBrush((Application.Current.Resources["SuccessColorLight"] as Windows.UI.Color?) ?? Colors.Transparent);
                }
                // The checks run in order: no fields gives the warning color, fields with no
                // trained parameters give the error color, and equal counts give the success
                // color.
                if (doc.TrainingFieldCount is null || doc.TrainingFieldCount == 0)
                {
                    return new SolidColorBrush((Application.Current.Resources["WarningColorLight"] as Windows.UI.Color?) ?? Colors.Transparent);
                }

                if (doc.TrainedParametersCount is null || doc.TrainedParametersCount == 0)
                {
                    return new SolidColorBrush((Application.Current.Resources["ErrorColorLight"] as Windows.UI.Color?) ?? Colors.Transparent);
                }

                if (doc.TrainedParametersCount == doc.TrainingFieldCount)
                {
                    return new SolidColorBrush((Application.Current.Resources["SuccessColorLight"] as Windows.UI.Color?) ?? Colors.Transparent);
                }
                // Partial progress, for example 3 of 5 parameters trained, gets orange passed
                // through Tools.MakeTransparent with 128.
                return new SolidColorBrush(Tools.MakeTransparent(Colors.Orange, 128));
            }
            else if (Tools.ActualTheme == ElementTheme.Dark)
            {
                if (doc.Trained)
                {
                    return new SolidColorBrush((Application.Current.Resources["SuccessColorDark"] as Windows.UI.Color?) ?? Colors.Transparent);
                }

                if (doc.TrainingFieldCount is null || doc.TrainingFieldCount == 0)
                {
                    return new SolidColorBrush((Application.Current.Resources["WarningColorDark"] as Windows.UI.Color?) ?? Colors.Transparent);
                }

                if (doc.TrainedParametersCount is null || doc.TrainedParametersCount == 0)
                {
                    return new SolidColorBrush((Application.Current.Resources["ErrorColorDark"] as Windows.UI.Color?) ?? Colors.Transparent);
                }
                if (doc.TrainedParametersCount == doc.TrainingFieldCount)
                {
                    return new SolidColorBrush((Application.Current.Resources["SuccessColorDark"] as Windows.UI.Color?) ?? Colors.Transparent);
                }
                return new SolidColorBrush(Tools.MakeTransparent(Colors.Orange, 128));
            }
        }

        // Values that are not documents, and any theme other than Light or Dark, such as Default,
        // get null.
        return null;
    }


    public object ConvertBack(object value, System.Type targetType, object parameter, string language)
    {
        throw new System.NotImplementedException();
    }
}
