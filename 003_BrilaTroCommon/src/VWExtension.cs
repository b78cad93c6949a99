/*
 * XAML markup extension whose provided value is the boolean Value set on it, which is false unless
 * assigned.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Markup;
using BrilaTro.Common.Views;

namespace BrilaTro.Common
{
    [MarkupExtensionReturnType(ReturnType = typeof(IBaseContentView))]
    public class VWExtension : MarkupExtension
    {
        public bool Value { get; set; } = false;
        protected override object ProvideValue()
        {
            return Value;
        }
    }
}
