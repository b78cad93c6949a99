/*
 * Chooses a font icon source that sums up a document's training state, built by
 * Tools.GetWinUIFontIconSource from one of three glyph codes. Values that are not documents give
 * null.
 */
using System;
using BrilaTro.API;
using BrilaTro.Helpers;

using Microsoft.UI.Xaml.Data;
using Windows.UI;
using Microsoft.UI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Controls;


namespace BrilaTro.Common.Converters;

public partial class DocumentTrainingStatusConverter : IValueConverter
{
    public object Convert(object value, System.Type targetType, object parameter, string language)
    {
        FontIconSource retval = null;

        if (value is DocumentViewModel doc)
        {
            // A document with no training fields gets the first glyph, one with fields but no
            // trained parameters gets the second, and any document with trained parameters gets
            // the third, even if only some of them are trained.
            if (doc.TrainingFieldCount is null || doc.TrainingFieldCount == 0)
            {
                retval = Tools.GetWinUIFontIconSource("&#xE783;");
            }
            else if (doc.TrainedParametersCount is null || doc.TrainedParametersCount == 0)
            {
                retval = Tools.GetWinUIFontIconSource("&#xEDAE;");
            }
            else
            {
                retval = Tools.GetWinUIFontIconSource("&#xE73E;");
            }

        }


        return retval;
    }


    public object ConvertBack(object value, System.Type targetType, object parameter, string language)
    {
        throw new System.NotImplementedException();
    }
}
