/*
 * Reports whether a field record or hierarchy node carries any of a set of verification statuses.
 * The statuses come from the converter parameter, given either as a ready list or as a string of
 * enum names split on pipe, semicolon, comma, period or tab. The check itself is delegated to the
 * item's ContainsVerificationStatus with both flags true. Any other value or parameter type gives
 * false.
 */
using BrilaTro.API;
using BrilaTro.Helpers;
using BrilaTro.UI.Models;
using DorsaFen;
using Microsoft.UI.Xaml.Data;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

namespace BrilaTro.UI.Converters
{
    using Tools = BrilaTro.Helpers.Tools;
    public partial class FieldContainsVerificationStatusConverter : IValueConverter
    {
        public virtual object Convert(object value, Type targetType, object parameter, string language)
        {
            bool result = false;

            if (value is FieldInfoHierarchy hier)
            {
                if (parameter is string paramStr)
                {
                    // The names are parsed again on every conversion, and the parsed list is
                    // passed on as it comes back.
                    List<VerificationStatus>? vsList = Tools.ConvertNamesToEnums<VerificationStatus>(paramStr, "|", ";", ",", ".", "\t");
                    result = hier.ContainsVerificationStatus(vsList, true, true);
                }
                else
                if (parameter is List<VerificationStatus> paramList)
                    result = hier.ContainsVerificationStatus(paramList, true, true);
            }

            // This test is not chained with else, so if a value matched both types, this result
            // would replace the hierarchy result.
            if (value is FieldInfoRec rec)
            {
                if (parameter is string paramStr)
                {
                    List<VerificationStatus>? vsList = Tools.ConvertNamesToEnums<VerificationStatus>(paramStr, "|", ";", ",", ".", "\t");
                    result = rec.ContainsVerificationStatus(vsList, true, true);
                }
                else
                if (parameter is List<VerificationStatus> paramList)
                    result = rec.ContainsVerificationStatus(paramList, true, true);
            }

            return result;
        }

        public object ConvertBack(object value, Type targetType, object parameter, string language)
        {
            throw new NotImplementedException();
        }
   }
}
