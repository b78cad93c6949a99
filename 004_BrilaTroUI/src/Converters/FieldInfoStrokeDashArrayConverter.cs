/*
 * Returns a StrokeDashArray pattern. A bool gives 10,5,10,5 when true and 2,1,2,1 when false. A
 * hierarchy node is replaced by its record, and the record's UX state picks the pattern. A focused
 * but unchecked record gets 1,0, and every other record or value gets 2,1,2,1. A new
 * DoubleCollection is built on every call, so no instance is shared between bound shapes.
 */
using DorsaFen;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;
using BrilaTro.UI.Models;
using System;

namespace BrilaTro.UI.Converters
{
    public partial class FieldInfoStrokeDashArrayConverter : IValueConverter
    {
        public virtual object Convert(object value, Type targetType, object parameter, string language)
        {
            if (value is bool invert)
            {
                if (!invert)
                {
                    var hintCollection = new DoubleCollection();
                    hintCollection.Add(2);
                    hintCollection.Add(1);
                    hintCollection.Add(2);
                    hintCollection.Add(1);
                    return hintCollection;
                }
                else
                {
                    var hintCollection = new DoubleCollection();
                    hintCollection.Add(10);
                    hintCollection.Add(5);
                    hintCollection.Add(10);
                    hintCollection.Add(5);
                    return hintCollection;
                }
            }
            if (value is FieldInfoHierarchy fldHir)
                value = fldHir.Rec;

            if (value is FieldInfoRec rec)
            {
                // Checked is tested before focus and gets the same 2,1,2,1 as the default. Among
                // records, only focus changes the dash.
                if (rec.UX.IsChecked)
                {
                    var hintCollection = new DoubleCollection();
                    hintCollection.Add(2);
                    hintCollection.Add(1);
                    hintCollection.Add(2);
                    hintCollection.Add(1);
                    return hintCollection;
                }
                else
                if (rec.UX.IsFocused)
                {
                    // A dash of 1 with a gap of 0 leaves no space between dashes, so the focused
                    // record's stroke draws as a continuous line.
                    var hintCollection = new DoubleCollection();
                    hintCollection.Add(1);
                    hintCollection.Add(0);
                    return hintCollection;
                }
                else
                {
                    var hintCollection = new DoubleCollection();
                    hintCollection.Add(2);
                    hintCollection.Add(1);
                    hintCollection.Add(2);
                    hintCollection.Add(1);
                    return hintCollection;
                }
            }

            // This default is also reached when a hierarchy node's Rec is null.
            var defaultCollection = new DoubleCollection();
            defaultCollection.Add(2);
            defaultCollection.Add(1);
            defaultCollection.Add(2);
            defaultCollection.Add(1);
            return defaultCollection;
        }

        public object ConvertBack(object value, Type targetType, object parameter, string language)
        {
            throw new NotImplementedException();
        }
    }
}
