/*
 * Turns the enabled decision of ActionTypeEnabledConverter into a visibility value by passing its
 * boxed bool through Tools.MakeVisibility, so the same action-name rules decide whether a control
 * is shown.
 */
using BrilaTro.API;
using BrilaTro.Helpers;
using DorsaFen;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

namespace BrilaTro.UI.Converters
{
    using Tools = BrilaTro.Helpers.Tools;
    public partial class ActionTypeVisibilityConverter : ActionTypeEnabledConverter
    {
        public override object Convert(object value, Type targetType, object parameter, string language)
            => Tools.MakeVisibility(base.Convert(value, targetType, parameter, language));
    }
}
