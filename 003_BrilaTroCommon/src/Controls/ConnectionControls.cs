/*
 * Defines two controls for selecting GroupViewModel items; neither adds members, so both take all
 * their behavior from BindableBaseSelectionControl.
 */
using BrilaTro.API;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Windows.UI.Popups;

namespace BrilaTro.Common.Controls
{
    public class UserGroupSelectionControl : BindableBaseSelectionControl<GroupViewModel>
    {
        public UserGroupSelectionControl()
        {
        }

    }

    /// <summary>
    /// Shares its base and item type with the class above; only its name differs.
    /// </summary>
    public class UserGroupReferenceSelectionControl : BindableBaseSelectionControl<GroupViewModel>
    {
        public UserGroupReferenceSelectionControl()
        {
        }
    }
}
