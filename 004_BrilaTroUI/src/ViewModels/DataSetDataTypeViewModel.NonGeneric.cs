/*
 * Gives the generic data set view model a concrete, non-generic form over BaseParamDefNavigation,
 * with a fixed title.
 */
using BrilaTro.Common.ViewModels;
using BrilaTro.Helpers;
using BrilaTro.Services;
using BrilaTro.ViewModels;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Syncfusion.Data.Extensions;

namespace BrilaTro.UI.ViewModels
{
    /// <summary>
    /// The attribute lets WinUI XAML binding resolve this closed type's properties.
    /// </summary>
    [Microsoft.UI.Xaml.Data.Bindable]
    public class DataSetDataTypeViewModel : DataSetDataTypeViewModel<BaseParamDefNavigation>
    {
        public DataSetDataTypeViewModel()
        {
            Title = "Data Set";
        }
    }
}
