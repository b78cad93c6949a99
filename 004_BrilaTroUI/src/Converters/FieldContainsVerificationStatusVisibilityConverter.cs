/*
 * Wraps FieldContainsVerificationStatusConverter so the status check drives visibility: the
 * inherited boolean goes through Tools.MakeVisibility, letting one status-list parameter show or
 * hide an element.
 */
using BrilaTro.API;
using BrilaTro.Helpers;
using BrilaTro.UI.Models;
using DorsaFen;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

namespace BrilaTro.UI.Converters
{
    using Tools = BrilaTro.Helpers.Tools;
    public partial class FieldContainsVerificationStatusVisibilityConverter : FieldContainsVerificationStatusConverter
    {
        public override object Convert(object value, Type targetType, object parameter, string language)
            => Tools.MakeVisibility(base.Convert(value, targetType, parameter, language));
    }
}
