/*
 * Declares the non-generic base for the country data type control, tying BaseDataTypeControl to
 * CountryDataTypeViewModel.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Windows.Foundation;
using Windows.Foundation.Collections;
using BrilaTro.UI.ViewModels;

namespace BrilaTro.UI.Views;

public class DataTypeCountryControlX : BaseDataTypeControl<CountryDataTypeViewModel>;
