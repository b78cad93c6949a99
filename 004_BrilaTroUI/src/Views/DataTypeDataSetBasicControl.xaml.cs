/*
 * Gives the basic data type control a dataset view model over BaseParamDefNavigation.
 */
using BrilaTro.Common.ViewModels;
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace BrilaTro.UI.Views;

public class DataTypeDataSetBasicControlX : BaseDataTypeControl<DataSetDataTypeViewModel<BaseParamDefNavigation>>;
