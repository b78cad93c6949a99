/*
 * Builds a SolidColorBrush for a field record, a hierarchy node (which is replaced by its record)
 * or a bool. For a record, focus wins unless the parameter is "nofocus". After that, a missing or
 * non-ResultFirst parameter gives gray, a trained record gives magenta, and anything else takes a
 * colour from Tools.GetConfidenceColor based on its confidence. A bool gets a colour only when the
 * parameter is a float threshold. Every other case falls through to opaque gray.
 */
using Microsoft.UI;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;
using System;
using Windows.UI;
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.UI.Models;
using BrilaTro.Helpers;

namespace BrilaTro.UI.Converters
{
	public partial class FieldInfoConfidenceBrushConverter : IValueConverter
	{
        /// <summary>
        /// These static colours are passed to GetConfidenceColor together with the checked flag,
        /// and all instances share them.
        /// </summary>
        static Color selectedcolor = Colors.Cyan;
        static Color finalcolor = Colors.DarkGreen;

        public virtual object Convert(object value, Type targetType, object parameter, string language)
        {
            if (value is FieldInfoHierarchy fldHir)
                value = fldHir.Rec;

            if (value is FieldInfoRec rec)
            {
                bool nofocus = false;
                Color color = Colors.Black;
                // Only the exact string "nofocus" disables the focus highlight, so a focused
                // record is still coloured by its status.
                if (parameter is string noborder && noborder == "nofocus") nofocus = true;

                if (rec.UX.IsFocused && !nofocus)
                {
                    color = BrilaTro.Helpers.Tools.MakeTransparent(Colors.Cyan, 192);
                    return new SolidColorBrush(color);
                }

                var availability = rec.Parameter?.Availability;
                // Gray applies when the record is flagged ParameterNotPresent, or when it has a
                // non-null Availability other than ResultFirst. A record with no parameter, or
                // with a null availability, falls through to the trained and confidence checks.
                if (rec.HasFlag(VerificationStatus.ParameterNotPresent) || (availability != null && availability != Availability.ResultFirst))
                {
                    // Gray
                    color = BrilaTro.Helpers.Tools.MakeTransparent(Colors.Gray, 192);
                }
                else if (rec.IsTrained)
                {
                    // magenta
                    color = BrilaTro.Helpers.Tools.MakeTransparent(Colors.Magenta, 192);
                }
                else
                {
                    // Alpha 200 is used here, while the fixed gray, magenta and cyan brushes use
                    // alpha 192.
                    color = Helpers.Tools.GetConfidenceColor(rec.Confidence, false, rec.UX.IsChecked, selectedcolor, finalcolor, 200);
                }
                return new SolidColorBrush(color);
            }
            else
            if (value is bool isattachment)
            {
                // A bool value with any parameter other than a boxed float falls through to the
                // final gray brush. A string parameter from XAML does not match this test.
                if (parameter is float threshold)
                {
                    if (isattachment)
                        return new SolidColorBrush(BrilaTro.Helpers.Tools.MakeTransparent(Colors.Cyan, 192));
                    else
                        return new SolidColorBrush(BrilaTro.Helpers.Tools.MakeTransparent(BrilaTro.Helpers.Tools.GetConfidenceColor(threshold, true), 192));
                }
            }
            return new SolidColorBrush(Colors.Gray);
        }

        public object ConvertBack(object value, Type targetType, object parameter, string language)
        {
            throw new NotImplementedException();
        }
    }

}
