/*
 * Returns a stroke width as a double. A bool gives 10 or 2, a record gives 4 when checked, 5 when
 * focused and 2 otherwise, and a hierarchy node is first replaced by its record. The width is
 * multiplied by an optional double parameter.
 */
using DorsaFen;
using Microsoft.UI.Xaml.Data;
using BrilaTro.UI.Models;
using System;

namespace BrilaTro.UI.Converters
{
    public partial class FieldInfoStrokeThicknessConverter : IValueConverter
    {
        public virtual object Convert(object value, Type targetType, object parameter, string language)
        {
			double parammod = 1;
			// Only a boxed double changes the factor. A string parameter from XAML such as "1.5"
			// leaves it at 1.
			if (parameter is double param)
				parammod = param;

			if (value is bool invert)
            {
                // For example, true with a parameter of 0.5 gives 10 * 0.5 = 5.0.
                return ((invert) ? 10 : 2) * parammod;
            }

            if (value is FieldInfoHierarchy fldHir)
                value = fldHir.Rec;

            if (value is FieldInfoRec rec)
            {
                if (rec.UX.IsChecked)
                {
                    return 4 * parammod;
                }
                else
                if (rec.UX.IsFocused)
                {
                    return 5 * parammod;
                }
                else
                {
                    return 2 * parammod;
                }
            }

            // The fallback ignores the parameter and is always an unscaled 2.
            return 2d;
        }

        public object ConvertBack(object value, Type targetType, object parameter, string language)
        {
            throw new NotImplementedException();
        }
    }
}
