/*
 * Specializes the generic data-type control base for the currency view model, so any behavior
 * comes from the base class.
 */
using System.Numerics;
using BrilaTro.UI.ViewModels;
using Microsoft.UI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;
using Windows.Foundation;
using Windows.Foundation.Collections;

namespace BrilaTro.UI.Views;

public class DataTypeCurrencyControlX : BaseDataTypeControl<CurrencyDataTypeViewModel>
{
    /// <summary>
    /// The empty body still runs the base class's parameterless constructor implicitly.
    /// </summary>
    public DataTypeCurrencyControlX()
    {
    }
}
