/*
 * Maps a bound value to a uniform border Thickness. A bool gives 10 when true and 2 when false. A
 * hierarchy node is first replaced by its record, and the record's UX state then gives 4 when
 * checked, 5 when focused and 2 otherwise. Any other value gives 2, and ConvertBack throws.
 */
using DorsaFen;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;
using BrilaTro.UI.Models;
using System;

namespace BrilaTro.UI.Converters
{
    public partial class FieldInfoBorderThicknessConverter : IValueConverter
    {
        public virtual object Convert(object value, Type targetType, object parameter, string language)
        {
            if (value is bool invert)
                return new Thickness((invert) ? 10 : 2);

            if (value is FieldInfoHierarchy fldHir)
                value = fldHir.Rec;

            if (value is FieldInfoRec rec)
            {
                // Checked is tested before focused, so a record that is both checked and focused
                // gets 4, not 5.
                if (rec.UX.IsChecked)
                {
                    return new Thickness(4);
                }
                else
                if (rec.UX.IsFocused)
                {
                    return new Thickness(5);
                }
                else
                {
                    return new Thickness(2);
                }
            }

            // Also reached when a hierarchy node's Rec is null, because the record pattern match
            // above then fails.
            return new Thickness(2);
        }

        public object ConvertBack(object value, Type targetType, object parameter, string language)
        {
            throw new NotImplementedException();
        }
    }
}
