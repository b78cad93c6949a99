/*
 * Edits currency-formatted parameters. Before the base update runs, it copies the selected
 * format's currency digit count, decimal separator and group separator onto the matching number
 * fields, so both sets agree.
 */
using BrilaTro.API;
using DorsaFen;
using Microsoft.UI.Xaml.Data;

namespace BrilaTro.UI.ViewModels
{
    [Bindable()]
    public class CurrencyDataTypeViewModel : NumberFormatDataTypeViewModel<CurrencyOptions>
    {
        public CurrencyDataTypeViewModel() : base()
        {
            Title = "Currency";
        }

        public override void UpdateOptionFromVisual()
        {
            Option.SelectedFormat.NumberDecimalDigits = Option.SelectedFormat.CurrencyDecimalDigits;
            Option.SelectedFormat.NumberDecimalSeparator = Option.SelectedFormat.CurrencyDecimalSeparator;
            Option.SelectedFormat.NumberGroupSeparator = Option.SelectedFormat.CurrencyGroupSeparator;
            // Runs after the copy, so the base sees the already synced format.
            base.UpdateOptionFromVisual();
        }
    }
}
