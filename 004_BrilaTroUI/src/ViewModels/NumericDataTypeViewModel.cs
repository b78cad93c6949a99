/*
 * Edits plain numeric parameters. Before the base update runs, it copies the selected format's
 * number digit count, decimal separator and group separator onto the matching currency fields, the
 * reverse direction of the currency editor.
 */
using BrilaTro.API;
using DorsaFen;
using Microsoft.UI.Xaml.Data;


namespace BrilaTro.UI.ViewModels
{
    [Bindable()]
    public class NumericDataTypeViewModel : NumberFormatDataTypeViewModel<NumericOptions>
    {
        public NumericDataTypeViewModel() : base()
        {
            Title = "Numeric";
        }

        public override void UpdateOptionFromVisual()
        {
            Option.SelectedFormat.CurrencyDecimalDigits = Option.SelectedFormat.NumberDecimalDigits;
            Option.SelectedFormat.CurrencyDecimalSeparator = Option.SelectedFormat.NumberDecimalSeparator;
            Option.SelectedFormat.CurrencyGroupSeparator = Option.SelectedFormat.NumberGroupSeparator;
            base.UpdateOptionFromVisual();
        }
    }
}
