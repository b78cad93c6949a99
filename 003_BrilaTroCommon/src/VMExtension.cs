/*
 * XAML markup extension whose provided value is the boolean Value set on it, which is false unless
 * assigned.
 */
using BrilaTro.Common.ViewModels;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Markup;

namespace BrilaTro.Common
{
    [MarkupExtensionReturnType(ReturnType = typeof(IBaseViewModel))]
    public class VMExtension : MarkupExtension
    {
        public bool Value { get; set; } = false;
        protected override object ProvideValue()
        {
            return Value;
        }
    }
}
