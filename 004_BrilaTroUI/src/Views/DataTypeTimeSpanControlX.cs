/*
 * Specializes the generic data-type control base for the time-span view model and adds no behavior
 * of its own.
 */
using global::BrilaTro.UI.ViewModels;

using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;


namespace BrilaTro.UI.Views;

public class DataTypeTimeSpanControlX : BaseDataTypeControl<TimeSpanDataTypeViewModel>
{
    public DataTypeTimeSpanControlX()
    {
    }
}
