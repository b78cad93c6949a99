/*
 * Binds the multi-selection dropdown base to API.GroupViewModel items; all behavior is inherited.
 */
namespace BrilaTro.Common.Controls;

public class
    UserGroupMultiSelectionDropdownControl : BindableBaseMultiSelectionDropdownControl<API.GroupViewModel>
{
    public UserGroupMultiSelectionDropdownControl()
    
    {}
    
}
