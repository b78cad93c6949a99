/*
 * Closes the generic EnumSelectionControl over SettingStatus; all behaviour is inherited from the
 * base picker.
 */
using BrilaTro.API;
using BrilaTro.Common.Controls;

namespace BrilaTro.Common.Views
{
    public class SettingStatusSelectionControl : EnumSelectionControl<SettingStatus>
    {
        public SettingStatusSelectionControl()
        {
        }
    }
}
