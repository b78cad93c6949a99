/*
 * Picks a background brush for a field entry from its UI state and verification data. Hierarchies
 * are first unwrapped to their record. A fixed priority then decides the color: selection or check
 * (tinted by Layout), then focus, then unverifiable or not-available gray, then trained magenta,
 * then Layout, and last a confidence-based color. A basic hierarchy view follows the same order
 * over nullable fields. A bool with a float parameter chooses between the selected and confidence
 * colors, and anything else gets a transparent brush.
 */
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Helpers;
using BrilaTro.UI.Models;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;
using System.CodeDom.Compiler;
using Windows.UI;
using Colors = Microsoft.UI.Colors;

namespace BrilaTro.UI.Converters
{
    using Tools = BrilaTro.Helpers.Tools;
    public partial class FieldInfoBackGroundBrushConverter : IValueConverter
    {
        #region CONSTANTS
        /// <summary>
        /// Not readonly and static, so changing either color affects every instance; both are also
        /// passed to GetConfidenceColor.
        /// </summary>
        private static Color selectedcolor = Colors.Cyan;
        private static Color finalcolor = Colors.DarkGreen;
        #endregion

        public virtual object Convert(object value, Type targetType, object parameter, string language)
        {
            // Unwrapping lets a hierarchy and its record share the record branch below.
            if (value is FieldInfoHierarchy hier)
                value = hier.Rec;

            if (value is FieldInfoRec rec)
            {
                // Selection and check outrank every other rule, so a selected unverifiable field
                // shows its Layout tint rather than gray.
                if (rec.UX.IsSelected || rec.UX.IsChecked)
                    if (rec.Layout == Layout.DealBreaker)
                        return new SolidColorBrush(Tools.MakeTransparent(Colors.Yellow, 0x20));
                    else
                    if (rec.Layout == Layout.Mismatch)
                        return new SolidColorBrush(Tools.MakeTransparent(Colors.Red, 0x20));
                    else
                    if (rec.Layout == Layout.SwapLeft)
                        return new SolidColorBrush(Tools.MakeTransparent(Colors.YellowGreen, 0x20));
                    else
                        return new SolidColorBrush(Tools.MakeTransparent(selectedcolor, 0x20));
                else
                if (rec.UX.IsFocused)
                    return new SolidColorBrush(Tools.MakeTransparent(Colors.Cyan, 0x20));
                else
                if (rec.HasFlag(VerificationStatus.Unverifiable) || (rec.Parameter != null && rec.Parameter.Availability == Availability.NotAvailable))
                    return new SolidColorBrush(Tools.MakeTransparent(Colors.Gray, 0x40));
                else
                if (rec.IsTrained)
                    return new SolidColorBrush(Tools.MakeTransparent(Colors.Magenta, 0x20));
                else
                if (rec.Layout == Layout.DealBreaker)
                    return new SolidColorBrush(Tools.MakeTransparent(Colors.Yellow, 0x20));
                else
                if (rec.Layout == Layout.Mismatch)
                    return new SolidColorBrush(Tools.MakeTransparent(Colors.Red, 0x20));
                else
                if (rec.Layout == Layout.SwapLeft)
                    return new SolidColorBrush(Tools.MakeTransparent(Colors.YellowGreen, 0x20));
                else
                    return new SolidColorBrush(Tools.MakeTransparent(Tools.GetConfidenceColor(rec.Confidence, true, false, selectedcolor, finalcolor, 0xc8), 0x20));
            }

            // The basic view holds nullable values, and a missing status, availability or trained
            // flag counts as not set, so that rule is skipped.
            if (value is FieldInfoHierarchyBasicView hierView)
            {
                if (hierView.UX.IsSelected || hierView.UX.IsChecked)
                    switch (hierView.Layout)
                    {
                        case Layout.DealBreaker: return new SolidColorBrush(Tools.MakeTransparent(Colors.Yellow, 0x20));
                        case Layout.Mismatch: return new SolidColorBrush(Tools.MakeTransparent(Colors.Red, 0x20));
                        case Layout.SwapLeft: return new SolidColorBrush(Tools.MakeTransparent(Colors.YellowGreen, 0x20));
                        default: return new SolidColorBrush(Tools.MakeTransparent(selectedcolor, 0x20));
                    }
                else
                if (hierView.UX.IsFocused)
                    return new SolidColorBrush(Tools.MakeTransparent(Colors.Cyan, 0x20));
                else
                if ((hierView.VerificationStatus.HasValue && hierView.VerificationStatus.Value.HasFlag(VerificationStatus.Unverifiable)) ||
                    (hierView.Availability.HasValue && hierView.Availability.Value.HasFlag(Availability.NotAvailable)))
                    return new SolidColorBrush(Tools.MakeTransparent(Colors.Gray, 0x40));
                else
                if (hierView.IsTrained.HasValue && hierView.IsTrained.Value)
                    return new SolidColorBrush(Tools.MakeTransparent(Colors.Magenta, 0x20));
                else
                    switch (hierView.Layout)
                    {
                        case Layout.DealBreaker: return new SolidColorBrush(Tools.MakeTransparent(Colors.Yellow, 0x20));
                        case Layout.Mismatch: return new SolidColorBrush(Tools.MakeTransparent(Colors.Red, 0x20));
                        case Layout.SwapLeft: return new SolidColorBrush(Tools.MakeTransparent(Colors.YellowGreen, 0x20));
                        // A missing confidence is treated as 0.0 before choosing the color.
                        default: return new SolidColorBrush(Tools.MakeTransparent(Tools.GetConfidenceColor(hierView.Confidence ?? 0.0f, true, false, selectedcolor, finalcolor, 0xc8), 0x20));
                    }
            }

            // For a bool with a float parameter, true gives the selected tint and false gives the
            // confidence color for that float; a bool with any other parameter falls through to
            // the transparent brush.
            if (value is bool b)
            {
                if (parameter is float f)
                {
                    if (b)
                        return new SolidColorBrush(Tools.MakeTransparent(selectedcolor, 0x20));
                    else
                        return new SolidColorBrush(Tools.MakeTransparent(Tools.GetConfidenceColor(f, true, false, selectedcolor, finalcolor, 0xc8), 0x20));
                }
            }

            // Unrecognized values, null included, get a transparent brush so no background is
            // drawn.
            return new SolidColorBrush(Colors.Transparent);
        }

        public object ConvertBack(object value, Type targetType, object parameter, string language)
        {
            throw new NotImplementedException();
        }
   }

}
