/*
 * Fixes the generic multi-selection dropdown base to API.GroupRoleViewModel items and adds no
 * members.
 */
namespace BrilaTro.Common.Controls;

public class
    UserGroupRoleMultiSelectionDropdownControl : BindableBaseMultiSelectionDropdownControl<API.GroupRoleViewModel>
{
    public UserGroupRoleMultiSelectionDropdownControl()
    
    {}
    
}
