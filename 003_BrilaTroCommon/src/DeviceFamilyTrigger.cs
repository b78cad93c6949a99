/*
 * A XAML state trigger that turns active only when the DeviceFamily string it is given exactly
 * matches, case included, the device family the running system reports.
 */
using Windows.System.Profile;
using Microsoft.UI.Xaml;

namespace BrilaTro.Common;


public class DeviceFamilyTrigger : StateTriggerBase
{
    private string _actualDeviceFamily;
    private string _triggerDeviceFamily;

    public string DeviceFamily
    {
        get => _triggerDeviceFamily;
        set
        {
            _triggerDeviceFamily = value;
            _actualDeviceFamily = AnalyticsInfo.VersionInfo.DeviceFamily;
            SetActive(_triggerDeviceFamily == _actualDeviceFamily);
        }
    }
}
