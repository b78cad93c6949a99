/*
 * Closes the generic data-type control base over GPSDataTypeViewModel; the sealed XAML-backed
 * control derives from that closed class.
 */
using BrilaTro.UI.ViewModels;

using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;

namespace BrilaTro.UI.Views;

public partial class DataTypeGPSControlX : BaseDataTypeControl<GPSDataTypeViewModel>
{
	public DataTypeGPSControlX()
	{

	}
}

public sealed partial class DataTypeGPSControl : DataTypeGPSControlX
{
	public DataTypeGPSControl()
	{
		// Passes the generated InitializeComponent to the base as a delegate instead of calling it
		// directly.
		Initialize(InitializeComponent);
	}
}
