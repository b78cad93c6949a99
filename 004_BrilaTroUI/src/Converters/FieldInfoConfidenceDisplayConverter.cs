/*
 * Passes a field record's ConfidenceDisplay through to the binding, after first replacing a
 * hierarchy node with its record. Any other value, including null, yields null, and ConvertBack
 * throws.
 */
using BrilaTro.API;
using BrilaTro.Helpers;
using BrilaTro.UI.Models;
using DorsaFen;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using System;

namespace BrilaTro.UI.Converters
{
    public partial class FieldInfoConfidenceDisplayConverter : IValueConverter
    {
        public virtual object Convert(object value, Type targetType, object parameter, string language)
        {
            if (value is FieldInfoHierarchy fldHir)
                value = fldHir.Rec;

            if (value is FieldInfoRec rec)
            {
                return rec.ConfidenceDisplay;
            }
            // This branch is also taken for a hierarchy node whose Rec is null.
            return null; 
        }

        public object ConvertBack(object value, Type targetType, object parameter, string language)
        {
            throw new NotImplementedException();
        }
    }
}
