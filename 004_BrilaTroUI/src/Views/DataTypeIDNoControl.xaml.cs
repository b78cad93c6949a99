/*
 * Closes the generic data-type control base over IDNoDataTypeViewModel, giving derived views a
 * non-generic parent class.
 */
using BrilaTro.UI.ViewModels;

using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;

namespace BrilaTro.UI.Views;

public partial class DataTypeIDNoControlX : BaseDataTypeControl<IDNoDataTypeViewModel>
{
	public DataTypeIDNoControlX()
	{

	}
}
