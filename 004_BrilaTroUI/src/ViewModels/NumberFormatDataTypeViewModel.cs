/*
 * Shared base for numeric-format editors, generic over the options type. It accepts a default
 * value only when that value is numeric. When an option changes and no format is selected yet, it
 * picks the first stored format, or the current culture's number format if there are no stored
 * formats.
 */
using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using DorsaFen;

namespace BrilaTro.UI.ViewModels
{
    public class NumberFormatDataTypeViewModel<T> : BaseDataTypeViewModel<T, BaseParamDefNavigation> where T : BaseNumericOptions, new()
    {
        public NumberFormatDataTypeViewModel() : base()
        {
            Title = "Number Value Type";
        }

        public override bool Validate(T options, ParameterDefViewModel pd)
        {
            return Utilities.IsNumeric(DefaultValue);
        }

        public override void UpdateOptionFromVisual()
        {
            base.UpdateOptionFromVisual();
        }

        public override void OptionChanged(BaseOption option)
        {
            Option.SelectedFormat ??= Option.NumberFormats?.Count > 0 ? Option.NumberFormats.FirstOrDefault() : Culture?.NumberFormat;
            base.OptionChanged(option);
        }


    }
}
