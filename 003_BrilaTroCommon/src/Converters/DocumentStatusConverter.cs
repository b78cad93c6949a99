/*
 * Passes document status values through a binding and unwraps a nullable status. In the other
 * direction it maps a selection pair or a status name back to the DocumentStatus enum.
 */
using System;
using System.Collections.Generic;
using BrilaTro.API;
using BrilaTro.Helpers;


using Microsoft.UI.Xaml.Data;
using Windows.UI;
using DorsaFen;

namespace BrilaTro.Common.Converters;

public partial class DocumentStatusConverter : IValueConverter
{
    public object Convert(object value, System.Type targetType, object parameter, string language)
    {
        if (value is DocumentStatus?)
        {
            return (value as DocumentStatus?).GetValueOrDefault();
        }

        if (value is DocumentStatus docStatus)
        {
            return docStatus;
        }
        return value;
    }


    public object ConvertBack(object value, System.Type targetType, object parameter, string language)
    {

        if (value is KeyValueCheckPair<DocumentStatus, string> pair)
        {
            // The pair's Key replaces the value and then goes through the same handling as a plain
            // status.
            value = pair.Key;
        }

        if (value is string strVal)
        {
            // Enum.Parse matches names case-sensitively and throws on an unknown name; for example
            // "Trained" becomes DocumentStatus.Trained.
            value = (DocumentStatus)Enum.Parse(typeof(DocumentStatus), strVal);
        }

        return value;
    }
}
