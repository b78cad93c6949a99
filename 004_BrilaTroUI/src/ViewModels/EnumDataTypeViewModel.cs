/*
 * Edits enum parameters. On initialisation it fills the option list only when that list is null or
 * empty: first by parsing typedata, and if that throws, by listing the values of the type named in
 * pd.ValueTypeName. A list that already has entries is left untouched.
 */
using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using DorsaFen;
using Microsoft.UI.Xaml.Data;

namespace BrilaTro.UI.ViewModels
{
    [Bindable()]
    public class EnumDataTypeViewModel : BaseDataTypeViewModel<EnumOptions, BaseParamDefNavigation>
    {
        public EnumDataTypeViewModel() : base()
        {
            Title = "Enum";
        }

        public override async Task InitOptionAsync(EnumOptions option, ParameterDefViewModel pd, BrilaTro.API.ValueType vt, string typedata)
        {
            if (option != null)
            {
                if (option.Options == null || option.Options.Count == 0)
                {
                    try
                    {
                        option.Parse(typedata);
                    }
                    catch
                    {
                        // Every "DAL" in the name becomes "API", so "X.DAL.Kind" is looked up as
                        // "X.API.Kind".
                        option.Options = Utilities.GetEnumValues(pd.ValueTypeName?.Replace("DAL", "API")).ToObservableCollection();
                    }
                }
            }
            await Task.FromResult(true);
        }
    }
}
