/*
 * Editor view model for GPS coordinate parameters. It adds only the display title "GPS Coordinate"
 * to the shared base behaviour.
 */
using BrilaTro.API;
using BrilaTro.Core.ViewModels;
using BrilaTro.Common.ViewModels;
using DorsaFen;
using Microsoft.UI.Xaml.Data;

namespace BrilaTro.UI.ViewModels
{
    [Bindable()]
    public class GPSDataTypeViewModel : BaseDataTypeViewModel<GPSOptions, BaseParamDefNavigation>
    {
        public GPSDataTypeViewModel() : base()
        {
            Title = "GPS Coordinate";
        }
    }
}
