/*
 * Picks a border brush for a field record, with its own priority order. Hierarchies are unwrapped
 * to their record. Selection or check comes first, then focus, then an explicit Color parameter,
 * then unverifiable or not-available gray. After those come Alternative red, DoesntVerify yellow,
 * trained magenta, and finally Layout mixed with a confidence color. A bool with a float parameter
 * chooses between selected and confidence colors, and every other value gets a gray border.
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
    public partial class FieldInfoBorderBrushConverter : IValueConverter
    {
        #region CONSTANTS
        private static Color selectedcolor = Colors.Cyan;
        private static Color finalcolor = Colors.DarkGreen;
        #endregion

        public virtual object Convert(object value, Type targetType, object parameter, string language)
        {
            if (value is FieldInfoHierarchy hier)
                value = hier.Rec;

            if (value is FieldInfoRec rec)
            {
                // When selected, DealBreaker and Mismatch both use selectedcolor at 0x40 and
                // SwapLeft uses yellow; any other layout gets selectedcolor at the stronger 0xc0.
                if (rec.UX.IsSelected || rec.UX.IsChecked)
                {
                    switch (rec.Layout)
                    {
                        case Layout.DealBreaker: return new SolidColorBrush(Tools.MakeTransparent(selectedcolor, 0x40));
                        case Layout.Mismatch: return new SolidColorBrush(Tools.MakeTransparent(selectedcolor, 0x40));
                        case Layout.SwapLeft: return new SolidColorBrush(Tools.MakeTransparent(Colors.Yellow, 0x40));
                        default: return new SolidColorBrush(Tools.MakeTransparent(selectedcolor, 0xc0));
                    }
                }
                else
                if (rec.UX.IsFocused)
                    return new SolidColorBrush(Tools.MakeTransparent(Colors.Cyan, 0x80));
                else
                if (parameter is Color color)
                    return new SolidColorBrush(color);
                else
                if (rec.HasFlag(VerificationStatus.Unverifiable) || (rec.Parameter != null && rec.Parameter.Availability == Availability.NotAvailable))
                    return new SolidColorBrush(Tools.MakeTransparent(Colors.Gray, 0x80));
                else
                if (rec.HasFlag(VerificationStatus.Alternative))
                    return new SolidColorBrush(Colors.Red);
                else
                if (rec.HasFlag(VerificationStatus.DoesntVerify))
                    return new SolidColorBrush(Colors.Yellow);
                else
                if (rec.IsTrained)
                    return new SolidColorBrush(Tools.MakeTransparent(Colors.Magenta, 0x80));
                else
                {
                    // The confidence color is computed before the switch but used only by the
                    // SwapLeft and default cases.
                    Color c = Tools.GetConfidenceColor(rec.Confidence, true, false, selectedcolor, finalcolor, 0xc8);                
                    switch (rec.Layout)
                    {
                        case Layout.DealBreaker: return new SolidColorBrush(Tools.MakeTransparent(Colors.Red, 0x40));
                        case Layout.Mismatch: return new SolidColorBrush(Tools.MakeTransparent(Colors.Yellow, 0x40));
                        case Layout.SwapLeft: return new SolidColorBrush(Tools.MakeTransparent(c, 0x40));
                        default: return new SolidColorBrush(c);
                    }
                }
            }

            if (value is bool b)
            {
                if (parameter is float f)
                {
                    // The bool branch uses MakeTransparent at 0xc0, the same as the default
                    // selected border above.
                    if (b)
                        return new SolidColorBrush(Tools.MakeTransparent(selectedcolor, 0xc0));
                    else
                        return new SolidColorBrush(Tools.MakeTransparent(Tools.GetConfidenceColor(f, true, false, selectedcolor, finalcolor, 0xc8), 0xc0));
                }
            }

            // Everything unmatched gets gray, including FieldInfoHierarchyBasicView values, which
            // have no branch here.
            return new SolidColorBrush(Colors.Gray);
        }

        public object ConvertBack(object value, Type targetType, object parameter, string language)
        {
            throw new NotImplementedException();
        }
   }
}
