/*
 * Edits password parameters. A default value passes validation only when it contains a
 * non-whitespace character, so null, empty or blank defaults fail.
 */
using BrilaTro.API;
using BrilaTro.Core.ViewModels;
using BrilaTro.Common.ViewModels;
using DorsaFen;
using Microsoft.UI.Xaml.Data;

namespace BrilaTro.UI.ViewModels
{
    [Bindable()]
    public class PasswordDataTypeViewModel : BaseDataTypeViewModel<PasswordOptions, BaseParamDefNavigation>
    {
        public PasswordDataTypeViewModel() : base()
        {
            Title = "Password";
        }
        public override bool Validate(PasswordOptions options, ParameterDefViewModel pd)
        {
            return !string.IsNullOrWhiteSpace(DefaultValue);
        }
    }
}
