/*
 * Specializes the generic data-type control base for the date-time view model, adding no members.
 */
using BrilaTro.UI.ViewModels;
using CommunityToolkit.Mvvm.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;

namespace BrilaTro.UI.Views;

public class DataTypeDateTimeControlX : BaseDataTypeControl<DateTimeDataTypeViewModel>
{
    /// <summary>
    /// Adds no setup; the base constructor runs implicitly before this empty body.
    /// </summary>
    public DataTypeDateTimeControlX()
    {
    }
}
